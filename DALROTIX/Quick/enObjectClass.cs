namespace DALROTIX.Quick
{
    /// <summary>
    /// The class of a record, which decides how filters are written into its query.
    /// </summary>
    public enum enObjectClass
    {
        Unknown,
        List,
        Transaction,
        Report
    }
}
