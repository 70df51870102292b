/*
 * Represents one sales tax code list record read from XML query responses, with the
 * "SalesTaxCodeQueryRq"/"SalesTaxCodeQueryRs" names and List object class given to the base class.
 * Records are built from each returned node through the private constructor, which runs
 * TransferIn. List, MultiList and NameList send the query through the base class and wrap the
 * results. Each of these returns null, or an empty sorted list in MultiList's case, when the
 * session reports IsCanada.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace DALROTIX.Quick
{
	public class SalesTaxCode : BaseFileObject
	{
		/// <summary>
		/// These fields are filled only by TransferIn; the times and edit sequence have no public
		/// accessors here.
		/// </summary>
		private DateTime fldTimeCreated;
		private DateTime fldTimeModified;
		private string fldEditSequence;
		private bool fldIsActive;
		private bool fldIsTaxable;
		private string fldDescription;

		public SalesTaxCode(Session inSession) : base("", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Used by List and MultiList to wrap one response node.
        /// </summary>
        private SalesTaxCode(XmlNode inData, Session inSession) : base("", inSession)
        {
            Clear();
            TransferIn(inData);
        }

        public override string ClassName()
        {
            return "SalesTaxCode";
        }

		#region Public Properties
		
        public bool IsTaxable
        {
            get { return fldIsTaxable; }
            set { fldIsTaxable = value; }
        }

		public string Description
        {
            get { return fldDescription; }
            // The setter truncates to 31 characters through maxString, but TransferIn writes the
            // field directly, so values read from XML are not trimmed.
            set { fldDescription = maxString(value, 31); }
        }

		public bool IsActive
        {
            get { return fldIsActive; }
            set { fldIsActive = value; }
        }
		#endregion

		#region Public Methods
		#endregion

		#region Protected Methods
		/// <summary>
		/// Only the base state is reset; the fields of this class keep their values.
		/// </summary>
		protected override void Clear()
        {
            base.Clear();
        }
		#endregion

		#region BaseFileObject Members
		protected override string QueryRequest() { return "SalesTaxCodeQueryRq"; }
		protected override string QueryResponse() { return "SalesTaxCodeQueryRs"; }
        public override enObjectType ObjectType() { return enObjectType.SalesTaxCode; }
		protected override enObjectClass ObjectClass() { return enObjectClass.List; }

		protected override void TransferIn(XmlNode inData)
        {
            Clear();
            // The node is kept before the null check, so a null input also replaces the stored
            // original data.
            originalData = inData;
            if (inData == null) return;
            if (!inData.HasChildNodes) return;

            XmlNodeList nl = inData.ChildNodes;
            // Unknown element names are ignored. Each element is parsed in its own try, so one bad
            // value is logged and the remaining elements still load.
            foreach (XmlNode iData in nl)
            {
                try {
                    if (iData.Name.Equals("ListID")) {
                        SetID(iData.InnerText);
                    } else if (iData.Name.Equals("TimeCreated")) {
                        fldTimeCreated = xmlToDateTime(iData.InnerText);
                    } else if (iData.Name.Equals("TimeModified")) {
                        fldTimeModified = xmlToDateTime(iData.InnerText);
                    } else if (iData.Name.Equals("EditSequence")) {
                        fldEditSequence = iData.InnerText;
                    } else if (iData.Name.Equals("IsActive")) {
                        fldIsActive = xmlToBool(iData.InnerText);
                    } else if (iData.Name.Equals("Name")) {
                        SetName(iData.InnerText);
                    } else if (iData.Name.Equals("IsTaxable")) {
                        fldIsTaxable = xmlToBool(iData.InnerText);
                    } else if (iData.Name.Equals("Desc")) {
                        fldDescription = iData.InnerText;
                    }
                }
                catch (Exception Exc)
                {
                    DALROTIXInfo.CurrentLogger.logError(Exc.Message);
                }
            }
        }

		public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }

		protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Callers must handle null here, as List and MultiList do.
            if (localSession.IsCanada) return null;
            
            XmlNodeList nl = Query(MinLevel(), inFilter);
            return nl;
        }
		#endregion

        #region Static Helper Methods
        public override bool PassMinLevel()
        {
            // The session's version check is run against MinLevel, 1.0.
            return CurrentSession.VersionTest(SalesTaxCode.MinLevel());
        }

        public static double MinLevel()
        {
            return 1.0;
        }

        public SalesTaxCode[] List(Filter[] inFilter)
        {
            try
            {
                if (localSession.IsCanada) return null;
                
                SalesTaxCode[] Ret = null;
                XmlNodeList nl = Query(inFilter);
                if (nl != null)
                {
                    // The array matches the node count. A node whose construction throws leaves a
                    // null slot; for three nodes with the second failing, the result is [record,
                    // null, record].
                    Ret = new SalesTaxCode[nl.Count];
                    for (int i = 0; i < nl.Count; i++)
                    {
                        try
                        {
                            Ret[i] = new SalesTaxCode(nl[i], localSession);
                        }
                        catch { }
                    }
                    return Ret;
                }
                return null;
            }
            catch (Exception Exc)
            {
                DALROTIXInfo.CurrentLogger.logCritical(Exc.Message);
                // Failures of the query itself are logged as critical and rethrown wrapped with
                // code 3600.
                throw new DALROTIXException(3600, "Cannot create a list of SalesTaxCode records", Exc);
            }
        }

        public void MultiList(out string[] nameListout, out System.Collections.Generic.SortedList<string, SalesTaxCode> sortListout, params Filter[] inFilter)
		{
            try
            {
                // The sorted list is created before the IsCanada check, so it is never null on
                // return; nameListout stays null when nothing was queried.
                sortListout = new System.Collections.Generic.SortedList<string, SalesTaxCode>();
                nameListout = null;
                if (localSession.IsCanada) return;

                XmlNodeList nl = Query(inFilter);
                if (nl != null)
                {
                    for (int i = 0; i < nl.Count; i++)
                    {
                        try
                        {
                            SalesTaxCode curobj = new SalesTaxCode(nl[i], localSession);
                            // Keys are upper-cased full names, so "Tax" and "TAX" collide.
                            // SortedList.Add throws on a duplicate key, and the empty catch then
                            // drops the later record.
                            sortListout.Add(curobj.FullName.ToUpper(), curobj);
                        }
                        catch { }
                    }
                    // Keys come out in sorted order, so nameListout holds the upper-cased names
                    // alphabetically, one per record kept in sortListout.
                    IList<string> interfaceList = sortListout.Keys;
                    nameListout = new string[interfaceList.Count];
                    interfaceList.CopyTo(nameListout, 0);
                }
                return;
            }
            catch (Exception Exc)
            {
                DALROTIXInfo.CurrentLogger.logCritical(Exc.Message);
                throw new DALROTIXException(3600, "Cannot create a list of SalesTaxCode records", Exc);
            }
        }


        public string[] NameList(params Filter[] inFilter)
        {
            if (localSession.IsCanada) return null;
            // Name retrieval is delegated to the base class using the "Name" element.
            return NameListQuery("Name", null, inFilter);
        }
        #endregion
	}
}
