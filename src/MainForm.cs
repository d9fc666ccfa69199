using System;
using System.Windows.Forms;

namespace AlbeTo
{
    /// <summary>
    /// Joins one KMFileList (and its TVDBAPI) and one KMController to the user.
    /// </summary>
    public partial class MainForm : Form
    {
        //attributes
        internal KMFileList kmFileList = new KMFileList();
        internal KMController kmController = new KMController();

        public MainForm()
        {
            InitializeComponent();
        }

        //meths
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowWarning == true)
            {
                new WarningForm().ShowDialog(this);
                // "Get me Outta Here" has closed this form too; under Mono its Application.Exit ends
                // only the dialog's loop, and the main loop would go on with no window.
                if (IsDisposed)
                {
                    Environment.Exit(0);
                }
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            kmFileList.populateFromDisk(textBoxFolder.Text, textBoxFilters.Text);
            kmFileList.PopulateListView(listViewFiles);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            TVDBAPI tVDBAPI = kmFileList.tVDBAPI;
            tVDBAPI.seriesList = tVDBAPI.populateSerieslist(tVDBAPI.searchSeriesName(textBoxSeries.Text));
            tVDBAPI.seriesList.populateListView(listViewSeries);
        }

        /// <summary>
        /// A double-click (or Enter) on a series row loads that series' episodes.
        /// </summary>
        private void listViewSeries_ItemActivate(object sender, EventArgs e)
        {
            ListViewItem row = listViewSeries.SelectedItems[0];
            TVDBEpisodeList episodeList = kmFileList.tVDBAPI.episodeList;
            kmFileList.clearLists();
            episodeList.getEpisodesInfo(row.Text);
            textBoxSeries.Text = row.SubItems[1].Text;
            numericUpDownSeason.Maximum = Convert.ToInt32(episodeList.lastSeasonNumber);
            kmFileList.PopulateListView(listViewEpisodes, episodeList);
        }

        /// <summary>
        /// Copies the series, the padded season and the pattern into the KMFileList.
        /// </summary>
        private void copyRenameValues()
        {
            kmFileList.seriesName = textBoxSeries.Text;
            kmFileList.seasonNumber = kmFileList.padNumber((int)numericUpDownSeason.Value);
            kmFileList.renamePattern = textBoxPattern.Text;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            copyRenameValues();
            int startNumber = (int)numericUpDownStart.Value;
            for (int i = 0; i < kmFileList.kmFiles.Count; i++)
            {
                kmFileList.getRenamedFileName(kmFileList.renamePattern, kmFileList.padNumber(startNumber + i), kmFileList.kmFiles[i]);
            }
            kmFileList.PopulateListView(listViewFiles);
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            copyRenameValues();
            kmFileList.renameToPath = textBoxFolder.Text;
            kmFileList.renamefiles((int)numericUpDownStart.Value, toolStripProgressBar);
            kmFileList.PopulateListView(listViewFiles);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            kmFileList.clearLists();
            textBoxSeries.Text = "";
            kmFileList.PopulateListView(listViewEpisodes, kmFileList.tVDBAPI.episodeList);
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            kmController.quitApp();
        }
    }
}
