// One file the duplicate finder compares: its path, size and FileInfo (DuplicateScanForm reads them).
using System;
using System.IO;

namespace RegCleaner
{
    /// <summary>
    /// Path and length are copied from the FileInfo at construction, so later changes to the file
    /// on disk do not show in them.
    /// </summary>
    public class FileEntry
    {
        public string FullName;
        public long Length;
        public FileInfo Info;

        public FileEntry(FileInfo file)
        {
            Info = file;
            FullName = file.FullName;
            Length = file.Length;
        }

        public DateTime LastWriteTime()
        {
            return Info.LastWriteTime;
        }

        public bool SameSize(FileEntry other)
        {
            return Length == other.Length;
        }

        /// <summary>
        /// Reads both files a byte at a time until both return -1 together. If two files share a
        /// 3-byte prefix and one has a fourth byte, the fourth read gives -1 against that byte and
        /// returns false.
        /// </summary>
        public bool SameContent(FileEntry other)
        {
            using (FileStream first = Info.OpenRead())
            using (FileStream second = other.Info.OpenRead())
            {
                int b;
                do
                {
                    b = first.ReadByte();
                    if (b != second.ReadByte())
                        return false;
                } while (b != -1);
                return true;
            }
        }
    }
}
