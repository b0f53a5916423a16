using System.Globalization;

/// <summary>
/// Stand-in for the program's hidden string table. By the owner's rule no hidden string is
/// decoded and no text is put in its place: Get gives back the id's own number as text, and cfj,
/// the same table under another name, goes through Get. Jobs that rest on a hidden SQL text,
/// path or format therefore fail where they fail.
/// </summary>
public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string cfj(int id)
    {
        return Get(id);
    }
}
