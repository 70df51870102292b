using System;

namespace DALROTIX
{
    /// <summary>
    /// Thrown when Windows permissions keep a file from being read or written, so callers can tell
    /// the user to change the permissions or the location.
    /// </summary>
    public class DALROTIXPermissionException : DALROTIXException
    {
        public DALROTIXPermissionException(object source, int inID, string message, Exception inner)
            : base(source, inID, message, inner)
        {
        }
    }
}
