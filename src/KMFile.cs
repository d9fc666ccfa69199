/*
 * Holds one file's path parts plus the episode number, title and new name that renaming fills in.
 */
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;

namespace AlbeTo
{
    class KMFile
    {
        //attributes
        public string fileFullPath = "";
        public string fileName = "";
        public string fileExtension = "";
        public string renamedFilename = "";
        public string episodeNumber = "";
        public string episodeName = "";

        //constructors

        public KMFile()
        {
            
        }

        public KMFile(string fileFullPath){
            this.fileFullPath = fileFullPath;
            // Path.GetExtension keeps the dot, e.g. "Show.MKV" gives ".MKV".
            fileName = Path.GetFileName(fileFullPath);
            fileExtension = Path.GetExtension(fileFullPath);
        }

        /// <summary>
        /// All fields are strings, so reassigning a field on the copy leaves the original
        /// unchanged.
        /// </summary>
        public KMFile ShallowCopy()
        {
            return (KMFile)this.MemberwiseClone();
        }
    }
}
