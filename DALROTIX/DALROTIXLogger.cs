namespace DALROTIX
{
    /// <summary>
    /// The application's log: a BaseLogger on "&lt;ApplicationName&gt;Log.txt" in
    /// DALROTIXInfo.LocalParmPath, starting at CRITICAL (the Normal level) until the user settings
    /// set the user's level. DALROTIXInfo.CurrentInfo must be set first.
    /// </summary>
    public class DALROTIXLogger : BaseLogger
    {
        public DALROTIXLogger()
            : base(DALROTIXInfo.CurrentInfo.ApplicationName, ENLogLevel.CRITICAL)
        {
        }
    }
}
