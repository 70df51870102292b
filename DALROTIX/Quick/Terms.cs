/*
 * Reads terms records from a TermsQueryRq request. List runs the query and turns each returned
 * node into a Terms object through the private constructor. That constructor calls TransferIn,
 * which copies the Name and ListID into the base class and keeps the times, edit sequence and
 * active flag privately. NameList hands a name-only query to the base NameListQuery.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    public class Terms : BaseFileObject
    {
        /// <summary>
        /// These four fields are only written by TransferIn; nothing in this class reads them back.
        /// </summary>
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        private bool fldIsActive;

        public Terms(Session inSession)
            : base("", inSession)
        {
            // public constructor
            Clear();
        }

        /// <summary>
        /// Used only by List, with one node from the query result.
        /// </summary>
        private Terms(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            // private constructor used for generating lists
            Clear();
            TransferIn(inData);
        }
        public override string ClassName()
        {
            return "Terms";
        }

        protected override void Clear()
        {
            base.Clear();
        }

        protected override string QueryRequest()
        {
            return "TermsQueryRq";
        }
        protected override string QueryResponse()
        {
            return "TermsQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.Terms;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }
        /// <summary>
        /// Matches each child by exact element name and ignores any it does not recognize. A child
        /// whose conversion throws is logged and skipped, and the remaining children are still
        /// read.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();    // Start with a clean slate
            originalData = inData;
            if (inData == null)
            {
                return;
            }
            if (!inData.HasChildNodes)
            {
                return;
            }
            XmlNodeList allDataNodes = inData.ChildNodes;
            foreach (XmlNode oneData in allDataNodes)
            {
                try
                {
                    // Name and ListID go to the base class through SetName and SetID rather than
                    // into local fields.
                    if (oneData.Name.Equals("Name"))
                    {
                        SetName(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("ListID"))
                    {
                        SetID(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("TimeModified"))
                    {
                        fldTimeModified = xmlToDateTime(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("EditSequence"))
                    {
                        fldEditSequence = oneData.InnerText;
                    }
                    else if (oneData.Name.Equals("IsActive"))
                    {
                        fldIsActive = xmlToBool(oneData.InnerText);
                    }
                }
                catch (Exception ex)
                {
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }
            }
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            XmlNodeList result = base.Query(MinLevel(), inFilter);
            return result;
        }
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }
        public static double MinLevel()
        {
            return 1.0;
        }
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }
        /// <summary>
        /// Returns null when the query yields null. Otherwise it returns an array sized to the node
        /// count, so zero nodes give an empty array.
        /// </summary>
        public Terms[] List(params Filter[] inFilter)
        {
            try
            {
                XmlNodeList oneList = Query(inFilter);
                if (oneList != null)
                {
                    Terms[] result = new Terms[oneList.Count];

                    for (int i = 0; i < oneList.Count; i++)
                    {
                        // A node that fails to build is dropped without logging, and its array
                        // slot stays null; callers must allow for null entries.
                        try
                        {
                            result[i] = new Terms(oneList[i], localSession);
                        }
                        catch { }
                    }
                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                // Any failure outside the per-node loop is logged as critical and rethrown as
                // DALROTIXException with code 3300.
                throw new DALROTIXException(this, 3300, "Cannot create a list of Terms records", ex);
            }
        }
        /// <summary>
        /// Delegates to NameListQuery with the element "Name" and null as its second argument.
        /// </summary>
        public string[] NameList(params Filter[] inFilter)
        {
            return NameListQuery("Name", null, inFilter);
        }
    }
}
