namespace DALROTIX.Quick
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>
	/// Line items for sales order (order). There are two kinds. Regular items, inventory items have unit-of-measure info, and non-posting items 
	/// (quote) don't.
	/// </summary>
	/// <include file='Documentation/CCRQINV.xml' path='//Class[@Name="SalesOrderDetail"]/*'/>
	/// <path>D6/QuickbooksObjectsLib</path>
    public class SalesOrderDetail : OrderDetail 
	{
        #region the data members
		// These fields are used to track what is available to be invoiced from a sales order.
		// AS-IS: they are filled when the order is read from a QuickBooks file.
		// NEED TO BE UPDATED : when an invoice is created. (see InvoiceDetail)

		/// <summary>The quantity already invoiced for this item.</summary>
		protected double fldQuantityInvoiced;

		/// <summary>This line is manually closed.</summary>
		protected bool fldIsManuallyClosed;
		#endregion

		#region the properties

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="QuantityInvoiced"]/*'/>
		public double QuantityInvoiced
		{
			get { return fldQuantityInvoiced; }
			set { fldQuantityInvoiced = value; }
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="IsManuallyClosed"]/*'/>
		public bool IsManuallyClosed
		{
			get { return fldIsManuallyClosed; }
			set { fldIsManuallyClosed = value; }
		}

		#endregion

		#region constructors and destructors

		/// <include file='Documentation/CCRQINV.xml' path='//Constructor[@Name="SalesOrderDetail.1"]/*'/>
		public SalesOrderDetail(Session inSession) : base(inSession)
		{
			Clear();
		}

		/// <summary>
		/// Constructor using a detail row of the order data set.
		/// </summary>
		/// <param name="workRow">a DALROTIXQuickInvoice.DetailDataRow</param>
		/// <param name="ratetype">The rate type of the line.</param>
		/// <param name="inSession">The session in use</param>
		public SalesOrderDetail(DALROTIXQuickInvoice.DetailDataRow workRow, enOrderRate ratetype, Session inSession) : base(workRow, ratetype, inSession)
		{}
		/// <summary>
		/// new direct constructor.
		/// </summary>
		/// <param name="masterInvoiceID">The master order id</param>
		/// <param name="inSession">The session in use</param>
		public SalesOrderDetail(string masterInvoiceID, Session inSession) : base(inSession)
		{
			Clear();
			fldOrderID = masterInvoiceID;
		}

		/// <summary>
		/// Constructor using an xml data node. Used by XML file import from QuickBooks and for the lines within a group line.
		/// </summary>
		/// <param name="masterSalesOrderID">ID to be stored as OrderID</param>
		/// <param name="inData">the xml data (node) for the item</param>
		/// <param name="inSession">The session in use</param>
		internal SalesOrderDetail(string masterSalesOrderID, XmlNode inData, Session inSession) : base(inSession)
		{
			Clear();
			fldOrderID = masterSalesOrderID;
			if (inData == null)
				return;
			if (!inData.Name.Equals("SalesOrderLineRet") && 
					!inData.Name.Equals("SalesOrderLineGroupRet"))
				return;

			TransferIn(inData, masterSalesOrderID);
		}


		#endregion

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="ClassName"]/*'/>
		public override string ClassName()
		{
			return "SalesOrderDetail";
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="PassMinLevel"]/*'/>
		public override bool PassMinLevel()
		{
			return CurrentSession.VersionTest(MinLevel());
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="MinLevel"]/*'/>
		public static double MinLevel()
		{
			return (1);
		}
		#region IDBaseObject virtual/abstract implementations

		/// <summary>
		/// Clear all values.
		/// </summary>
		protected override void Clear()
		{
			base.Clear();
			fldQuantityInvoiced = 0;
			fldIsManuallyClosed = false;
		}

		/// <summary>
		/// Type string for an xml query rquest for this type of object.
		/// </summary>
		/// <returns>"Rq"</returns>
		protected override String QueryRequest()
		{
			return "Rq";
		}

		/// <summary>
		/// Type string for an xml query response for this type of object.
		/// </summary>
		/// <returns>"Rs"</returns>
		protected override String QueryResponse()
		{
			return "Rs";
		}


		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="ObjectType"]/*'/>
		public override enObjectType ObjectType()
		{
			return enObjectType.SalesOrderDetail;
		}

		/// <summary>
		/// DO NOT USE
		/// </summary>
		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			// Lines are never queried on their own. They arrive with their master order.
			return null;
		}

		#region data transfer
		/// <summary>
		/// Type of object
		/// </summary>
		/// <returns>enObjectClass.Transaction</returns>
		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.Transaction;
		}

		/// <summary>
		/// Does nothing; details are transferred with the master ID.
		/// </summary>
		/// <param name="inData">an xml node, presumably from a QuickBooks machine.</param>
		protected override void TransferIn(XmlNode inData)
		{
		}

		/// <summary>
		/// Transfer xml data (ret node and branches) to fields in this class.
		/// This one is for internal use where we add the ref number.
		/// </summary>
		/// <param name="inData">an xml node, presumably from a QuickBooks machine.</param>
		/// <param name="masterSalesOrderID">ID to be stored as OrderID</param>
		protected override void TransferIn(XmlNode inData, string masterSalesOrderID)
		{
			// The group list is recreated on every transfer, so a second read does not append to
			// lines from an earlier read.
			groupLines = new ArrayList();

			if (inData == null)
				return;
			if (!inData.Name.Equals("SalesOrderLineRet") && 
					!inData.Name.Equals("SalesOrderLineGroupRet"))
				return;
			
			base.TransferIn(inData, masterSalesOrderID);

			if (inData.Name.Equals("SalesOrderLineGroupRet"))
				fldIsGroup = true;

			// This must run after base.TransferIn and the TransferInRest calls it makes, because
			// it needs Quantity, QuantityInvoiced and QuantityOnHand already filled in.
			QuantityToPick = PickCalculation(Quantity, QuantityInvoiced, QuantityOnHand);
		}

		/// <summary>The business rules for pick quantity that will be shown on a sales order entry.</summary>
		/// <param name="ordered">Quantity from the sales order line.</param>
		/// <param name="invoiced">Actual amount that has been invoiced.</param>
		/// <param name="onhand">Amount on hand.</param>
		/// <returns>The result of the test: amount the rep should pick.</returns>
		protected static double PickCalculation(double ordered, double invoiced, double onhand)
		{
			if (ordered < 0)
				ordered = 0;
			if (invoiced < 0)
				invoiced = 0;
			if (onhand < 0)
				onhand = 0;

			// The pick quantity is the lesser of what is still uninvoiced and what is on hand.
			// Negative inputs count as zero first. Example: ordered 10, invoiced 4, on hand 3
			// gives remaining 6, so pick 3. Ordered 5, invoiced 8 gives remaining 0, so pick 0.
			double ordersRemaining = ordered - invoiced;
			if (ordersRemaining < 0)
				ordersRemaining = 0;

			if (ordersRemaining < onhand)
				return ordersRemaining;
			else
				return onhand;
		}

		#endregion
		#endregion
		#region protected helpers

		/// <summary>
		///	Do the work of TransferIn after checking for valid node.
		///	May be overridden within derived classes.
		/// </summary>
		/// <param name="xnodeDetail">An xml node, presumably from a QuickBooks machine.</param>
		protected override void TransferInRest(XmlNode xnodeDetail)
		{
			try
			{
				if (xnodeDetail.Name.Equals("Invoiced"))
				{
                    // A parse failure is logged and only this field is left unchanged.
                    fldQuantityInvoiced = Double.Parse(xnodeDetail.InnerText, CultureInfo.InvariantCulture);
				} 
				else if (xnodeDetail.Name.Equals("IsManuallyClosed"))
				{
					// Only the exact text "true" sets the flag. Anything else, such as "1", clears
					// it.
					if (xnodeDetail.InnerText == "true")
					{
						fldIsManuallyClosed = true;
					}
					else
					{
						fldIsManuallyClosed = false;
					}
				} 
				else if (xnodeDetail.Name.Equals("SalesOrderLineRet"))
				{
					// A line nested inside a group keeps the master order ID and becomes a
					// SalesOrderDetail of its own.
					SalesOrderDetail item = new SalesOrderDetail(fldOrderID, xnodeDetail, localSession);
					// add to group
					GroupLines.Add(item);
				}
			}
			catch (Exception ex)
			{
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
			}
		}

		#endregion

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="QBProductRequired"]/*'/>
		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}			

        /// <summary>ADD a single (possibly group) sales order detail item to qbxml request document.</summary>
        /// <param name="addIt">True to add, false to update.</param>
        /// <param name="xdocRequest">The request document.</param>
        /// <param name="xelmInvoiceNode">The order node.</param>
        public void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
        {
            string groupLineName;
            string lineName;
            if (addIt)
            {
                groupLineName = "SalesOrderLineGroupAdd";
                lineName = "SalesOrderLineAdd";
            }
            else
            {
                groupLineName = "SalesOrderLineGroupMod";
                lineName = "SalesOrderLineMod";
            }
            bool useDataExt = AllowAddDataExt;

            if (fldIsGroup)
            {
                // Add/update Invoice
                XmlElement xelmOrderLineNode = xdocRequest.CreateElement(groupLineName);
                xelmInvoiceNode.AppendChild(xelmOrderLineNode);
                if (!addIt)
                {
                    // For an update, an empty ID is sent as "-1", which makes QuickBooks add the
                    // line instead of modifying one.
                    if (ID == "")
                        // in case it does not already exist. This will work to add one
                        SetID("-1");

                    localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "TxnLineID", ID);
                }

                localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "ItemGroupRef", fldItemRef);
                // A group line with zero quantity is sent as 1. This also changes the Quantity
                // stored on this object.
                if (Quantity == 0)
                    Quantity = 1.0;
                localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Quantity", Quantity);

                // DataExt - these can only be added.
                if (useDataExt)
                {
                    // Data extensions are written only on an add, and a blank value is skipped.
                    if (addIt && dataExtensions != null && dataExtensions.Count > 0)
                    {
                        foreach (DataExtTransaction datax in dataExtensions)
                        {
                            if (!DALROTIXConvert.IsBlank(datax.ExtFieldValue))
                            {
                                XmlElement xelmDatax;
                                xelmDatax = xdocRequest.CreateElement("DataExt");
                                xelmOrderLineNode.AppendChild(xelmDatax);
                                localSession.AppendRequest(xdocRequest, xelmDatax, "OwnerID", datax.ID);
                                localSession.AppendRequest(xdocRequest, xelmDatax, "DataExtName", datax.FullName);
                                localSession.AppendRequest(xdocRequest, xelmDatax, "DataExtValue", datax.ExtFieldValue);
                            }
                        }
                    }
                }

                // Update the group's LINES
                if (!addIt && GroupLines != null && GroupLines.Count > 0)
                    foreach (SalesOrderDetail detail in GroupLines)
                        detail.AddOrUpdate(addIt, xdocRequest, xelmOrderLineNode);
            }
            else
            {
				// Add INDIVIDUAL ITEM
				XmlElement xelmOrderLineNode = xdocRequest.CreateElement(lineName);
				xelmInvoiceNode.AppendChild(xelmOrderLineNode);

				if (!addIt)
				{
					if (ID == "")
						// in case it does not already exist. This will work to add one
						SetID("-1");

					localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "TxnLineID", ID);
				}

				// Comment lines carry only a description, with no item reference, quantity or
				// amounts.
				if (LineItemType != enObjectType.Comment)
					localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "ItemRef", fldItemRef);

				localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Desc", Description);

				if (LineItemType != enObjectType.Comment)
				{
					if (Item.QtyUpdate(fldlineItemType))
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Quantity", CCRQConvert.Quantity(Quantity));
					// Unit of measure is sent only to version 7 and above. The UOM set override is
					// sent only on an update.
					if (localSession.SupportedVersionNo >= 7)
					{
						if (!DALROTIXConvert.IsBlank(fldUnitOfMeasure))
						{
							localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "UnitOfMeasure", UOM);
                            if (!addIt && fldUOMSet != null)
                                localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "OverrideUOMSetRef", fldUOMSet);
						}
					}

					// Subtotal lines carry no rate and no amount, because QuickBooks works them
					// out.
					if (LineItemType != enObjectType.Subtotal)
					{
						// A sales tax line is always sent with a Rate, not a RatePercent. The rate
						// type on the object is changed to Amount as well.
						if (LineItemType == enObjectType.SalesTax)
							fldRateType = enOrderRate.Amount;

						if (RateType == enOrderRate.RatePercent)
							localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "RatePercent", CCRQConvert.Percent(this.RatePercent));
						else
							localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Rate", CCRQConvert.Price(Rate));
					}

					if (fldClass != null)
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "ClassRef", fldClass);

					if (LineItemType != enObjectType.Subtotal)
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Amount", CCRQConvert.Amount(Amount));

					if (fldSalesTaxCode != null)
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "SalesTaxCodeRef", fldSalesTaxCode);

					// Other1 and Other2 were added in version 6
					if (localSession.SupportedVersionNo >= 6)
					{
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Other1", fldOther1);
						localSession.AppendRequest(xdocRequest, xelmOrderLineNode, "Other2", fldOther2);
					}
				}

				// DataExt - these can only be added.
				if (useDataExt)
				{
					if (addIt && dataExtensions != null && dataExtensions.Count > 0)
					{
						foreach (DataExtTransaction datax in dataExtensions)
						{
							if (!DALROTIXConvert.IsBlank(datax.ExtFieldValue))
							{
								XmlElement xelmDatax;
								xelmDatax = xdocRequest.CreateElement("DataExt");
								xelmOrderLineNode.AppendChild(xelmDatax);
								localSession.AppendRequest(xdocRequest, xelmDatax, "OwnerID", datax.ID);
								localSession.AppendRequest(xdocRequest, xelmDatax, "DataExtName", datax.FullName);
								localSession.AppendRequest(xdocRequest, xelmDatax, "DataExtValue", datax.ExtFieldValue);
							}
						}
					}
				}
            }
        }
		/// <summary>
		/// Fill the detail row of the order data set.
		/// </summary>
		/// <param name="dsOrder">The order data set.</param>
		/// <param name="loop">The row counter.</param>
		/// <returns>The filled in row, or null if nothing is left to back order.</returns>
		public override DALROTIXQuickInvoice.DetailDataRow DetailRow(DALROTIXQuickInvoice dsOrder, int loop)
		{
            DALROTIXQuickInvoice.DetailDataRow detailRow = base.DetailRow(dsOrder, loop);
			detailRow.QtyInvoiced = fldQuantityInvoiced;

			// When only back orders are wanted, show the quantity not yet invoiced and drop lines with nothing left.
			if (SalesOrder.BOOnly)
			{
				// With back orders only, the row shows the quantity not yet invoiced, and a line
				// with nothing left is dropped by returning null. Example: 10 ordered and 10
				// invoiced gives 0, so the row is dropped. Callers must handle a null row.
				detailRow.Quantity = detailRow.Quantity - detailRow.QtyInvoiced;
				if (detailRow.Quantity <= 0)
					return null;
			}

			return detailRow;
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="updateField"]/*'/>
		public override bool updateField(QuickFieldMap theField, string Value, out string message)
		{
			return updateFieldTransaction(theField, enObjectType.SalesOrder, OrderID, ID, Value, out message);
		}
	}

	/// <summary>
	/// An invoice transaction.
	/// </summary>
	/// <include file='Documentation/CCRQINV.xml' path='//Class[@Name="Invoice"]/*'/>
	/// <path>D6/QuickbooksObjectsLib</path>
	public class Invoice : Order
	{
		#region the data members
		/// <summary>The AR Account in the chart of accounts.</summary>
		protected FullNameListID fldARAccount;

		/// <summary>Is an automatic finance charge.</summary>
		protected bool fldIsFinanceCharge;

		/// <summary>The invoice is paid.</summary>
		protected bool fldIsPaid;

		/// <summary>The date of the discount for this invoice.</summary>
		protected DateTime fldSuggestedDiscountDate;

		/// <summary>The amount of the suggested discount</summary>
		protected double fldSuggestedDiscountAmount;

		/// <summary>The amount reamining to be paid.</summary>
		protected double fldBalanceRemaining;

		private string[] fldLinkToSO;
		private SalesOrder _LinkedSalesOrder;
		private static bool _CalculateBO;
		#endregion

		#region the properties
		public SalesOrder LinkedSalesOrder
		{
			get { return _LinkedSalesOrder; }
			set { _LinkedSalesOrder = value; }
		}
		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="ARAccount"]/*'/>
		public FullNameListID ARAccount
		{
			get { return fldARAccount; }
			set { fldARAccount = value; }
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="IsFinanceCharge"]/*'/>
		public bool IsFinanceCharge
		{
			get { return fldIsFinanceCharge; }
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="IsPaid"]/*'/>
		public bool IsPaid
		{
			get { return fldIsPaid; }
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="SuggestedDiscountDate"]/*'/>
		public DateTime SuggestedDiscountDate
		{
			get { return fldSuggestedDiscountDate; }
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Property[@Name="SuggestedDiscountAmount"]/*'/>
		public double SuggestedDiscountAmount
		{
			get { return fldSuggestedDiscountAmount; }
		}
		#endregion

		#region constructors and destructors

		/// <include file='Documentation/CCRQINV.xml' path='//Constructor[@Name="Invoice.1"]/*'/>
		public Invoice(Session inSession) : base(inSession)
		{
			Clear();
		}

		/// <summary>
		/// Constructor from an xml data node. Used by XML file import from QuickBooks.
		/// </summary>
		/// <param name="inData">The xml data (node) to import.</param>
		private Invoice(XmlNode inData, Session inSession) : base(inSession)
		{
			TransferIn(inData);
		}
		static Invoice()
		{
			CalculateBO = false;
		}
		#endregion

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="ClassName"]/*'/>
		public override string ClassName()
		{
			return "Invoice";
		}


		#region IDBaseObject virtual/abstract implementations

		/// <summary>
		/// Type string for an xml query rquest for this type of object.
		/// </summary>
		/// <returns>"InvoiceQueryRq"</returns>
		protected override String QueryRequest()
		{
			return "InvoiceQueryRq";
		}
		/// <summary>
		/// Type string for an xml query response for this type of object.
		/// </summary>
		/// <returns>"InvoiceQueryRs"</returns>
		protected override String QueryResponse()
		{
			return "InvoiceQueryRs";
		}


		/// <summary>
		/// The enum ID of this type of object.
		/// </summary>
		/// <returns>enObjectType.Invoice</returns>
		public override enObjectType ObjectType()
		{
			return enObjectType.Invoice;
		}

		#region data transfer
		/// <summary>
		/// Type of object
		/// </summary>
		/// <returns>enObjectClass.Transaction</returns>
		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.Transaction;
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="QBProductRequired"]/*'/>
		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}			

		/// <summary>
		/// Transfer xml invoie data (ret node and branches) to fields in this class,
		/// </summary>
		/// <param name="inData">A data node. This can be a null node.</param>
		protected override void TransferIn(XmlNode inData)
		{
			// In theory the field could come in as null if import, but not for WindowsAccounting
			if (inData != null && !inData.Name.Equals("InvoiceRet"))
				return;

			base.TransferIn(inData);

			// This is done only while the static CalculateBO is on. Each read then costs an extra
			// query per linked invoice, and the flag applies to every session.
			if (CalculateBO && LinkedSalesOrderList != null && LinkedSalesOrderList.Count > 0)
			{
				LinkedSalesOrder = new SalesOrder(localSession);
				SalesOrder so = LinkedSalesOrder;
				// Only the first linked sales order is read, and it is read with its line items,
				// because the back order comes from them. If the find fails, LinkedSalesOrder is
				// reset to null.
				if (so.Find(new Filter(enFilterType.TxnID, LinkedSalesOrderList[0].TxnID), new Filter(enFilterType.IncludeLineItems)))
				{
            		try
		            {
            		    if (detailLines != null && detailLines.Count > 0)
            		    {
							for (int i = 0; i < detailLines.Count; i++)
							{
								InvoiceDetail det = detailLines[i] as InvoiceDetail;
								// The invoice lines are paired with the sales order lines by
								// position only. Line i of the invoice is assumed to match line i
								// of the order. If the order has fewer lines, or a line that is
								// not a SalesOrderDetail, the exception is caught and logged, and
								// the remaining lines keep their old back order.
								SalesOrderDetail so_det = LinkedSalesOrder.DetailLines[i] as SalesOrderDetail;
								// The back order is what is still open on the order line, never
								// below zero. Example: ordered 10, invoiced 12 gives -2, which is
								// stored as 0.
								det.backOrder = so_det.Quantity - so_det.QuantityInvoiced;
								if (det.backOrder < 0)
									det.backOrder = 0;
							}
            		    }
                    }
		            catch (Exception e)
		            {
		                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
		            }
				}
				else
					LinkedSalesOrder = null;
			}
		}			

		/// <summary>
		///	For internal use only. Transfers xml data to fields in this class.
		/// </summary>
		/// <param name="xnodeRet">an xml node, presumably from a QuickBooks machine.</param>
		protected override void TransferInRest(XmlNode xnodeRet)
		{
			try
			{
				if (xnodeRet.Name.Equals("ARAccountRef"))
				{
					fldARAccount = new FullNameListID(xnodeRet);
				}
				else if (xnodeRet.Name.Equals("IsFinanceCharge"))
				{
					if (xnodeRet.InnerText == "true")
					{
						fldIsFinanceCharge = true;
					}
					else
					{
						fldIsFinanceCharge = false;
					}
				}
				else if (xnodeRet.Name.Equals("AppliedAmount"))
				{
                    fldAppliedAmount = Double.Parse(xnodeRet.InnerText, CultureInfo.InvariantCulture);
				} 
				else if (xnodeRet.Name.Equals("BalanceRemaining"))
				{
                    fldBalanceRemaining = Double.Parse(xnodeRet.InnerText, CultureInfo.InvariantCulture);
				} 
				else if (xnodeRet.Name.Equals("IsPaid"))
				{
					if (xnodeRet.InnerText == "true")
					{
						fldIsPaid = true;
					}
					else
					{
						fldIsPaid = false;
					}
				} 
				else if (xnodeRet.Name.Equals("SuggestedDiscountAmount"))
				{
                    fldSuggestedDiscountAmount = Double.Parse(xnodeRet.InnerText, CultureInfo.InvariantCulture);
				} 
				else if (xnodeRet.Name.Equals("SuggestedDiscountDate"))
				{
					fldSuggestedDiscountDate = BaseFileObject.xmlToDateTime(xnodeRet.InnerText);
				} 
				else if (xnodeRet.Name.Equals("InvoiceLineGroupRet"))
				{
					InvoiceDetail item = new InvoiceDetail(ID, xnodeRet, localSession);
					detailLines.Add(item);
				}
				else if (xnodeRet.Name.Equals("InvoiceLineRet"))
				{
					InvoiceDetail item = new InvoiceDetail(ID, xnodeRet, localSession);
					detailLines.Add(item);
				}
			}
			catch (Exception ex)
			{
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
			}
		}
		#endregion
		/// <summary>
		/// Clear invoice values
		/// </summary>
		protected override void Clear()
		{
			base.Clear();
			fldARAccount = new FullNameListID();
			fldIsFinanceCharge = false;
			fldIsPaid = false;
			fldSuggestedDiscountDate = new DateTime(0);
			fldSuggestedDiscountAmount = 0.0;
			fldLinkToSO = null;
			fldBalanceRemaining = 0.0;
			// Clear does not reset the static CalculateBO, so that setting outlives every invoice.
			LinkedSalesOrder = null;
		}
		#endregion
		#region behaviors

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="PassMinLevel"]/*'/>
		public override bool PassMinLevel()
		{
			return CurrentSession.VersionTest(MinLevel());
		}

		/// <summary>Query for invoices.</summary>
		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			return Query(MinLevel(), inFilter);
		}

		/// <summary>
		/// Extract an InvoiceRow.
		/// </summary>
		public override DALROTIXQuickInvoice.InvoiceDataRow OrderRow(DALROTIXQuickInvoice dsOrder, int loop)
		{
			// call base class
			DALROTIXQuickInvoice.InvoiceDataRow invoiceRow = base.OrderRow(dsOrder, loop);
			invoiceRow.ARAccount = fldARAccount.FullName;
			invoiceRow.IsFinanceCharge = fldIsFinanceCharge;
			invoiceRow.IsPaid = fldIsPaid;
			invoiceRow.SuggestedDiscountDate = fldSuggestedDiscountDate;
			invoiceRow.SuggestedDiscountAmount = fldSuggestedDiscountAmount;
			// LinkedOrder shows only the first linked order's reference number.
			if (LinkedSalesOrderList.Count > 0)
				invoiceRow.LinkedOrder = LinkedSalesOrderList[0].RefNumber;
			return invoiceRow;
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="SalesTaxRow"]/*'/>
		public override void SalesTaxRow(string masterID, DALROTIXQuickInvoice dsOrder, int loop)
		{
			InvoiceDetail detail = new InvoiceDetail(masterID, localSession);
			// call base class
			base.SalesTaxRowBase(detail, dsOrder, loop);
		}
		
		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="AddOrderToDataSet"]/*'/>
		public override void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, int outerloop, params Filter [] qryFilter)
		{
			base.AddOrderToDataSet(dsOrder, outerloop, qryFilter);
		}

		/// <summary>Get a list of invoices.</summary>
		/// <param name="inFilter">Multiple filters, typically at least one date range and a paid/not paid condition.</param>
		/// <returns>An array of invoices.</returns>
		public Invoice[] List(params Filter[] inFilter)
		{
			try
			{
				XmlNodeList aNodeList = Query(inFilter);

				if (aNodeList != null)
				{
					Invoice[] invoices = new Invoice[aNodeList.Count];
					int i;
					for (i = 0; i < aNodeList.Count; i++)
					{
						try
						{
							// An invoice that fails to build leaves a null slot in the array.
							// Callers must check each entry for null.
							invoices[i] = new Invoice(aNodeList[i], localSession);
						}
						catch
						{}
					}

					return invoices;
				}

				// null means the query returned no node list. It does not mean an empty result.
				return null;

			}
			catch (Exception e)
			{
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
				throw new DALROTIXException(this, 3020, "Cannot create a list of invoices", e);
			}
		}

		/// <summary>
		/// Update this invoice with the values in the fields, and the invoice ID, and the edit sequence.
		/// Do not update detail lines.
		/// </summary>
		/// <param name="message">result message, or error message.</param>
		/// <returns>success status</returns>
		public bool Update(out string message)
		{
			return Update(false, out message);
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="Update"]/*'/>
		public override bool Update(bool updateDetails, out string message)
		{
			return AddOrUpdate(false, updateDetails, false, out message);
		}

		/// <summary>
		/// Add an invoice from a sales order. A sales order does not autmatically update QuickBooks.
		/// NOTE: Detail lines are not inlcuded, and no lines are assigned to the invoice. You must referesh the invoice.
		/// </summary>
		/// <param name="message">Error message if it failed.</param>
		/// <param name="inOrders">An array of order Ids to be linked.</param>
		/// <returns>Success status.</returns>
		public bool AddFromSalesOrder(out string message, params string [] inOrders)
		{
			// The link IDs must be set before AddOrUpdate, which reads them when it builds the
			// request.
			fldLinkToSO = inOrders;
			return AddOrUpdate(true, false, true, out message);
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="AddLinks"]/*'/>
		public void AddLinks(System.Collections.Generic.List<string> listOfOrderIDs)
		{
			fldLinkToSO = listOfOrderIDs.ToArray(); 
		}

		/// <summary>SOON TO BE REMOVED. RESTORED FOR COMPATIBILITY.</summary>
		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="Add.2"]/*'/>
		public bool Add(string invoiceNumber, bool addDetails, out string message)
		{
			return Add(invoiceNumber, out message);
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="Add.1"]/*'/>
		public override bool Add(string orderNumber, out string message)
		{
			if (orderNumber != null && orderNumber.Length > 0)
				SetName(orderNumber);

			// udpate without deleteing details
			return AddOrUpdate(true, true, false, out message);
		}
		/// <summary>
		/// Add an invoice from a sales order.
		/// </summary>
		/// <param name="message">Error message if it failed.</param>
		/// <returns>Success status.</returns>
		public bool AddFromSalesOrder(out string message)
		{
			// The details are added only when the session is below version 6.
			return AddOrUpdate(true, !CurrentSession.VersionTest(6), true, out message);
		}

		#endregion
		#region private updating methods

		/// <summary>Add or update an order.</summary>
		/// <param name="addIt">True to add, false to update.</param>
		/// <param name="message">message to be filled out in case of error.</param>
		/// <returns>Success status</returns>
		private bool AddOrUpdate(bool addIt, bool doDetails, bool fromSalesOrder, out string message)
		{
			double actualVersionNo;
			XmlDocument xdocRequest;
			XmlElement xelmOrder;
			XmlDocument xdocResult;
			XmlNodeList nodelist;
			string requestType, addType, responseType;

			if (addIt)
			{
				actualVersionNo = 2.0;
				requestType = "InvoiceAddRq"; 
				addType = "InvoiceAdd";
				responseType = "InvoiceAddRs"; 
			}
			else
			{
				actualVersionNo = 2.1;
				requestType = "InvoiceModRq";
				addType = "InvoiceMod";
				responseType = "InvoiceModRs";
			}

			try
			{
                try
                {
				    xdocRequest = localSession.MakeRequest(requestType, addType, out xelmOrder);
    			
				    if (addIt)
				    {
					    // Blank values are not allowed in an add. Both finally blocks restore
					    // AllowBlanks to true, even when the request fails.
					    localSession.AllowBlanks = false;
    					
					    // A name of one space is cleared, so QuickBooks assigns the invoice number
					    // itself.
					    if (this.FullName == " ")
                            // Invoices self-assign A SINGLE BLANK case when needed
						    SetName("");
				    }
				    else
				    {
					    localSession.AppendRequest(xdocRequest, xelmOrder, "TxnID", ID);

					    // An update needs the edit sequence QuickBooks sent with the last read.
					    // Without it the request is not sent, and the method returns false.
					    if (fldEditSequence == null)
					    {
						    message = string.Format("Cannot update: EditSequence is blank for {0}", this.FullName);
						    return false;
					    }

					    localSession.AppendRequest(xdocRequest, xelmOrder, "EditSequence", fldEditSequence);
				    }

                    localSession.AppendRequest(xdocRequest, xelmOrder, "CustomerRef", fldCustomer);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "ClassRef", fldClass);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "ARAccountRef", fldARAccount);

                    if (localSession.SupportedVersionNo >= 3)
					    localSession.AppendRequest(xdocRequest, xelmOrder, "TemplateRef", fldTemplate);

				    localSession.AppendRequest(xdocRequest, xelmOrder, "TxnDate", fldTxnDate);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "RefNumber", this.FullName);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "BillAddress", fldBillAddress);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "ShipAddress", fldShipAddress);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "IsPending", fldIsPending);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "PONumber", PONumber);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "TermsRef", fldTerms);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "DueDate", fldDueDate);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "SalesRepRef", fldSalesRep);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "FOB", FOB);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "ShipDate", fldShipDate);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "ShipMethodRef", fldShipMethod);

				    if (localSession.IsUSA)
					    localSession.AppendRequest(xdocRequest, xelmOrder, "ItemSalesTaxRef", fldItemSalesTax);

				    localSession.AppendRequest(xdocRequest, xelmOrder, "Memo", fldMemo);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "CustomerMsgRef", fldCustomerMsg);
				    localSession.AppendRequest(xdocRequest, xelmOrder, "IsToBePrinted", fldIsToBePrinted);

				    if (localSession.SupportedVersionNo >= 6)
					    localSession.AppendRequest(xdocRequest, xelmOrder, "IsToBeEmailed", fldIsToBeEmailed);

				    if (localSession.IsUSA)
					    localSession.AppendRequest(xdocRequest, xelmOrder, "CustomerSalesTaxCodeRef", fldCustomerSalesTaxCode);

				    if (localSession.SupportedVersionNo >= 6)
					    localSession.AppendRequest(xdocRequest, xelmOrder, "Other", fldOther);

					// Links to sales orders are sent only when the session passes version 6. The
					// code assumes fldLinkToSO was set, either by AddFromSalesOrder(message, ids)
					// or by AddLinks. Otherwise the foreach throws on a null array.
					if (fromSalesOrder && localSession.VersionTest(6))
						foreach(string id in fldLinkToSO)
							localSession.AppendRequest(xdocRequest, xelmOrder, "LinkToTxnID", id);

				    if (doDetails)
					    AddOrUpdateDetails(addIt, xdocRequest, xelmOrder);

				    if (! localSession.Response(
					    xdocRequest, 
					    responseType, 
					    this.FullName, 
					    actualVersionNo, 
					    out xdocResult, 
					    out nodelist, 
					    out message))
					    return false;
                }
                catch (DALROTIXException e)
                {
						string m = String.Format("Cannot add/update invoice: {0}, {1}", this.FullName, e.Message);
                        DALROTIXInfo.CurrentLogger.logCritical(m);
    	                throw new DALROTIXException (this, 3021, m, e.StatusCode, e.SourceDocument, e.ResultDocument, e);
                }
                catch (Exception e)
                {
						string m = String.Format("Cannot add/update invoice: {0}, {1}", this.FullName, e.Message);
                        DALROTIXInfo.CurrentLogger.logCritical(m);
	                    throw new DALROTIXException (this, 3022, m, e);
                }
                finally
                {
        				localSession.AllowBlanks = true;
                }

				// Required because Order update is a special case where it figures out what to do based on order class.
				try
				{
					// The response is read back into this invoice only when UpdateAfterWrite is on
					// and the first returned node is an InvoiceRet. When more than one node comes
					// back, only the first is used and the extra ones are logged.
					if (Order.UpdateAfterWrite && nodelist.Count > 0 && nodelist.Item(0).Name.Equals("InvoiceRet"))
					{
						XmlNode xnodeRet = nodelist.Item(0);
						if (nodelist.Count > 1)
						{
							string more = "More than 1 child node";
							DALROTIXInfo.CurrentLogger.logInfo(more);
						}
						TransferIn(xnodeRet);
					}
				}
				catch (Exception e)
				{
					string msg = "Cannot add/update invoice " + this.FullName;
                    DALROTIXInfo.CurrentLogger.logCritical(msg + " : " + e.Message);
					throw new DALROTIXException (this, 3023, msg, e);
				}

				// Return the invoice number as the message
				message = this.FullName;

				// maintain status
    			if (addIt)
    				currentStatus = enUpdateStatus.Added;
    			else
    				currentStatus = enUpdateStatus.Changed;
    			return true;
            }
           finally
            {
	            localSession.AllowBlanks = true;
            }
        }

		/// <summary>Add or update the invoice details (lines in the body).</summary>
		/// <param name="xdocRequest">The request document.</param>
		/// <param name="xelmInvoiceNode">Parent node.</param>
		private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
		{
            if (detailLines == null || detailLines.Count < 1)
                return;

			foreach (InvoiceDetail detail in detailLines)
			{
				// Each line takes the invoice's data extension setting before it is written.
				detail.AllowAddDataExt = AllowAddDataExt;
				detail.AddOrUpdate(addIt, xdocRequest, xelmInvoiceNode);
			}
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="AddComment"]/*'/>
		public override void AddComment(string description)
		{
			detailLines.Add(NewComment(description));
		}

		/// <include file='Documentation/CCRQINV.xml' path='//Method[@Name="NewComment"]/*'/>
		public override OrderDetail NewComment(string description)
		{
			InvoiceDetail detail = new InvoiceDetail(ID, localSession);
			detail.Description = description;
			detail.LineItemType = enObjectType.Comment;
			return detail;
		}

        /// <summary>Sort detail lines in the manner appropriate for this invoice.</summary>
        public override void SortDetails()
        {
            int j = 0;
            int k = 0;
            int subtotalGroup = 0;
            string key;
            System.Collections.SortedList itemList = new System.Collections.SortedList();

            if (DetailLines == null)
            {
				DALROTIXInfo.CurrentLogger.logCritical("Invoice SortDetails has null DetailLines");
                return;
            }

            if (DetailLines.Count < 2)
                return;

            foreach (InvoiceDetail detail in DetailLines)
            {
                // The group is raised both before and after a subtotal line. That gives the
                // subtotal a group number of its own, so it keeps its place between the lines
                // above it and the lines below it. With lines A, Sub, B, the groups are 0, 1, 2.
                if (detail.fldlineItemType == enObjectType.Subtotal)
                    // when a subtotal is found, bump the group, so items above it aren't sorted among items below it.
                    subtotalGroup++;

                // The sort key packs the subtotal group, the item name and the original position
                // into one string. The group comes first so lines never cross a subtotal. The name
                // is padded to 40 characters so names compare as fixed-width text. The position j
                // comes last, which makes every key unique, so SortedList.Add never throws on two
                // lines with the same item. Example: group 1, item "Bolt", position 3 gives "
                // 1Bolt" plus 36 spaces, then "     3". A name longer than 40 characters pushes
                // the position field out of line, and such keys may then sort by position.
                key = String.Format("{0,6:G}{1,-40}{2,6:G}", subtotalGroup, detail.ItemRefName, j);
                itemList.Add(key, detail);

                if (detail.fldlineItemType == enObjectType.Subtotal)
                    // when a subtotal is found, bump the group, so items above it aren't sorted among items below it.
                    subtotalGroup++;

                j++;
            }

			// The old list is replaced only after every line has gone into itemList. If an Add
			// throws partway through, detailLines is left untouched.
			detailLines = new ArrayList();
			InvoiceDetail innerDetail;
			if (SortAscending)
			{
				for (k = 0; k < itemList.Count; k++)
				{
					innerDetail = (InvoiceDetail)itemList.GetByIndex(k);
					// The ID is reset to "-1" on every sorted line. An update then sends "-1" as
					// TxnLineID, which makes each line be written as new in the sorted order
					// instead of being matched to an existing line.
					innerDetail.SetID("-1");
					detailLines.Add(innerDetail);
				}
			}
			else
			{
				// In descending order the whole key list is walked backwards. This reverses the
				// subtotal groups as well as the items, so the last group comes out first.
				for (k = itemList.Count - 1; k >= 0; k--)
				{
					innerDetail = (InvoiceDetail)itemList.GetByIndex(k);
					innerDetail.SetID("-1");
					detailLines.Add(innerDetail);
				}
			}
        }
		#endregion
		#region specialized queries

		/// <summary>Get a list of invoice names.</summary>
		/// <returns>List of names.</returns>
		public string[] NameList(params Filter[] inFilter)
		{
			return this.NameListQuery("RefNumber", null, inFilter);
		}

		/// <summary>The minimum version for use as an object.</summary>
		public static double MinLevel()
		{
			return 2.0;
		}

		/// <summary>Calculate the back order of each line from the linked sales order when an invoice is read.</summary>
		public static bool CalculateBO
		{
			get { return _CalculateBO; }
			set { _CalculateBO = value; }
		}

		/// <summary>Create an invoice derived from a sales order. Nothing is saved, and it does not have an ID nor a name.</summary>
		public static Invoice Copy(Session inSession, Order inOrder)
		{
			Invoice invoice = new Invoice(inSession);
			OrderToOrder(inOrder, invoice);
			return invoice;
		}

        /// <summary>Get a list of invoices matching the filters, keyed by transaction ID.</summary>
        public static SortedList<string, Invoice> TxnList(Session localSession, params Filter[] inFilter)
        {
            SortedList<string, Invoice> invoiceList = new SortedList<string, Invoice>();
            return TxnList(localSession, invoiceList, inFilter);
        }

        /// <summary>Get a list of invoices matching the filters, keyed by transaction ID.</summary>
        /// <remarks>Start with a pre-built list. This allows constructing lists with the OR operator.</remarks>
        public static SortedList<string, Invoice> TxnList(Session localSession, SortedList<string, Invoice> startingList, params Filter[] inFilter)
        {
            if (startingList == null)
                startingList = new SortedList<string, Invoice>();

            Invoice invoice = new Invoice(localSession);

            try
            {
                // A failure in the query is logged and the starting list is returned without it,
                // not thrown.
                XmlNodeList aNodeList = invoice.Query(inFilter);

                if (aNodeList != null)
                {
                    for (int i = 0; i < aNodeList.Count; i++)
                    {
                        try
                        {
                            Invoice foundInvoice = new Invoice(aNodeList[i], localSession);
                            // Add throws on a duplicate transaction ID. That invoice is then
                            // logged and skipped, so an OR list built from several queries keeps
                            // the first copy it met.
                            startingList.Add(foundInvoice.ID, foundInvoice);
                        }
                        catch (Exception e)
                        {
                             DALROTIXInfo.CurrentLogger.logError(e.Message);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                 DALROTIXInfo.CurrentLogger.logCritical(e.Message);
            }

            return startingList;
        }
	
        #endregion
	}
}
