using System;
using System.IO;

/// <summary>
/// The program's log: each call appends one timestamped line to the log file in the program's
/// application-data folder.
/// </summary>
public static class Logger
{
    private static readonly object Sync = new object();

    public static void WriteErrorLog(string message, int level)
    {
        lock (Sync)
        {
            try
            {
                File.AppendAllText(Setup.Mutual.AppDataFile("RegCleaner.log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
