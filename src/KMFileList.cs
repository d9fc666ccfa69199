/*
 * Holds the video files loaded from one folder and renames them to episode-style names.
 * populateFromDisk fills kmFiles. The public rename fields and the episode list inside tVDBAPI
 * must be set before renamefiles, which builds each name through padNumber and getRenamedFileName
 * and moves the files into renameToPath. The two PopulateListView overloads show either the loaded
 * files with their new names or the fetched episodes. renamefiles empties kmFiles when it
 * finishes, so files must be loaded again before another rename.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace AlbeTo
{
    internal class KMFileList
    {
        //attributes
        public List<KMFile> kmFiles = new List<KMFile>();
        /// <summary>
        /// Tokens /n, /s, /e and /t become series name, season, padded episode number and episode
        /// title, and the file's lower-cased extension is appended.
        /// </summary>
        public string renamePattern = "";
        public string seriesName = "";
        /// <summary>
        /// Compared as Int16 with each episode's season, so "1" and "01" both match season 1.
        /// </summary>
        public string seasonNumber = "";

        /// <summary>
        /// Both rename passes join this folder and the new name with a backslash, so files end up
        /// here and not in their own folder.
        /// </summary>
        public string renameToPath = "";

        /// <summary>
        /// Its episodeList supplies the titles for /t; while it is empty, titles stay blank.
        /// </summary>
        public TVDBAPI tVDBAPI = new TVDBAPI();

        public bool usePlexFolderStructure = false;

        //Meths
        public void PopulateListView(ListView lView)
        {
            // Clearing first makes counter equal each new item's index, which is how the sub-item
            // reaches the right row.
            lView.Items.Clear();
            int counter = 0;
            foreach (KMFile file in kmFiles)
            {
                lView.Items.Add(file.fileName);
                
                // The second column is filled only once a rename has set a new name; unlike the
                // episode overload, the column headers are left as they are.
                if (file.renamedFilename != "")
                {
                    lView.Items[counter].SubItems.Add(file.renamedFilename);
                }
               
                counter++;
            }
            lView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        public void PopulateListView(ListView lView, TVDBEpisodeList tVDBEpisodeList)
        {
            lView.Items.Clear();
            // Headers are rebuilt on every call so they match the three values added per episode.
            lView.Columns.Clear();
            lView.Columns.Add("Season");
            lView.Columns.Add("Episode");
            lView.Columns.Add("Episode Name");
            foreach (TVDBEpisode ep in tVDBEpisodeList.episodes)
            {
                ListViewItem lvi = new ListViewItem(new string[]{ep.seasonNumber, ep.episodeNumber, ep.episodeName});
                lView.Items.Add(lvi);
            }
            lView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        public void populateFromDisk(string path, string filters)
        {
            //clear the rest of the list
            kmFiles.Clear();

            try
            {
                //create new files
                string[] filtersArray = filters.Split('|');
                
                foreach (string filter in filtersArray)
                {
                    // A missing folder is caught on the first filter, while the list is still
                    // empty.
                    if (Directory.Exists(path))
                    {
                        foreach (string sFile in Directory.GetFiles(path, filter))
                        {
                            kmFiles.Add(new KMFile(sFile));
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select a valid folder to load");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing half loaded is left to rename.
                kmFiles.Clear();
                MessageBox.Show("There's an error here: " + ex.Message);
            }
        }

        /// <summary>
        /// Renames in two passes so a new name never collides with another file's old name: pass
        /// one adds the counter as a prefix, pass two removes it. Every file renamed is moved into
        /// renameToPath.
        /// </summary>
        public void renamefiles(int startNumber, ToolStripProgressBar progress)
        {
			// Every file is checked before anything moves, so one missing file stops the rename
			// with nothing changed.
			int kmFilesCount = kmFiles.Count;
			foreach (KMFile fi in kmFiles)
            {
                if (File.Exists(fi.fileFullPath) == false)
                {
                    MessageBox.Show("The File " + fi.fileFullPath + " does not exist");
                    return;
                }
            }
            // Counter is incremented before use, so startNumber 1 gives episodes 01, 02 and so on.
            int counter = startNumber-1;
            string notRenamed = "";
            
            //for loop that runs once to assign a unique tag then again to rename the thing
			for (int i = 1; i <= 2; i++)
			{
				foreach (KMFile kmFi in kmFiles) {
					counter++;
					string episodeNum = padNumber(counter);
					string newFileName = getRenamedFileName(renamePattern, episodeNum, kmFi);

					kmFi.renamedFilename = newFileName;
                    string sourcePath = kmFi.fileFullPath;
                    string targetPath = "";

                    // Characters Windows forbids in names are replaced: "Who? Me: Part 1" becomes
                    // "Who Me, Part 1".
                    newFileName = newFileName.Replace("<", " ");
					newFileName = newFileName.Replace(">", " ");
					newFileName = newFileName.Replace(":", ",");
					newFileName = newFileName.Replace("\"", " ");
					newFileName = newFileName.Replace("/", " ");
					newFileName = newFileName.Replace("\\", " ");
					newFileName = newFileName.Replace("|", " ");
					newFileName = newFileName.Replace("?", "");
					newFileName = newFileName.Replace("*", " ");
					//first run is uniquecode first
					if (i == 1)
					{
						// Pass one, e.g. with counter 3 and name "Show S01E03.mkv", moves the file
						// to renameToPath\3Show S01E03.mkv.
						targetPath = renameToPath + "\\" + counter + newFileName;
					}
                    else
                    {
                        // Pass two rebuilds that temporary path from the same counter and moves it
                        // to the name without the prefix.
                        sourcePath = renameToPath + "\\" + counter + newFileName;
                        targetPath = renameToPath + "\\" + newFileName;

                    }
					//check for division by 0.
					if (counter > 0 && kmFilesCount > 0)
					{
                        // Files done over file count, e.g. 3 of 4 gives 75, whatever startNumber is.
                        int value = ((counter - startNumber + 1) * 100) / kmFilesCount;
                        if (value <= 100)
                        {
                            progress.ProgressBar.Value = value;
                        }
                    }
                    else
					{ 
						// With startNumber 0 the first file has counter 0, so the bar is reset
						// instead.
						progress.ProgressBar.Value = 0;
					}

					//actually move the file now; a file that can't take its new name goes back to its
					// old one and is named in the closing message
					try
					{
						File.Move(sourcePath, targetPath);
					}
					catch (IOException ex)
					{
						// In pass two a file whose first move failed is missing and already named.
						if (i == 1 || File.Exists(sourcePath))
						{
							notRenamed += "\n" + kmFi.fileName + ": " + ex.Message;
						}
						// The temporary file goes back to its original path only if nothing has
						// taken that path meanwhile.
						if (i == 2 && File.Exists(sourcePath) && File.Exists(kmFi.fileFullPath) == false)
						{
							File.Move(sourcePath, kmFi.fileFullPath);
						}
					}
				}
				// Resetting here gives each file the same counter, and so the same name, in pass
				// two as in pass one.
				counter = startNumber-1;
            }
			MessageBox.Show(notRenamed == "" ? "Finished Renaming Files" : "Finished Renaming Files, but these were not renamed:" + notRenamed);
			// Clearing the list keeps the files already moved from being renamed a second time
			// without reloading.
			kmFiles.Clear();
			progress.ProgressBar.Value = 0;
		}

        /// <summary>
        /// Single digits get one leading zero: 7 gives "07", 12 stays "12", 0 gives "00".
        /// </summary>
        public string padNumber(int counter)
        {
            string episodeNumber;
            if (counter < 10)
            {
                episodeNumber = "0" + counter;
            }
            else
            {
                episodeNumber = counter.ToString();
            }
            return episodeNumber;
        }

        /// <summary>
        /// Sets episodeNumber, episodeName and renamedFilename on kmFile as side effects, then
        /// returns the same name it stored.
        /// </summary>
        public string getRenamedFileName(string renamePattern, string episodeNumber, KMFile kmFile)
        {
            kmFile.episodeNumber = episodeNumber;
            kmFile.episodeName = "";
            // Both sides are converted to numbers, so a padded "03" finds the episode stored as
            // "3".
            if (tVDBAPI.episodeList.episodes.Count > 0)
            {
                foreach (TVDBEpisode ep in tVDBAPI.episodeList.episodes)
                {
                    // Season and episode text must parse as Int16, or this throws. With no match,
                    // kmFile gets no title.
                    if ((Convert.ToInt16(seasonNumber) == Convert.ToInt16(ep.seasonNumber)) &&
                        (Convert.ToInt16(kmFile.episodeNumber)) == Convert.ToInt16(ep.episodeNumber))
                    {
                        kmFile.episodeName = ep.episodeName;
                        break;
                    }
                }
            }

            // E.g. pattern "/n - S/sE/e - /t", series "Show", season "01", episode "03", title
            // "Pilot" and extension ".MKV" give "Show - S01E03 - Pilot.mkv".
            string fullRenamePattern = renamePattern;
            fullRenamePattern = fullRenamePattern.Replace("/n", this.seriesName);
            fullRenamePattern = fullRenamePattern.Replace("/s", this.seasonNumber);
            fullRenamePattern = fullRenamePattern.Replace("/e", episodeNumber);
            fullRenamePattern = fullRenamePattern.Replace("/t", kmFile.episodeName);
            fullRenamePattern = fullRenamePattern + kmFile.fileExtension.ToLower();
            kmFile.renamedFilename = fullRenamePattern;
            return fullRenamePattern;
        }

        /// <summary>
        /// Resets only the series lookup; loaded files, the rename pattern and the target folder
        /// are kept.
        /// </summary>
        public void clearLists()
        {
            this.tVDBAPI.episodeList.episodes.Clear();
            this.seriesName = "";
            this.seasonNumber = "";
        }
    }
}
