using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A zip archive opened either for reading (ZipFile(path)) or for writing (ZipFile(path,
    /// level, mode)); the program zips the site file it stores on the unit. Entries are stored by
    /// file name only, without folders. Close writes and releases the file.
    /// </summary>
    public class ZipFile
    {
        private FileStream m_stream;
        private ZipArchive m_archive;
        private CompressionLevel m_level = CompressionLevel.Optimal;

        /// <summary>
        /// Opens an existing archive for reading.
        /// </summary>
        public ZipFile(string path)
        {
            m_stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            m_archive = new ZipArchive(m_stream, ZipArchiveMode.Read);
        }

        /// <summary>
        /// Starts a new archive at path, opened with mode (Truncate empties an existing file).
        /// level is the deflate level 0 to 9: 0 stores, 1 to 5 compress fast, 6 to 9 compress best.
        /// </summary>
        public ZipFile(string path, int level, FileMode mode)
        {
            if (level <= 0)
                m_level = CompressionLevel.NoCompression;
            else if (level < 6)
                m_level = CompressionLevel.Fastest;
            else
                m_level = CompressionLevel.Optimal;

            m_stream = new FileStream(path, mode, FileAccess.ReadWrite, FileShare.None);
            m_archive = new ZipArchive(m_stream, ZipArchiveMode.Create);
        }

        /// <summary>
        /// The entries of the archive, in the order they are stored.
        /// </summary>
        public ReadOnlyCollection<ZipArchiveEntry> Entries
        {
            get { return m_archive.Entries; }
        }

        /// <summary>
        /// Adds the file as an entry named by its file name.
        /// </summary>
        public void Add(string file)
        {
            m_archive.CreateEntryFromFile(file, Path.GetFileName(file), m_level);
        }

        /// <summary>
        /// Unpacks entry index to the file destFileName, replacing it if it exists.
        /// </summary>
        public void ExtractToFileName(int index, string destFileName)
        {
            m_archive.Entries[index].ExtractToFile(destFileName, true);
        }

        /// <summary>
        /// Finishes the archive (for a new one, writes its directory) and closes the file.
        /// </summary>
        public void Close()
        {
            if (m_archive != null)
            {
                m_archive.Dispose();
                m_archive = null;
            }
            if (m_stream != null)
            {
                m_stream.Dispose();
                m_stream = null;
            }
        }
    }
}
