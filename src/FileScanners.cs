using System.Data;

namespace RegCleaner
{
    /// <summary>
    /// The saved file findings: one table, a row per finding.
    /// </summary>
    public sealed class CleanerScanner
    {
        private readonly DataTable table;

        public CleanerScanner(DataTable table)
        {
            this.table = table;
        }

        public int GetCount()
        {
            return table.Rows.Count;
        }
    }
}

namespace DeepClean
{
    /// <summary>
    /// One group of the file results, as the results view lists it.
    /// </summary>
    public abstract class FileScanner
    {
        public string Description;
        public int ImageIndex;
        public int Count;
    }

    public sealed class SysTempScanner : FileScanner { }

    public sealed class IeTmpInternetFileScanner : FileScanner { }

    public sealed class SysLogScanner : FileScanner { }

    public sealed class SysMemoryDumpScanner : FileScanner { }

    public sealed class ExplorerThumbCacheScanner : FileScanner { }

    public sealed class WinSearchScanner : FileScanner { }
}
