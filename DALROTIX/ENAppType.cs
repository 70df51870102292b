namespace DALROTIX
{
    /// <summary>
    /// The host the application works with. The default is the supported accounting host, which
    /// the code names by both of its members.
    /// </summary>
    public enum ENAppType
    {
        QuickBooks,
        Supported = QuickBooks
    }
}
