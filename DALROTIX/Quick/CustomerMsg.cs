/*
 * Reads customer message list entries through the current session and turns each returned XML
 * record into a CustomerMsg. List sends a query through the Query override, then builds one object
 * per returned node with the private constructor. That constructor clears the object and fills it
 * with TransferIn, which matches child elements by name. NameList gets the names alone by passing
 * the "Name" field to NameListQuery.
 */
using System;
using System.Collections.Generic;

namespace DALROTIX.Quick
    {
    /// <summary>
    /// Class to process Customer Message list entries
    /// </summary>
    public class CustomerMsg : BaseFileObject
        {
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        private bool fldIsActive;

        public CustomerMsg(Session inSession)
            : base ("",inSession)
            {
            Clear();
            }

        /// <summary>
        /// Used only by List, once for each XML record the query returns.
        /// </summary>
        private CustomerMsg(System.Xml.XmlNode inData,Session inSession)
            : base("",inSession)
            {
            Clear();
            TransferIn(inData);
            }
        public override string ClassName()
            {
            return "CustomerMsg";
            }
        public bool IsActive
            {
            get{return (fldIsActive);}
            set{fldIsActive = value;}
            }

        protected override void Clear()
            {
            base.Clear();
            }
        protected override string QueryRequest()
            {
            return("CustomerMsgQueryRq");
            }
        override protected string QueryResponse()
            {
            return("CustomerMsgQueryRs");
            }
        public override enObjectType ObjectType()
            {
            return (enObjectType.CustomerMsg);
            }

        protected override enObjectClass ObjectClass()
            {
            return (enObjectClass.List);
            }

        /// <summary>
        /// Stores inData as originalData before any checks, so a null or childless node still ends
        /// up as originalData while the object stays cleared.
        /// </summary>
        protected override void TransferIn(System.Xml.XmlNode inData)
            {
            Clear();
            originalData = inData;
            if (inData == null)
                {
                return;
                }
            if (!inData.HasChildNodes)
                {
                return;
                }
            System.Xml.XmlNodeList flds = inData.ChildNodes;
            // Elements with names not matched below are skipped without error.
            foreach (System.Xml.XmlNode nodA in flds)
                {
                // The try sits inside the loop, so a field that fails to parse is logged and the
                // rest of the record is still read.
                try
                    {
                    if (nodA.Name.Equals("ListID"))
                        {
                        SetID(nodA.InnerText);
                        }
                    else if (nodA.Name.Equals("TimeCreated"))
                        {
                        fldTimeCreated = BaseFileObject.xmlToDateTime(nodA.InnerText);
                        }
                    else if (nodA.Name.Equals("TimeModified"))
                        {
                        fldTimeModified = BaseFileObject.xmlToDateTime(nodA.InnerText);
                        }
                    else if (nodA.Name.Equals("EditSequence"))
                        {
                        fldEditSequence = nodA.InnerText;
                        }
                    else if (nodA.Name.Equals("IsActive"))
                        {
                        fldIsActive = BaseFileObject.xmlToBool(nodA.InnerText);
                        }
                    else if (nodA.Name.Equals("Name"))
                        {
                        SetName(nodA.InnerText);
                        }
                    }
                catch (Exception except)
                    {
                    DALROTIXInfo.CurrentLogger.logError(except.Message);
                    }
                }
            }

        public override void SetName(string inName)
            {
            // Passes the name through maxString with a limit of 101 before the base class stores
            // it.
            base.SetName(maxString(inName,101));
            }

        public override enQBProduct QBProductRequired()
            {
            return (enQBProduct.Pro);
            }
        protected override System.Xml.XmlNodeList Query(params Filter[] inFilter)
            {
            System.Xml.XmlNodeList retval;

            // Adds MinLevel() to the caller's filters and calls the base Query overload that takes
            // a level.
            retval = Query(MinLevel(),inFilter);
            return (retval);
            }

        public override bool PassMinLevel()
            {
            // Checks the session against the same level that Query sends, so both use one
            // threshold.
            return (CurrentSession.VersionTest(MinLevel()));
            }
        public static double MinLevel()
            {
            return (1d);
            }

        /// <summary>
        /// Returns all records defined by inFilter
        /// </summary>
        /// <param name="inFilter"></param>
        /// <returns></returns>
        public CustomerMsg[] List(Filter[] inFilter)
            {
            try
                {
                CustomerMsg[] retval;
                System.Xml.XmlNodeList msgs = Query(inFilter);

                // A null result from Query makes List return null rather than an empty array.
                if (msgs != null)
                    {
                    // The array has one slot per returned node; a slot whose constructor throws is
                    // left null, so callers must check each entry.
                    retval = new CustomerMsg[msgs.Count];
                    for(int i = 0;i < msgs.Count;i++)
                        {
                        try
                            {
                            retval[i] = new CustomerMsg(msgs[i], localSession);
                            }
                        catch
                            {
                            }
                        }
                    return (retval);
                    }
                return (null);
                }
            catch(Exception except)
                {
                // Any other failure in querying is logged as critical and thrown again as a
                // Network-category DALROTIXException that wraps the original exception.
                DALROTIXInfo.CurrentLogger.logCritical(except.Message);
                throw(new DALROTIXException(DALROTIXException.enErrorCategory.Network,"Cannot create a list of Customer Message records",except));
                }
            }
        /// <summary>
        /// Returns the names of the Customer Message records defined by inFilter
        /// </summary>
        /// <param name="inFilter"></param>
        /// <returns></returns>
        public string[] NameList(params Filter[] inFilter)
            {
            // Sends the filters to NameListQuery with "Name" as the field to return and null as
            // its second argument.
            return (NameListQuery("Name",null,inFilter));
            }
        }
    }
