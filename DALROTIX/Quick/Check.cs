/*
 * Represents a check transaction: it reads a CheckRet node into header fields and two line lists,
 * and writes those same fields and lines back out as a CheckAdd or CheckMod request. List runs the
 * query at the minimum schema version and builds each Check through the private constructor, which
 * calls TransferIn. Add goes through AddOrUpdate, which builds the request from the header fields
 * and then the detail lines, sends it through the session, and on success reads the returned
 * CheckRet back into this object. Clear must run before any parsing, because it creates the line
 * lists that TransferIn appends to.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Interop.QBXMLRP2;

using DALROTIX;

namespace DALROTIX.Quick
{
    /// <summary> Check transaction object. </summary>
    public class Check : BaseFileObject
    {
        protected DateTime fldTimeCreated;
        protected DateTime fldTimeModified;
        /// <summary>
        /// Read from the returned EditSequence; on a CheckMod it is sent next to TxnID, so it must
        /// come from the most recent read of this check.
        /// </summary>
        protected string fldEditSequence;
        protected int fldTxnNumber;
        protected FullNameListID fldAccount;
        protected FullNameListID fldPayee;
        protected DateTime fldTxnDate;
        protected double fldAmount;
        protected string fldMemo;

        /// <summary>
        /// Address and print flag are read by TransferIn and sent on every add or update request.
        /// </summary>
        protected Address fldAddress;
	    protected bool fldIsToBePrinted;

        // Line items
        private List<BillDetail> itemLines;
        private List<BillExpenseDetail> expenseLines;

        /// <summary>
        /// Starts from cleared fields, so a new check can be filled in through the setters and then
        /// passed to Add.
        /// </summary>
        public Check(Session inSession) : base("", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Used by List for each returned node; TransferIn clears the object itself, so no separate
        /// Clear call is needed here.
        /// </summary>
        private Check(XmlNode inData, Session inSession) : base("", inSession)
        {
            TransferIn(inData);
        }

        /// <summary> Date of the transaction </summary>
        public DateTime TxnDate
        {
            get { return fldTxnDate; }
			// Stored as given; it is sent as TxnDate on the next add or update.
			set { fldTxnDate = value; }
        }

        /// <summary> Internal txn number </summary>
        public int TxnNumber
        {
            get { return fldTxnNumber; }
        }

        /// <summary> Payee on the check </summary>
        public string Payee
        {
            get { return fldPayee.FullName;  }
			// The value goes through DALROTIXConvert.maxString with a limit of 41 before it is
			// written into the existing payee reference object.
			set { fldPayee.FullName = DALROTIXConvert.maxString(value, 41); }
        }

        /// <summary> Account checked-out to </summary>
        public string Account
        {
            get { return fldAccount.FullName; }
			// Same handling as Payee, but with a limit of 159.
			set { fldAccount.FullName = DALROTIXConvert.maxString(value, 159); }
        }

        /// <summary> Amount of the transaction </summary>
        public double Amount
        {
            get { return fldAmount;  }
        }

        /// <summary> User entered memo message </summary>
        public string Memo
        {
            get { return fldMemo;  }
			// Same handling as Payee, but with a limit of 4095.
			set { fldMemo = DALROTIXConvert.maxString(value, 4095); }
        }

        public Address CheckAddress
        {
            get { return fldAddress; }
			set { fldAddress = value; }
        }

        public bool IsToBePrinted
        {
            get { return fldIsToBePrinted; }
			set { fldIsToBePrinted = value; }
        }

        /// <summary>
        /// Returns the live list, so a line added here is included in the next Add; a later
        /// TransferIn replaces the list instance.
        /// </summary>
        public  List<BillDetail> ItemLines
        {
            get { return itemLines; }
        }

        public  List<BillExpenseDetail> ExpenseLines
        {
            get { return expenseLines; }
        }

        /// <inheritdoc />
        public override string ClassName()
        {
            return "Check";
        }

        /// <inheritdoc />
        protected override string QueryRequest()
        {
            return "CheckQueryRq";
        }

        /// <inheritdoc />
        protected override string QueryResponse()
        {
            return "CheckQueryRs";
        }

        /// <inheritdoc />
        public override enObjectType ObjectType()
        {
            return enObjectType.Check;
        }

        /// <inheritdoc />
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <inheritdoc />
        protected override void TransferIn(XmlNode inData)
        {
            XmlNodeList nodes;
            DataExtTransaction aDataEx;

            // Clear replaces both line lists, so re-reading a check (as AddOrUpdate does after a
            // successful request) does not duplicate its lines.
            Clear();
            originalData = inData;
            if (inData == null) return;
            // Any other node leaves the object cleared with Initialized still unset, apart from
            // originalData.
            if (!inData.Name.Equals("CheckRet"))
            {
                return;
            }
            if (!inData.HasChildNodes) return;
            nodes = inData.ChildNodes;
            // Each child is matched by element name and unknown names are skipped; an exception on
            // one child is logged and the loop goes on, so the remaining fields still load.
            foreach (XmlNode aXmlNode in nodes)
            {
                try
                {
                    if (aXmlNode.Name.Equals("RefNumber"))
                    {
                        SetName(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("TxnID"))
                    {
                        SetID(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("TimeModified"))
                    {
                        fldTimeModified = xmlToDateTime(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("EditSequence"))
                    {
                        fldEditSequence = aXmlNode.InnerText;
                    }
                    else if (aXmlNode.Name.Equals("TxnNumber"))
                    {
                        fldTxnNumber = xmlToInt(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("PayeeEntityRef"))
                    {
                        fldPayee = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("AccountRef"))
                    {
                        fldAccount = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("TxnDate"))
                    {
                        fldTxnDate = xmlToDateTime(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("Amount"))
                    {
                        fldAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("Memo"))
                    {
                        fldMemo = aXmlNode.InnerText;
                    }
                    else if (aXmlNode.Name.Equals("Address"))
                    {
                        fldAddress = new Address(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("IsToBePrinted"))
                    {
                        fldIsToBePrinted = xmlToBool(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("DataExtRet"))
                    {
                        // Uses the ID read so far, so the link to the transaction holds only if
                        // TxnID comes before DataExtRet in the node.
                        aDataEx = new DataExtTransaction(aXmlNode, ObjectType(), ID, "");
                        dataExtensions.Add(aDataEx);
                    }
                    else if (aXmlNode.Name.Equals("ItemGroupLineRet"))
                    {
                        // Group lines and plain item lines both go into itemLines as BillDetail
                        // objects keyed by BaseID.
                        itemLines.Add(new BillDetail(BaseID, aXmlNode, localSession));
                    }
                    else if (aXmlNode.Name.Equals("ItemLineRet"))
                    {
                        itemLines.Add(new BillDetail(BaseID, aXmlNode, localSession));
                    }
                    else if (aXmlNode.Name.Equals("ExpenseLineRet"))
                    {
                        expenseLines.Add(new BillExpenseDetail(BaseID, aXmlNode, localSession));
                    }
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            // Set once the loop ends, even if some children failed and were only logged.
            Initialized = true;
        }

        /// <inheritdoc />
        protected override void Clear()
        {
            // base.Clear runs first so the base state is reset before the check fields; dates
            // default to today and references to empty objects.
            base.Clear();
            itemLines = new List<BillDetail>();
            expenseLines =  new List<BillExpenseDetail>();
            fldTimeCreated = DateTime.Today;
            fldTimeModified = DateTime.Today;
            fldEditSequence = "";
            fldTxnDate = DateTime.Today;
            fldTxnNumber = 0;
            fldPayee = new FullNameListID();
            fldAccount = new FullNameListID();
            fldAmount = 0;
            fldMemo = "";
            fldAddress = new Address();
            fldIsToBePrinted = false;
        }

        /// <inheritdoc />
        public override bool PassMinLevel()
        {
            // The QBXML schem version needs to be 1.0 or greater
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary> The minimum QBXML version required for this object</summary>
        public static double MinLevel()
        {
            return 1.0;
        }
        /// <inheritdoc />
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Queries at schema version 1.0, the same level PassMinLevel tests.
            return Query(MinLevel(), inFilter);
        }

        /// <inheritdoc />
        public override enQBProduct QBProductRequired()
        { //Pro or above version is needed due to use of Group items, etc.
            return enQBProduct.Pro;
        }

        /// <summary> Adds the object to QuickBooks </summary>
        /// <param name="message">Object identification or error messages</param>
        /// <returns>True if the call succeeds, False otherwise</returns>
        public bool Add(out string message)
        {
            // The only caller of AddOrUpdate shown here, and it always passes true.
            return AddOrUpdate(true, out message);
        }

        private bool AddOrUpdate(bool addIt, out string message)
        {
            double minVers;
            XmlDocument xdocRequest;
            XmlElement xelmRequestRoot;
            XmlDocument xdocResponse;
            XmlNodeList nlistNodes;
            string requestType, objectTag, responseType;

            // The flag picks the request tags and the minimum version passed to Response: 1.0 for
            // CheckAdd, 6.0 for CheckMod.
            if (addIt)
            {
                minVers = 1.0;
                requestType = "CheckAddRq";
                objectTag = "CheckAdd";
                responseType = "CheckAddRs";
            }
            else
            {
                minVers = 6.0;
                requestType = "CheckModRq";
                objectTag = "CheckMod";
                responseType = "CheckModRs";
            }

            string errMsg, s;
            try
            {
                try
                {
                    // MakeRequest returns the request document and, through xelmRequestRoot, the
                    // element that every field and detail line below is appended to.
                    xdocRequest = localSession.MakeRequest(requestType, objectTag, out xelmRequestRoot);
                    if (addIt)
                    {
                        // Blanks are refused only for an add; the finally block sets the shared
                        // session back to true whether the request succeeds or throws.
                        localSession.AllowBlanks = false;
                    }
                    else
                    { // When Modifiy event Account and Payee Ref. are required
                        // A modify request identifies the check by TxnID and EditSequence before
                        // the shared fields are appended.
                        localSession.AppendRequest(xdocRequest, xelmRequestRoot, "TxnID", ID);
                        if (fldEditSequence == null)
                        {
                            message = "Cannot update: EditSequence is blank for " + FullName;
                            return false;
                        }
                        localSession.AppendRequest(xdocRequest, xelmRequestRoot, "EditSequence", fldEditSequence);
                    }
                    // Header elements are appended in this fixed order, and the detail lines after
                    // all of them.
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "AccountRef", fldAccount);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "PayeeEntityRef", fldPayee);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "RefNumber", FullName);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "TxnDate", fldTxnDate);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "Memo", fldMemo);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "Address", fldAddress);
                    localSession.AppendRequest(xdocRequest, xelmRequestRoot, "IsToBePrinted", fldIsToBePrinted);

                    // Detail lines go under the same root element as the header fields.
                    AddOrUpdateDetails(addIt, xdocRequest, xelmRequestRoot);

                    // Sends the request; on failure, message holds the text from Response and the
                    // method returns before any field or status changes.
                    if (!localSession.Response(xdocRequest, responseType, FullName, minVers, out xdocResponse, out nlistNodes, out message))
                    {
                        return false;
                    }
                }
                catch (DALROTIXException inner)
                {
                    // Session errors are wrapped as code 3012 and keep the status code and the
                    // request and result documents; any other exception becomes code 3013.
                    errMsg = string.Format("Cannot add/update Check: {0}, {1}", FullName, inner.Message);
                    throw new DALROTIXException(this, 3012, errMsg, inner.StatusCode, inner.SourceDocument, inner.ResultDocument, inner);
                }
                catch (Exception inner1)
                {
                    errMsg = string.Format("Cannot add/update Check: {0}, {1}", FullName, inner1.Message);
                    throw new DALROTIXException(this, 3013, errMsg, inner1);
                }
            }
            finally
            { // Set localSession back to default to assume 'blanks' are OK
                localSession.AllowBlanks = true;
            }
            // Parse out the result as this object was updated as added in QuickBooks
            XmlNode xnodeSource;
            string msg;
            try
            {
                // Only a first node named CheckRet is read back; any further nodes are logged and
                // ignored.
                if ((nlistNodes.Count > 0) && (nlistNodes.Item(0).Name.Equals("CheckRet")))
                {
                    xnodeSource = nlistNodes.Item(0);
                    if (nlistNodes.Count > 1)
                    {
                        msg = "More than 1 child node";
                        DALROTIXInfo.CurrentLogger.logInfo(msg);
                    }
                    // Replaces every field and both line lists with QuickBooks' returned values,
                    // including TxnID, EditSequence and RefNumber.
                    this.TransferIn(xnodeSource);
                }
            }
            catch (Exception inner3)
            {
                s = "Cannot add/update Check " + this.FullName;
                throw new DALROTIXException(this, 3014, s, inner3);
            }
            // FullName now holds the RefNumber read back from the response.
            message = this.FullName;
            if (addIt)
            {
                currentStatus = enUpdateStatus.Added;
            }
            else
            {
                currentStatus = enUpdateStatus.Changed;
            }
            return true;
        }

        /// <summary> Maintains the BillDetail or BillExpenseDetail in the data array(s) against each Parent then calls the Collection to process it </summary>
        private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmBillNode)
        {
            // Returns at once when there are no lines at all; otherwise expense lines are appended
            // before item lines.
            if ((itemLines.Count < 1) && (expenseLines.Count < 1)) return;
            foreach (BillExpenseDetail aDetail in expenseLines)
            {
                aDetail.AddOrUpdate(addIt, xdocRequest, xelmBillNode);
            }
            foreach (BillDetail aDetail in itemLines)
            {
                aDetail.AddOrUpdate(addIt, xdocRequest, xelmBillNode);
            }
        }

        /// <summary>
        /// List all checking checks in QuickBooks
        /// </summary>
        /// <param name="inFilter">List of filter expressions for None, 1 or any number of columns from the Data Dictionary</param>
        /// <returns>Array of Check in the file.</returns>
        public List<Check> List(params Filter[] inFilter)
        {
            // An empty list, not null, is returned when the query gives no nodes.
            List<Check> list;
            list = new List<Check>();
            try
            {
                XmlNodeList nodes;
                nodes = Query(inFilter);
                if (nodes != null)
                {
                    for (int loop = 0; loop < nodes.Count; loop++)
                    {
                        try
                        {
                            list.Add(new Check(nodes[loop], CurrentSession));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // Errors from the query itself are wrapped as code 3010.
                throw new DALROTIXException(3010, "Cannot create a list of Checks", e);
            }
        }
    }
}
