/*
 * Holds one line of an order as plain fields and moves it between three forms: the XML line
 * returned by a query, a typed detail data row, and the property values callers set. TransferIn
 * clears the object, maps each child element onto fields, hands unknown elements to the
 * TransferInRest hook, then looks up the item's type and quantity on hand. That lookup uses a
 * shared item data set when one is set, otherwise it queries the item. DetailRow and
 * EmptyDetailRow go the other way, filling a new detail row. Two static settings, SetItemData and
 * SuppressItem, affect the lookup for every instance.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Globalization;
using DevExpress.Xpo;

namespace DALROTIX.Quick
{
	/// <summary>
	/// Base class for an order detail line.
	/// </summary>
	public abstract class OrderDetail : BaseFileObject
	{
		protected string							fldOrderID;
		protected FullNameListID					fldItemRef;
		protected string							fldDescription;
		protected double							fldQuantity;
		protected double							fldRate;
		protected double							fldRatePercent;
		protected FullNameListID					fldClass;
		protected double							fldAmount;
		protected FullNameListID					fldSalesTaxCode;
		protected string							fldOther1;
		protected string							fldOther2;

		protected DateTime							fldServiceDate;
		protected string							fldUnitOfMeasure;
		protected FullNameListID					fldUOMSet;

		internal enObjectType						fldlineItemType;
		internal bool								fldIsGroup;
		internal bool								fldprintItemsInGroup;
		
		/// <summary>
		/// Records whether the line is priced by Rate, RatePercent or Amount. Each of those three
		/// setters overwrites it, so the last one set wins, and DetailRow uses it to choose the
		/// rate text.
		/// </summary>
		protected enOrderRate fldRateType;
		
		/// <summary>
		/// Only changed through AllowAddDataExt, whose setter ignores values when the session fails
		/// the version 5.0 test.
		/// </summary>
		bool										allowAddDataExt;

		// list of details in a Group
		protected ArrayList							groupLines;
		/// <summary>
		/// Pass in a list of parameters to be parsed elsewhere
		/// </summary>
		public string DetailParameter {set; get;}
		public double QuantityToPick {set; get;}
		public double QuantityOnHand {set; get;}
		public bool FormatDataSetForPrinting
		{
			get {return formatDataSetForPrinting;}
			set {formatDataSetForPrinting = value;}
		}
		/// <summary>
		/// When true, DetailRow writes a single space in place of the item name on subtotal lines.
		/// </summary>
		bool formatDataSetForPrinting ;
		/// <summary>
		/// Shared by every instance. When set through SetItemData, TransferIn resolves item type
		/// and quantity on hand from this data set instead of running one item query per line.
		/// </summary>
		static DALROTIXQuickItem dsItem;
		/// <summary>
		/// The single-space name is passed to the base; Clear then sets the ID to "-1" and the
		/// defaults used until fields are filled.
		/// </summary>
		public OrderDetail(Session inSession): base(" ", inSession)
		{
			Clear();
		}

		/// <summary>
		/// Create a detail from a data row to be updated/added to quickbooks
		/// </summary>
		/// <param name="workRow">Datable data row</param>
		public OrderDetail(DALROTIXQuickInvoice.DetailDataRow workRow, enOrderRate ratetype, Session inSession): base (" ", inSession)
		{
			// Copies a data row into the line. Only one pricing field is taken, chosen by
			// ratetype, and its setter also records the rate type; PriceLevel and any unlisted
			// value both take Rate. An exception at any step stops the copying silently, so the
			// fields after that step are not assigned.
			try
			{
				OrderID = workRow.OrderID;
				SetID(workRow.TxnID);
				ItemRefName = workRow.ItemRef;
				Description = workRow.Description;
				Quantity = workRow.Quantity;
				this.UOM = workRow.UnitOfMeasure;
				this.UOMSet = workRow.UOMSet;
				switch (ratetype) {
					case enOrderRate.PriceLevel:
						Rate = workRow.Rate;
						break;
					case enOrderRate.Amount:
						Amount = workRow.Amount;
						break;
					case enOrderRate.RatePercent:
						RatePercent = workRow.RatePercent;
						break;
					default:
						Rate = workRow.Rate;
						break;
				}
				Class = workRow.Class;
				SalesTaxCode = workRow.SalesTaxCode;
				// ItemType holds the enum name as text, the same form DetailRow writes with
				// ToString, so a row produced by DetailRow parses back here.
				fldlineItemType = Enum<enObjectType>.Parse(workRow.ItemType);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Flags this line to be added to the datasetExtension field too
		/// </summary>
		public bool AllowAddDataExt
		{
			get { return allowAddDataExt; }
			set 
			{ 
				// Below version 5.0 the assignment is dropped, so the getter keeps returning the
				// previous value.
				if (localSession.VersionTest(5.0)) 
				{
					allowAddDataExt = value;
				}
			}
		}
		/// <summary>
		/// A total list of itmes in all groups
		/// The client object is responsible for the Collection
		/// </summary>
		public ArrayList GroupLines
		{ 
			get { return groupLines; }
			set { groupLines = value; }
		}
		public enObjectType LineItemType
		{
			get {return fldlineItemType; }
			set { fldlineItemType = value; }
		}
		public DateTime ServiceDate
		{
			get {return fldServiceDate;}
			set {fldServiceDate = value;}
		}
		public double Freight {set;get;}
		public enOrderRate RateType
		{
			get { return fldRateType; }
		}
		public string Description
		{
			get {return fldDescription;}
			set {fldDescription = value;}
		}
		public string ItemRefID
		{
			get {
				// ItemRefID and ItemRefName share one reference object, created by the first set
				// of either. Setting one keeps the other, and with no reference both read as
				// empty.
				if (fldItemRef == null) {
					return "";
				}
				return fldItemRef.ListID; 
			}
			set {
				if (fldItemRef == null) {
					fldItemRef = new FullNameListID();
				}
				fldItemRef.ListID = value; }
		}
		public string ItemRefName
		{
			get
			{
				if (fldItemRef == null) {
					return "";
				}
				return fldItemRef.FullName;
			}
			set 
			{ 
				if (fldItemRef == null) {
					fldItemRef = new FullNameListID();
				}
				fldItemRef.FullName = value; 
			}
		}
		public string Class
		{
			get
			{
				if (fldClass == null) {
					return "";
				}
				return fldClass.FullName;
			}
			set { 
				if (fldClass == null) {
					fldClass = new FullNameListID();
				}
				fldClass.FullName = value; 
			}
		}
		/// <summary>
		/// The master ID of the invoice
		/// </summary>
		public string OrderID
		{
			get {return fldOrderID;}
			set {fldOrderID = value;}
		}
		public double Quantity
		{
			get {return fldQuantity;}
			set { fldQuantity = value; }
		}

		/// <summary>
		/// This is to print from the packing list and so forth
		/// </summary>
		public string UOM
		{
			get { return fldUnitOfMeasure;}
			// Limited to 31 through maxString, the same limit UOMSet uses below.
			set { fldUnitOfMeasure = DALROTIXConvert.maxString(value, 31);}
		}
		public string UOMSet
		{
			get 
			{
				if (fldUOMSet == null) {
					return "";
				}
				return fldUOMSet.FullName;
			}
			set 
			{
				if (fldUOMSet == null) {
					fldUOMSet = new FullNameListID();
				}
				fldUOMSet.FullName = DALROTIXConvert.maxString(value, 31);
			}
		}
		/// <summary>
		/// Set this when you want to set amount rather than rate
		/// </summary>
		public double Amount
		{
			get { return fldAmount;}
			set { 
				fldAmount = value; 
				// Setting Amount switches the line to amount pricing. Rate and RatePercent do the
				// same for their own types, so whichever setter ran last decides RateType.
				fldRateType = enOrderRate.Amount;
			}
		}
		public double Rate
		{
			get { return fldRate; }
			set
			{
				fldRate = value;
				fldRateType = enOrderRate.Rate;
			}
		}
		public double RatePercent
		{
			get { return fldRatePercent;}
			set
			{
				fldRatePercent = value;
				fldRateType = enOrderRate.RatePercent;
			}
		}
		public string SalesTaxCode
		{
			get {
				if (fldSalesTaxCode == null) {
					return "";
				}
				return fldSalesTaxCode.FullName;
			}
			set 
			{ 
				if (fldSalesTaxCode == null) {
					fldSalesTaxCode = new FullNameListID();
				}
				fldSalesTaxCode.FullName = value;
			}
		}
		public bool IsGroup
		{
			get { return fldIsGroup; }
		}
		/// <summary>
		/// Returns true if we are a real item
		/// </summary>
		public bool IsRealItem
		{
			get {
				// True for inventory, non-inventory, assembly, other-charge and service lines and
				// for groups; a comment, subtotal or any other type gives false.
				if (LineItemType == enObjectType.Inventory) 
				{
					return true;
				}
				if (LineItemType == enObjectType.NonInventory) 
				{
					return true;
				}
				if (LineItemType == enObjectType.Assembly) 
				{
					return true;
				}
				if (LineItemType == enObjectType.OtherCharge) 
				{
					return true;
				}
				if (LineItemType == enObjectType.Service) 
				{
					return true;
				}
				if (IsGroup) {
					return true;
				}
				return false;
			}
		}
		public bool Taxable
		{
			get
			{
				// Only the exact code "NON" counts as non-taxable, so an empty or unknown code
				// reads as taxable.
				if (this.SalesTaxCode == "NON")
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				// Writes one of two fixed codes, replacing whatever code the line had.
				if (value == true)
				{
					SalesTaxCode = "TAX";
				}
				else
				{
					SalesTaxCode = "NON";
				}
			}
		}	
		public string Other1
		{
			get {return fldOther1;}
			// Both Other fields pass through maxString with a limit of 29.
			set {fldOther1 = maxString(value, 29);}
		}
		public string Other2
		{
			get {return fldOther2;}
			set {fldOther2 = maxString(value, 29); }
		}
		/// <summary>
		/// Resets the object
		/// </summary>
		protected virtual void Clear()
		{
			// Resets every field to its default: quantity 1, amount pricing with zero values, the
			// comment line type, and null references that read back as empty strings. It also
			// creates a fresh group list and sets the service date to the current time.
			base.Clear();
			SetID("-1");
			fldDescription = "";
			fldItemRef = null;
			fldClass = null;
			fldSalesTaxCode = null;
			fldQuantity = 1;
			fldUnitOfMeasure = "";
			fldUOMSet = null;
			fldAmount = 0.0;
			fldRate = 0.0;
			fldRatePercent = 0.0;
			fldRateType = enOrderRate.Amount;
			fldIsGroup = false;
			fldlineItemType = enObjectType.Comment;
			fldprintItemsInGroup = false;
			fldOrderID = "";
			fldServiceDate = DateTime.Now;
			fldOther1 = "";
			fldOther2 = "";
			groupLines = new ArrayList();
			DetailParameter = "";
			QuantityToPick = 0.0;
			QuantityOnHand = 0;
			Freight = 0;
		}
		protected virtual void TransferIn(XmlNode inData, string parentOrderID)
		{
			XmlNodeList childNodes;
			DataExtTransaction tempDataExt;
			// Clearing first means fields absent from the XML keep defaults rather than values
			// from an earlier load. A null or childless node returns straight after, without
			// setting Initialized.
			Clear();
			this.originalData = inData;
			if (inData == null)
			{
				return;
			}
			if (inData.HasChildNodes == false)
			{
				return;
			}
			this.fldOrderID = parentOrderID;
			childNodes = inData.ChildNodes;
			// Each child is handled on its own: a parse failure is logged and the loop moves on,
			// so one bad value leaves only that field at its default.
			foreach (XmlNode workNode in childNodes)
			{
				try
				{
					if (workNode.Name.Equals("TxnLineID"))
					{
						this.SetID(workNode.InnerText);
					}
					else if (workNode.Name.Equals("ItemRef"))
					{
						fldItemRef = new FullNameListID(workNode);
					}
					else if (workNode.Name.Equals("ItemGroupRef"))
					{
						// A group line stores its group reference in the same item reference field
						// as a plain item.
						fldItemRef = new FullNameListID(workNode);
					}
					else if (workNode.Name.Equals("Desc"))
					{
						fldDescription = workNode.InnerText;
					}
					else if (workNode.Name.Equals("Quantity"))
					{
						fldQuantity = Double.Parse(workNode.InnerText, CultureInfo.InvariantCulture);
					}
					else if (workNode.Name.Equals("UnitOfMeasure"))
					{
						fldUnitOfMeasure = workNode.InnerText;
					}
					else if (workNode.Name.Equals("OverrideUOMSetRef"))
					{
						fldUOMSet = new FullNameListID(workNode);
					}
					else if (workNode.Name.Equals("Rate"))
					{
						// Rate and RatePercent go through their setters so RateType follows them.
						// Amount below writes the field directly and leaves RateType unchanged.
						this.Rate = Double.Parse(workNode.InnerText, CultureInfo.InvariantCulture);
					}
					else if (workNode.Name.Equals("RatePercent"))
					{
						this.RatePercent = Double.Parse(workNode.InnerText, CultureInfo.InvariantCulture);
					}
					else if (workNode.Name.Equals("ClassRef"))
					{
						fldClass = new FullNameListID(workNode);
					}
					else if (workNode.Name.Equals("Amount"))
					{
						fldAmount = Double.Parse(workNode.InnerText, CultureInfo.InvariantCulture);
						// An amount with a zero quantity gets quantity 1; for example, Quantity 0
						// followed by Amount 25 ends with quantity 1 and amount 25. Since Clear
						// already sets 1, this only applies when a Quantity element of 0 came
						// first.
						if (fldAmount != 0 && fldQuantity == 0) {
							fldQuantity = 1;
						}
					}
					else if (workNode.Name.Equals("ServiceDate"))
					{
						fldServiceDate = xmlToDateTime(workNode.InnerText);
					}
					else if (workNode.Name.Equals("TotalAmount"))
					{
						// TotalAmount fills the same amount field, without the quantity
						// adjustment.
						fldAmount = Double.Parse(workNode.InnerText, CultureInfo.InvariantCulture);
					}
					else if (workNode.Name.Equals("SalesTaxCodeRef"))
					{
						this.fldSalesTaxCode = new FullNameListID(workNode);
					}
					else if (workNode.Name.Equals("IsPrintItemsInGroup"))
					{
						if (workNode.InnerText == "true")
						{
							this.fldprintItemsInGroup = true;
						}
						else
						{
							this.fldprintItemsInGroup = false;
						}
					}
					else if (workNode.Name.Equals("Other1"))
					{
						this.fldOther1 = workNode.InnerText;
					}
					else if (workNode.Name.Equals("Other2"))
					{
						this.fldOther2 = workNode.InnerText;
					}
					else if (workNode.Name.Equals("DataExtRet"))
					{
						// Keyed by this line's object type, the parent order ID and this.ID as it
						// stands when the element is reached, so the line ID is only present if
						// TxnLineID came earlier.
						tempDataExt  = new DataExtTransaction(workNode, ObjectType(), OrderID, this.ID);
						dataExtensions.Add(tempDataExt);
					}
					else
					{
						// Elements not named above go to the TransferInRest hook, where subclasses
						// read their own fields.
						this.TransferInRest(workNode);
					}
				}
				catch (Exception e)
				{
					DALROTIXInfo.CurrentLogger.logError(e.Message);
				}
			}
			// Skipped entirely while the static SuppressItem flag is set. Otherwise the item's
			// type and quantity on hand replace the cleared defaults.
			if (suppressItem ==false) {
				if (fldItemRef != null) {
					if (dsItem != null) {
						try {
							DataRow[] drows;
							// The name passes through SearchString before being placed between
							// quotes in the filter expression. Only the first matching row is
							// used, and no match leaves the type unchanged.
							drows = dsItem.ItemData.Select(string.Format("FullName = '{0}'", DALROTIXConvert.SearchString(fldItemRef.FullName)));
							if (drows.Length > 0) {
								DALROTIXQuickItem.ItemDataRow item;
								item = (DALROTIXQuickItem.ItemDataRow)drows[0];
								fldlineItemType = Enum<enObjectType>.Parse(item.Type);
								QuantityOnHand = item.QuantityOnHand;
							}
						}
						catch (Exception) {}
					}
					else {
						Item tempItem;
						tempItem = new Item(CurrentSession);
						// Without a shared data set, each line runs its own item query, requesting
						// the ListID and QuantityOnHand elements.
						tempItem.Find(new Filter(enFilterType.FullName, fldItemRef.FullName), new Filter(enFilterType.IncludeRetElement, "ListID"), new Filter(enFilterType.IncludeRetElement, "QuantityOnHand"));
						fldlineItemType = tempItem.ObjectType();
						QuantityOnHand = tempItem.QuantityOnHand;
					}
				}
			}
			// Reached only when the XML had child elements, after the item lookup.
			Initialized = true;
		}
		/// <summary>
		/// Give me a chance to override this. just add a reference to Item
		/// </summary>
		/// <param name="xnodeRet"></param>
		protected virtual void TransferInRest(XmlNode xnodeRet)
		{
		}
		public override string ClassName()
		{
			return "OrderDetail";
		}

		/// <summary>
		/// Allows you to update a field on a data extension, but it only updates the local copy
		/// For now only works for fields in Sales Order and Invoice Details
		/// </summary>
		/// <param name="theField">The field to update the value to</param>
		/// <param name="theStatus">The update status of the field</param>
		public void statusLocalField(QuickFieldMap theField, enUpdateStatus theStatus)
		{
			DataExtTransaction tempDataExt;
			string logStr;

			// Finds the data extension by the field's external name and sets its update status
			// locally; nothing is sent. A missing extension is ignored, and lookup errors are
			// logged with the line's name.
			tempDataExt = null;
			if (theField == null)
			{
				logStr = "statusLocalField field is null";
				DALROTIXInfo.CurrentLogger.logError(logStr);
			}
			try
			{
				tempDataExt = (DataExtTransaction)ExtensionLocate(theField.ExternalName);
				if (tempDataExt != null)
				{
					tempDataExt.UpdateStatus = theStatus;
				}
			}
			catch (Exception exp)
			{
				logStr = string.Format ("Cannot update Field status: {0}, {1}", this.FullName, exp.Message);
				DALROTIXInfo.CurrentLogger.logError(logStr);
			}
		}
		/// <summary>
		/// Allows you to update a field on a data extension, but it only updates the local copy
		/// For now only works for fields in Sales Order and Invoice Details
		/// </summary>
		/// <param name="theField">The field to update the value to</param>
		/// <param name="Value">The new value of the field</param>
		/// <param name="message">The result message</param>
		public bool updateLocalField(QuickFieldMap theField, string Value, out string message)
		{
			enObjectType ot;

			// The parent transaction type comes from this line's type: sales order and estimate
			// details map to their orders, and every other detail type is treated as an invoice.
			if (this.ObjectType() == enObjectType.SalesOrderDetail) {
				ot = enObjectType.SalesOrder;
			}
			else if (this.ObjectType() == enObjectType.EstimateDetail)
			{
				ot = enObjectType.Estimate;
			}
			else
			{
				ot = enObjectType.Invoice;
			}
			return this.updateLocalTransaction(theField, ot, OrderID, ID, Value, out message);
		}
		public override bool updateField(QuickFieldMap theField, string Value, out string message)
		{
			enObjectType ot;

			// Same mapping as updateLocalField, but the result goes to updateFieldTransaction
			// instead of the local-only update.
			if (this.ObjectType() == enObjectType.SalesOrderDetail) {
				ot = enObjectType.SalesOrder;
			}
			else if (this.ObjectType() == enObjectType.EstimateDetail)
			{
				ot = enObjectType.Estimate;
			}
			else
			{
				ot = enObjectType.Invoice;
			}
			return this.updateFieldTransaction(theField, ot, OrderID, ID, Value, out message);
		}

		/// <summary>
		/// Allows you to create an instance of a data row for a specific order line
		/// </summary>
		/// <param name="dsOrder">The data set the row belongs to</param>
		/// <param name="loop">The order data row number</param>
		public virtual DALROTIXQuickInvoice.DetailDataRow DetailRow(DALROTIXQuickInvoice dsOrder, int loop)
		{
			DALROTIXQuickInvoice.DetailDataRow tempDetailRow;
			// NewDetailDataRow only creates a row with the table's columns; it is not added to
			// DetailData here. Any exception leaves the row filled up to that point, and the row
			// is still returned.
			tempDetailRow = dsOrder.DetailData.NewDetailDataRow();
			try
			{
				tempDetailRow.Index = loop;
				tempDetailRow.OrderID = this.OrderID;
				tempDetailRow.TxnID = this.ID;
				tempDetailRow.ItemRef = this.ItemRefName;
				string subItem;
				string parentItem;
				// Splits the full item name into sub-item and parent parts for their own columns.
				CCRQConvert.NameSplit(ItemRefName, out subItem, out parentItem);
				tempDetailRow.ItemRefSubitem = subItem;
				tempDetailRow.ItemRefParent = parentItem;
				// For printing, subtotal lines show a single space as item name while keeping
				// their split names.
				if (formatDataSetForPrinting == true && LineItemType == enObjectType.Subtotal)
				{
					tempDetailRow.ItemRef = " ";
				}
				tempDetailRow.Description = this.Description;
				if (LineItemType == enObjectType.Comment)
				{
					tempDetailRow.Quantity = 0.0;
				}
				else
				{
					tempDetailRow.Quantity = this.Quantity;
				}
				tempDetailRow.UnitOfMeasure = this.UOM;
				tempDetailRow.UOMSet = this.UOMSet;
				tempDetailRow.UnitOfMeasureConversion = UnitOfMeasure.ConversionFactor(this.UOMSet, this.UOM);
				tempDetailRow.Rate = Rate;
				tempDetailRow.RatePercent = RatePercent;
				tempDetailRow.Class = this.Class;
				tempDetailRow.Amount = Amount;
				tempDetailRow.SalesTaxCode = SalesTaxCode;
				tempDetailRow.ItemType = fldlineItemType.ToString();
				tempDetailRow.Other1 = Other1;
				tempDetailRow.Other2 = Other2;
				tempDetailRow.ServiceDate = fldServiceDate;
				if (DALROTIXDatasetSalesTaxCode.Taxable(SalesTaxCode))
				{
					tempDetailRow.TaxFlag = "T";
				}
				if (RateType == enOrderRate.Rate)
				{
					// Zero gives an empty string, and values below 1 lose the leading zero: 12.5
					// gives "12.50", 0.5 gives ".50".
					tempDetailRow.TextRate = String.Format("{0:#.00;-#.00;\"\"}", tempDetailRow.Rate);
				}
				if (RateType == enOrderRate.RatePercent)
				{
					// RatePercent holds a percentage number, so it is divided by 100 for the %
					// format: 15 gives "15.00%".
					tempDetailRow.TextRate = String.Format("{0:#.00%;-#.00%;\"\"}", RatePercent/100);
				}
				if (LineItemType != enObjectType.Comment)
				{
					// For example, an amount of 3.5 gives "$3.50"; comment lines keep the column's
					// default.
					tempDetailRow.TextAmount = String.Format ("{0:$0.00}", Amount);
				}
				tempDetailRow.QtyInvoiced = 0;
				tempDetailRow.InvoiceBackorderQty = 0;
				tempDetailRow.QtyToPick = QuantityToPick;
				tempDetailRow.Image = null;
				tempDetailRow.DetailParameter = DetailParameter;
				tempDetailRow.Freight = Freight;
				ParmletQValue[] parmList;
				// Each custom field mapped as a detail option is read through getField and written
				// twice: as text into its OptionValue column and converted to a number into its
				// OptionValueNumeric column. A failing field is logged and skipped.
				parmList = GetCustomFieldMaps();
				if (parmList != null) {
					foreach(ParmletQValue temp in parmList) {
						try {
							if (temp.OptionType == enQParmUserType.Detail) {
								string fieldValue;
								fieldValue = this.getField(temp.mapClassification());
								tempDetailRow[temp.OptionValue] = fieldValue;
								tempDetailRow[temp.OptionValueNumeric] = DALROTIXConvert.Double(fieldValue);
							}
						} 
						catch (Exception exp) {
							DALROTIXInfo.CurrentLogger.logError(exp.Message);
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return tempDetailRow;
		}
		/// <summary>
		/// Create an empty line
		/// </summary>
		/// <param name="dsOrder">
		/// The quick booksdata set you are adding the details to
		/// </param>
		/// <param name="loop">
		/// The loop corresponds to the order data row number
		/// </param>
		/// <returns>
		/// Returns a DALROTIXQuickInvoice.DetailDataRow
		/// </returns>
		public virtual DALROTIXQuickInvoice.DetailDataRow EmptyDetailRow(DALROTIXQuickInvoice dsOrder, int loop)
		{
			DALROTIXQuickInvoice.DetailDataRow tempDetailRow;
			// A placeholder row for the same order and line ID, with blank text, zero numbers and
			// the comment type, so it shows as an empty comment line.
			tempDetailRow = dsOrder.DetailData.NewDetailDataRow();
			try
			{
				tempDetailRow.Index = loop;
				tempDetailRow.OrderID = this.OrderID;
				tempDetailRow.TxnID = this.ID;
				tempDetailRow.ItemRef = "";
				tempDetailRow.Description = "";
				tempDetailRow.Quantity = 0.0;
				tempDetailRow.UnitOfMeasure = "";
				tempDetailRow.UOMSet = "";
				tempDetailRow.Rate = 0;
				tempDetailRow.RatePercent = 0;
				tempDetailRow.Class = "";
				tempDetailRow.Amount = 0;
				tempDetailRow.SalesTaxCode = "";
				tempDetailRow.ItemType = (enObjectType.Comment).ToString();
				tempDetailRow.Other1 = "";
				tempDetailRow.Other2 = "";
				tempDetailRow.QtyInvoiced = 0;
				tempDetailRow.Image = null;
				tempDetailRow.DetailParameter = "";
				tempDetailRow.QtyToPick = 0;
			}
			catch (Exception exp)
			{
				DALROTIXInfo.CurrentLogger.logError(exp.Message);
			}
			return tempDetailRow;
		}
		/// <summary>
		/// Wouldn't you like to load up your items from a database?
		/// </summary>
		/// <param name="inData"></param>
		public static void SetItemData(DALROTIXQuickItem inData)
		{
			// Static, so it affects later TransferIn calls on every instance; setting null returns
			// to per-line item queries.
			dsItem = inData;
		}
		static bool suppressItem;
		public static void SuppressItem(bool value)
		{
			// Static switch shared by all instances. When true, TransferIn leaves line type and
			// quantity on hand at their cleared defaults.
			suppressItem = value;
		}}
}
