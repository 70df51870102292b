/*
 * Represents one account list record along with its query plumbing. An account is either empty
 * (the public constructor, with defaults from Clear) or built by the private constructor from one
 * query result node. TransferIn reads that node child by child into the fields, the base name and
 * ID, and any data extensions. List runs the base query at minimum level 1 under the
 * AccountQueryRq and AccountQueryRs names and wraps each returned node in a new Account. Find and
 * NameList go through base helpers keyed on FullName.
 */
using System;
using System.Xml;

using DALROTIX.Quick;

namespace DALROTIX
{
    namespace Quick
    {
        public class Account : BaseFileObject
        {

            #region Constructors

            // Constructor: new empty account for the session
            public Account(Session inSession) : base("",inSession)
            {
                // Calls the Clear declared below. A new account starts active, with both times set
                // to now, an empty edit sequence and an empty parent reference.
                Clear();
            }

            /// <summary>
            /// Xml constructor
            /// </summary>
            /// <param name="inData"></param>
            private Account(XmlNode inData, Session inSession): base("",inSession)
            {
                // TransferIn clears first, so fields absent from the node keep Clear's defaults.
                TransferIn(inData);
            }
            #endregion Constructors

            #region Fields & Properties
            private bool fldIsActive;
            private DateTime fldTimeCreated;
            private DateTime fldTimeModified;
            private string fldEditSequence;
            private string fldName;
            /// <summary>
            /// Parent reference, set to an empty object by Clear, which lets ParentName and
            /// ParentID read and write through it. TransferIn replaces it when a ParentRef element
            /// is present.
            /// </summary>
            private FullNameListID fldParent;
            /// <summary>
            /// Filled from the Sublevel element; no property exposes it.
            /// </summary>
            private int fldSubLevel;


            /// <summary>
            /// Active flag
            /// </summary>
            public bool IsActive
            {
                get { return fldIsActive; }
                set { fldIsActive = value; }

            }

            /// <summary>
            /// Time Created
            /// </summary>
            public DateTime TimeCreated
            {
                get { return fldTimeCreated; }

            }


            /// <summary>
            /// Time Modified
            /// </summary>
            public DateTime TimeModified
            {
                get { return fldTimeModified; }

            }

            /// <summary>
            /// Edit Sequence
            /// </summary>
            public string EditSequence
            {
                get { return fldEditSequence; }

            }

            /// <summary>
            /// Name
            /// </summary>
            public string Name
            {
                get { return fldName; }
                set { fldName = value;  }
            }


            /// <summary>
            /// ParentName read-write
            /// </summary>
            public string ParentName
            {
                get { return fldParent.FullName; }
                set
                {
                    fldParent.FullName = value;
                }
            }

             /// <summary>
            /// ParentID read-write
            /// </summary>
            public string ParentID
            {
                get { return fldParent.ListID; }
                set
                {
                    fldParent.ListID = value;
                }
            }
            #endregion Fields & Properties

            #region Virtual Methods

            public override enQBProduct QBProductRequired()
            {
                return enQBProduct.Pro;
            }

            /// <summary>
            /// Searches by full name: the reference is wrapped in a FullName filter and passed to
            /// the Filter overload.
            /// </summary>
            public virtual bool Find(string inReference)
            {
                return this.Find(new Filter(enFilterType.FullName, inReference));
            }

