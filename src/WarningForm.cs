/*
 * Shows warning text from an RTF file and lets the user accept it, optionally for good, or quit.
 */
using System;
using System.Windows.Forms;

namespace AlbeTo
{
    public partial class WarningForm : Form
    {
        public WarningForm()
        {
            InitializeComponent();
            // The path is relative, so it resolves against the current working directory.
            richTextBoxWarning.LoadFile("Resources/Docs/Warning.rtf");
        }

        private void buttonAgree_Click(object sender, EventArgs e)
        {
            // Checking the box can only turn the warning off and save that; leaving it unchecked
            // keeps the saved setting unchanged.
            if(Properties.Settings.Default.ShowWarning == true && checkBoxShowWarningForm.Checked == true)
            {
                Properties.Settings.Default.ShowWarning = false;
                Properties.Settings.Default.Save();
            }
            this.Close();
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void WarningForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
