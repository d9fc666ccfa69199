/*
 * Talks to the TheTVDB web API to look up series. searchSeriesName sends the escaped name to
 * GetSeries.php and returns the raw XML, which populateSerieslist parses into a new TVDBSeriesList
 * holding id, name and first-aired date for each result. The static URL and cache-path fields are
 * also read by TVDBEpisodeList when it downloads and stores episode data.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.IO.Compression;

namespace AlbeTo
{
    class TVDBAPI
    {
        //constants
        public static string TvDbapiKey = "YOUR_TVDB_API_KEY";
        /// <summary>
        /// Static initializers run in the order written, so strDataPath must stay above
        /// cacheFolder, and tVDBBaseURL above the two URLs built from it.
        /// </summary>
        public static string strDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        public static string cacheFolder = strDataPath + "\\AlbeTo\\tvdb\\cache";

        public static string tVDBBaseURL = "http://thetvdb.com/api/";
        public static string tVDBEpisodesURL = tVDBBaseURL + TvDbapiKey + "/series/";
        public string tvDbSeriesQueryURL = tVDBBaseURL + "GetSeries.php?seriesname=";

        public TVDBSeriesList seriesList = new TVDBSeriesList();
        public TVDBEpisodeList episodeList = new TVDBEpisodeList();


        //meths
        /// <summary>
        /// Just does the lookup and returns the response no parsing is done.
        /// </summary>
        /// <param name="seriesName"></param>
        /// <returns></returns>
        public string searchSeriesName(string seriesName)
        {
            // A null name becomes empty, and escaping keeps spaces or & in the name from breaking
            // the query string.
            WebRequest request = WebRequest.Create(tvDbSeriesQueryURL + Uri.EscapeDataString(seriesName ?? ""));
            WebResponse response = request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(dataStream);
            string responseFromServer = reader.ReadToEnd();

            Console.WriteLine(responseFromServer);

            response.Close();
            return responseFromServer;
        }

        /// <summary>
        /// Parses the response from TheTVDB and returns a seriesList
        /// </summary>
        /// <param name="responseFromServer"></param>
        /// <returns></returns>
        public TVDBSeriesList populateSerieslist(string responseFromServer)
        { 
            XmlDocument xDoc = new XmlDocument();
            // A null resolver stops the parser from fetching any external DTD or entity the
            // response points to.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(responseFromServer);
            // Only Series elements under a Data root are read; each must have seriesid and
            // SeriesName, while a missing FirstAired becomes "Unknown".
            XmlNodeList serList = xDoc.DocumentElement.SelectNodes("/Data/Series");
            TVDBSeriesList tempTVDBlist = new TVDBSeriesList();
            foreach (XmlNode node in serList)
            {
                TVDBSeries tempTVDBSeries = new TVDBSeries();
                tempTVDBSeries.seriesID = node.SelectSingleNode("seriesid").InnerText;
                tempTVDBSeries.seriesName = node.SelectSingleNode("SeriesName").InnerText;
                if (node.SelectSingleNode("FirstAired") == null)
                {
                    tempTVDBSeries.firstAired = "Unknown";
                }
                else
                {
                    tempTVDBSeries.firstAired = node.SelectSingleNode("FirstAired").InnerText;
                }

                tempTVDBlist.tvDBSeries.Add(tempTVDBSeries);
            }
            // The parsed list is returned and not stored in seriesList; seriesOverview is left
            // unset.
            return tempTVDBlist;     

        }

    }
}
