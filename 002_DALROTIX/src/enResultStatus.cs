namespace DALROTIX
{
    /// <summary>
    /// Result statuses that an operation can report.
    /// </summary>
    public enum enResultStatus
    {
        Information,
        Successful,
        Completed,
        Skipped,
        Deleted,
        Failed,
        Error
    }
}
