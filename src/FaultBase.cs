/// <summary>
/// Base of the program's fault records: keeps the category, the message and the source that a
/// record is given.
/// </summary>
internal class n
{
    private eq category;
    private string message;
    private dr source;

    internal void nm(eq value)
    {
        category = value;
    }

    internal void nm(string value)
    {
        message = value;
    }

    internal void nm(dr value)
    {
        source = value;
    }

    internal n cpd()
    {
        return this;
    }

    internal string cun()
    {
        return message;
    }
}

/// <summary>A fault record's category.</summary>
internal enum eq
{
}

/// <summary>Where a fault record comes from.</summary>
internal class dr
{
}
