internal sealed class FaultInfo : n
{
    private System.Exception exception;

    private FaultInfo()
    {
    }

    // {Factory}
    internal static FaultInfo Create(string message, dr source, System.Exception innerException)
    {
        FaultInfo info = new FaultInfo();
        // Every record made here gets the fixed category (eq)23; the category, message and source
        // are set through the base class in this order.
        info.nm((eq)23);
        info.nm(message);
        info.nm(source);
        // May be null, since it is stored without a check.
        info.exception = innerException;
        FaultInfo result = info;
        return result;
    }

    public System.Exception GetException()
    {
        return exception;
    }

    public string GetDescription()
    {
        return cpd().cun();
    }
}
