using System;
using System.Collections;
using System.Xml;
using DevExpress.Xpo;

namespace DALROTIX.Quick {
	/// <summary>
	/// an invoice line item
	/// </summary>
	public class InvoiceDetail : OrderDetail {
		public override string ClassName() { return "InvoiceDetail"; }

		/// <summary>
		/// create an empty detail for an existing invoice
		/// </summary>
		/// <param name="inSession">the Session this object operates in</param>
		public InvoiceDetail(Session inSession): base(inSession) { 
			Clear();	// initialize fields
		}

		/// <summary>
		/// create a detail from a invoice line detail row read from a file
		/// </summary>
		/// <param name="workRow">the row read from the file</param>
		/// <param name="ratetype">the rate type of the line</param>
		/// <param name="inSession">the Session this object operates in</param>
		public InvoiceDetail( DALROTIXQuickInvoice.DetailDataRow workRow, enOrderRate ratetype, Session inSession) : base(workRow, ratetype, inSession) { 
		}

		/// <summary>
		/// create an empty detail for an existing invoice - with invoice ID
		/// </summary>
		/// <param name="masterInvoiceID">the master invoice to which this detail belongs</param>
		public InvoiceDetail( string masterInvoiceID, Session inSession): base(inSession) { 
			Clear();	// initialize fields
			fldOrderID = masterInvoiceID; 

		}

		public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }

		public override bool PassMinLevel() {
			return CurrentSession.VersionTest(MinLevel());
		}

		public static double MinLevel() { return 1; }

		private double fldBackorder;

		public double backOrder {
			get { return fldBackorder; }
			set { fldBackorder = value; }
		}

		/// <summary>
		/// create an invoice line item from an xml node representing a specific InvoiceLineRet
		/// </summary>
		/// <param name="inData">the InvoiceLineRet node</param>
		internal InvoiceDetail( string masterInvoiceID, XmlNode inData, Session inSession): base(inSession) {
			// verify that the client expects this type of xml
			fldOrderID = masterInvoiceID;
			if (inData == null) return;
			// Constructing from a node of any other name, or from null, yields a detail with only
			// the invoice ID set and no Clear() call.
			if (!inData.Name.Equals("InvoiceLineRet") && !inData.Name.Equals("InvoiceLineGroupRet")) return;

			TransferIn(inData, masterInvoiceID);
		}

		protected override void Clear() {
			base.Clear();
			fldBackorder = 0;
		}

		#region Abstract BaseSyncObject handlers

		protected override string QueryRequest() { return "Rq"; }
		protected override string QueryResponse() { return "Rs"; }
		public override enObjectType ObjectType() { return enObjectType.InvoiceDetail; }
		protected override enObjectClass ObjectClass() { return enObjectClass.Transaction; }

		protected override XmlNodeList Query(params Filter[] inFilter) {
			return null;
		}

		protected override void TransferIn(XmlNode inData) {
			// don't do anything
		}

		protected override void TransferIn(XmlNode inData, string masterInvoiceID) {

			// Reset before the type check, so even a rejected node leaves a non-null, empty list
			// of group lines.
			groupLines = new ArrayList();

			// verify that we are reading in the expected type of data
			if (inData == null) return;
			// Any node other than a line or group line is ignored, leaving an empty group list and
			// the fields as they were.
			if (!inData.Name.Equals("InvoiceLineRet") && !inData.Name.Equals("InvoiceLineGroupRet")) return;

			// read the fields common to all base sync objects as well as the master invoice
			base.TransferIn(inData, masterInvoiceID);

			// save the master invoice reference
			fldOrderID = masterInvoiceID;

			// if this is a group invoice line detail then there will be a list of Invoice lines
			if (inData.Name.Equals("InvoiceLineGroupRet")) 
				fldIsGroup = true;

			// Mirrors the quantity read from the file into the pick quantity, so a freshly loaded
			// line starts fully unpicked.
			QuantityToPick = Quantity;
		}

