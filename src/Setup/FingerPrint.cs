/*
 * Derives one machine id string, computes it on first read and caches it for the process. If the
 * hardware fields in Global are empty, they are filled from WMI queries, and any field WMI cannot
 * give is taken from the runtime environment. The four values are then hashed through
 * Mutual.CreateHash and turned into text with Mutual.ByteArrToString.
 */
using System;
using System.Management;

namespace Setup
{
    /// <summary>
    /// A stable id of this machine: a hash of Global's hardware identifiers, which are filled on
    /// first use from what the machine reports.
    /// </summary>
    public static class FingerPrint
    {
        private static string _machineId;

        public static string MachineId
        {
            get
            {
                if (_machineId == null)
                {
                    // FillGlobal leaves all four fields non-null, so once it has run, checking Cpu
                    // alone is enough.
                    if (Global.Cpu == null)
                        FillGlobal();
                    // For example, Cpu A, Bios B, Board C and Disk D give the two arguments
                    // "A|B|C" and "|D".
                    byte[] hash = Mutual.CreateHash(Global.Cpu + "|" + Global.Bios + "|" + Global.Board, "|" + Global.Disk);
                    _machineId = hash == null ? string.Empty : Mutual.ByteArrToString(hash);
                }
                return _machineId;
            }
        }

        private static void FillGlobal()
        {
            try
            {
                // If any query throws, the later queries are skipped and their fields stay as they
                // were; the lines below fill whatever is still null.
                Global.Cpu = Wmi("Win32_Processor", "ProcessorId");
                Global.Bios = Wmi("Win32_BIOS", "SerialNumber");
                Global.Board = Wmi("Win32_BaseBoard", "SerialNumber");
                Global.Disk = Wmi("Win32_DiskDrive", "SerialNumber");
            }
            catch
            {
                // WMI is not there (Mono): what the runtime reports stands in for it.
            }
            Global.Cpu = Global.Cpu ?? Environment.ProcessorCount + " " + Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            Global.Bios = Global.Bios ?? Environment.OSVersion.VersionString;
            Global.Board = Global.Board ?? Environment.MachineName;
            Global.Disk = Global.Disk ?? Environment.SystemDirectory;
        }

        private static string Wmi(string table, string property)
        {
            using (var searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + table))
            {
                foreach (ManagementObject item in searcher.Get())
                {
                    object value = item[property];
                    if (value != null)
                        return value.ToString().Trim();
                }
            }
            return null;
        }
    }
}
