using System;
using System.IO;

namespace SaveMyProject
{
    /// <summary>
    /// Copies matching files from a source folder into a backup folder laid out as date, then time,
    /// then the source's own subfolders.
    /// </summary>
    public class Worker
    {
        /// <summary>
        /// Backs up multiple file/folder combinations in one go
        /// </summary>
        /// <param name="folderName">The source folder</param>
        /// <param name="backupFolder">The backup folder</param>
        /// <param name="manualSave">If the backup is done manually</param>
        /// <param name="fileType">The files to be backed up</param>
        public void BackupMultiple(string folderName, string backupFolder, bool manualSave, string fileType)
        {
            // Surrounding spaces would become part of the search pattern and match nothing.
            fileType = fileType.Trim();

            // Base folder
            string currentBackupFolder = backupFolder;
            if (!currentBackupFolder.EndsWith(@"\"))
            {
                currentBackupFolder += @"\";
            }

            // One clock read for the whole run, so the day and time folders agree across midnight.
            DateTime now = DateTime.Now;

            // Timestamp folder
            if (manualSave)
            {
                // Manual runs get a "_manual" suffix, so a timed run in the same second writes to
                // a separate folder, e.g. 20240131\142305_manual\.
                currentBackupFolder = currentBackupFolder + now.ToString("yyyyMMdd") + @"\" + now.ToString("HHmmss") + "_manual" + @"\";
            }
            else
            {
                currentBackupFolder = currentBackupFolder + now.ToString("yyyyMMdd") + @"\" + now.ToString("HHmmss") + @"\";
            }

            // Dated folder
            string datedFolder = backupFolder;
            if (!datedFolder.EndsWith(@"\"))
            {
                datedFolder += @"\";
            }
            // Folder for the whole day, e.g. base\20240131\; timed runs compare against every time
            // folder under it.
            datedFolder = datedFolder + now.ToString("yyyyMMdd") + @"\";

            // Get file names
            string[] files = Directory.GetFiles(folderName, fileType, SearchOption.AllDirectories);
            foreach (string file in files)
            {
                // Only timed runs skip unchanged files; manual runs always copy everything that
                // matches.
                if (!manualSave)
                {
                    // Make sure the base backup folder exists
                    if (!Directory.Exists(datedFolder))
                    {
                        Directory.CreateDirectory(datedFolder);
                    }

                    // Check if file exists in dated folder and has not been modified
                    DateTime dtLastModified = File.GetLastWriteTime(file);
                    bool bAlreadySaved = false;
                    // Matches by file name alone, so a same-named file from another subfolder with
                    // an equal write time also counts as already saved.
                    string[] savedFiles = Directory.GetFiles(datedFolder, Path.GetFileName(file), SearchOption.AllDirectories);
                    foreach (string savedFile in savedFiles)
                    {
                        // File.Copy keeps the source's last write time, so an exact match means
                        // this version was already copied earlier today.
                        if (File.GetLastWriteTime(savedFile) == dtLastModified)
                        {
                            bAlreadySaved = true;
                            break;
                        }
                    }
                    if (bAlreadySaved)
                    {
                        continue;
                    }
                }

                // Create directory structure; a trailing separator on the source folder is not part of
                // the file's folder name, so it is left out of what is removed.
                string sRelativeFolder = Path.GetDirectoryName(file).Replace(folderName.TrimEnd('\\', '/'), "") + @"\";
                if (sRelativeFolder.StartsWith(@"\"))
                {
                    sRelativeFolder = sRelativeFolder.Substring(1);
                }
                if (!sRelativeFolder.EndsWith(@"\"))
                {
                    sRelativeFolder = sRelativeFolder + @"\";
                }
                
                // The time folder is created only when a file is actually copied, so a timed run
                // with nothing changed leaves no empty folder.
                if (!Directory.Exists(currentBackupFolder))
                {
                    Directory.CreateDirectory(currentBackupFolder);
                }
                if (!Directory.Exists(currentBackupFolder + sRelativeFolder))
                {
                    Directory.CreateDirectory(currentBackupFolder + sRelativeFolder);
                }
                // Overwrites a same-named file, which happens only when two runs share a time
                // folder.
                File.Copy(file, currentBackupFolder + sRelativeFolder + Path.GetFileName(file), true);
            }
        }
    }
}