		/// <summary>
		/// Called for each child of the returned node; only nested InvoiceLineRet children become
		/// group members, each tied to the same master invoice.
		/// </summary>
		protected override void TransferInRest(XmlNode xnodeRet) {
			try {
				// read the invoice lines that are part of this invoice line group
				if (xnodeRet.Name.Equals("InvoiceLineRet")) {	// the value of ret at this point determines whether this a group or not
					// invoice line item contained within another, group type invoice line item
					InvoiceDetail il = new InvoiceDetail(fldOrderID, xnodeRet, localSession);
					GroupLines.Add(il);
				}
			} catch (Exception e) {
				// A child line that fails to load is logged and skipped, so the group keeps the
				// lines read before and after it.
				DALROTIXInfo.CurrentLogger.logError(e.Message);
			}
		}

		#endregion

		/// <summary>
		/// Write the current item to an XML node as an add/Invoice Line item request
		/// </summary>
		/// <param name="xdocRequest">the XML document to which we are appending</param>
		/// <param name="xelmInvoiceNode">the invoice node we are appending to</param>
		internal void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode) {
			string detailAddMod;
			string groupAddMod;

			if (addIt) {
				groupAddMod = "InvoiceLineGroupAdd";
				detailAddMod = "InvoiceLineAdd";
			} else {
				groupAddMod = "InvoiceLineGroupMod";
				detailAddMod = "InvoiceLineMod";
			}

			// is this part of a group?
			if (fldIsGroup) {
				// create the xml element indicating we are adding an invoice transaction
				XmlElement xelmInvoiceLineGroup = xdocRequest.CreateElement(groupAddMod);
				xelmInvoiceNode.AppendChild(xelmInvoiceLineGroup);

				if (!addIt) {
					// A modify request always carries a TxnLineID; a line with no ID is sent as
					// "-1", which the request treats as a new line.
					if (ID == "")
						SetID("-1");
					localSession.AppendRequest(xdocRequest, xelmInvoiceLineGroup, "TxnLineID", ID);
				}

				// append the item object reference for this line
				localSession.AppendRequest(xdocRequest, xelmInvoiceLineGroup, "ItemGroupRef", fldItemRef);	// the item column is the "Name" not the item list ID as required

				// append the quantity
				if (Quantity == 0)
					Quantity = 1.0;
				// A group line with zero quantity is stored and sent as 1, so the in-memory value
				// changes as a side effect of writing.
				localSession.AppendRequest(xdocRequest, xelmInvoiceLineGroup, "Quantity", Quantity);
				// Data extensions are written only on add; a modify request never carries them.
				if (AllowAddDataExt) {
					if (addIt && dataExtensions != null && dataExtensions.Count > 0) {
						// there are some extensions to be added
						foreach (DataExtTransaction de in dataExtensions) {
							if (!DALROTIXConvert.IsBlank(de.ExtFieldValue)) {
								XmlElement xelmInvoiceLineExtension = xdocRequest.CreateElement("DataExt");
								xelmInvoiceLineGroup.AppendChild(xelmInvoiceLineExtension);

								// append the equivalent of the following
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, /*adding api*/"OwnerID", de.ID);
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, "DataExtName", de.FullName);
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, "DataExtValue", de.ExtFieldValue);
							}
						}
					}
				}

				// Member lines are written inside the group element only on modify; an add sends
				// just the group item and quantity.
				if (!addIt && GroupLines != null && GroupLines.Count > 0) {
					// is this source still here?
					foreach (InvoiceDetail il in GroupLines) {
						il.AddOrUpdate(addIt, xdocRequest, xelmInvoiceLineGroup);
					}
				}
			} else {
				// create the xml element indicating we are adding an invoice transaction
				XmlElement xelmInvoiceLine = xdocRequest.CreateElement(detailAddMod);
				xelmInvoiceNode.AppendChild(xelmInvoiceLine);

				if (!addIt) {
					if (ID == "")
						SetID("-1");
					localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "TxnLineID", ID);
				}

				// append the item object reference for this line
				if (LineItemType != enObjectType.Comment)
					localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "ItemRef", fldItemRef);	// the item column is the "Name" not the item list ID as required

				// always append the description (a comment could have the same value for description as another item)
				localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Desc", Description);
				// Comment lines carry only the description, so quantity, rate, amount, tax and
				// class are all skipped for them.
				if (LineItemType != enObjectType.Comment) {
					// append the quantity
					if (Item.QtyUpdate(fldlineItemType))
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Quantity", CCRQConvert.Quantity(Quantity));
					
					// append the unit of measure, which may be an empty string
					if (localSession.SupportedVersionNo >= 7.0 && !DALROTIXConvert.IsBlank(fldUnitOfMeasure)) {
						// Unit of measure is sent only when the session supports version 7.0 or
						// later and a unit is set; the set override follows only on modify.
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "UnitOfMeasure", UOM);
						if (!addIt && fldUOMSet != null)
							localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "OverrideUOMSetRef", fldUOMSet);
					}
					// append the unit price
					if (LineItemType != enObjectType.Subtotal) {
						// Sales tax lines are forced to an amount rate, which also changes the
						// stored rate type before it is tested below.
						if (LineItemType == enObjectType.SalesTax) 
							fldRateType = enOrderRate.Amount;
						if (RateType == enOrderRate.RatePercent)
							localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "RatePercent", CCRQConvert.Percent(RatePercent));
						else
							localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Rate", CCRQConvert.Price(Rate));
					}
					// append the class reference, if present
					if (fldClass != null)
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "ClassRef", fldClass);
					// append the total item price, except if this is a subtotal line item
					if (LineItemType != enObjectType.Subtotal)
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Amount", CCRQConvert.Amount(Amount));

					localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "ServiceDate", ServiceDate);
					// append the Sales Tax Code, if present
					if (fldSalesTaxCode != null)
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "SalesTaxCodeRef", fldSalesTaxCode);
					// Other1 and Other2 are sent only to sessions at version 6.0 or later.
					if (localSession.SupportedVersionNo >= 6.0) {
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Other1", fldOther1);
						localSession.AppendRequest(xdocRequest, xelmInvoiceLine, "Other2", fldOther2);
					}
				}
				// Extensions follow the other fields so each DataExt element sits after the line's
				// own values.
				if (AllowAddDataExt) {
					if (addIt && dataExtensions != null && dataExtensions.Count > 0) {
						// there are some extensions to be added
						foreach (DataExtTransaction de in dataExtensions) {
							if (!DALROTIXConvert.IsBlank(de.ExtFieldValue)) {
								XmlElement xelmInvoiceLineExtension = xdocRequest.CreateElement("DataExt");
								xelmInvoiceLine.AppendChild(xelmInvoiceLineExtension);

								// append the equivalent of the following
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, /*adding api*/"OwnerID", de.ID);
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, "DataExtName", de.FullName);
								localSession.AppendRequest(xdocRequest, xelmInvoiceLineExtension, "DataExtValue", de.ExtFieldValue);
							}
						}
					}
				}
			}
		}

		public override bool updateField(QuickFieldMap theField, string Value, out string message) {
			// Field updates are addressed through the parent invoice ID plus this line's ID.
			return updateFieldTransaction(theField, enObjectType.Invoice, OrderID, ID, Value, out message);
		}

		#region Service Magic

		public override DALROTIXQuickInvoice.DetailDataRow DetailRow(DALROTIXQuickInvoice dsOrder, int loop) {
			DALROTIXQuickInvoice.DetailDataRow ddr = base.DetailRow(dsOrder, loop);
			// Copies the backorder quantity into the row built by the base class, which has no
			// such column of its own.
			ddr.InvoiceBackorderQty = backOrder;
			return ddr;
		}
		#endregion Service Magic
	}
}
