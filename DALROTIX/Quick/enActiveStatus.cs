namespace DALROTIX.Quick
{
    /// <summary>
    /// The ActiveStatus of a list query.
    /// </summary>
    public enum enActiveStatus
    {
        ActiveOnly,
        InactiveOnly,
        All
    }
}
