/*
 * Drives the start-up warning through a shown MainForm and the folder load through a KMFileList,
 * answering each modal box with FormsHelper.Answer. Both tests touch shared state, the saved
 * settings and temp folders, which is why tests in the assembly do not run in parallel.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlbeTo.Tests
{
    public class MainWindowTests
    {
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void WarningAgreeSavesShowWarningOnlyWhenTicked(bool ticked, bool expected)
        {
            // Saving ShowWarning as true makes MainForm_Load open a WarningForm once Show raises
            // Load.
            Properties.Settings.Default.ShowWarning = true;
            Properties.Settings.Default.Save();
            MainForm mainForm = new MainForm();
            // With the box ticked, Agree saves ShowWarning as false; unticked, it stays true.
            var seen = FormsHelper.Answer(() => mainForm.Show(), form =>
            {
                ((CheckBox)form.Controls["checkBoxShowWarningForm"]).Checked = ticked;
                ((Button)form.Controls["buttonAgree"]).PerformClick();
            });
            mainForm.Close();

            Assert.IsType<WarningForm>(seen.Single());
            // Reload reads back the stored value, so the assert checks what Agree saved, not only
            // the in-memory setting.
            Properties.Settings.Default.Reload();
            Assert.Equal(expected, Properties.Settings.Default.ShowWarning);
        }

        [Fact]
        public void LoadFolderListsMatchingFilesAndEmptiesOnMissingFolder()
        {
            string folder = FormsHelper.NewFolder("a.mkv", "b.avi", "c.mp4", "notes.txt");
            KMFileList kmFileList = new KMFileList();

            kmFileList.populateFromDisk(folder, "*.mkv|*.avi|*.mp4");
            // The filter drops notes.txt, and the files keep the order a, b, c.
            Assert.Equal(new[] { "a.mkv", "b.avi", "c.mp4" }, kmFileList.kmFiles.Select(f => f.fileName));
            Assert.Equal(".avi", kmFileList.kmFiles[1].fileExtension);

            // A missing folder raises exactly one box and leaves kmFiles empty instead of keeping
            // the earlier three.
            var boxes = FormsHelper.Answer(() => kmFileList.populateFromDisk(folder + "-missing", "*.mkv|*.avi"));
            Assert.Single(boxes);
            Assert.Empty(kmFileList.kmFiles);
            Directory.Delete(folder, true);
        }
    }
}
