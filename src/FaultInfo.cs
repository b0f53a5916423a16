internal sealed class FaultInfo : FaultBase
{
    private System.Exception exception;

    private FaultInfo()
    {
    }

    internal static FaultInfo Create(string message, FaultSource source, System.Exception innerException)
    {
        FaultInfo info = new FaultInfo();
        // Every record made here gets the fixed category 23; the category, message and source
        // are set through the base class in this order.
        info.SetCategory((FaultCategory)23);
        info.SetMessage(message);
        info.SetSource(source);
        // May be null, since it is stored without a check.
        info.exception = innerException;
        return info;
    }

    public System.Exception GetException()
    {
        return exception;
    }

    public string GetDescription()
    {
        return GetFault().GetMessage();
    }
}
