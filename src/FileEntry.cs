// One file the duplicate finder compares: its path, size and FileInfo (DuplicateScanForm reads them).
using System;
using System.IO;

namespace RegCleaner
{
    public class FileEntry
    {
        public string asp;
        public long asq;
        public FileInfo ass;

        public FileEntry(FileInfo file)
        {
            ass = file;
            asp = file.FullName;
            asq = file.Length;
        }

        public DateTime ata()
        {
            return ass.LastWriteTime;
        }

        public bool ate(FileEntry other)
        {
            return asq == other.asq;
        }

        public bool atc(FileEntry other)
        {
            using (FileStream first = ass.OpenRead())
            using (FileStream second = other.ass.OpenRead())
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
