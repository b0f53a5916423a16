/// <summary>
/// Base of the program's fault records: keeps the category, the message and the source that a
/// record is given.
/// </summary>
internal class FaultBase
{
    private FaultCategory category;
    private string message;
    private FaultSource source;

    internal void SetCategory(FaultCategory value)
    {
        category = value;
    }

    internal void SetMessage(string value)
    {
        message = value;
    }

    internal void SetSource(FaultSource value)
    {
        source = value;
    }

    internal FaultBase GetFault()
    {
        return this;
    }

    internal string GetMessage()
    {
        return message;
    }
}

/// <summary>A fault record's category.</summary>
internal enum FaultCategory
{
}

/// <summary>Where a fault record comes from.</summary>
internal class FaultSource
{
}
