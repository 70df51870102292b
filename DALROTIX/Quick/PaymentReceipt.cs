/*
 * Models a received customer payment as a transaction, together with the transactions the payment
 * is applied to. TransferIn reads a ReceivePayment result element into the fields. Add builds a
 * ReceivePaymentAdd request from those fields, sends it through the session, and reads the
 * returned element back in, which refreshes the ID, EditSequence and details. Each applied line is
 * a PaymentReceiptDetail, held in two collections that AddDetail and TransferIn fill together: an
 * ArrayList used when writing the request and a typed list exposed as DetailList. Each detail
 * writes its own AppliedToTxnAdd or AppliedToTxnMod element under the receipt's request element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using DALROTIX.Quick;
using Interop.QBXMLRP2;
using DevExpress.Xpo;

namespace DALROTIX.Quick
{
    public class PaymentReceipt : BaseFileObject
    {
        #region ---------Class Level Declarations-----------

        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        /// <summary>
        /// Read from the last result element; a modify request must send it back or it is refused
        /// before sending.
        /// </summary>
        private string fldEditSequence;
        
        private FullNameListID fldCustomer;
        private FullNameListID fldARAccount;
        private DateTime fldTxnDate;
        private int fldTxnNumber;
        private double fldTotalAmount;
        private FullNameListID fldPaymentMethod;
        private string fldMemo;
        private FullNameListID fldDepositToAccount;

        private double fldUnusedPayment;
        private double fldUnusedCredits;

        private bool fldIsAutoApply;

        /// <summary>
        /// Kept in step with _detailList. Both are reset by Clear and appended to by TransferIn and
        /// AddDetail, and AddOrUpdateDetails iterates this one.
        /// </summary>
        private System.Collections.ArrayList details;
        private List<PaymentReceiptDetail> _detailList;

        #endregion

        #region ---------Public Properties-----------
        /// <summary>
        /// Write-only. The flag is placed in a request only when the receipt has no details.
        /// </summary>
        public bool IsAutoApply
        {
            set { this.fldIsAutoApply = value; }
        }
        
        public double UnusedPayment
        {
            get { return fldUnusedPayment; }
        }
        
        public double UnusedCredits
        {
            get { return fldUnusedCredits; }
        }
        
        public string Memo
        {
            get
            {
                return fldMemo;
            }
            set
            {
                // The setter passes the value through maxString with a limit of 4095.
                fldMemo = DALROTIXConvert.maxString(value, 4095);
            }
        }

        public DateTime TxnDate
        {
            get { return fldTxnDate; }
            set { fldTxnDate = value; }
        }

        public int TxnNumber
        {
            get
            {
                return fldTxnNumber;
            }
            set { fldTxnNumber = value; }
        }

        /// <summary>
        /// Can be set directly, and AddDetail also adds each detail's Amount to it.
        /// </summary>
        public double TotalAMount
        {
            get { return fldTotalAmount; }
            set { fldTotalAmount = value; }
        }

        /// <summary>
        /// The getter returns an empty string when no reference exists. The setter creates the
        /// reference on first use and sets only its FullName. Customer and DepositToAccount follow
        /// the same pattern.
        /// </summary>
        public string PaymentMethod
        {
            get
            {
                if (fldPaymentMethod == null) { return "";}
                return fldPaymentMethod.FullName;
            }
            set
            {
                if (fldPaymentMethod == null) { fldPaymentMethod = new global::DALROTIX.Quick.FullNameListID(); }
                fldPaymentMethod.FullName = value;
            }
        }

        public string DepositToAccount
        {
            get
            {
                if (fldDepositToAccount == null) { return ""; }
                return fldDepositToAccount.FullName;
            }
            set
            {
                if (fldDepositToAccount == null) { fldDepositToAccount = new FullNameListID(); }
                fldDepositToAccount.FullName = value;
            }
        }

        public string Customer
        {
            get
            {
                if (fldCustomer == null) { return ""; }
                return fldCustomer.FullName;
            }
            set
            {
                if (fldCustomer == null) { fldCustomer = new FullNameListID(); }
                fldCustomer.FullName = value;
            }
        }

        /// <summary>
        /// Unlike the other references, this one is exposed as the FullNameListID itself and may be
        /// set to null.
        /// </summary>
        public FullNameListID ARAccount
        {
            get { return fldARAccount; }
            set { fldARAccount = value; }
        }

        /// <summary>
        /// Returns the live typed list. Items a caller adds to it do not reach the ArrayList that
        /// the request is built from; AddDetail puts a detail in both.
        /// </summary>
        public List<PaymentReceiptDetail> DetailList
        {
            get { return _detailList; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Clear sets the defaults: dates to now, TxnNumber to -1, amounts to zero, empty
        /// references and no details.
        /// </summary>
        public PaymentReceipt(Session inSession)
            : base("", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Used to parse each query result node.
        /// </summary>
        private PaymentReceipt(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            Clear();
            TransferIn(inData);
        }
        #endregion

        #region ---------Public Methods--------------
        public override string ClassName()
        {
            return "PaymentReceipt";
        }

        protected override void Clear()
        {
            base.Clear();
            
            fldTimeCreated = DateTime.Now;
            fldTimeModified = DateTime.Now;
            fldEditSequence = "";
            
            fldCustomer = new FullNameListID();
            fldARAccount = new FullNameListID();
            fldTxnDate = DateTime.Now;
            fldTxnNumber = -1;
            fldTotalAmount = 0;
            fldPaymentMethod = new FullNameListID();
            fldMemo = "";
            fldDepositToAccount = new FullNameListID();

            fldUnusedPayment = 0;
            fldUnusedCredits = 0;

            fldIsAutoApply = false;

            // Both detail collections are recreated here, so Clear, and therefore TransferIn,
            // discards any previous details.
            details = new System.Collections.ArrayList();
            _detailList = new List<PaymentReceiptDetail>();  
        }

        protected override string QueryRequest()
        {
            return "ReceivePaymentQueryRq";
        }
        protected override string QueryResponse()
        {
            return "ReceivePaymentQueryRs";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.ReceivePayment; ;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }
        /// <summary>
        /// Starts with Clear, so any field missing from the node returns to its default, and the
        /// detail lists are rebuilt from scratch; originalData keeps the node. Each child is
        /// matched by element name, names not listed are ignored, and a child that fails to convert
        /// is logged and skipped without stopping the rest.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;

            if (inData == null) { return; }

            if (inData.HasChildNodes == false) { return; }

            XmlNodeList childData = inData.ChildNodes;
            
            foreach (System.Xml.XmlNode node in childData)
            {
                try
                {
                    if (node.Name.Equals("RefNumber"))
                        SetName(node.InnerText);
                    else if (node.Name.Equals("TxnID"))
                        SetID(node.InnerText);
                    else if (node.Name.Equals("TimeCreated"))
                        fldTimeCreated = xmlToDateTime(node.InnerText);
                    else if (node.Name.Equals("TimeModified"))
                        fldTimeModified = xmlToDateTime(node.InnerText);
                    else if (node.Name.Equals("EditSequence"))
                        fldEditSequence = node.InnerText;
                    else if (node.Name.Equals("TxnNumber"))
                        fldTxnNumber = xmlToInt(node.InnerText);
                    else if (node.Name.Equals("CustomerRef"))
                        fldCustomer = new FullNameListID(node);
                    else if (node.Name.Equals("ARAccountRef"))
                        fldARAccount = new FullNameListID(node);
                    else if (node.Name.Equals("TxnDate"))
                        fldTxnDate = xmlToDateTime(node.InnerText);
                    else if (node.Name.Equals("TotalAmount"))
                        fldTotalAmount = xmlToDouble(node.InnerText);
                    else if (node.Name.Equals("PaymentMethodRef"))
                        fldPaymentMethod = new FullNameListID(node);
                    else if (node.Name.Equals("Memo"))
                        fldMemo = node.InnerText;
                    else if (node.Name.Equals("DepositToAccountRef"))
                        fldDepositToAccount = new FullNameListID(node);
                    else if (node.Name.Equals("UnusedPayment"))
                        fldUnusedPayment = xmlToDouble(node.InnerText);
                    else if (node.Name.Equals("UnusedCredits"))
                        fldUnusedCredits = xmlToDouble(node.InnerText);
                    else if (node.Name.Equals("AppliedToTxnRet"))
                    {
                        // The detail receives the ID as read so far, so it carries the parent's
                        // TxnID only if that element came earlier among the children.
                        PaymentReceiptDetail newRow = new PaymentReceiptDetail(this.ID, node, CurrentSession);
                        
                        details.Add(newRow);
                        _detailList.Add(newRow);
                    }
                    else if (node.Name.Equals("DataExtRet"))
                    {
                        // Data extensions on the receipt itself are stored with the receipt's ID
                        // and an empty line ID.
                        DataExtTransaction de = new DataExtTransaction(node, this.ObjectType(), this.ID, "");
                        dataExtensions.Add(de);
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
            // Queries at the minimum version returned by MinLevel, 1.0.
            XmlNodeList xLst = Query(PaymentReceipt.MinLevel(), inFilter);
            return xLst;
        }
        public override bool PassMinLevel()
        {
            // Checks the session against the same 1.0 minimum that Query uses.
            return CurrentSession.VersionTest(PaymentReceipt.MinLevel());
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
        /// Stamps the detail with the receipt's current ID and adds its Amount to the total. For
        /// example, details of 100 and 25.5 on a receipt at 0 give a TotalAMount of 125.5. Adding
        /// the same detail twice puts it twice in both lists and counts it twice in the total.
        /// </summary>
        public void AddDetail(PaymentReceiptDetail inDetail)
        {
            inDetail.ParentID = this.ID;
            this.TotalAMount += inDetail.Amount;
            details.Add(inDetail);
            _detailList.Add(inDetail);
        }

        /// <summary>
        /// On success, message holds the receipt's full name; on failure, it holds the text set by
        /// the session's Response call.
        /// </summary>
        public bool Add(out string message)
        {
            return AddOrUpdate(true, out message);
        }

        /// <summary>
        /// Builds the request, sends it, and applies the result. An add uses request version 1.1
        /// and a modify uses 6.0; each pairs its Rq wrapper name, element tag and Rs name.
        /// </summary>
        private bool AddOrUpdate(bool addIt, out string message)
        {
            double version;
            XmlDocument responseDoc;
            XmlNodeList responseData;
            string objectOut;
            string addModTag;
            string resultName;

            if (addIt)
            {
                version = 1.1;
                objectOut = "ReceivePaymentAddRq";
                addModTag = "ReceivePaymentAdd";
                resultName = "ReceivePaymentAddRs";
            }
            else
            {
                version = 6.0;
                objectOut = "ReceivePaymentModRq";
                addModTag = "ReceivePaymentMod";
                resultName = "ReceivePaymentModRs";
            }

            XmlDocument xdocRequest;
            XmlElement xelmRequest;

            try
            {
                xdocRequest = localSession.MakeRequest(objectOut, addModTag, out xelmRequest);
                if (addIt)
                {
                    // AllowBlanks is off only while an add request is built and sent. The finally
                    // block restores it to true on every exit, including early returns and
                    // exceptions.
                    localSession.AllowBlanks = false;

                    if (FullName == " ") { this.SetName(""); } //We added the blank in the property set, but it really can be just blank
                }
                else
                {
                    // A modify names the transaction by TxnID and must echo the EditSequence read
                    // with it. With a null sequence, nothing is sent and false is returned.
                    localSession.AppendRequest(xdocRequest, xelmRequest, "TxnID", this.ID);
                    if (fldEditSequence == null)
                    {
                        message = string.Format("Cannot update: EditSequence is blank for {0}", FullName);
                        return false;
                    }
                    localSession.AppendRequest(xdocRequest, xelmRequest, "EditSequence", fldEditSequence);
                }
                // The order of these appends sets the element order in the request: customer, A/R
                // account, date, reference number, total, payment method, memo, deposit account,
                // and then either the details or IsAutoApply.
                localSession.AppendRequest(xdocRequest, xelmRequest, "CustomerRef", fldCustomer);

                localSession.AppendRequest(xdocRequest, xelmRequest, "ARAccountRef", fldARAccount);
                localSession.AppendRequest(xdocRequest, xelmRequest, "TxnDate", fldTxnDate);
                localSession.AppendRequest(xdocRequest, xelmRequest, "RefNumber", this.FullName);
                // The total goes through CCRQConvert.Amount before it is appended.
                localSession.AppendRequest(xdocRequest, xelmRequest, "TotalAmount", CCRQConvert.Amount(fldTotalAmount));

                localSession.AppendRequest(xdocRequest, xelmRequest, "PaymentMethodRef", fldPaymentMethod);
                
                localSession.AppendRequest(xdocRequest, xelmRequest, "Memo", fldMemo);
                
                localSession.AppendRequest(xdocRequest, xelmRequest, "DepositToAccountRef", fldDepositToAccount);


                // With details, the request lists each applied transaction; without any, it sends
                // the IsAutoApply flag instead.
                if (details.Count > 0)
                {
                    AddOrUpdateDetails(addIt, xdocRequest, xelmRequest);
                }
                else
                {
                    localSession.AppendRequest(xdocRequest, xelmRequest, "IsAutoApply", this.fldIsAutoApply);
                }

                bool worked = localSession.Response(xdocRequest, resultName, FullName, version, out responseDoc, out responseData, out message);

                if (!worked)
                {
                    // Status 3120 replaces the session's message with a fixed explanation and logs
                    // it at info level. Any failure returns false and leaves the object's fields
                    // unchanged.
                    if (localSession.StatusCode == 3120)
                    {
                        message = string.Format("Cannot add/update payment receipt: {0}, {1}", "3703", "A/R Account mismatch, cannot find invoice");
                        DALROTIXInfo.CurrentLogger.logInfo(message);
                    }
                    return false;
                }
            }
            catch (DALROTIXException e)
            {
                string errMsg = string.Format("Cannot add/update payment receipt: {0}, {1}", FullName, e.Message);
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                // Errors are rethrown as DALROTIXException, with code 3700 when the original is a
                // DALROTIXException and 3701 otherwise, and the payment name is added to the
                // message.
                throw new DALROTIXException(this, 3700, errMsg, e.StatusCode, e.SourceDocument, e.ResultDocument, e);
            }
            catch (Exception e)
            {
                string errMsg = string.Format("Cannot add/update payment receipt: {0}, {1}", FullName, e.Message);
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                throw new DALROTIXException(this, 3701, errMsg, e);
            }
            finally
            {
                localSession.AllowBlanks = true;
            }

            try
            {
                // The reply is read back only when its first node is a ReceivePaymentRet.
                // TransferIn then resets and refills every field, so local values are replaced by
                // what was stored, including a new ID and EditSequence.
                if ((responseData.Count > 0) && responseData.Item(0).Name.Equals("ReceivePaymentRet"))
                {
                    TransferIn(responseData.Item(0));
                }
            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                throw new DALROTIXException(this, 3023, string.Format("Cannot add/update payment receipt:{0}", FullName), e);
            }
            message = FullName;
            // currentStatus records whether this object was added or changed by the request that
            // just succeeded.
            if (addIt) { this.currentStatus = enUpdateStatus.Added; }
            else { this.currentStatus = enUpdateStatus.Changed; }
            return true;
        }

        private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmMasterNode)
        {
            // Nothing is written for a null or empty detail list. Otherwise each detail appends
            // its own element under the master request node, in list order.
            if ((details == null) || (details.Count < 1)) { return; }

            foreach (PaymentReceiptDetail detailRow in details)
            {
                detailRow.AddOrUpdate(addIt, xdocRequest, xelmMasterNode);
            }
        }

        /// <summary>
        /// A receipt built only for this call runs the query with this type's request names.
        /// Results are keyed by ID. A row that fails, including one with a duplicate ID, is logged
        /// and skipped, and a failed query is logged and gives an empty list rather than an
        /// exception.
        /// </summary>
        public static SortedList<string, PaymentReceipt> TxnList(Session localSession, params Filter[] inFilter)
        {
            SortedList<string, PaymentReceipt> t = new SortedList<string, PaymentReceipt>();
            PaymentReceipt client = new PaymentReceipt(localSession);
            try
            {
                XmlNodeList xLst = client.Query(inFilter);
                
                if (xLst != null)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        try
                        {
                            PaymentReceipt item = new PaymentReceipt(xLst[i], localSession);
                            t.Add(item.ID, item);
                        }
                        catch (Exception ex)
                        {
                            DALROTIXInfo.CurrentLogger.logError(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }
            return t;
        } 
        #endregion
    }
    
    /// <summary>
    /// One applied-to line of a received payment: the transaction the payment goes to, the amount,
    /// and any discount. It is either parsed from an AppliedToTxnRet element or built by the
    /// caller, and AddOrUpdate writes it into the parent's request.
    /// </summary>
    public class PaymentReceiptDetail: BaseFileObject
    {
        #region ---------Class Level Declarations-----------

        private string fldParentID;
        private enObjectType fldTxnType;
        private DateTime fldTxnDate;
        private double fldBalanceRemaining;
        private double fldAmount;
        private double fldDiscountAmount;
        private FullNameListID fldDiscountAccount;
        
        #endregion

        #region ---------Public Properties-----------
        
        public string ParentID
        {
            get
            {
                return fldParentID;
            }
            set { fldParentID = value; }
        }

        public enObjectType TxnType
        {
            get
            {
                return fldTxnType;
            }
            set
            {
                fldTxnType = value;
            }
        }

        public DateTime TxnDate
        {
            get
            {
                return fldTxnDate;
            }
            set { fldTxnDate = value; }
        }

        /// <summary>
        /// Read-only; filled only from a result element.
        /// </summary>
        public double BalanceRemaining
        {
            get
            {
                return fldBalanceRemaining;
            }
        }

        public double Amount
        {
            get { return fldAmount; }
            set { fldAmount = value; }
        }

        public double DiscountAmount
        {
            get { return fldDiscountAmount; }
            set { fldDiscountAmount = value; }
        }

        public string DiscountAccount
        {
            get
            {
                if (fldDiscountAccount == null) { return ""; }
                return fldDiscountAccount.FullName;
            }
            set
            {
                if (fldDiscountAccount == null) { fldDiscountAccount = new FullNameListID(); }
                fldDiscountAccount.FullName = value;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Clear sets the ID to -1, the type to NotSet and all amounts to zero.
        /// </summary>
        public PaymentReceiptDetail(Session inSession)
            : base(" ", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Fills the detail only when the node is an AppliedToTxnRet. A null or differently named
        /// node returns without parsing and without calling Clear.
        /// </summary>
        internal PaymentReceiptDetail(string masterID, XmlNode inData, Session inSession)
            : base(" ", inSession)
        {
            if (inData == null) { return; }
            if (!inData.Name.Equals("AppliedToTxnRet")) { return; }
            TransferIn(inData, masterID);
        }
        #endregion

        #region ---------Public Methods--------------
        protected override string QueryRequest()
        {
            return "Rq";
        }
        protected override string QueryResponse()
        {
            return "Rs";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.ReceivePayment; ;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }
        /// <summary>
        /// Details are not queried on their own; Query returns null.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return null;
        }
        /// <summary>
        /// Empty override; parsing goes through the overload that also takes the parent ID.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            
        }

        protected override void Clear()
        {
            base.Clear();

            // The same -1 that AddOrUpdate substitutes for an empty ID.
            this.SetID("-1");
            fldParentID = "";
            fldTxnType = enObjectType.NotSet;
            fldTxnDate = DateTime.Now;
            fldBalanceRemaining = 0;
            fldAmount = 0;
            fldDiscountAmount = 0;
            fldDiscountAccount = new FullNameListID();

        }
        /// <summary>
        /// Clears the fields, records the parent ID and the node, then reads each child by name. A
        /// TxnType whose text does not parse throws inside the loop, is logged, and leaves the type
        /// as NotSet. Initialized is set only when the node had children.
        /// </summary>
        protected void TransferIn(System.Xml.XmlNode inData, string inParentID)
        {
            Clear();
            fldParentID = inParentID;
            originalData = inData;

            if (inData == null) { return; }

            if (inData.HasChildNodes == false) { return; }

            System.Xml.XmlNodeList childData = inData.ChildNodes;

            foreach (System.Xml.XmlNode node in childData)
            {
                try
                {
                    if (node.Name.Equals("TxnID"))
                        this.SetID(node.InnerText);
                    else if (node.Name.Equals("RefNumber"))
                        this.SetName(node.InnerText);
                    else if (node.Name.Equals("TxnType"))
                        fldTxnType = Enum<enObjectType>.Parse(node.InnerText);
                    else if (node.Name.Equals("TxnDate"))
                        fldTxnDate = DALROTIXConvert.ToDateTime(node.InnerText);
                    else if (node.Name.Equals("BalanceRemaining"))
                        fldBalanceRemaining = DALROTIXConvert.Double(node.InnerText);
                    else if (node.Name.Equals("Amount"))
                        fldAmount = DALROTIXConvert.Double(node.InnerText);
                    else if (node.Name.Equals("DiscountAmount"))
                        fldDiscountAmount = DALROTIXConvert.Double(node.InnerText);
                    else if (node.Name.Equals("DiscountAccountRef"))
                        fldDiscountAccount = new FullNameListID(node);
                    else if (node.Name.Equals("DataExtRet"))
                    {
                        // Line-level data extensions carry both the parent receipt ID and this
                        // line's ID.
                        DataExtTransaction de = new DataExtTransaction (node, this.ObjectType(), this.fldParentID, this.ID);
                        dataExtensions.Add(de);
                    }
                }
                catch (Exception ex)
                {
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }
            }
            Initialized = true;
        }

        internal void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmMasterNode)
        {
            string nodeName;
            if (addIt)
            {
                nodeName = "AppliedToTxnAdd";
            }
            else
            {
                nodeName = "AppliedToTxnMod";
            }

            ////Create a node to append the details to
            XmlElement requestDetail = xdocRequest.CreateElement(nodeName);
            xelmMasterNode.AppendChild(requestDetail);

            // An empty ID is sent as -1.
            if (this.ID == "")
            {
                SetID("-1");
            }
            // TxnID names the transaction being paid, and PaymentAmount is this line's Amount
            // after CCRQConvert.Amount.
            localSession.AppendRequest(xdocRequest, requestDetail, "TxnID", this.ID);
            localSession.AppendRequest(xdocRequest, requestDetail, "PaymentAmount", CCRQConvert.Amount(fldAmount));
            
            // The discount amount and discount account are sent together, and only when the
            // discount is nonzero.
            if (fldDiscountAmount != 0)
            {
                localSession.AppendRequest(xdocRequest, requestDetail, "DiscountAmount", CCRQConvert.Amount(fldDiscountAmount));
                localSession.AppendRequest(xdocRequest, requestDetail, "DiscountAccountRef", fldDiscountAccount);
            }
        }

        public override string ClassName()
        {
            return "PaymentReceiptDetail";
        }
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(PaymentReceiptDetail.MinLevel());
        }

        public static double MinLevel()
        {
            return 1.0;
        }
        /// <summary>
        /// Declares the product edition this object needs, which is Pro.
        /// </summary>
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        #endregion
    }   
}
