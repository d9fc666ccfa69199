/*
 * Runs the TVDB series search and episode download against a local Python stub that StubServer
 * starts once for the test class and reaches through WebRequest.DefaultWebProxy. The search test
 * checks the rows and columns a ListView gets. The episode test downloads once, then points the
 * proxy away from the stub and checks that a new TVDBEpisodeList returns the same episodes from
 * the cache.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlbeTo.Tests
{
    /// <summary>
    /// Starts stubs/tvdb_stub.py on a free port and sends the program's requests to it as a proxy.
    /// </summary>
    public class StubServer : IDisposable
    {
        Process process;
        /// <summary>
        /// Captured at construction so Dispose can put the program's proxy back.
        /// </summary>
        IWebProxy originalProxy = WebRequest.DefaultWebProxy;

        public StubServer()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until a folder holding stubs/tvdb_stub.py is
            // found; trimming the trailing slash makes GetDirectoryName step up one level.
            while (!File.Exists(Path.Combine(folder, "stubs", "tvdb_stub.py")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            // Port 0 lets the system pick a free port; the listener is stopped so the stub can
            // bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(folder, "stubs", "tvdb_stub.py") + " " + port) { UseShellExecute = false });
            // Polls up to 100 times at 100 ms apart, about ten seconds, until the stub accepts a
            // connection.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // Every request through the default proxy now reaches the stub, whatever host it
            // names.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = originalProxy;
            process.Kill();
        }
    }

    public class TVDBTests : IClassFixture<StubServer>
    {
        [Fact]
        public void SearchListsMatchingSeriesAndKeepsThreeColumns()
        {
            TVDBAPI tVDBAPI = new TVDBAPI();
            ListView listView = new ListView();

            // The search is not case-sensitive here; each row reads id, name and date, and the
            // second row shows "Unknown" as its date.
            tVDBAPI.seriesList = tVDBAPI.populateSerieslist(tVDBAPI.searchSeriesName("harbour LIGHTS"));
            tVDBAPI.seriesList.populateListView(listView);
            Assert.Equal(new[] { "70001|Harbour Lights|2008-09-14", "70002|Harbour Lights Revisited|Unknown" },
                listView.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

            tVDBAPI.seriesList = tVDBAPI.populateSerieslist(tVDBAPI.searchSeriesName("nothing like it"));
            tVDBAPI.seriesList.populateListView(listView);
            Assert.Empty(listView.Items);
            // A second fill clears the rows but does not add columns, so three remain.
            Assert.Equal(3, listView.Columns.Count);
        }

        [Fact]
        public void EpisodesDownloadOnceThenComeFromTheCache()
        {
            // Deleting the cached series folder makes the next call download instead of reading
            // the cache.
            string seriesFolder = TVDBAPI.cacheFolder + "\\70001";
            if (Directory.Exists(seriesFolder))
            {
                Directory.Delete(seriesFolder, true);
            }
            KMFileList kmFileList = new KMFileList();
            ListView listView = new ListView();

            kmFileList.tVDBAPI.episodeList.getEpisodesInfo("70001");
            kmFileList.PopulateListView(listView, kmFileList.tVDBAPI.episodeList);
            Assert.Equal(5, listView.Items.Count);
            Assert.Equal(new[] { "1", "1", "Pilot: Part 1" }, listView.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("Low Tide", listView.Items[4].SubItems[2].Text);
            // Five episodes span two seasons, so lastSeasonNumber is "2"; the main window uses it
            // as the season selector's maximum.
            Assert.Equal("2", kmFileList.tVDBAPI.episodeList.lastSeasonNumber);

            IWebProxy stubProxy = WebRequest.DefaultWebProxy;
            // With requests sent away from the stub, matching names below can only come from the
            // files the first call cached.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                TVDBEpisodeList cached = new TVDBEpisodeList();
                cached.getEpisodesInfo("70001");
                Assert.Equal(kmFileList.tVDBAPI.episodeList.episodes.Select(e => e.episodeName), cached.episodes.Select(e => e.episodeName));
            }
            finally
            {
                // Restores the stub proxy so later tests in the class still reach the stub.
                WebRequest.DefaultWebProxy = stubProxy;
            }
        }
    }
}
