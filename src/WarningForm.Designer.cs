namespace AlbeTo
{
    partial class WarningForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelWarning = new System.Windows.Forms.Label();
            this.richTextBoxWarning = new System.Windows.Forms.RichTextBox();
            this.buttonAgree = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.checkBoxShowWarningForm = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelWarning
            // 
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarning.Location = new System.Drawing.Point(0, 0);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(727, 388);
            this.labelWarning.TabIndex = 0;
            this.labelWarning.Text = "WARNING";
            this.labelWarning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // richTextBoxWarning
            // 
            this.richTextBoxWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxWarning.Location = new System.Drawing.Point(12, 43);
            this.richTextBoxWarning.Name = "richTextBoxWarning";
            this.richTextBoxWarning.ReadOnly = true;
            this.richTextBoxWarning.Size = new System.Drawing.Size(703, 308);
            this.richTextBoxWarning.TabIndex = 1;
            this.richTextBoxWarning.Text = "";
            // 
            // buttonAgree
            // 
            this.buttonAgree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAgree.Location = new System.Drawing.Point(609, 357);
            this.buttonAgree.Name = "buttonAgree";
            this.buttonAgree.Size = new System.Drawing.Size(106, 23);
            this.buttonAgree.TabIndex = 2;
            this.buttonAgree.Text = "I Understand";
            this.buttonAgree.UseVisualStyleBackColor = true;
            this.buttonAgree.Click += new System.EventHandler(this.buttonAgree_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonQuit.Location = new System.Drawing.Point(12, 357);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(128, 23);
            this.buttonQuit.TabIndex = 3;
            this.buttonQuit.Text = "Get me Outta Here";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // checkBoxShowWarningForm
            // 
            this.checkBoxShowWarningForm.AutoSize = true;
            this.checkBoxShowWarningForm.Location = new System.Drawing.Point(302, 361);
            this.checkBoxShowWarningForm.Name = "checkBoxShowWarningForm";
            this.checkBoxShowWarningForm.Size = new System.Drawing.Size(130, 17);
            this.checkBoxShowWarningForm.TabIndex = 4;
            this.checkBoxShowWarningForm.Text = "Don't show this again.";
            this.checkBoxShowWarningForm.UseVisualStyleBackColor = true;
            // 
            // WarningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 388);
            this.Controls.Add(this.checkBoxShowWarningForm);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonAgree);
            this.Controls.Add(this.richTextBoxWarning);
            this.Controls.Add(this.labelWarning);
            this.Name = "WarningForm";
            this.Text = "!! WARNING !!";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WarningForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.RichTextBox richTextBoxWarning;
        private System.Windows.Forms.Button buttonAgree;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.CheckBox checkBoxShowWarningForm;
    }
}
