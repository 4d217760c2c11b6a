using System;
using System.IO;
using System.Threading;
using CabLib;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Unpacks the unit's site files from a firmware upgrade cabinet (Belvirix722_V{major}.{minor}.cab)
    /// when they are not installed yet. The cabinet keeps the files of each mode in its own folder,
    /// "mono" and "stereo", like the installed siteFiles\mono and siteFiles\stereo folders.
    /// startExtraction unpacks on a worker thread; the caller polls isCompleted, then calls
    /// moveFiles, which moves the files of the chosen mode into place and removes the unpacked
    /// copy.
    /// </summary>
    public class DeviceFileCabHandler
    {
        private Thread m_extractThread = null;
        private string m_extractFolder = "";
        private int m_fileIndex = 0;
        private volatile bool m_bCompleted = false;

        public DeviceFileCabHandler()
        {
        }

        /// <summary>
        /// Starts unpacking cabFile into a folder under destFolder. fileIndex is a fileIndexType
        /// value naming the mode whose files moveFiles installs. Returns false, starting nothing,
        /// when cabFile is missing or is not a cabinet.
        /// </summary>
        public bool startExtraction(string cabFile, string destFolder, int fileIndex)
        {
            Extract extract = new Extract();
            Extract.kHeaderInfo headerInfo;
            if (!File.Exists(cabFile) || !extract.IsFileCabinet(cabFile, out headerInfo))
            {
                LogFile.writeLine(String.Format("Site file cab '{0}' not found or not a cabinet", cabFile));
                return false;
            }

            m_fileIndex = fileIndex;
            m_extractFolder = Path.Combine(destFolder, Path.GetFileNameWithoutExtension(cabFile));
            m_bCompleted = false;

            m_extractThread = new Thread(delegate()
            {
                try
                {
                    if (Directory.Exists(m_extractFolder))
                        Directory.Delete(m_extractFolder, true);
                    extract.ExtractFile(cabFile, m_extractFolder);
                }
                catch (Exception e)
                {
                    LogFile.writeLine(String.Format("Site file cab '{0}' extraction failed: {1}", cabFile, e.Message));
                }
                m_bCompleted = true;
            });
            m_extractThread.IsBackground = true;
            m_extractThread.Start();
            return true;
        }

        /// <summary>
        /// True once the unpacking started by startExtraction has ended, whether or not it worked.
        /// </summary>
        public bool isCompleted()
        {
            return m_bCompleted;
        }

        /// <summary>
        /// Moves the unpacked files of the chosen mode into the installed site-file folder,
        /// replacing files already there, and deletes the rest of the unpacked cabinet. Nothing is
        /// moved when the cabinet has no folder for the mode.
        /// </summary>
        public void moveFiles()
        {
            AppFolders appFolders = new AppFolders();
            string modeFolder;
            string targetFolder;
            if (m_fileIndex == (int)fileIndexType.fitMono)
            {
                modeFolder = "mono";
                targetFolder = appFolders.getPath(MarsFolder.siteFilesMono);
            }
            else
            {
                modeFolder = "stereo";
                targetFolder = appFolders.getPath(MarsFolder.siteFilesStereo);
            }

            string sourceFolder = Path.Combine(m_extractFolder, modeFolder);
            if (Directory.Exists(sourceFolder))
            {
                foreach (string sourceFile in Directory.GetFiles(sourceFolder))
                {
                    string targetFile = Path.Combine(targetFolder, Path.GetFileName(sourceFile));
                    if (File.Exists(targetFile))
                        File.Delete(targetFile);
                    File.Move(sourceFile, targetFile);
                }
            }
            else
            {
                LogFile.writeLine(String.Format("Site file cab has no '{0}' folder", modeFolder));
            }

            if (Directory.Exists(m_extractFolder))
                Directory.Delete(m_extractFolder, true);
        }
    }
}
