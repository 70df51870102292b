using System;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Item line of a bill or a check (ItemLineRet or ItemGroupLineRet): the same line as an item
    /// receipt's, read on its own and written back to the bill.
    /// </summary>
    public class BillDetail : ItemReceiptDetail
    {
        /// <inheritdoc />
        public override string ClassName()
        {
            return "BillDetail";
        }

        /// <summary> Constructor used when data is being created in the parent's TransferIn() </summary>
        /// <param name="parentID">ID of the bill or check</param>
        /// <param name="inData">The XML node for the line</param>
        public BillDetail(FullNameListID parentID, XmlNode inData, Session inSession) : base(inSession)
        {
            SetName(parentID.FullName);
            fldParentTxnID = parentID.ListID;
            if (inData == null) return;
            if (!inData.Name.Equals("ItemLineRet") && !inData.Name.Equals("ItemGroupLineRet"))
            {
                return;
            }
            TransferIn(inData);
        }

        /// <inheritdoc />
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary> The minimum request version of the accounting host required for this object</summary>
        public static new double MinLevel()
        {
            return 2.0;
        }

        /// <inheritdoc />
        public override enObjectType ObjectType()
        {
            return enObjectType.BillDetail;
        }

        /// <summary>
        /// Parses a single line; a group line keeps the group's reference, quantity and total.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;
            if (inData == null) return;
            fldIsGroup = inData.Name.Equals("ItemGroupLineRet");
            if (!inData.HasChildNodes) return;
            foreach (XmlNode aXmlNode in inData.ChildNodes)
            {
                try
                {
                    if (aXmlNode.Name.Equals("TxnLineID"))
                    {
                        SetID(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("ItemRef") || aXmlNode.Name.Equals("ItemGroupRef"))
                    {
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
                    else if (aXmlNode.Name.Equals("Amount") || aXmlNode.Name.Equals("TotalAmount"))
                    {
                        fldAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("CustomerRef"))
                    {
                        fldCustomer = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("ClassRef"))
                    {
                        fldClass = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("BillableStatus"))
                    {
                        fldBillableStatus = !aXmlNode.InnerText.Equals("NotBillable");
                    }
                    else if (aXmlNode.Name.Equals("DataExtRet"))
                    {
                        dataExtensions.Add(new DataExtTransaction(aXmlNode, ObjectType(), fldParentTxnID, ID));
                    }
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            Initialized = true;
        }

        /// <summary>
        /// Appends this line to the parent's add or modify request (ItemLineAdd/Mod, or
        /// ItemGroupLineAdd/Mod for a group line).
        /// </summary>
        public void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmParent)
        {
            string lineName;
            if (fldIsGroup)
                lineName = addIt ? "ItemGroupLineAdd" : "ItemGroupLineMod";
            else
                lineName = addIt ? "ItemLineAdd" : "ItemLineMod";
            XmlElement xelmLine = xdocRequest.CreateElement(lineName);
            xelmParent.AppendChild(xelmLine);

            // A modify names the line; "-1" adds it as a new line.
            if (!addIt)
                localSession.AppendRequest(xdocRequest, xelmLine, "TxnLineID", ID);
            if (fldIsGroup)
            {
                localSession.AppendRequest(xdocRequest, xelmLine, "ItemGroupRef", fldItem);
                localSession.AppendRequest(xdocRequest, xelmLine, "Quantity", CCRQConvert.Quantity(fldQuantity));
                return;
            }
            localSession.AppendRequest(xdocRequest, xelmLine, "ItemRef", fldItem);
            localSession.AppendRequest(xdocRequest, xelmLine, "Desc", fldDescription);
            localSession.AppendRequest(xdocRequest, xelmLine, "Quantity", CCRQConvert.Quantity(fldQuantity));
            localSession.AppendRequest(xdocRequest, xelmLine, "Cost", CCRQConvert.Price(fldCost));
            localSession.AppendRequest(xdocRequest, xelmLine, "Amount", CCRQConvert.Amount(fldAmount));
            localSession.AppendRequest(xdocRequest, xelmLine, "CustomerRef", fldCustomer);
            localSession.AppendRequest(xdocRequest, xelmLine, "ClassRef", fldClass);
            // The billable status means something only for a line charged to a customer.
            if (!DALROTIXConvert.IsBlank(fldCustomer.FullName) || !DALROTIXConvert.IsBlank(fldCustomer.ListID))
                localSession.AppendRequest(xdocRequest, xelmLine, "BillableStatus", fldBillableStatus ? "Billable" : "NotBillable");
        }
    }

    /// <summary> Expense line of a bill or a check (ExpenseLineRet) </summary>
    public class BillExpenseDetail : BaseFileObject
    {
        /// <summary>
        /// ID of the bill or check the line belongs to, set at construction; Clear() does not
        /// reset it.
        /// </summary>
        protected string fldParentTxnID;

        protected FullNameListID fldAccount;
        protected double fldAmount;
        protected string fldMemo;
        protected FullNameListID fldCustomer;
        protected FullNameListID fldClass;
        protected bool fldBillableStatus;

        /// <inheritdoc />
        public override string ClassName()
        {
            return "BillExpenseDetail";
        }

        /// <summary> Constructor used when data is being created in the parent's TransferIn() </summary>
        /// <param name="parentID">ID of the bill or check</param>
        /// <param name="inData">The XML node for the line</param>
        public BillExpenseDetail(FullNameListID parentID, XmlNode inData, Session inSession) : base(parentID.FullName, inSession)
        {
            Clear();
            fldParentTxnID = parentID.ListID;
            if (inData == null) return;
            if (!inData.Name.Equals("ExpenseLineRet")) return;
            TransferIn(inData);
        }

        /// <inheritdoc />
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        /// <inheritdoc />
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary> The minimum request version of the accounting host required for this object</summary>
        public static double MinLevel()
        {
            return 2.0;
        }

        /// <inheritdoc />
        protected override void Clear()
        {
            base.Clear();
            // "-1" marks a line that has no TxnLineID yet.
            SetID("-1");
            fldAccount = new FullNameListID();
            fldAmount = 0;
            fldMemo = "";
            fldCustomer = new FullNameListID();
            fldClass = new FullNameListID();
            fldBillableStatus = true;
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
            // Lines come only from their bill or check.
            DALROTIXInfo.CurrentLogger.logError("Not Implemented");
            return null;
        }

        /// <inheritdoc />
        public override enObjectType ObjectType()
        {
            return enObjectType.BillExpenseDetail;
        }

        /// <inheritdoc />
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <inheritdoc />
        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;
            if (inData == null) return;
            if (!inData.HasChildNodes) return;
            foreach (XmlNode aXmlNode in inData.ChildNodes)
            {
                try
                {
                    if (aXmlNode.Name.Equals("TxnLineID"))
                    {
                        SetID(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("AccountRef"))
                    {
                        fldAccount = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("Amount"))
                    {
                        fldAmount = xmlToDouble(aXmlNode.InnerText);
                    }
                    else if (aXmlNode.Name.Equals("Memo"))
                    {
                        fldMemo = aXmlNode.InnerText;
                    }
                    else if (aXmlNode.Name.Equals("CustomerRef"))
                    {
                        fldCustomer = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("ClassRef"))
                    {
                        fldClass = new FullNameListID(aXmlNode);
                    }
                    else if (aXmlNode.Name.Equals("BillableStatus"))
                    {
                        fldBillableStatus = !aXmlNode.InnerText.Equals("NotBillable");
                    }
                    else if (aXmlNode.Name.Equals("DataExtRet"))
                    {
                        dataExtensions.Add(new DataExtTransaction(aXmlNode, ObjectType(), fldParentTxnID, ID));
                    }
                }
                catch (Exception e)
                {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
            }
            Initialized = true;
        }

        /// <summary>
        /// Appends this line to the parent's add or modify request (ExpenseLineAdd/Mod).
        /// </summary>
        public void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmParent)
        {
            XmlElement xelmLine = xdocRequest.CreateElement(addIt ? "ExpenseLineAdd" : "ExpenseLineMod");
            xelmParent.AppendChild(xelmLine);

            // A modify names the line; "-1" adds it as a new line.
            if (!addIt)
                localSession.AppendRequest(xdocRequest, xelmLine, "TxnLineID", ID);
            localSession.AppendRequest(xdocRequest, xelmLine, "AccountRef", fldAccount);
            localSession.AppendRequest(xdocRequest, xelmLine, "Amount", CCRQConvert.Amount(fldAmount));
            localSession.AppendRequest(xdocRequest, xelmLine, "Memo", fldMemo);
            localSession.AppendRequest(xdocRequest, xelmLine, "CustomerRef", fldCustomer);
            localSession.AppendRequest(xdocRequest, xelmLine, "ClassRef", fldClass);
            // The billable status means something only for a line charged to a customer.
            if (!DALROTIXConvert.IsBlank(fldCustomer.FullName) || !DALROTIXConvert.IsBlank(fldCustomer.ListID))
                localSession.AppendRequest(xdocRequest, xelmLine, "BillableStatus", fldBillableStatus ? "Billable" : "NotBillable");
        }
    }
}
