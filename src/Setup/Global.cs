/*
 * Holds process-wide static values: an update server URL and CPU, BIOS, board and disk strings.
 */
namespace Setup
{
    public static class Global
    {
        public static string UpdateServerUrl;
        public static string Cpu { get; set; }
        public static string Bios { get; set; }
        public static string Board { get; set; }
        public static string Disk { get; set; }
    }
}
