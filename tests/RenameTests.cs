/*
 * Checks KMFileList's preview, clear and rename on a season built from inline XML, so no network
 * is needed. SeasonOne sets the episode list and the three fields the main window copies before a
 * preview or rename. Renames run on real temp folders, where renamefiles opens modal boxes that
 * FormsHelper.Answer closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlbeTo.Tests
{
    public class RenameTests
    {
        /// <summary>
        /// From the results below: /n becomes the series name, /s the padded season, /e the padded
        /// episode number and /t the episode title.
        /// </summary>
        const string pattern = "/n S/sE/e - /t";

        /// <summary>
        /// A KMFileList set up as the main window leaves it after choosing season 1 of a series.
        /// </summary>
        static KMFileList SeasonOne()
        {
            KMFileList kmFileList = new KMFileList();
            kmFileList.tVDBAPI.episodeList.populateFromXML("<Data><Episode><SeasonNumber>1</SeasonNumber><EpisodeNumber>1</EpisodeNumber><EpisodeName>Pilot: Part 1</EpisodeName></Episode>"
                + "<Episode><SeasonNumber>1</SeasonNumber><EpisodeNumber>2</EpisodeNumber><EpisodeName>Who Goes There?</EpisodeName></Episode>"
                + "<Episode><SeasonNumber>1</SeasonNumber><EpisodeNumber>3</EpisodeNumber><EpisodeName>The Keeper</EpisodeName></Episode>"
                + "<Episode><SeasonNumber>1</SeasonNumber><EpisodeNumber>4</EpisodeNumber><EpisodeName>Fog</EpisodeName></Episode></Data>");
            kmFileList.seriesName = "Harbour Lights";
            // padNumber(1) gives "01", which is what turns /s into S01.
            kmFileList.seasonNumber = kmFileList.padNumber(1);
            kmFileList.renamePattern = pattern;
            return kmFileList;
        }

        [Fact]
        public void PreviewFillsTokensAndDropsAStaleTitle()
        {
            KMFileList kmFileList = SeasonOne();
            KMFile file = new KMFile("/tv/episode.MKV");

            // The extension is lowered, ".MKV" to ".mkv", and the preview keeps the "?" in the
            // title.
            Assert.Equal("Harbour Lights S01E02 - Who Goes There?.mkv", kmFileList.getRenamedFileName(pattern, kmFileList.padNumber(2), file));
            // Season 1 has no episode 9, so /t becomes empty and the name ends in " - .mkv".
            Assert.Equal("Harbour Lights S01E09 - .mkv", kmFileList.getRenamedFileName(pattern, kmFileList.padNumber(9), file));
        }

        [Fact]
        public void ClearEmptiesEpisodesAndSeriesButKeepsFiles()
        {
            KMFileList kmFileList = SeasonOne();
            kmFileList.kmFiles.Add(new KMFile("/tv/episode.mkv"));

            // clearLists empties the episodes and the series name but keeps the loaded files.
            kmFileList.clearLists();

            Assert.Empty(kmFileList.tVDBAPI.episodeList.episodes);
            Assert.Equal("", kmFileList.seriesName);
            Assert.Single(kmFileList.kmFiles);
        }

        [Fact]
        public void RenameMovesFilesToTheirNewNamesFromAnyStartNumber()
        {
            KMFileList kmFileList = SeasonOne();
            ToolStripProgressBar progress = new ToolStripProgressBar();
            string folder = FormsHelper.NewFolder("a.mkv", "b.mkv", "c.mkv");
            kmFileList.populateFromDisk(folder, "*.mkv");
            kmFileList.renameToPath = folder;
            // Each file's text is its own name, so reading the E01 file later shows which loaded
            // file took the first number.
            string firstLoaded = kmFileList.kmFiles[0].fileName;
            FormsHelper.Answer(() => kmFileList.renamefiles(1, progress));
            // Names on disk differ from the preview: the colon in "Pilot: Part 1" becomes a comma
            // and the "?" is dropped.
            Assert.Equal(new[] { "Harbour Lights S01E01 - Pilot, Part 1.mkv", "Harbour Lights S01E02 - Who Goes There.mkv", "Harbour Lights S01E03 - The Keeper.mkv" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(firstLoaded, File.ReadAllText(Path.Combine(folder, "Harbour Lights S01E01 - Pilot, Part 1.mkv")));

            folder = FormsHelper.NewFolder("x.mkv", "y.mkv");
            kmFileList.populateFromDisk(folder, "*.mkv");
            kmFileList.renameToPath = folder;
            int progressAtFinish = -1;
            // Starting at 3, the two files take E03 and E04; the box is answered while progress
            // already reads 100.
            FormsHelper.Answer(() => kmFileList.renamefiles(3, progress), box =>
            {
                progressAtFinish = progress.Value;
                box.Close();
            });
            Assert.Equal(100, progressAtFinish);
            Assert.Equal(new[] { "Harbour Lights S01E03 - The Keeper.mkv", "Harbour Lights S01E04 - Fog.mkv" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));

            folder = FormsHelper.NewFolder("p.mkv", "q.mkv");
            kmFileList.populateFromDisk(folder, "*.mkv");
            kmFileList.renameToPath = folder;
            // q.mkv is removed after loading, so its rename cannot succeed; one box appears and
            // p.mkv is left unrenamed as well.
            File.Delete(Path.Combine(folder, "q.mkv"));
            Assert.Single(FormsHelper.Answer(() => kmFileList.renamefiles(1, progress)));
            Assert.Equal(new[] { "p.mkv" }, Directory.GetFiles(folder).Select(Path.GetFileName));

            folder = FormsHelper.NewFolder("d.mkv", "e.mkv");
            kmFileList.populateFromDisk(folder, "*.mkv");
            kmFileList.renameToPath = folder;
            string secondLoaded = kmFileList.kmFiles[1].fileName;
            // The second target name is already taken: the first file still becomes E01, the
            // second keeps its name, and the existing file keeps its "taken" text.
            File.WriteAllText(Path.Combine(folder, "Harbour Lights S01E02 - Who Goes There.mkv"), "taken");
            Assert.Single(FormsHelper.Answer(() => kmFileList.renamefiles(1, progress)));
            Assert.Equal(new[] { secondLoaded, "Harbour Lights S01E01 - Pilot, Part 1.mkv", "Harbour Lights S01E02 - Who Goes There.mkv" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("taken", File.ReadAllText(Path.Combine(folder, "Harbour Lights S01E02 - Who Goes There.mkv")));
        }
    }
}
