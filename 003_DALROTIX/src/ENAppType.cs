namespace DALROTIX
{
    /// <summary>
    /// The host the application works with. The default is the supported accounting host, which
    /// the code names both QuickBooks and Supported.
    /// </summary>
    public enum ENAppType
    {
        QuickBooks,
        Supported = QuickBooks
    }
}
