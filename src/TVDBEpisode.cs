/*
 * Loads a series' episode list from TheTVDB into memory and keeps a copy on disk. getEpisodesInfo
 * looks for en.xml in a per-series cache folder, downloads and extracts en.zip only when that file
 * is missing, and passes the XML text to populateFromXML. That method appends one TVDBEpisode per
 * Episode element and records the season of the last one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO.Compression;
using System.IO;
using System.Net;

namespace AlbeTo
{
    class TVDBEpisode
    {
        public string seasonNumber;
        public string episodeNumber;
        public string episodeName;
    }
	
    class TVDBEpisodeList
    {
        //attributes
        public List<TVDBEpisode> episodes = new List<TVDBEpisode>();
        /// <summary>
        /// Season of the last episode in the list, set after each parse.
        /// </summary>
        public string lastSeasonNumber = "";
        
        //meths
        public void getEpisodesInfo(string seriesID)
        {
            // E.g. series 12345 is cached in LocalApplicationData\AlbeTo\tvdb\cache\12345, so
            // later calls read en.xml there without going online.
            string seriesCacheFolder = TVDBAPI.cacheFolder + "\\" + seriesID;
            if (Directory.Exists(seriesCacheFolder) == false)
            {
                Directory.CreateDirectory(seriesCacheFolder);
            }
            string cachedXmlFile = seriesCacheFolder + "\\en.xml";
            if (File.Exists(cachedXmlFile) == false)
            {
                downloadZipFile(seriesID);
			    ZipFile.ExtractToDirectory(seriesCacheFolder + "\\en.zip", seriesCacheFolder);
            }
			
            StreamReader sr = new StreamReader(File.OpenRead(cachedXmlFile));
            string fileAsString = sr.ReadToEnd();
            sr.Close();
            populateFromXML(fileAsString);

        }

        public void downloadZipFile(string seriesID)
        {
            string zipURL = TVDBAPI.tVDBEpisodesURL + seriesID + "/all/en.zip";
            WebClient Client = new WebClient();
            Client.DownloadFile(zipURL, TVDBAPI.cacheFolder + "//" + seriesID + "//en.zip");
        }

        /// <summary>
        /// populates episode info from the series xml
        /// </summary>
        /// <param name="xml">xml text or path to an xml file</param>
        public void populateFromXML(string xml)
        {
            // A path works as well as XML text: any string naming an existing file is read and
            // parsed instead.
            if (File.Exists(xml))
            {
                StreamReader sr = new StreamReader(File.OpenRead(xml));
                xml = sr.ReadToEnd();
                sr.Close();
            }
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xml);
            XmlNodeList epList = xDoc.DocumentElement.SelectNodes("/Data/Episode");
            // Episodes are appended without clearing the list, so a second parse adds to the
            // first; KMFileList.clearLists empties it.
            foreach (XmlNode node in epList)
            {
                TVDBEpisode tempTVDBEp = new TVDBEpisode();
                tempTVDBEp.seasonNumber = node.SelectSingleNode("SeasonNumber").InnerText;
                tempTVDBEp.episodeName = node.SelectSingleNode("EpisodeName").InnerText;
                tempTVDBEp.episodeNumber = node.SelectSingleNode("EpisodeNumber").InnerText;
                episodes.Add(tempTVDBEp);
            }
            // Takes the last list entry, so document order of the Episode elements decides the
            // value.
            this.lastSeasonNumber = episodes[episodes.Count-1].seasonNumber;
        }

 
        
    }
}
