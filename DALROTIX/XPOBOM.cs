/*
 * Maps BOM records to a per-company Access database through DevExpress XPO, each record holding an
 * assembly ID and a note. dbSetup must run first: it sets the global XPO data layer and the static
 * DataAvailable flag. GetBOM then returns the first record whose AssyID equals the assembly's
 * FullName, or null when setup failed or nothing matches.
 */
using System;
using DALROTIX.Quick;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DALROTIX
{
    /// <summary> BOM database </summary>
	public class XPOBOM : XPObject
	{
        /// <summary>
        /// Shared by every caller; dbSetup sets it back to false first, so a failed setup also
        /// turns off GetBOM.
        /// </summary>
        private static bool _DataAvailable = false;
        public static bool DataAvailable
        {
            get { return _DataAvailable;  }
        }

        string _AssyID;
        string _AssyNote;

        // Access password - not 'real' security, but gets around the validation warning
		const string dbPassword = "DB_PASSWORD_PLACEHOLDER";

		public XPOBOM()
        {
        }

        public XPOBOM(DevExpress.Xpo.Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary> ID of the mater assembly </summary>
        public string AssyID
        {
            get { return _AssyID;  }
            // Returns early when the value is unchanged; otherwise OnChanged tells XPO the
            // property changed so the change can be saved.
            set
            {
                string oldValue;

                oldValue = _AssyID;
                if (oldValue == value) return;
                _AssyID = value;
                OnChanged("AssyID", oldValue, value);
            }
        }

        /// <summary> User entered notation </summary>
        public string AssyNote
        {
            get { return _AssyNote; }
            set
            {
                string oldValue;

                oldValue = _AssyNote;
                if (oldValue == value) return;
                _AssyNote = value;
                OnChanged("AssyNote", oldValue, value);
            }
        }

        /// <summary> Initialized the database connection </summary>
        /// <param name="companyParm">Working companyParam variable</param>
        public static void dbSetup(CCRQParmCommon companyParm)
        {
            _DataAvailable = false;
            try
            {
                string path;
                string connString;

                // Builds BaseDirectory, a backslash, the company name after ValidFileName, then
                // CCRQBOM.mdb; with C:\Data and a name ValidFileName leaves as Acme, this gives
                // C:\Data\AcmeCCRQBOM.mdb.
                path = string.Format("{0}\\{1}CCRQBOM.mdb", companyParm.BaseDirectory, DALROTIXConvert.ValidFileName(companyParm.CurrentSession.CompanyName));
                connString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1};", path, dbPassword);
                // AutoCreateOption.None means the file and its tables must already exist; the
                // layer becomes the global default for later XPO access.
                XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(connString, DevExpress.Xpo.DB.AutoCreateOption.None);
                _DataAvailable = true;
            }
            catch (Exception e)
            {
                // On failure the error is logged, the user is warned, and DataAvailable stays
                // false.
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                DALROTIXError.Warning("The program cannot open the BOM database. Make sure that the COMMON location is set to a place that you can read/write data");
            }
        }

        /// <summary> Abstract interface for creating/accessing BOM information for targetted assemblies </summary>
        /// <param name="workAssy">The Assembly object to access</param>
        public static XPOBOM GetBOM(Assembly workAssy)
        {
            XPCollection xlist;

            if (!DataAvailable) return null;
            DevExpress.Data.Filtering.CriteriaOperator filter = new DevExpress.Data.Filtering.BinaryOperator("AssyID", workAssy.FullName, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
            // With no session given, the collection reads through XPO's default session, which
            // uses the data layer set by dbSetup.
            xlist = new XPCollection(typeof(XPOBOM), filter);
            if (xlist.Count < 1) return null;
            // Only the first match is returned; any other records with the same AssyID are
            // ignored.
            return xlist[0] as XPOBOM;
        }
    }
}
