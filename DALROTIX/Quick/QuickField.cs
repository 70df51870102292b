/*
 * Represents one custom data-extension definition: an owner ID, a name, a value type, and the
 * object types it is assigned to. It is read and written through DataExtDef query, add, modify and
 * delete requests. Instances are read only through the static Query and List path, which builds
 * each one from a DataExtDefRet node; the instance Query returns null and TransferIn does nothing.
 * The static ListFields cache feeds ListFieldNames. Add and Delete set it to null so the next
 * lookup queries again, and ResetListFields does the same on demand. The static Define reuses a
 * field with the same name, extends it with AddType, or creates it with Add.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    public class QuickField : BaseFileObject
    {
        /// <summary>
        /// Object types this field is assigned to. Clear leaves it as a single NotSet entry.
        /// </summary>
        enObjectType[] fldAssignment;
        enFieldType fldExtType;
        DALROTIXGuid fldGuid;
        /// <summary>
        /// Static, so one cached field list serves every caller and session until it is reset to
        /// null.
        /// </summary>
        private static QuickField[] ListFields;

        public enFieldType ExtType { get { return fldExtType; } set { fldExtType = value; } }
        public enObjectType[] Assignment { get { return fldAssignment; } }
        public DALROTIXGuid Guid { get { return fldGuid; } }

        /// <summary>
        /// Default owner is ID "0" with a DALROTIXGuidCustom guid. When ID is "0", Add always sends
        /// the String type.
        /// </summary>
        public QuickField(Session inSession)
            : base(" ", inSession)
        {
            Clear();
            SetID("0");
            fldGuid = new DALROTIXGuidCustom();
        }

        /// <summary>
        /// The owner ID is the guid's string form, so Add sends the real ExtType rather than
        /// forcing String.
        /// </summary>
        public QuickField(Session inSession, DALROTIXGuid inGuid, string fieldName, enFieldType inExtType)
            : base("", inSession)
        {
            Clear();
            SetID(inGuid.ToString());
            SetName(fieldName);
            ExtType = inExtType;
            fldGuid = inGuid;
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        /// <summary>
        /// Stores the guid and the raw node first, then returns early, leaving Initialized unset,
        /// if the node is null, is not a DataExtDefRet, or has no children. An error on one child
        /// is swallowed. An AssignToObject text that Enum&lt;enObjectType&gt;.Parse rejects is not
        /// caught here and escapes to the caller.
        /// </summary>
        QuickField(XmlNode inDataExt, Session inSession, DALROTIXGuid inGuid)
            : base(" ", inSession)
        {
            List<string> lstAssign = new List<string>();
            Clear();
            fldGuid = inGuid;
            originalData = inDataExt;
            if (inDataExt == null) return;
            if (!inDataExt.Name.Equals("DataExtDefRet")) return;
            if (!inDataExt.HasChildNodes) return;
            XmlNodeList xnlData = inDataExt.ChildNodes;
            foreach (XmlNode xn in xnlData)
            {
                try
                {
                    if (xn.Name.Equals("OwnerID"))
                        SetID(xn.InnerText);
                    if (xn.Name.Equals("DataExtName"))
                        SetName(xn.InnerText);
                    if (xn.Name.Equals("DataExtType"))
                        ExtType = FieldType(xn.InnerText);
                    if (xn.Name.Equals("AssignToObject"))
                        lstAssign.Add(xn.InnerText);
                }
                catch { }
            }
            // With no AssignToObject children the field gets the same single NotSet entry that
            // Clear sets.
            if (lstAssign.Count < 1)
            {
                fldAssignment = new enObjectType[1];
                fldAssignment[0] = enObjectType.NotSet;
            }
            else
            {
                fldAssignment = new enObjectType[lstAssign.Count];
                for (int loop = 0; loop < lstAssign.Count; loop++)
                    fldAssignment[loop] = Enum<enObjectType>.Parse(lstAssign[loop]);
            }
            Initialized = true;
        }

        /// <summary>
        /// Returns true with an empty message when a field with this guid, name and type already
        /// exists. Otherwise it adds the field and returns Add's result.
        /// </summary>
        public bool Define(enObjectType assignTo, out string message)
        {
            message = "";
            if (QuickField.Exists(CurrentSession, Guid, FullName, assignTo))
                return true;
            else
                return Add(assignTo, out message);
        }

        #region Basic Info from BaseObject + BaseFileObject
        public override string ClassName() { return "QuickField"; }

        protected override void Clear()
        {
            fldAssignment = new enObjectType[1];
            fldAssignment[0] = enObjectType.NotSet;
            ExtType = enFieldType.String;
            base.Clear();
        }
        #endregion

        #region Item Retrieve, Parse, TransferIn
        protected override string QueryRequest() { return "DataExtDefQueryRq"; }
        protected override string QueryResponse() { return "DataExtDefQueryRs"; }
        public override enObjectType ObjectType() { return enObjectType.NotSet; }
        protected override enObjectClass ObjectClass() { return enObjectClass.Unknown; }

        protected override void TransferIn(XmlNode inData) { return; }

        /// <summary>
        /// Returns null so the instance query path never runs; listing goes through the static
        /// Query(Session, DALROTIXGuid).
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return null;
        }
        #endregion

        #region Add 

        /// <summary>
        /// Linear scan of the assignment array. A null array means no match.
        /// </summary>
        public bool IsType(enObjectType test)
        {
            if (fldAssignment == null)
                return false;
            for (int loop = 0; loop < fldAssignment.Length; loop++)
            {
                if (fldAssignment[loop] == test) 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The session must pass the 2.0 version test that every DataExtDef request here also uses.
        /// </summary>
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        public static double MinLevel()
        {
            return 2.0;
        }

        /// <summary>
        /// Builds a DataExtDefAddRq from ID, FullName and type, with one AssignToObject element per
        /// array entry.
        /// </summary>
        public bool Add(enObjectType assignTo, out string message)
        {
            XmlDocument xDoc;
            XmlElement xElem;
            XmlDocument xRDoc;
            XmlNodeList xResp;
            int loop;

            try
            {
                xDoc = localSession.MakeRequest("DataExtDefAddRq", "DataExtDefAdd", out xElem);
                localSession.AppendRequest(xDoc, xElem, "OwnerID", ID);
                localSession.AppendRequest(xDoc, xElem, "DataExtName", FullName);
                if (ID == "0")
                {
                    localSession.AppendRequest(xDoc, xElem, "DataExtType", FieldTypeString(enFieldType.String));
                }
                else
                {
                    localSession.AppendRequest(xDoc, xElem, "DataExtType", FieldTypeString(ExtType));
                }
                if (fldAssignment == null)
                    fldAssignment = new enObjectType[1];
                // Only the first slot is overwritten. For example, [Customer, Vendor] with
                // assignTo Item sends Item and Vendor. A field from the constructors has a single
                // slot, so exactly assignTo is sent.
                fldAssignment[0] = assignTo;
                for (loop = 0; loop < fldAssignment.Length; loop++)
                {
                    localSession.AppendRequest(xDoc, xElem, "AssignToObject", fldAssignment[loop].ToString());
                }
                // A false response returns false and leaves the session's message in place.
                if (!localSession.Response(xDoc, "DataExtDefAddRs", FullName, QuickField.MinLevel(), out xRDoc, out xResp, out message)) 
                    return false;
            }
            catch (DALROTIXException xx)
            {
                // Status 3350 is turned into a false return with a fixed message. Any other status
                // is rethrown as code 20, carrying the original status code.
                if (xx.StatusCode == 3350)
                {
                    message = "All Custom Field space is used";
                    DALROTIXInfo.CurrentLogger.logError(message);
                }
                else
                {
                    string errString = string.Format("Cannot add Data Extension: {0}, {1}", FullName, xx.Message);
                    throw new DALROTIXException(this, 20, errString, xx.StatusCode, null, null, xx);
                }
                return false;
            }
            message = "";
            // Marks the field added and drops the cached list so name lookups query again.
            currentStatus = enUpdateStatus.Added;
            ListFields = null;
            return true;
        }

        /// <summary>
        /// Sends a DataExtDefModRq that adds only assignTo, after growing the local array by one.
        /// For example, [Customer] becomes [Customer, Vendor]. The local array is extended before
        /// the request, so it still holds the new type if the request fails.
        /// </summary>
        public bool AddType(enObjectType assignTo, out string message)
        {
            XmlDocument xDoc;
            XmlElement xElem;
            XmlDocument xRDoc;
            XmlNodeList xResp;

            try
            {
                xDoc = localSession.MakeRequest("DataExtDefModRq", "DataExtDefMod", out xElem);
                localSession.AppendRequest(xDoc, xElem, "OwnerID", ID);
                localSession.AppendRequest(xDoc, xElem, "DataExtName", FullName);
                if (fldAssignment == null)
                {
                    fldAssignment = new enObjectType[1];
                    fldAssignment[0] = assignTo;
                }
                else
                {
                    int newLen = fldAssignment.Length + 1;
                    enObjectType[] lstAssign = new enObjectType[newLen];
                    for (int loop = 0; loop < fldAssignment.Length; loop++)
                        lstAssign[loop] = fldAssignment[loop];
                    lstAssign[newLen - 1] = assignTo;
                    fldAssignment = lstAssign;
                }
                localSession.AppendRequest(xDoc, xElem, "AssignToObject", assignTo.ToString());
                if (!localSession.Response(xDoc, "DataExtDefModRs", FullName, QuickField.MinLevel(), out xRDoc, out xResp, out message))
                    return false;
            }
            catch (DALROTIXException xx)
            {
                if (xx.StatusCode == 3350)
                {
                    message = "All Custom Field space is used";
                    DALROTIXInfo.CurrentLogger.logError(message);
                }
                else
                {
                    string errString = string.Format("Cannot modify Data Extension: {0}, {1}", FullName, xx.Message);
                    // Failures other than 3350 are rethrown as code 20.
                    throw new DALROTIXException(this, 20, errString, xx);
                }
                return false;
            }
            message = "";
            currentStatus = enUpdateStatus.Added;
            return true;
        }


        #endregion

        #region Delete
        /// <summary>
        /// Any exception here, whatever its status, is wrapped as code 70. On success the field is
        /// marked deleted and the cached list is dropped.
        /// </summary>
        public bool Delete(out string message)
        {
            XmlDocument xDoc;
            XmlElement xElem;
            XmlDocument xRDoc;
            XmlNodeList xResp;

            try
            {
                xDoc = localSession.MakeRequest("DataExtDefDelRq", out xElem);
                localSession.AppendRequest(xDoc, xElem, "OwnerID", ID);
                localSession.AppendRequest(xDoc, xElem, "DataExtName", FullName);
                if (!localSession.Response(xDoc, "DataExtDefDelRs", FullName, QuickField.MinLevel(), out xRDoc, out xResp, out message))
                    return false;
            }
            catch (Exception xx)
            {
                string errString = string.Format("Cannot delete data extension: {0}, {1}", FullName, xx.Message);
                throw new DALROTIXException(this, 70, errString, xx);
            }
            message = "";
            currentStatus = enUpdateStatus.Deleted;
            ListFields = null;
            return true;
        }

        #endregion

        #region Query and List
        /// <summary>
        /// A null guid falls back to the custom guid, which is then sent as the OwnerID filter.
        /// Status code 1 and an empty response both give null, so callers test for null rather than
        /// for an empty list. Other errors are logged as critical and rethrown unchanged.
        /// </summary>
        internal static XmlNodeList Query(Session inSession, DALROTIXGuid inguid)
        {
            if (inguid == null) inguid = new DALROTIXGuidCustom();
            XmlDocument xDoc;
            XmlElement xElem;
            xDoc = inSession.MakeRequest("DataExtDefQueryRq", out xElem);
            inSession.AppendRequest(xDoc, xElem, "OwnerID", inguid.ToString());
            XmlDocument xRDoc;
            XmlNodeList xnlResponse;
            try
            {
                string message;
                if (!inSession.Response(xDoc, "DataExtDefQueryRs", "Field Query", QuickField.MinLevel(), out xRDoc, out xnlResponse, out message))
                    return null;
            }
            catch (DALROTIXException xx)
            {
                if (xx.StatusCode == 1) return null;
                DALROTIXInfo.CurrentLogger.logCritical(xx.Message);
                throw;
            }
            if (xnlResponse.Count < 1)
                return null;
            else
                return xnlResponse;
        }

        public static string[] ListItemNames(Session inSession)
        {
            return ListFieldNames (inSession, enObjectType.Item);
        }

        public static string[] ListCustomerNames(Session inSession)
        {
            return ListFieldNames(inSession, enObjectType.Customer);
        }

        public static string[] ListVendorNames(Session inSession)
        {
            return ListFieldNames(inSession, enObjectType.Vendor);
        }

        public static void ResetListFields()
        {
            ListFields = null;
        }

        /// <summary>
        /// Fills the cache from the default custom-guid list on first use, then keeps the names of
        /// fields assigned to inType. No fields gives an empty array; an exception is logged and
        /// gives null.
        /// </summary>
        static string[] ListFieldNames(Session inSession, enObjectType inType)
        {
            try
            {
                if (ListFields == null) ListFields = List(inSession);

                List<string> lstNames = new List<string>();
                if (ListFields != null)
                {
                    foreach (QuickField qf in ListFields)
                    {
                        if (qf.IsType(inType)) lstNames.Add(qf.FullName);
                    }
                }
                string[] retVal;
                retVal = lstNames.ToArray();
                return retVal;
            }
            catch (Exception xx)
            {
                DALROTIXInfo.CurrentLogger.logError(xx.Message);
            }
            return null;
        }

        public static QuickField[] List(Session inSession)
        {
            DALROTIXGuidCustom ccrg = new DALROTIXGuidCustom();
            return List(inSession, ccrg);
        }

        /// <summary>
        /// A null session is only logged; the query then fails inside the try block and surfaces as
        /// code 1018. Returns null when the query returns null, and every field built here keeps
        /// inguid.
        /// </summary>
        public static QuickField[] List(Session inSession, DALROTIXGuid inguid)
        {
            if (inSession == null)
            {
                string errString = "QuickField List session is null";
                DALROTIXInfo.CurrentLogger.logError(errString);
            }
            try
            {
                XmlNodeList xnlResponse = Query(inSession, inguid);
                if (xnlResponse != null)
                {
                    QuickField[] retval = new QuickField[xnlResponse.Count];
                    for (int loop = 0; loop < xnlResponse.Count; loop++)
                    {
                        retval[loop] = new QuickField(xnlResponse[loop], inSession, inguid);
                    }
                    return retval;
                }
            }
            catch (Exception xx)
            {
                string errMsg = "Cannot create a list of fields: ";
                throw new DALROTIXException(1018, errMsg, xx);
            }
            return null;
        }

        #endregion

        #region Create Dataset QuickField with a list of fields

        /// <summary>
        /// Appends to the given dataset, or to a new one if none is given, with one row per field
        /// and assigned type. A field assigned to Customer and Vendor gives two rows. A guid whose
        /// lookup fails is logged and skipped, so the other guids still contribute rows.
        /// </summary>
        public static DALROTIXQuickField DataList(Session inSession, DALROTIXQuickField pDataSet, params DALROTIXGuid[] inGuid)
        {
            try
            {
                DALROTIXQuickField retval;
                if (pDataSet == null) 
                    retval = new DALROTIXQuickField();
                else
                    retval = pDataSet;
                foreach (DALROTIXGuid guid in inGuid)
                {
                    try
                    {
                        QuickField[] lstFields = QuickField.List(inSession, guid);
                        if (lstFields != null)
                        {
                            foreach (QuickField qf in lstFields)
                            {
                                for (int loop = 0; loop < qf.Assignment.Length; loop++)
                                {
                                    DALROTIXQuickField.FieldDataRow newRow = retval.FieldData.NewFieldDataRow();
                                    newRow.Name = qf.FullName;
                                    newRow.Owner = qf.ID;
                                    newRow.Type = qf.ExtType.ToString();
                                    newRow.ObjectType = qf.Assignment[loop].ToString();
                                    retval.FieldData.AddFieldDataRow(newRow);
                                }
                            }
                        }
                    }
                    catch (Exception xx)
                    {
                        string msg1 = "QuickField Datalist error on one guid: " + guid.ToString();
                        DALROTIXInfo.CurrentLogger.logError(msg1 + ": " + xx.Message);
                    }
                }
                return retval;
            }
            catch (Exception xx)
            {
                string msg = "Cannot create field datalist: ";
                throw new DALROTIXException(1019, msg, xx);
            }
        }

        #endregion

        #region Define and Exists - Define adds Customer or Vendor to an existing field that has only the other
        /// <summary>
        /// Reuses a field with the same name: true if it already has assignTo, and a Customer or
        /// Vendor field gains the other type. The AddType result is returned. Otherwise a new
        /// field is added.
        /// </summary>
        public static bool Define(Session inSession, DALROTIXGuid inGuid, string fieldName, enFieldType fieldType, enObjectType assignTo, out string message)
        {
            message = "";
            QuickField[] fields = QuickField.List(inSession, inGuid);
            if (fields != null)
            {
                foreach (QuickField qf in fields)
                {
                    // Names are matched with string ==, which is exact and case-sensitive.
                    if (qf.FullName == fieldName)
                    {
                        if (qf.IsType(assignTo))
                            return true;
                        if (assignTo == enObjectType.Vendor && qf.IsType(enObjectType.Customer))
                        {
                            return qf.AddType(assignTo, out message);
                        }
                        if (assignTo == enObjectType.Customer && qf.IsType(enObjectType.Vendor))
                        {
                            return qf.AddType(assignTo, out message);
                        }
                    }
                }
            }
            // Reached when no field has this name, or when same-named fields match neither
            // assignTo nor the Customer/Vendor pairing. A new field is then added under inGuid
            // with fieldType.
            QuickField newField = new QuickField(inSession, inGuid, fieldName, fieldType);
            return newField.Add(assignTo, out message);
        }

        public static bool Define(Session inSession, string fieldName, enObjectType assignTo, out string message)
        {
            DALROTIXGuidCustom ccrg = new DALROTIXGuidCustom();
            return Define(inSession, ccrg, fieldName, enFieldType.String, assignTo, out message);
        }

        /// <summary>
        /// Uses the default custom guid.
        /// </summary>
        public static bool Exists(Session inSession, string fieldName, enObjectType assignTo)
        {
            DALROTIXGuidCustom ccrg = new DALROTIXGuidCustom();
            return Exists(inSession, ccrg, fieldName, assignTo);
        }

        public static bool Exists(Session inSession, DALROTIXGuid pGuid, string fieldName, enObjectType assignTo)
        {
            // Returns true only if a field matches both the name and the assigned type. A null
            // list gives false.
            QuickField[] fields = QuickField.List(inSession, pGuid);
            if (fields == null) return false;
            foreach (QuickField qf in fields)
            {
                if (qf.FullName == fieldName && qf.IsType(assignTo))
                    return true;
            }
            return false;
        }

        #endregion

    }
}
