/*
 * Defines the abstract base for objects that read and update records through a Session. Subclasses
 * supply the request and response tag names, the object class and type, and TransferIn. This class
 * builds each request, appends filters in pass order, sends it through the session and reads the
 * returned node list. Find runs the subclass Query and loads the first match through TransferIn,
 * while NameListQuery extracts one field per returned record. Extension fields are cached in
 * dataExtensions and looked up by FullName, so getField and the update methods share that list.
 * Static helpers delete lists or transactions and convert XML text to typed values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Subclasses implement the abstract members below. The base constructor stores the session
    /// that every instance request in this class is sent through.
    /// </summary>
    public abstract class BaseFileObject : QBaseObject
    {
        /// <summary>
        /// When true, NameListQuery upper-cases each value before returning it. It is read and
        /// written through KeyUpperCase.
        /// </summary>
        protected bool _keyUpperCase;
        private Boolean initialized;
        protected Session localSession;   /// repeated local copy of the current session (avoiding touching other class
        /// <summary>
        /// Set to Normal in the constructor and otherwise changed only through the CurrentStatus
        /// setter.
        /// </summary>
        protected enUpdateStatus currentStatus;
        /// <summary>
        /// Cache of DataExt entries, either list or transaction extensions, matched by FullName in
        /// ExtensionLocate. The foreach loops in this class cast every element to DataExt, so
        /// nothing else may be added. Clear replaces it with a new empty list.
        /// </summary>
        public ArrayList dataExtensions;
        /// <summary>
        /// parameterless query builder
        /// </summary>
        /// <returns></returns>
        protected abstract String QueryRequest();
        /// <summary>
        /// parameterless query builder response
        /// </summary>
        /// <returns></returns>
        protected abstract String QueryResponse();
        /// <summary>
        /// Query (literally)
        /// </summary>
        /// <param name="inFilter">Filter is array of the builder's filters</param>
        /// <returns>This is an XmlNodeList as often multiples are being filtered for</returns>
        protected abstract XmlNodeList Query(params Filter[] inFilter);
        /// <summary>
        ///  Returns the object type (so we can skip transaction types when necessary)
        /// </summary>
        /// <returns></returns>
        public abstract enObjectType ObjectType();
        /// <summary>
        /// Returns the table type
        /// </summary>
        /// <returns></returns>
        protected abstract enObjectClass ObjectClass();
        /// <summary>
        /// Move results of the query into this object
        /// </summary>
        /// <param name="inData">results as XmlNode</param>
        protected abstract void TransferIn(XmlNode inData);
        /// <summary>
        /// True if the product can handle this object version
        /// </summary>
        public abstract Boolean PassMinLevel();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inName">File name</param>
        /// <param name="inSession">DALROTIX_Session (or descendant)</param>
        public BaseFileObject(String inName, Session inSession)
        {
            // The name becomes the inherited FullName. The ID keeps the FullNameListID default
            // until something calls SetID.
            SetName(inName);
            localSession = inSession;

            currentStatus = enUpdateStatus.Normal;
            // Starting with an empty list rather than null means ExtensionLocate finds nothing and
            // ExtensionList returns an empty array until fields are added.
            dataExtensions = new ArrayList();
        }
        /// <summary>
        /// Classname (sometimes required for logging)
        /// </summary>
        /// <returns>classname</returns>
        public override String ClassName()
        {
            return "BaseFileObject";
        }
        /// <summary>
        /// Exposes the current (open) session
        /// </summary>
        public Session CurrentSession { get { return localSession; } }
        /// <summary>
        /// Can be used by the builder to indicate the object's
        /// status (such as modified, deleted, etc)
        /// </summary>
        public enUpdateStatus CurrentStatus
        {
            get { return currentStatus; }
            set { currentStatus = value; }
        }
        /// <summary>
        /// KeyUpperCase
        /// </summary>
        public Boolean KeyUpperCase
        {
            get { return _keyUpperCase; }
            set { _keyUpperCase = value; }
        }
        /// <summary>
        /// Exposes the currently open compan (noy the filename, which
        /// can be different)
        /// </summary>
        public String OpenCompanyName
        {
            get
            {
                // Without a session the result is the empty string rather than null.
                if (localSession != null)
                {
                    return localSession.CompanyName;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Initialize exposure
        /// </summary>
        protected Boolean Initialized { get { return initialized; } set { initialized = value; } }

        /// <summary>
        /// Appends the filter to the Xml Request Document/Element
        /// </summary>
        /// <param name="xdocRequest">The source document</param>
        /// <param name="xelmRequest">The element (within the source doc) to append to</param>
        /// <param name="inFilter">Filter is array of the builder's filters</param>
        protected void AddFilter(XmlDocument xdocRequest, XmlElement xelmRequest, params Filter[] inFilter)
        {
            // A null filter array leaves the request unchanged.
            if (inFilter == null) { return; }
            // Filters are appended in five sweeps by their Pass value, 1 through 5, so lower-pass
            // filters reach the request element first whatever their position in the array. A
            // filter with a Pass outside 1..5 is never appended. For example, filters given with
            // passes {3, 1} are written as the pass-1 filter, then the pass-3 filter.
            foreach (Filter doAction in inFilter)
            {
                try
                {
                    if (doAction.Pass == 1)
                        doAction.AppendRequest(CurrentSession, xdocRequest, xelmRequest, ObjectClass());
                }
                catch (Exception e)
                {
                    // A failing filter is logged and skipped, so the remaining filters in this
                    // sweep and the later sweeps are still appended.
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            foreach (Filter doAction in inFilter)
            {
                try
                {
                    if (doAction.Pass == 2)
                        doAction.AppendRequest(CurrentSession, xdocRequest, xelmRequest, ObjectClass());
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            foreach (Filter doAction in inFilter)
            {
                try
                {
                    if (doAction.Pass == 3)
                        doAction.AppendRequest(CurrentSession, xdocRequest, xelmRequest, ObjectClass());
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            foreach (Filter doAction in inFilter)
            {
                try
                {
                    if (doAction.Pass == 4)
                        doAction.AppendRequest(CurrentSession, xdocRequest, xelmRequest, ObjectClass());
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            foreach (Filter doAction in inFilter)
            {
                try
                {
                    if (doAction.Pass == 5)
                        doAction.AppendRequest(CurrentSession, xdocRequest, xelmRequest, ObjectClass());
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
        }
        /// <summary>
        /// Linear search by exact, case-sensitive FullName that returns the first match. It returns
        /// null when the list is null or holds no entry with that name.
        /// </summary>
        protected DataExt ExtensionLocate(String search)
        {
            if (dataExtensions == null)
            {
                return null;
            }
            else
            {
                foreach (DataExt loop in dataExtensions)
                {
                    if (loop.FullName == search)
                    {
                        return loop;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Discards every cached extension field. QBReport overrides this so that its report
        /// filters are reset along with the list.
        /// </summary>
        protected virtual void Clear()
        {
            dataExtensions = new ArrayList();
        }
        protected void logError(String message)
        {
            DALROTIXInfo.CurrentLogger.logError(message);
        }
        protected void logCritical(String message)
        {
            DALROTIXInfo.CurrentLogger.logCritical(message);
        }
        /// <summary>
        /// Minlevel query
        /// </summary>
        /// <param name="minLevel">QBs version</param>
        /// <param name="inFilter">Filter is array of the builder's filters</param>
        /// <returns></returns>
        protected XmlNodeList Query(Double minLevel, params Filter[] inFilter)
        {
            // The request element comes from the subclass's QueryRequest tag. Filters are appended
            // to it in pass order before it is sent.
            XmlDocument xdocRequest = CurrentSession.MakeRequest(QueryRequest(), out XmlElement xelmRequest);
            AddFilter(xdocRequest, xelmRequest, inFilter);
            XmlNodeList retList;
            try
            {
                // A false result and any exception both give null; the exception is also logged as
                // critical. An empty list gives null too, so callers need only test for null.
                if (!(CurrentSession.Response(xdocRequest, QueryResponse(), "BaseFileObject Query", minLevel, out XmlDocument xdocResponse, out retList, out _)))
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // No retry here, though
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                return null;
            }
            if (retList.Count < 1)
            {
                return null;
            }
            else
            {
                return retList;
            }
        }
        protected String[] NameListQuery(String fieldname, String subfieldname, params Filter[] inFilter)
        {
            XmlDocument xdocRequest;
            XmlElement xelmRequest;
            Filter[] infilter;
            // The extra IncludeRetElement filter restricts each returned record to the named
            // field.
            if (inFilter == null)
            {
                infilter = new Filter[] { new Filter(enFilterType.IncludeRetElement, fieldname) };
            }
            else
            {
                // The caller's filters are copied into a longer array with the field filter placed
                // last, so the caller's array is left unchanged.
                infilter = new Filter[inFilter.Length + 1];
                inFilter.CopyTo(infilter, 0);
                infilter[inFilter.Length] = new Filter(enFilterType.IncludeRetElement, fieldname);
            }
            xdocRequest = CurrentSession.MakeRequest(QueryRequest(), out xelmRequest);
            AddFilter(xdocRequest, xelmRequest, infilter);
            // This query passes a fixed minimum level of 2.0 to Response, regardless of the
            // subclass.
            Double minLevel = 2.0;
            XmlDocument xdocResponse;
            XmlNodeList retList;

            try
            {
                if (!(CurrentSession.Response(xdocRequest, QueryResponse(), "BaseFileObject NameList", minLevel, out xdocResponse, out retList, out _)))
                {
                    // No retry here, though
                    return null;
                }

            }
            catch (Exception e)
            {
                // No retry here, though
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                return null;
            }
            // A failed, thrown or empty response returns null rather than an empty array.
            if (retList.Count < 1)
            {
                return null;
            }
            // retList is not the list of objects themselves,  not all the fields asked, just the fieldname specified
            // so if fieldname is CustomerRef and subfieldname is ListID, then parent is a customer list with just ref and listid
            // fields
            ArrayList returnArray = new ArrayList();
            // Records that lack the field, or the sub-field, add nothing, so the result can be
            // shorter than retList. With subfieldname null, fieldname "Name" yields the inner text
            // of each record's Name element, which is the concatenated text of all its
            // descendants.
            foreach (XmlNode loopnode in retList)
            {
                if (loopnode.HasChildNodes)
                {
                    XmlNodeList childNodes = loopnode.ChildNodes;
                    foreach (XmlNode oneNode in childNodes)
                    {
                        if (oneNode.Name.Equals(fieldname))
                        {
                            if (subfieldname != null)
                            {
                                // A field element with no children adds nothing when a sub-field
                                // is requested.
                                if (oneNode.HasChildNodes)
                                {
                                    XmlNodeList subNodes = oneNode.ChildNodes;
                                    foreach (XmlNode subNode in subNodes)
                                    {
                                        if (subNode.Name.Equals(subfieldname))
                                        {
                                            // ToUpper here uses the current culture.
                                            if (KeyUpperCase)
                                            {
                                                returnArray.Add(subNode.InnerText.ToUpper());
                                            }
                                            else
                                            {
                                                returnArray.Add(subNode.InnerText);
                                            }
                                            // Only the first matching sub-element of each field is
                                            // taken.
                                            break;
                                        }
                                    }

                                }

                            }
                            else
                            {
                                if (KeyUpperCase)
                                {
                                    returnArray.Add(oneNode.InnerText.ToUpper());
                                }
                                else
                                {
                                    returnArray.Add(oneNode.InnerText);
                                }
                            }
                            // Only the first child named fieldname in each record is used, even if
                            // the sub-field was not found in it.
                            break;
                        }
                    }


                }
            }
            // Every item added above is a string, so the typed ToArray call succeeds; for example,
            // two matching records give a two-element array.
            String[] topass = (String[])returnArray.ToArray(typeof(String));
            return topass;
        }
        /// <summary>
        /// Finds a single transaction with the request
        /// </summary>
        /// <param name="inFilter">Filter is array of the builder's filters</param>
        /// <returns></returns>
        public virtual Boolean Find(params Filter[] inFilter)
        {
            try
            {
                // Filter.FindTest decides whether this filter set is acceptable for a
                // single-record find. If it is not, the method returns false without sending a
                // query.
                if (!Filter.FindTest(inFilter))
                {
                    return false;
                }
                // This calls the subclass's one-argument Query, not the minLevel overload in this
                // class.
                XmlNodeList retList = Query(inFilter);
                if (retList == null)
                {
                    return false;
                }
                if (retList.Count < 1)
                {
                    return false;
                }
                XmlNode retNode = retList[0];
                // Several matches are logged as critical, but the first is still loaded.
                if (retList.Count > 1)
                {
                    DALROTIXInfo.CurrentLogger.logCritical("Find result > 1");
                }
                TransferIn(retNode);
            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                // Any exception, including one from TransferIn, is logged and rethrown wrapped
                // with code 1200. A false result therefore means only rejected filters or no
                // match.
                throw new DALROTIXException(this, 1200, "Cannot find record", e);

            }
            return true;
        }
        /// <summary>
        /// Held only to be returned by GetCustomFieldMaps; nothing else in this class reads it.
        /// </summary>
        private ParmletQValue[] customFieldMap;
        /// <summary>
        /// Unsupported - normally protected
        /// </summary>
        /// <param name="inParmlets"></param>
        public void SetCustomFieldMaps(params ParmletQValue[] inParmlets) { customFieldMap = inParmlets; }
        /// <summary>
        /// Unsupported - normally protected
        /// </summary>
        /// <returns></returns>
        public ParmletQValue[] GetCustomFieldMaps() { return customFieldMap; }
        /// <summary>
        /// Returns the list of loaded non-custom fields (as DataExt)
        /// </summary>
        /// <returns></returns>
        public DataExt[] ExtensionList()
        {
            // Builds a new array of the cached extensions in list order. It returns null, not an
            // empty array, when the list is null.
            int count = 0;
            if (dataExtensions == null)
            {
                return null;
            }
            DataExt[] elms = new DataExt[dataExtensions.Count];
            foreach (DataExt looper in dataExtensions)
            {
                elms[count++] = looper;
            }
            return elms;
        }
        /// <summary>
        /// A null field, a disabled field, and a field with no cached extension under its
        /// ExternalName all give the empty string. The result cannot distinguish a blank value from
        /// a missing one.
        /// </summary>
        public String getField(FieldMap theField)
        {
            if (theField == null)
            {
                return "";
            }
            else if (!theField.Enabled)
            {
                return "";
            }
            DataExt matchExt = ExtensionLocate(theField.ExternalName);

            if (matchExt == null)
            {
                return "";
            }
            else
            {
                return matchExt.ExtFieldValue;
            }
        }
        /// <summary>
        /// Performs the same lookup by name without FieldMap's Enabled check. A null name gives the
        /// empty string.
        /// </summary>
        public String getField(String externalName)
        {
            if (externalName == null)
            {
                return "";
            }

            DataExt matchExt = ExtensionLocate(externalName);

            if (matchExt == null)
            {
                return "";
            }
            else
            {
                return matchExt.ExtFieldValue;
            }
        }
        public bool getFieldBool(FieldMap theField)
        {
            String test = getField(theField);
            // Only the exact text "1" counts as true, which matches what updateFieldBool writes.
            // An empty string, "0", or "true" all give false.
            if (test == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public double getFieldDouble (FieldMap theField)
        {
            // A missing field reaches DALROTIXConvert.Double as the empty string.
            return DALROTIXConvert.Double(getField(theField));
        }
        public double getFieldDouble(string search)
        {
            return DALROTIXConvert.Double(getField(search));
        }
        /// <summary>
        /// Defaults to the list-extension path; because the method is virtual, subclasses can route
        /// to another path.
        /// </summary>
        public virtual Boolean updateField(QuickFieldMap theField, String Value, out String message)
        {
            return updateFieldList(theField, Value, out message);
        }

        /// <summary>
        /// An uncached field gets a new DataExtList, named by the field's ExternalName and
        /// identified by its Guid. The extension is tied to this object's ID and ObjectType, added
        /// through the session and then cached. A cached field is updated through the session
        /// instead. The boolean result and message come from AddList or UpdateList.
        /// </summary>
        protected bool updateFieldList(QuickFieldMap theField, String Value, out String message)
        {
            Boolean retValue = true;
            message = "";
            if (theField == null)
            {
                String localMessage = "UpdateField field is null";
                DALROTIXInfo.CurrentLogger.logError(localMessage);
            }
            String search = theField.ExternalName;
            try
            {
                // The cast assumes any entry cached under this name is a DataExtList. An entry of
                // another DataExt type makes the cast throw, which ends in the code-45 exception
                // below.
                DataExtList matchExt = (DataExtList)ExtensionLocate(search);

                if (matchExt == null)
                {
                    matchExt = new DataExtList();
                    matchExt.SetName(search);
                    matchExt.SetID(theField.Guid.ToString());
                    matchExt.ExtFieldType = theField.FieldType;
                    matchExt.extensionType = ObjectType();
                    // The extension's owner is this object's ID at the time of the call.
                    matchExt.listID = ID;
                    retValue = matchExt.AddList(CurrentSession, Value, out message);
                    if (dataExtensions == null)
                    {
                        dataExtensions = new ArrayList();
                    }
                    // The extension is cached even when AddList returns false, so a later call
                    // with the same name goes through UpdateList.
                    dataExtensions.Add(matchExt);
                }
                else
                {
                    retValue = matchExt.UpdateList(CurrentSession, Value, out message);
                }
            }
            catch (Exception e)
            {
                String logStr = String.Format("Cannot update Field: {0}, {1}", search, e.Message);
                DALROTIXInfo.CurrentLogger.logCritical(logStr);
                // The original exception is kept as the inner exception.
                throw new DALROTIXException(this, 45, logStr, e);
            }

            return retValue;


        }
        protected Boolean updateFieldTransaction(QuickFieldMap theField, enObjectType TxnType, String TxnID, String TxnLineID, String Value, out String message)
        {
            Boolean retValue = true;
            // Stays true only on the update path, where the field was already cached. The add path
            // sets it false before calling AddTrans.
            Boolean NoCusFieldException = true;
            message = "";
            String localMessage;
            if (theField == null)
            {
                localMessage = "UpdateField field is null";
                DALROTIXInfo.CurrentLogger.logError(localMessage);
            }
            String search = "";
            try
            {
                search = theField.ExternalName;
                DataExtTransaction matchExt = (DataExtTransaction)ExtensionLocate(search);

                if (matchExt == null)
                {
                    NoCusFieldException = false;
                    // The new extension records the transaction type, the parent transaction ID,
                    // and the line ID.
                    matchExt = new DataExtTransaction();
                    matchExt.SetName(search);
                    matchExt.SetID(theField.Guid.ToString());
                    matchExt.ExtFieldType = theField.FieldType;
                    matchExt.transactionType = TxnType;
                    matchExt.parentTransactionID = TxnID;
                    matchExt.transactionID = TxnLineID;
                    retValue = matchExt.AddTrans(CurrentSession, Value, out message);
                    if (dataExtensions == null)
                    {
                        dataExtensions = new ArrayList();
                    }
                    // As in updateFieldList, the extension is cached whatever AddTrans returns.
                    dataExtensions.Add(matchExt);

                }
                else
                {
                    retValue = matchExt.UpdateTrans(CurrentSession, Value, out message);
                }
            }
            catch (DALROTIXException dalrotixE)
            {
                // Status 3180 on the update path is reported as a custom field that is not
                // defined, naming the field. Other cases name this object's FullName. Both are
                // rethrown with code 45.
                string logStr;
                //3180 Trans Ext not added to txn
                if (dalrotixE.StatusCode == 3180 && NoCusFieldException)
                {
                    logStr = string.Format("This custom field is not defined in QuickBooks: {0}", search);
                }
                else
                {
                    logStr = String.Format("Cannot update Field: {0}", FullName);
                }
                DALROTIXInfo.CurrentLogger.logCritical(logStr);
                throw new DALROTIXException(this, 45, logStr, dalrotixE);
            }
            catch (Exception e)
            {
                String logStr = String.Format("Cannot update Field: {0}, {1}", FullName, e.Message);
                DALROTIXInfo.CurrentLogger.logCritical(logStr);
                throw new DALROTIXException(this, 45, logStr, e);
            }
            return retValue;
        }

        // Must be used after setting the "parent" so DALROTIX
        // knows how to process it when the object is sent
        public Boolean updateLocalTransaction(QuickFieldMap theField, enObjectType TxnType, String TxnID, String TxnLineID, String Value, out String message)
        {
            // Changes only the cached entry and makes no session call. A new field is marked Added
            // and an existing one Changed, and the value is then stored for sending later. Unlike
            // updateFieldTransaction, failures are logged and reported through a false result and
            // message rather than thrown.
            Boolean retValue = true;
            message = "";
            String localMessage;
            if (theField == null)
            {
                localMessage = "UpdateField field is null";
                DALROTIXInfo.CurrentLogger.logError(localMessage);
            }
            String search = "";
            try
            {
                search = theField.ExternalName;
                DataExtTransaction matchExt = (DataExtTransaction)ExtensionLocate(search);

                if (matchExt == null)
                {
                    matchExt = new DataExtTransaction();
                    matchExt.SetName(search);
                    matchExt.SetID(theField.Guid.ToString());
                    matchExt.ExtFieldType = theField.FieldType;
                    matchExt.transactionType = TxnType;
                    matchExt.parentTransactionID = TxnID;
                    matchExt.transactionID = TxnLineID;
                    matchExt.UpdateStatus = enUpdateStatus.Added;
                    if (dataExtensions == null)
                    {
                        dataExtensions = new ArrayList();
                    }
                    dataExtensions.Add(matchExt);
                }
                else
                {
                    matchExt.UpdateStatus = enUpdateStatus.Changed;
                }
                // The value is written on both paths, after the status has been set.
                matchExt.ExtFieldValue = Value;
            }
            catch (Exception e)
            {
                message = String.Format("Cannot update Field: {0}, {1}", FullName, e.Message);
                retValue = false;
                DALROTIXInfo.CurrentLogger.logError(message);
            }
            return retValue;
        }
        /// <summary>
        /// Encodes true as "1" and false as "0", the form getFieldBool reads. It goes through the
        /// virtual updateField so that any subclass routing still applies.
        /// </summary>
        public Boolean updateFieldBool(QuickFieldMap theField, Boolean Value, out String message)
        {
            String useValue;
            if (Value)
            {
                useValue = "1";
            }
            else
            {
                useValue = "0";
            }
            return updateField(theField, useValue, out message);

        }

        /// <summary>
        /// Deletes the current transaction; throws if it cannot be deleted (paid, etc)
        /// </summary>
        /// <param name="transID">transaction id</param>
        /// <param name="delType">transaction type</param>
        public void DeleteTransaction(String transID, enTransactionType delType)
        {
            // Builds a TxnDelRq element and appends the enum name as TxnDelType, then TxnID. The
            // response content is not used.
            XmlDocument xdocRequest = localSession.MakeRequest("TxnDelRq", out XmlElement xelmRequest);
            localSession.AppendRequest(xdocRequest, xelmRequest, "TxnDelType", delType.ToString());
            localSession.AppendRequest(xdocRequest, xelmRequest, "TxnID", transID);
            String logmessage = "";
            if (!localSession.Response(xdocRequest, "TxnDelRs", "DeleteTransaction", 1.1, out XmlDocument XdocResponse, out XmlNodeList retList, out logmessage))
            {
                // Any false Response is rethrown as code 0, whatever the session's status code.
                throw new DALROTIXException(this, 0, "Cannot Delete this transaction");
            }
        }
        /// <summary>
        /// A static delete that accepts only List-class objects; any other class throws code 0
        /// before a request is built. Status 3175 and 3160 return false with a message for the
        /// user. Any other failure throws code 2 and includes the session's message.
        /// </summary>
        public static Boolean DeleteList(BaseFileObject delList, CCRQParmCommon inParm, out string message)
        {
            message = "";
            if (delList.ObjectClass() != enObjectClass.List)
            {
                throw new DALROTIXException(0, "Cannot delete this item (invalid class)");
            }
            XmlDocument xdocRequest = inParm.CurrentSession.MakeRequest("ListDelRq", out XmlElement xelmRequest);
            try
            {
                // ListType throws when no enListType member matches the object type. The bare
                // catch turns that into code 1.
                inParm.CurrentSession.AppendRequest(xdocRequest, xelmRequest, "ListDelType", ListType(delList.ObjectType()).ToString());
            }
            catch
            {
                throw new DALROTIXException(1, "Cannot delete this item (invalid class)");
            }
            // The ListID sent is delList.ID.
            inParm.CurrentSession.AppendRequest(xdocRequest, xelmRequest, "ListID", delList.ID);
            if (!inParm.CurrentSession.Response(xdocRequest, "ListDelRs", "DeleteList", 1.1, out XmlDocument xdocResponse, out XmlNodeList retList, out message))
            {
                if (inParm.CurrentSession.StatusCode == 3175)
                {
                    message = "QuickBooks cannot delete this record as it has been used in transactions.";
                    return false;
                }
                if (inParm.CurrentSession.StatusCode == 3160)   // Doesn't exist
                {
                    message = "QuickBooks cannot delete this record";
                    // The session's own status message goes to the log through logAlways, while
                    // the caller gets a generic message.
                    DALROTIXInfo.CurrentLogger.logAlways(inParm.CurrentSession.StatusMessage);
                    return false;   //empty return (don't show the error again)
                }
                throw new DALROTIXException(2, String.Format("Cannot Delete this record: {0}", message));


            }
            return true;
        }
        /// <summary>
        /// Item-kind object types map explicitly to Item-prefixed list types; for example, Service
        /// gives ItemService. Any other type is parsed by its enum name, and Enum.Parse throws
        /// ArgumentException when enListType has no member with that name.
        /// </summary>
        public static enListType ListType(enObjectType inClass)
        {
            switch (inClass)
            {
                case enObjectType.Assembly:
                    return enListType.ItemInventoryAssembly;
                case enObjectType.Inventory:
                    return enListType.ItemInventory;
                case enObjectType.NonInventory:
                    return enListType.ItemNonInventory;
                case enObjectType.Group:
                    return enListType.ItemGroup;
                case enObjectType.Service:
                    return enListType.ItemService;
                case enObjectType.OtherCharge:
                    return enListType.ItemOtherCharge;
                case enObjectType.FixedAsset:
                    return enListType.ItemFixedAsset;
                case enObjectType.Subtotal:
                    return enListType.ItemSubtotal;
                case enObjectType.Discount:
                    return enListType.ItemDiscount;
                case enObjectType.Payment:
                    return enListType.ItemPayment;
                case enObjectType.SalesTax:
                    return enListType.ItemSalesTax;
                case enObjectType.SalesTaxGroup:
                    return enListType.ItemSalesTaxGroup;
                default:
                    return (enListType)Enum.Parse(typeof(enListType), inClass.ToString());
            }


        }
        public static string maxString(String input, Int32 max)
        {
            return DALROTIXConvert.maxString(input, max);
        }
        /// <summary>
        /// Converts Iso time (with timezone) to regular datetime
        /// </summary>
        /// <param name="input">Iso time</param>
        /// <returns>Standard datetime</returns>
        public static DateTime xmlToDateTime(String input)
        {
            // Unparseable input yields today's date at midnight rather than an error. Parsing uses
            // Convert.ToDateTime with the current culture.
            DateTime retValue = DateTime.Today;
            try
            {
                retValue = Convert.ToDateTime(input);
            }
            catch { }
            return retValue;
        }

        public static Boolean xmlToBool(String input)
        {
            // Only the exact lowercase text "true" is true. "True", "1" and null all give false.
            if (input == "true") { return true; }
            else { return false; }
        }
        public static String xmlToRefString(XmlNode input)
        {
            FullNameListID tempf = new FullNameListID(input);
            return tempf.FullName;
        }
        public static Int32 xmlToInt(String input)
        {
            try
            {
                // Empty, non-numeric or out-of-range text, and null, all give 0, so a real zero
                // cannot be told apart from bad input.
                return Int32.Parse(input);
            }
            catch
            {
                return 0;
            }
        }
        public static Double xmlToDouble(String input)
        {
            try
            {
                // Null or unparseable input gives 0, parsed in the invariant culture that qbXML
                // numbers use.
                return Double.Parse(input, CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }
        }



    }
}
