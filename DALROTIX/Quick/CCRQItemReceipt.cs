using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Interop.QBXMLRP2;

using DALROTIX;

namespace DALROTIX.Quick
{
    /// <summary> ItemReceipt transaction object. </summary>
    public class ItemReceipt : BaseFileObject
    {
        protected DateTime fldTimeCreated;
        protected DateTime fldTimeModified;
        protected string fldEditSequence;
        protected DateTime fldTxnDate;
        protected int fldTxnNumber;
        protected FullNameListID fldVendor;
        protected FullNameListID fldAPAccount;
        protected double fldTotalAmount;
        protected string fldMemo;

        // In check returns
        protected ItemReceiptDetail[] lines;
        /// <summary>
        /// Lines are gathered here while parsing and then copied into the fixed array lines.
        /// </summary>
        private ArrayList holdLines;

        public ItemReceipt(Session inSession) : base("", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Used only by List() to wrap one ItemReceiptRet node.
        /// </summary>
        private ItemReceipt(XmlNode inData, Session inSession) : base("", inSession)
        {
            TransferIn(inData);
        }

        /// <summary> Date of the transaction </summary>
        public DateTime TxnDate
        {
            get { return fldTxnDate; }
        }

        /// <summary> Internal txn number </summary>
        public int TxnNumber
        {
            get { return fldTxnNumber; }
        }

        /// <summary> Vendor of the check </summary>
        public string Vendor
        {
            get { return fldVendor.FullName; }
        }

        /// <summary> General Ledger Account of the Transaction</summary>
        public string APAccount
        {
            get { return fldAPAccount.FullName; }
        }

        /// <summary> Amount of the transaction </summary>
        public double TotalAmount
        {
            get { return fldTotalAmount;  }
        }

        /// <summary> User entered memo message </summary>
        public string Memo
        {
            get { return fldMemo;  }
        }

        /// <inheritdoc />
        public override string ClassName()
        {
            return "ItemReceipt";
        }

        /// <inheritdoc />
        protected override string QueryRequest()
        {
            return "ItemReceiptQueryRq";
        }

        /// <inheritdoc />
        protected override string QueryResponse()
        {
            return "ItemReceiptQueryRs";
        }

        /// <inheritdoc />
        public override enObjectType ObjectType()
        {
            return enObjectType.ItemReceipt;
        }

        /// <inheritdoc />
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <inheritdoc />
        public override bool PassMinLevel()
        {
            // The QBXML schem version needs to be 3.0 or greater
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary> The minimum QBXML version required for this object</summary>
        public static double MinLevel()
        {
            // Item receipts need qbXML 3.0, which is higher than the 1.0 used for checks.
            return 3;
        }

        /// <inheritdoc />
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return Query(MinLevel(), inFilter);
        }

        /// <inheritdoc />
        protected override void TransferIn(XmlNode inData)
        {
            XmlNodeList nodes;
            ItemReceiptDetail aNode;

            // Clear sets lines to null and resets the header fields before the node is read.
            Clear();
            originalData = inData;
            // holdLines is created before the early returns, so it is never null after TransferIn.
            holdLines = new ArrayList();
            if (inData == null) return;
            if (!inData.Name.Equals("ItemReceiptRet"))
            {
                return;
            }
            if (!inData.HasChildNodes) return;
            nodes = inData.ChildNodes;
            foreach (XmlNode aXmlNode in nodes)
            {
                try
                {
                    // Each child is parsed in its own try block, so a bad element is logged and
                    // the rest still loads.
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
                    else if (aXmlNode.Name.Equals("VendorRef"))
                    {
                        fldVendor = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("APAccountRef"))
                    {
                        fldAPAccount = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("TxnDate"))
                    {
                        fldTxnDate = xmlToDateTime(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("TotalAmount"))
                    {
                        fldTotalAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("Memo"))
                    {
                        fldMemo = aXmlNode.InnerText;
                    }
                    else if (aXmlNode.Name.Equals("DataExtRet"))
                    {
                        DataExtTransaction aDataEx;

                        // The extension is keyed by the current ID, so TxnID must come before
                        // DataExtRet for the key to be the receipt's own.
                        aDataEx = new DataExtTransaction(aXmlNode, ObjectType(), ID, "");
                        dataExtensions.Add(aDataEx);
                    }
                    else if (aXmlNode.Name.Equals("ItemGroupLineRet"))
                    {
                        // Group lines and plain item lines both become top-level details. The
                        // sub-lines of a group stay inside that group's detail.
                        aNode = new ItemReceiptDetail(this, aXmlNode, localSession);
                        holdLines.Add(aNode);
                    }
                    else if (aXmlNode.Name.Equals("ItemLineRet"))
                    {
                        aNode = new ItemReceiptDetail(this, aXmlNode, localSession);
                        holdLines.Add(aNode);
                    }

                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            // This is set even if some children failed to parse.
            Initialized = true;
            // lines is null, never an empty array, when the receipt has no lines, so callers must
            // check for null.
            if (holdLines.Count > 0)
            {
                lines = new ItemReceiptDetail[holdLines.Count];
                holdLines.CopyTo(lines);
            }
            else
            {
                lines = null;
            }
        }

        /// <inheritdoc />
        protected override void Clear()
        {
            base.Clear();
            lines = null;
            fldTimeCreated = DateTime.Today;
            fldTimeModified = DateTime.Today;
            fldEditSequence = "";
            fldTxnDate = DateTime.Today;
            fldTxnNumber = 0;
            fldVendor = new FullNameListID();
            fldAPAccount = new FullNameListID();
            fldTotalAmount = 0;
            fldMemo = "";
        }

        /// <inheritdoc />
        public override enQBProduct QBProductRequired()
        { //Pro or above version is needed due to use of Group items, etc.
            return enQBProduct.Pro;
        }

        /// <summary>
        /// The ItemReceiptDetail Lines objects available for an ItemReceipt object.
        /// </summary>
        /// <returns>The arrray of objects or null if there are none</returns>
        public ItemReceiptDetail[] Lines()
        {
            return lines;
        }

        /// <summary>
        /// Create a list of Item Receipt Items in QuickBooks - 1 object per Item Receipt Transaction Line (ie, 1 trans = possibly many objects)
        /// </summary>
        /// <param name="inFilter">List of filter expressions for None, 1 or any number of qbXML Item Receipt Object columns</param>
        /// <returns>Array of Item Receipt Transactions in the file, some with multiple Items, others with none</returns>
        public ItemReceipt[] List(params Filter[] inFilter)
        {
            try
            {
                ItemReceipt[] list;
                XmlNodeList nodes;
                nodes = Query(inFilter);
                if (nodes != null)
                {
                    // The array has one slot per returned node, in response order.
                    list = new ItemReceipt[nodes.Count];
                    for (int loop = 0; loop < nodes.Count; loop++)
                    {
                        try
                        {
                            list[loop] = new ItemReceipt(nodes[loop], CurrentSession);
                        }
                        catch (Exception e)
                        {
                            DALROTIXInfo.CurrentLogger.logError(e.Message);
                        }
                    }
                    return list;
                }
                // Returns null, not an empty array, when the query gives no node list.
                return null;
            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                throw new DALROTIXException(3100, "Cannot create a list of ItemReceipts", e);
            }
        }

        /// <summary>
        /// List all Item Receipt Items in QuickBooks - 1 object per Item Receipt Transaction Line (ie, 1 trans = possibly many objects)
        /// </summary>
        /// <param name="qryFilter">List of filter expressions for None, 1 or any number of qbXML Item Receipt Object columns</param>
        /// <returns>Array of Item Receipt Transactions in the file, some with multiple Items, others with none</returns>
        public DALROTIXQuickItemReceipt Receipts(params Filter[] qryFilter)
        {
            DALROTIXQuickItemReceipt dsData;

            dsData = new DALROTIXQuickItemReceipt();
            try
            {
                ItemReceipt[] list;
                // A null result gives an empty dataset rather than an error.
                list = List(qryFilter);
                if (list != null)
                {
                    ItemReceiptDetail[] sublines;
                    DALROTIXQuickItemReceipt.ItemReceiptDataRow aRow;

                    foreach (ItemReceipt aObject in list)
                    {
                        // Receipts without top-level lines add no rows.
                        sublines = aObject.Lines();
                        if (sublines != null)
                        {
                            foreach (ItemReceiptDetail aDetail in sublines)
                            {
                                // Each top-level line becomes one row that repeats the receipt's
                                // header fields. The sub-lines of a group are not expanded into
                                // rows.
                                aRow = ReceiptRow(dsData, aObject, aDetail);
                                dsData.ItemReceiptData.Rows.Add(aRow);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                throw new DALROTIXException(3101, "Cannot create an ItemReceipt DataSet", e);
            }
            return dsData;
        }

        /// <summary> Helper method for creating an ItemReceipt datarow </summary>
        protected static DALROTIXQuickItemReceipt.ItemReceiptDataRow ReceiptRow(DALROTIXQuickItemReceipt dsData, ItemReceipt sourceReceipt, ItemReceiptDetail sourceDetail)
        {
            DALROTIXQuickItemReceipt.ItemReceiptDataRow aRow;

            aRow = dsData.ItemReceiptData.NewItemReceiptDataRow();
            aRow.TxnID = sourceReceipt.ID;
            aRow.TxnNumber = sourceReceipt.TxnNumber;
            aRow.Vendor = sourceReceipt.Vendor;
            aRow.APAccount = sourceReceipt.APAccount;
            aRow.TransDate = sourceReceipt.TxnDate;
            aRow.TotalAmount = sourceReceipt.TotalAmount;
            aRow.RefNumber = sourceReceipt.FullName;
            aRow.Memo = sourceReceipt.Memo;
            // Detail Info
            aRow.ItemID = sourceDetail.ItemID;
            aRow.ItemDescription = sourceDetail.Description;
            aRow.Quantity = sourceDetail.Quantity;
            aRow.Cost = sourceDetail.Cost;
            aRow.Amount = sourceDetail.Amount;
            aRow.Customer = sourceDetail.Customer;
            aRow.Class = sourceDetail.Class;
            // The bool is stored as the text "True" or "False".
            aRow.BillableStatus = sourceDetail.BillableStatus.ToString();
            return aRow;
        }
    }

    /// <summary> Detail object of the ItemReceipt detail </summary>
    public class ItemReceiptDetail : BaseFileObject
    {
        // hold the combined sub-lines of a group item detail
        ArrayList holdDetails;
        /// <summary>
        /// This is set from the parent receipt's ID at construction time; Clear() does not reset
        /// it.
        /// </summary>
        protected string fldParentTxnID;

        protected FullNameListID fldItem;
        protected string fldDescription;
        protected double fldQuantity;
        protected double fldCost;
        protected double fldAmount;
        protected FullNameListID fldCustomer;
        protected FullNameListID fldClass;

        protected bool fldBillableStatus;
        // Is a summary line only
        protected bool fldIsGroup;

        // Sub-Lines of a group item
        protected ItemReceiptDetail[] lines;


        /// <summary> Item of the line </summary>
        public string ItemID
        {
            get { return fldItem.FullName; }
        }

        /// <summary> User entered description </summary>
        public string Description
        {
            get { return fldDescription; }
        }

        /// <summary> Quantity of the line </summary>
        public double Quantity
        {
            get { return fldQuantity; }
        }

        /// <summary> Per unit cost of the line </summary>
        public double Cost
        {
            get { return fldCost; }
        }

        /// <summary> Dollar amount of the line </summary>
        public double Amount
        {
            get { return fldAmount; }
        }

        /// <summary> Customer of the line </summary>
        public string Customer
        {
            get { return fldCustomer.FullName; }
        }

        public string Class
        {
            get { return fldClass.FullName; }
        }

        public bool BillableStatus
        {
            get { return fldBillableStatus; }
        }

        /// <inheritdoc />
        public override string ClassName()
        {
            return "InvoiceDetail";
        }

        /// <summary> Constructor for creating a new row - fields will empty </summary>
        public ItemReceiptDetail(Session inSession) : base("", inSession)
        {
            Clear();
        }
        /// <summary>
        /// The QB product (i.e., OE, Pro, Premier) required create/update objects of this type.
        /// </summary>
        /// <returns>Appropriate qbXML value.</returns>
        public override enQBProduct QBProductRequired()
        { //Pro or above version is needed
            return enQBProduct.Pro;
        }

        /// <summary> Constructor used when creator does not have internal data object handy </summary>
        /// <param name="masterReceipt">ItemReceipt object to hook the row to</param>
        public ItemReceiptDetail(ItemReceipt masterReceipt, Session inSession) : base(masterReceipt.FullName, inSession)
        {
            // The parent ID is set after Clear, so the new line is tied to the receipt's current
            // ID.
            Clear();
            fldParentTxnID = masterReceipt.ID;
        }

        /// <summary> Constructor used when data is being created in TransferIn() </summary>
        /// <param name="masterReceipt">ItemReceipt object to hook the row to</param>
        /// <param name="inData">The XML node for the row</param>
        internal ItemReceiptDetail(ItemReceipt masterReceipt, XmlNode inData, Session inSession) : base(masterReceipt.FullName, inSession)
        {
            // The parent ID is set before the node checks, so even a rejected node leaves the
            // detail linked to its receipt.
            fldParentTxnID = masterReceipt.ID;
            if (inData == null) return;
            if (!inData.Name.Equals("ItemLineRet") && !inData.Name.Equals("ItemGroupLineRet"))
            {
                return;
            }
            // The receipt is passed on so that nested group sub-lines can link to the same parent.
            TransferIn(inData, masterReceipt);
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
        protected override void Clear()
        {
            base.Clear();
            // "-1" marks a line that has no TxnLineID yet.
            SetID("-1");
            fldItem = new FullNameListID();
            fldDescription = "";
            fldQuantity = 0;
            fldCost = 0;
            fldAmount = 0;
            fldCustomer = new FullNameListID();
            fldClass = new FullNameListID();
            // A new line counts as billable until the response says otherwise.
            fldBillableStatus = true;
            fldIsGroup = false;
            lines = null;
        }

        /// <inheritdoc />
        protected override string QueryRequest()
        {
            return "Rq";
        }

        /// <inheritdoc />
        protected override string QueryResponse()
        {
            return "Rs";
        }

        /// <inheritdoc />
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Details are never queried on their own; they come only from their receipt's
            // TransferIn.
            DALROTIXInfo.CurrentLogger.logError("Not Implemented");
            return null;
        }

        /// <inheritdoc />
        public override enObjectType ObjectType()
        {
            return enObjectType.ItemReceiptDetail;
        }

        /// <inheritdoc />
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <inheritdoc />
        protected override void TransferIn(XmlNode inData)
        {
            // do nothing. This should never be called directly
        }

        /// <summary>
        /// Parses a single line. For an ItemGroupLineRet it also builds one nested detail for each
        /// ItemLineRet child.
        /// </summary>
        protected void TransferIn(XmlNode inData, ItemReceipt masterReceipt)
        {
            XmlNodeList nodes;
            DataExtTransaction aDataEx;
            ItemReceiptDetail aDetail;

            // Clear does not touch fldParentTxnID, so the parent link set by the constructor
            // survives.
            Clear();
            originalData = inData;
            holdDetails = new ArrayList();
            if (inData == null) return;
            if (inData.Name.Equals("ItemLineRet"))
            {
                fldIsGroup = false;
            }
            else if (inData.Name.Equals("ItemGroupLineRet"))
            {
                fldIsGroup = true;
            }
            else
            {
                return;
            }
            // no data then done
            if (!inData.HasChildNodes) return;
            nodes = inData.ChildNodes;
            foreach (XmlNode aXmlNode in nodes)
            {
                try
                {
                    if (aXmlNode.Name.Equals("TxnLineID"))
                    {
                        this.SetID(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("ItemRef"))
                    {
                        fldItem = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("ItemGroupRef"))
                    {
                        // The group's reference is stored in the same field as an item reference,
                        // so ItemID reports the group name for a group line.
                        fldItem = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("Desc"))
                    {
                        fldDescription = aXmlNode.InnerText;
                    }
                    else if (aXmlNode.Name.Equals("Quantity"))
                    {
                        fldQuantity = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("Cost"))
                    {
                        fldCost = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("ClassRef"))
                    {
                        fldClass = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("CustomerRef"))
                    {
                        fldCustomer = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("BillableStatus"))
                    {
                        fldBillableStatus = !aXmlNode.InnerText.Equals("NotBillable");
                    }
                    else if (aXmlNode.Name.Equals("Amount"))
                    {
                        fldAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("TotalAmount"))
                    {
                        // A group line's TotalAmount fills the same Amount field that a plain line
                        // uses.
                        fldAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("DataExtRet"))
                    {
                        // The key uses both the parent transaction and this line's ID. The line ID
                        // is still "-1" unless TxnLineID came before DataExtRet.
                        aDataEx = new DataExtTransaction(aXmlNode, ObjectType(), fldParentTxnID, ID);
                        dataExtensions.Add(aDataEx);
                    }
                    else if (aXmlNode.Name.Equals("ItemLineRet"))
                    {
                        // The sub-line is parsed recursively with the same master receipt. Only
                        // ItemLineRet children are nested.
                        aDetail = new ItemReceiptDetail(masterReceipt, aXmlNode, localSession);
                        holdDetails.Add(aDetail);
                    }
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
                // This is set inside the loop, so a node with no child elements leaves Initialized
                // false.
                Initialized = true;
            }
            // lines stays null from Clear when there are no sub-lines.
            if (holdDetails.Count > 0)
            {
                lines = new ItemReceiptDetail[holdDetails.Count];
                holdDetails.CopyTo(lines);
            }
        }
    }
}
