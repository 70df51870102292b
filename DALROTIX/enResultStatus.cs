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
        Error,
        // Other names for the same statuses, as the import uses them.
        Success = Successful,
        Failure = Failed,
        Fatal = Error
    }
}
