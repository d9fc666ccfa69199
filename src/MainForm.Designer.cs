namespace AlbeTo
{
    partial class MainForm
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
            this.labelFolder = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.labelFilters = new System.Windows.Forms.Label();
            this.textBoxFilters = new System.Windows.Forms.TextBox();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNewName = new System.Windows.Forms.ColumnHeader();
            this.labelSeries = new System.Windows.Forms.Label();
            this.textBoxSeries = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.listViewSeries = new System.Windows.Forms.ListView();
            this.listViewEpisodes = new System.Windows.Forms.ListView();
            this.labelSeason = new System.Windows.Forms.Label();
            this.numericUpDownSeason = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
            this.labelPattern = new System.Windows.Forms.Label();
            this.textBoxPattern = new System.Windows.Forms.TextBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(12, 15);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Text = "Folder";
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Location = new System.Drawing.Point(60, 12);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(300, 20);
            this.textBoxFolder.TabIndex = 0;
            // 
            // labelFilters
            // 
            this.labelFilters.AutoSize = true;
            this.labelFilters.Location = new System.Drawing.Point(12, 44);
            this.labelFilters.Name = "labelFilters";
            this.labelFilters.Text = "Filters";
            // 
            // textBoxFilters
            // 
            this.textBoxFilters.Location = new System.Drawing.Point(60, 41);
            this.textBoxFilters.Name = "textBoxFilters";
            this.textBoxFilters.Size = new System.Drawing.Size(300, 20);
            this.textBoxFilters.TabIndex = 1;
            this.textBoxFilters.Text = "*.mkv|*.avi|*.mp4";
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(366, 10);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 2;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // listViewFiles
            // 
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFileName,
            this.columnHeaderNewName});
            this.listViewFiles.Location = new System.Drawing.Point(12, 70);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(429, 400);
            this.listViewFiles.TabIndex = 3;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderFileName
            // 
            this.columnHeaderFileName.Text = "File Name";
            // 
            // columnHeaderNewName
            // 
            this.columnHeaderNewName.Text = "New Name";
            // 
            // labelSeries
            // 
            this.labelSeries.AutoSize = true;
            this.labelSeries.Location = new System.Drawing.Point(460, 15);
            this.labelSeries.Name = "labelSeries";
            this.labelSeries.Text = "Series";
            // 
            // textBoxSeries
            // 
            this.textBoxSeries.Location = new System.Drawing.Point(510, 12);
            this.textBoxSeries.Name = "textBoxSeries";
            this.textBoxSeries.Size = new System.Drawing.Size(250, 20);
            this.textBoxSeries.TabIndex = 4;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(766, 10);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 5;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // listViewSeries
            // 
            this.listViewSeries.FullRowSelect = true;
            this.listViewSeries.Location = new System.Drawing.Point(460, 41);
            this.listViewSeries.MultiSelect = false;
            this.listViewSeries.Name = "listViewSeries";
            this.listViewSeries.Size = new System.Drawing.Size(381, 179);
            this.listViewSeries.TabIndex = 6;
            this.listViewSeries.View = System.Windows.Forms.View.Details;
            this.listViewSeries.ItemActivate += new System.EventHandler(this.listViewSeries_ItemActivate);
            // 
            // listViewEpisodes
            // 
            this.listViewEpisodes.Location = new System.Drawing.Point(460, 226);
            this.listViewEpisodes.Name = "listViewEpisodes";
            this.listViewEpisodes.Size = new System.Drawing.Size(381, 244);
            this.listViewEpisodes.TabIndex = 7;
            this.listViewEpisodes.View = System.Windows.Forms.View.Details;
            // 
            // labelSeason
            // 
            this.labelSeason.AutoSize = true;
            this.labelSeason.Location = new System.Drawing.Point(12, 483);
            this.labelSeason.Name = "labelSeason";
            this.labelSeason.Text = "Season";
            // 
            // numericUpDownSeason
            // 
            this.numericUpDownSeason.Location = new System.Drawing.Point(60, 480);
            this.numericUpDownSeason.Name = "numericUpDownSeason";
            this.numericUpDownSeason.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownSeason.TabIndex = 8;
            this.numericUpDownSeason.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(120, 483);
            this.labelStart.Name = "labelStart";
            this.labelStart.Text = "Start";
            // 
            // numericUpDownStart
            // 
            this.numericUpDownStart.Location = new System.Drawing.Point(160, 480);
            this.numericUpDownStart.Name = "numericUpDownStart";
            this.numericUpDownStart.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownStart.TabIndex = 9;
            this.numericUpDownStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelPattern
            // 
            this.labelPattern.AutoSize = true;
            this.labelPattern.Location = new System.Drawing.Point(220, 483);
            this.labelPattern.Name = "labelPattern";
            this.labelPattern.Text = "Pattern";
            // 
            // textBoxPattern
            // 
            this.textBoxPattern.Location = new System.Drawing.Point(270, 480);
            this.textBoxPattern.Name = "textBoxPattern";
            this.textBoxPattern.Size = new System.Drawing.Size(171, 20);
            this.textBoxPattern.TabIndex = 10;
            this.textBoxPattern.Text = "/n S/sE/e - /t";
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(460, 478);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 11;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonRename
            // 
            this.buttonRename.Location = new System.Drawing.Point(541, 478);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new System.Drawing.Size(75, 23);
            this.buttonRename.TabIndex = 12;
            this.buttonRename.Text = "Rename";
            this.buttonRename.UseVisualStyleBackColor = true;
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(622, 478);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 13;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(766, 478);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 23);
            this.buttonQuit.TabIndex = 14;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 508);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(853, 22);
            this.statusStrip.TabIndex = 15;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 530);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.labelFilters);
            this.Controls.Add(this.textBoxFilters);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.labelSeries);
            this.Controls.Add(this.textBoxSeries);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.listViewSeries);
            this.Controls.Add(this.listViewEpisodes);
            this.Controls.Add(this.labelSeason);
            this.Controls.Add(this.numericUpDownSeason);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.numericUpDownStart);
            this.Controls.Add(this.labelPattern);
            this.Controls.Add(this.textBoxPattern);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonRename);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.statusStrip);
            this.Name = "MainForm";
            this.Text = "AlbeTo";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Label labelFilters;
        private System.Windows.Forms.TextBox textBoxFilters;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeaderFileName;
        private System.Windows.Forms.ColumnHeader columnHeaderNewName;
        private System.Windows.Forms.Label labelSeries;
        private System.Windows.Forms.TextBox textBoxSeries;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ListView listViewSeries;
        private System.Windows.Forms.ListView listViewEpisodes;
        private System.Windows.Forms.Label labelSeason;
        private System.Windows.Forms.NumericUpDown numericUpDownSeason;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.NumericUpDown numericUpDownStart;
        private System.Windows.Forms.Label labelPattern;
        private System.Windows.Forms.TextBox textBoxPattern;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
    }
}
