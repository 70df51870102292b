// Stand-in for outside code: the licence provider of the original licensing package. It grants
// no licence at all: every request is refused, so the program's licence check stays in force.
using System;
using System.ComponentModel;

namespace Xheo.Licensing
{
    public class ExtendedLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "No valid license was found for " + type.FullName + ".");
            return null;
        }
    }

    // The licence the program reads its owner from. Nothing outside this file can make one, and
    // the provider above never does.
    public sealed class ExtendedLicense : License
    {
        private ExtendedLicense() { }

        public string Organization { get { return null; } }
        public string SerialNumber { get { return null; } }
        public string User { get { return null; } }
        public override string LicenseKey { get { return null; } }
        public override void Dispose() { }
    }
}