            /// <summary>
            /// create list from information or query
            /// </summary>
            /// <param name="inFilter">query filters</param>
            /// <returns>array of utility objects</returns>
            public Account[] List(params Filter[] inFilter)
            {

                // Returns null when the query gives no node list; otherwise returns an array sized
                // to the node count. A node whose conversion throws is skipped silently and leaves
                // a null slot at its index, so callers must allow for null elements. A failure of
                // the query itself is logged as critical and rethrown as a DALROTIXException with
                // AccountFileErrors.
                XmlNodeList nodeList;
                Account[] itemList;

                try
                {
                    // run query, get list of results
                    nodeList = Query(inFilter);

                    if (nodeList != null)
                    {
                        // alloocate arrays
                        itemList = new Account[nodeList.Count];

                        // create the the results
                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            try
                            {
                                itemList[i] = new Account(nodeList[i], CurrentSession);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        return itemList;
                    }
                    else
                        return null;

                }
                catch (Exception ex)
                {
                    DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                    throw new DALROTIXException(enDALROTIXError.AccountFileErrors, "Cannot create a list of Account records", ex);
                }
            }

            /// <summary>
            /// Account names list
            /// </summary>
            /// <returns></returns>
            public virtual string[] NameList(params Filter[] inFilter)
            {
                // Asks the base name query for the FullName of each matching account.
                return NameListQuery("FullName", null, inFilter);
            }



            /// <summary>
            /// Query Request Name
            /// </summary>
            /// <returns></returns>
            protected override string QueryRequest()
            {
                return "AccountQueryRq";
            }

            /// <summary>
            /// Query Response Name
            /// </summary>
            /// <returns></returns>
            protected override string QueryResponse()
            {
                return "AccountQueryRs";
            }

            public override enObjectType ObjectType()
            {
                return enObjectType.Account;
            }

            protected override enObjectClass ObjectClass()
            {
                return enObjectClass.List;
            }

            /// <summary>
            /// Transfer data from inData into this object
            /// </summary>
            protected override void TransferIn(XmlNode inData)
            {

                // Resets everything before reading, so a reused object does not keep values from
                // an earlier node. originalData is then stored even when it is null.
                Clear();

                originalData = inData;

                // ignore empty fields
                if (inData == null)
                {
                    return;
                }


                // ignore if no data (new object)
                if (!inData.HasChildNodes)
                {
                    return;
                }


                XmlNodeList inChildren = inData.ChildNodes;
                // Child names are compared case-sensitively, and unknown elements are ignored.
                // Each child has its own try block, so a value that fails to convert is logged as
                // an error and only that field keeps its default.
                foreach (XmlNode inEntry in inChildren)
                {
                    try
                    {
                        // get object name from first entry
                        if (inEntry.Name.Equals("FullName"))
                        {
                            SetName(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("Name"))
                        {
                            fldName = inEntry.InnerText;
                        }
                        else if (inEntry.Name.Equals("ListID"))
                        {
                            SetID(inEntry.InnerText);
                        }
                        // transfer the rest of the information
                        else if (inEntry.Name.Equals("TimeCreated"))
                        {
                            fldTimeCreated = xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("TimeModified"))
                        {
                            fldTimeModified = xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("EditSequence"))
                        {
                            fldEditSequence = inEntry.InnerText;
                        }
                        else if (inEntry.Name.Equals("IsActive"))
                        {
                            fldIsActive = xmlToBool(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("ParentRef"))
                        {
                            fldParent = new DALROTIX.Quick.FullNameListID(inEntry);
                        }
                        else if (inEntry.Name.Equals("Sublevel"))
                        {
                            fldSubLevel = xmlToInt(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("DataExtRet"))
                        {
                            // The extension takes the ID set so far. That is this node's ListID
                            // only if the ListID element came before DataExtRet.
                            DataExtTransaction dataExt = new DataExtTransaction(inEntry, ObjectType(), ID, "");
                            dataExtensions.Add(dataExt);
                        }
                    }
                    catch (Exception inException)
                    {
                        DALROTIXInfo.CurrentLogger.logError(inException.Message);
                    }
                }
            }
            /// <summary>
            /// Declared with new, so it hides the base Clear rather than overriding it. A call
            /// through a BaseFileObject reference runs the base version, while the constructor and
            /// TransferIn here run this one. This version calls the base first and then sets the
            /// account defaults.
            /// </summary>
            protected new void Clear()
            {
                base.Clear();

                IsActive = true;
                fldTimeCreated = DateTime.Now;
                fldTimeModified = DateTime.Now;
                fldEditSequence = "";
                Name = "";
                fldParent = new DALROTIX.Quick.FullNameListID();
                fldSubLevel = 0;
            }


            public override bool PassMinLevel()
            {
                // Passes the account minimum level of 1 to the session's version test.
                return CurrentSession.VersionTest(Account.MinLevel());
            }

            public static double MinLevel()
            {
                return 1f;
            }

            protected override XmlNodeList Query(params Filter[] inFilter)
            {
                // Routes the filtered query through the overload that takes the minimum level, so
                // List queries at the same level that PassMinLevel checks.
                return Query(Account.MinLevel(), inFilter);
            }

            public override string ClassName()
            {
                return "Account";
            }


            #endregion Virtual Methods
        }
    }
}
