namespace DALROTIX
{
    /// <summary>
    /// The kind of a log entry, which decides the level at which it is written. Message is INFO,
    /// Normal is CRITICAL and Failure is ERROR (the requests written at the Verbose, Normal and
    /// Error levels). LogNone, LogLocal and LogGlobal tag posted results; the logger writes them as
    /// info entries.
    /// </summary>
    public enum ENLogRequest
    {
        INFO,
        ERROR,
        CRITICAL,
        ALWAYS,
        LogNone,
        LogLocal,
        LogGlobal,
        Message = INFO,
        Failure = ERROR,
        Normal = CRITICAL
    }
}
