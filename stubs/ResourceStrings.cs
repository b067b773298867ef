// Stand-in for the program's hidden string table. It decodes nothing and holds no text: every id
// is returned as its own decimal text, so registry paths, column, control and resource names
// become these tokens.
using System.Globalization;

internal static class ResourceStrings
{
    public static string bri(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string GetString(int id)
    {
        return bri(id);
    }
}

internal static class ResourceKeys
{
    public static string bw(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
