namespace DALROTIX
{
    /// <summary>
    /// How much the logger writes. The user settings use None/Normal/Error/Verbose, the logger and
    /// the Logging menu NONE/CRITICAL/ERROR/VERBOSE; each pair is one level, and INFO is VERBOSE
    /// (the level at which info entries are written).
    /// </summary>
    /// <remarks>
    /// Where a value has two names, ToString returns one of them; with this order the runtime
    /// gives NONE, CRITICAL, ERROR and VERBOSE, the names that loglevelTrans and the Logging menu
    /// know (a test checks it).
    /// </remarks>
    public enum ENLogLevel
    {
        None = 0,
        NONE = None,
        CRITICAL = 1,
        Normal = CRITICAL,
        ERROR = 2,
        Error = ERROR,
        VERBOSE = 3,
        Verbose = VERBOSE,
        INFO = VERBOSE
    }
}
