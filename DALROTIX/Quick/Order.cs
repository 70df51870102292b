/*
 * Holds the shared state and behaviour of QuickBooks order transactions; DataList builds an
 * Estimate, a SalesOrder or, for any other type, an Invoice. TransferIn parses one transaction's
 * XML into the fields, first resetting them through Clear. It sends element names it does not
 * recognise to TransferInRest. AddOrderToDataSet then flattens the loaded order into the typed
 * DALROTIXQuickInvoice dataset: OrderRow builds the header row, detail lines become detail rows
 * with freight folded in by the static freight flags, and SalesTaxRow appends tax. The static
 * helpers copy header fields (OrderToOrder) and detail lines (DetailToDetail) to turn estimates
 * into sales orders and sales orders into invoices.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using DALROTIX;
using DALROTIXConvert = DALROTIX.DALROTIXConvert;

namespace DALROTIX.Quick
	{
	#region Class Order
	/// <summary>
	/// Abstract class representing an order object in QuickBooks
	/// </summary>
	public abstract class Order : BaseFileObject
		{
		#region Protected data fields
		/// <summary>
		/// Read from the EditSequence element and carried into the header row unchanged; no member
		/// shown here changes it.
		/// </summary>
		protected string fldEditSequence;
		protected DateTime fldTimeCreated;
		protected DateTime fldTimeModified;
		protected DateTime fldTxnDate;
		protected int fldTxnNumber;
		protected FullNameListID fldCustomer;
		protected FullNameListID fldClass;
		protected FullNameListID fldTemplate;
		protected FullNameListID fldTerms;
		protected FullNameListID fldSalesRep;
		protected FullNameListID fldShipMethod;
		protected FullNameListID fldItemSalesTax;
		protected FullNameListID fldCustomerMsg;
		protected FullNameListID fldCustomerSalesTaxCode;
		protected Address fldBillAddress;
		protected Address fldShipAddress;
		protected bool fldIsToBePrinted;
		protected bool fldIsToBeEmailed;
		protected bool fldIsPending;
		/// <summary>
		/// Read straight from XML into this field, so the 25-character limit in the PONumber setter
		/// only applies to values set through the property.
		/// </summary>
		protected string fldPONumber; //25, optional
		private string fldFOB;
		protected string fldMemo;
		protected DateTime fldDueDate;
		protected DateTime fldShipDate;
		protected double fldSubtotal;
		protected double fldSalesTaxTotal;
		protected double fldAppliedAmount;
		protected double fldSalesTaxPercentage;
		protected double fldCanTax1Total; // Canadian tax version
		protected double fldCanTax2Total;
		protected string fldOther;
		/// <summary>
		/// Never filled from XML; it is set only through OrderMessage and copied to the header row.
		/// Clear resets it to an empty string.
		/// </summary>
		private string fldOrderMessage; // in DALROTIX Library, but not in Quickbooks,
		private bool _allowAddDataExt;
		protected List<LinkedTxn> _linkedSalesOrderList;
		protected List<LinkedTxn> _linkedInvoiceList;
		protected List<LinkedTxn> _linkedEstimateList;
		protected List<LinkedTxn> _linkedOtherTransactions;
		/// <summary>
		/// This and the other flags in this group are not reset by Clear, so they keep their values
		/// across repeated TransferIn calls on the same instance.
		/// </summary>
		private bool formatDataSetForPrinting;
		protected bool addSalesTaxAsLine;
		/// <summary>
		/// Static, so one value is shared by every order object in the process; it starts as true.
		/// </summary>
		private static bool updateAfterWrite = true;
		protected FullNameListID fldCurrencyRef;
		protected double fldExchangeRate;
		protected double fldBalanceRemainingInHomeCurrency;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an order object
		/// </summary>
		/// <param name="inSession">Current session</param>
		protected Order(Session inSession) : base("", inSession)
			{
			// Gives every field a defined value before the object is used, and empties
			// detailLines.
			Clear();
			}
		#endregion

		#region Public properties
		/// <summary>
		/// Gets the subtotal
		/// </summary>
		public double SubTotal
			{
			get { return (fldSubtotal); }
			set { fldSubtotal = value; }
			}

		public double SalesTaxTotal
			{
			get { return (fldSalesTaxTotal); }
			}

		public double AppliedAmount
			{
			get { return (fldAppliedAmount); }
			}

		/// <summary>
		/// Gets the sum of the subtotal and sales taxes
		/// </summary>
		public double AmountTotal
			{
			// Computed on each read rather than stored; a subtotal of 100 and sales tax of 8 give
			// 108.
			get { return (fldSubtotal + fldSalesTaxTotal); }
			}

		/// <summary>
		/// Gets the amount open
		/// </summary>
		public virtual double AmountOpen
			{
			// Adds fldAppliedAmount to the total; with a total of 108 and an applied amount of -40
			// the result is 68. Derived classes may override this.
			get { return (AmountTotal + fldAppliedAmount); }
			}

		public string OrderParameter { get; set; }

		public bool SortAscending
			{
			get { return sortAscending; }
			set { sortAscending = value; }
			}

		public bool AddSalesTaxAsLine
			{
			get { return (addSalesTaxAsLine); }
			set { addSalesTaxAsLine = value; }
			}

		public bool FormatDataSetForPrinting
			{
			get { return (formatDataSetForPrinting); }
			set { formatDataSetForPrinting = value; }
			}

		/// <summary>
		/// Indicates whether or not the order is updated to Quickbooks after it's modified
		/// </summary>
		public static bool UpdateAfterWrite
			{
			get { return (updateAfterWrite); }
			set { updateAfterWrite = value; }
			}

		public string OrderMessage
			{
			get { return (fldOrderMessage); }
			set { fldOrderMessage = value; }
			}

		public ArrayList DetailLines
			{
			get { return (detailLines); }
			}

		public List<LinkedTxn> LinkedInvoiceList
			{
			get { return (_linkedInvoiceList); }
			}

		public List<LinkedTxn> LinkedEstimateList
			{
			get { return (_linkedEstimateList); }
			}

		public List<LinkedTxn> LinkedSalesOrderList
			{
			get { return (_linkedSalesOrderList); }
			}

		public List<LinkedTxn> LinkedOtherTransactionsList
			{
			get { return (_linkedOtherTransactions); }
			}

		public string FOB
			{
			get { return (fldFOB); }
			// The value goes through maxString with a limit of 13; TransferIn also assigns through
			// this property, so incoming FOB text gets the same limit.
			set { fldFOB = maxString(value, 13); }
			}

		public DateTime TimeCreated
			{
			get { return (fldTimeCreated); }
			}

		public DateTime TimeModified
			{
			get { return (fldTimeModified); }
			}

		public DateTime TxnDate
			{
			get { return (fldTxnDate); }
			set { fldTxnDate = value; }
			}

		public int TxnNumber
			{
			get { return (fldTxnNumber); }
			}

		public DateTime ShipDate
			{
			get { return (fldShipDate); }
			set { fldShipDate = value; }
			}

		public DateTime DueDate
			{
			get { return (fldDueDate); }
			set { fldDueDate = value; }
			}

		public string Template
			{
			// Reads and writes only the FullName part of the reference; the ListID part is left as
			// it is.
			get { return (fldTemplate.FullName); }
			set { fldTemplate.FullName = value; }
			}

		public string Class
			{
			get { return (fldClass.FullName); }
			set { fldClass.FullName = value; }
			}

		public string CustomerID
			{
			get { return (fldCustomer.ListID); }
			// CustomerID and CustomerName edit the ListID and FullName halves of the same
			// fldCustomer reference, so each can be set without changing the other.
			set { fldCustomer.ListID = value; }
			}

		public string CustomerName
			{
			get { return (fldCustomer.FullName); }
			set { fldCustomer.FullName = value; }
			}

		public string ShipMethod
			{
			get { return (fldShipMethod.FullName); }
			set { fldShipMethod.FullName = value; }
			}

		public string PONumber
			{
			get { return (fldPONumber); }
			set { fldPONumber = maxString(value, 25); }
			}

		public bool IsToBePrinted
			{
			get { return (fldIsToBePrinted); }
			set { fldIsToBePrinted = value; }
			}

		public bool IsToBeEmailed
			{
			get { return (fldIsToBeEmailed); }
			set { fldIsToBeEmailed = value; }
			}

		public bool IsPending
			{
			get { return (fldIsPending); }
			set { fldIsPending = value; }
			}

		public string Memo
			{
			get { return (fldMemo); }
			set { fldMemo = value; }
			}

		public double SalesTaxPercentage
			{
			get { return (fldSalesTaxPercentage); }
			}

		public double GSTTax
			{
			// Backed by the first Canadian tax total (Tax1Total); PSTTax below reads the second
			// one and has no setter.
			get { return (fldCanTax1Total); }
			set { fldCanTax1Total = value; }
			}

		public double PSTTax
			{
			get { return (fldCanTax2Total); }
			}

		public string ItemSalesTax
			{
			get { return (fldItemSalesTax.FullName); }
			set { fldItemSalesTax.FullName = value; }
			}

		public Address ShipAddress
			{
			get { return (fldShipAddress); }
			set { fldShipAddress = value; }
			}

		public Address BillAddress
			{
			get { return (fldBillAddress); }
			set { fldBillAddress = value; }
			}

		/// <summary>
		/// Gets the sales tax code, G=Goods and exempt, NT=exempt, T=Taxable
		/// </summary>
		public string CustomerSalesTaxCode
			{
			get { return (fldCustomerSalesTaxCode.FullName); }
			set
				{
				// Limited to 3 characters through maxString before it is stored as the reference's
				// FullName.
				fldCustomerSalesTaxCode.FullName = maxString(value, 3);
				}
			}

		/// <summary>
		/// The terms for the order
		/// </summary>
		public string Terms
			{
			get { return (fldTerms.FullName); }
			set { fldTerms.FullName = value; }
			}

		/// <summary>
		/// Sales representative
		/// </summary>
		public string SalesRep
			{
			get { return (fldSalesRep.FullName); }
			set { fldSalesRep.FullName = value; }
			}

		public string CustomerMsg
			{
			get { return (fldCustomerMsg.FullName); }
			set { fldCustomerMsg.FullName = value; }
			}

		public string Other
			{
			get { return (fldOther); }
			set { fldOther = maxString(value, 29); }
			}

		public FullNameListID Currency
			{
			get { return (fldCurrencyRef); }
			}

		public double ExchangeRate
			{
			get
				{
				// After Clear, fldCurrencyRef is a new object and fldExchangeRate is 1.0. The 1.0
				// fallback here is used only when the reference field holds null.
				if (fldCurrencyRef == null) return (1.0);
				else return (fldExchangeRate);
				}
			}

		public bool AllowAddDataExt
			{
			get { return (_allowAddDataExt); }
			set
				{
				// The value is stored only when localSession.VersionTest(5.0) returns true;
				// otherwise the assignment is ignored and the previous value remains.
				if (localSession.VersionTest(5.0)) _allowAddDataExt = value;
				}
			}
		#endregion

		#region Query Methods

		protected override string QueryRequest()
			{
			// Supplies only the suffix strings for the base class's query handling; this class
			// gives no full request name.
			return ("Rq");
			}

		protected override string QueryResponse()
			{
			return ("Rs");
			}
		#endregion

		#region Transfer methods (to/from XML format)

		public override enObjectType ObjectType()
			{
			// Returns NotSet at this level. The returned type feeds DataExtRet parsing, the
			// OrderType column in OrderRow and the updateField calls, so each of these uses
			// whatever a derived class returns.
			return (enObjectType.NotSet);
			}

		protected override enObjectClass ObjectClass()
			{
			return (enObjectClass.Transaction);
			}

		protected override void TransferIn(XmlNode inData)
			{
			// Clearing first matters because DataList reuses one instance for every node; without
			// it, values from the previous transaction would leak into elements missing from this
			// one.
			Clear();
			// originalData is stored even when inData is null. The early returns below then leave
			// Initialized unchanged.
			originalData = inData;
			if (inData == null) return;
			if (!inData.HasChildNodes) return;
			XmlNodeList qbNodes = inData.ChildNodes;

			foreach (XmlNode e in qbNodes)
				{
				try
					{
					// Each child element is matched by exact, case-sensitive name; the first match
					// wins and anything unmatched goes to TransferInRest.
					if (e.Name.Equals("RefNumber")) SetName(e.InnerText);
					else if (e.Name.Equals("TxnID")) SetID(e.InnerText);
					else if (e.Name.Equals("TimeCreated")) fldTimeCreated = xmlToDateTime(e.InnerText);
					else if (e.Name.Equals("TimeModified")) fldTimeModified = xmlToDateTime(e.InnerText);
					else if (e.Name.Equals("EditSequence")) fldEditSequence = e.InnerText;
					else if (e.Name.Equals("TxnNumber")) fldTxnNumber = int.Parse(e.InnerText);
					else if (e.Name.Equals("CustomerRef")) fldCustomer = new FullNameListID(e);
					else if (e.Name.Equals("ClassRef")) fldClass = new FullNameListID(e);
					else if (e.Name.Equals("TemplateRef")) fldTemplate = new FullNameListID(e);
					else if (e.Name.Equals("TxnDate")) fldTxnDate = xmlToDateTime(e.InnerText);
					else if (e.Name.Equals("BillAddress")) fldBillAddress = new Address(e);
					else if (e.Name.Equals("ShipAddress")) fldShipAddress = new Address(e);

					else if (e.Name.Equals("PONumber")) fldPONumber = e.InnerText;
					else if (e.Name.Equals("TermsRef")) fldTerms = new FullNameListID(e);
					else if (e.Name.Equals("DueDate")) fldDueDate = xmlToDateTime(e.InnerText);
					else if (e.Name.Equals("SalesRepRef")) fldSalesRep = new FullNameListID(e);
					else if (e.Name.Equals("FOB")) FOB = e.InnerText;
					else if (e.Name.Equals("ShipDate")) fldShipDate = xmlToDateTime(e.InnerText);
					else if (e.Name.Equals("ShipMethodRef")) fldShipMethod = new FullNameListID(e);
					else if (e.Name.Equals("Subtotal")) fldSubtotal = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("ItemSalesTaxRef")) fldItemSalesTax = new FullNameListID(e);
					else if (e.Name.Equals("SalesTaxPercentage")) fldSalesTaxPercentage = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("SalesTaxTotal")) fldSalesTaxTotal = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("ExchangeRate")) fldExchangeRate = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("CurrencyRef")) fldCurrencyRef = new FullNameListID(e);
					else if (e.Name.Equals("BalanceRemainingInHomeCurrency")) fldBalanceRemainingInHomeCurrency = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("CreditRemainingInHomeCurrency")) fldBalanceRemainingInHomeCurrency = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("Memo")) fldMemo = e.InnerText;
					else if (e.Name.Equals("CustomerMsgRef")) fldCustomerMsg = new FullNameListID(e);
					else if (e.Name.Equals("IsToBePrinted")) { if (e.InnerText == "true") fldIsToBePrinted = true; else fldIsToBePrinted = false; }
					else if (e.Name.Equals("IsToBeEmailed")) { if (e.InnerText == "true") fldIsToBeEmailed = true; else fldIsToBeEmailed = false; }
					else if (e.Name.Equals("IsPending")) { if (e.InnerText == "true") fldIsPending = true; else fldIsPending = false; }
					else if (e.Name.Equals("CustomerSalesTaxCodeRef")) fldCustomerSalesTaxCode = new FullNameListID(e);
					// Canadian tax version
					else if (e.Name.Equals("Tax1Total")) fldCanTax1Total = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("Tax2Total")) fldCanTax2Total = double.Parse(e.InnerText, CultureInfo.InvariantCulture);
					else if (e.Name.Equals("Other")) fldOther = e.InnerText;
					// Extension data uses the transaction type, not the line item type.
					else if (e.Name.Equals("DataExtRet"))
						{
						// The extension is tagged with this order's ObjectType and ID. ID is set
						// only when the TxnID element comes before DataExtRet in the node list.
						DataExtTransaction dataExt = new DataExtTransaction(e, ObjectType(), ID, "");
						dataExtensions.Add(dataExt);
						}
					else if (e.Name.Equals("LinkedTxn"))
						{
						if (e.HasChildNodes)
							{
							// A LinkedTxn element with no children is skipped entirely. Otherwise
							// its sub-elements fill one LinkedTxn, and unknown sub-elements are
							// ignored.
							LinkedTxn linkedInvoice = new LinkedTxn();
							foreach (XmlNode aNode in e)
								{
								if (aNode.Name.Equals("TxnID")) linkedInvoice.TxnID = aNode.InnerText;
								else if (aNode.Name.Equals("TxnType")) linkedInvoice.SetTxnType(aNode.InnerText);
								else if (aNode.Name.Equals("TxnDate")) linkedInvoice.TxnDate = DALROTIXConvert.ToDateTime(aNode.InnerText);
								else if (aNode.Name.Equals("RefNumber")) linkedInvoice.RefNumber = aNode.InnerText;
								else if (aNode.Name.Equals("LinkType")) linkedInvoice.SetLinkType(aNode.InnerText);
								else if (aNode.Name.Equals("Amount")) linkedInvoice.Amount = DALROTIXConvert.Double(aNode.InnerText);
								}
							// Each link goes to exactly one list, chosen by its parsed TxnType;
							// any type other than Invoice, SalesOrder or Estimate lands in the
							// "other" list.
							if (linkedInvoice.TxnType == enObjectType.Invoice) _linkedInvoiceList.Add(linkedInvoice);
							else if (linkedInvoice.TxnType == enObjectType.SalesOrder) _linkedSalesOrderList.Add(linkedInvoice);
							else if (linkedInvoice.TxnType == enObjectType.Estimate) _linkedEstimateList.Add(linkedInvoice);
							else _linkedOtherTransactions.Add(linkedInvoice);
							/*
    !<LinkedTxn>
    !TxnID IDTYPE      required
    !TxnType ENUMTYPE  required
    !  Default values = Bill, BillPaymentCheck, BillPaymentCreditCard, BuildAssembly, Charge,
    !  Check, CreditCardCharge, CreditCardCredit, CreditMemo, Deposit, Estimate, Invoice,
    !  ItemReceipt, JournalEntry, LiabilityAdjustment, Paycheck, PurchaseOrder, ReceivePayment,
    !  SalesOrder, SalesReceipt, YTDAdjustment
    !TxnDate DATETYPE optional
    !RefNumber STRTYPE optional maxLength = 11
    !LinkType ENUMTYPE optional Default = AMTTYPE
    !  Values = QUANTYPE | AMTTYPE
    !Amount AMTTYPE optional
    !</LinkedTxn>
	*/
							}
						}
					else TransferInRest(e);
					}
				catch(Exception ex)
					{
					// The catch is per element, so one bad value, such as a TxnNumber that is not
					// an integer, is logged. That field keeps its Clear default and parsing
					// continues with the next element.
					DALROTIXInfo.CurrentLogger.logError(ex.Message);
					}
				}
			// Set even when some elements failed to parse.
			Initialized = true;
			}

		/// <summary>
		/// Empty hook for derived classes; it gets each child element TransferIn did not recognise,
		/// one element at a time.
		/// </summary>
		protected virtual void TransferInRest(XmlNode xnodeRet)
			{
			}
		#endregion

		#region Clear methods
		protected virtual void Clear()
			{
			base.Clear();
			// private data fields
			fldOrderMessage = "";
			// protected data fields
			fldEditSequence = "";
			// Creation, modification, transaction and ship dates default to the current clock
			// time, while DueDate below defaults to DateTime(0), the minimum DateTime value.
			fldTimeCreated = DateTime.Now;
			fldTimeModified = DateTime.Now;
			fldTxnDate = DateTime.Now;
			fldTxnNumber = 0;
			fldCustomer = new FullNameListID();
			fldClass = new FullNameListID();
			fldTemplate = new FullNameListID();
			fldTerms = new FullNameListID();
			fldSalesRep = new FullNameListID();
			fldShipMethod = new FullNameListID();
			fldItemSalesTax = new FullNameListID();
			fldCustomerMsg = new FullNameListID();
			fldCustomerSalesTaxCode = new FullNameListID();
			fldBillAddress = new Address();
			fldShipAddress = new Address();
			fldIsToBePrinted = false;
			fldIsToBeEmailed = false;
			fldIsPending = false;
			fldPONumber = "";
			fldFOB = "";
			fldMemo = "";
			fldDueDate = new DateTime(0);
			fldShipDate = DateTime.Now;
			fldSubtotal = 0.0;
			fldSalesTaxTotal = 0.0;
			fldAppliedAmount = 0.0;
			fldSalesTaxPercentage = 0.0;
			fldOther = "";
			fldCanTax1Total = 0.0;
			fldCanTax2Total = 0.0;
			// New list objects are created instead of clearing the old ones, so lists already
			// handed out by the Linked*List properties keep their earlier contents.
			_linkedInvoiceList = new List<LinkedTxn>();
			_linkedSalesOrderList = new List<LinkedTxn>();
			_linkedEstimateList = new List<LinkedTxn>();
			_linkedOtherTransactions = new List<LinkedTxn>();
			OrderParameter = "";
			fldBalanceRemainingInHomeCurrency = 0.0;
			fldCurrencyRef = new FullNameListID();
			// A rate of 1.0 with a non-null currency reference means ExchangeRate reports 1.0
			// until XML supplies a rate.
			fldExchangeRate = 1.0;
			// Runs last, so the detail list is emptied together with the header fields.
			ClearDetails();
			}

		public override string ClassName()
			{
			return ("Order");
			}
		#endregion

		#region Detail Lines and Transactions
		protected bool sortAscending = true;
		protected ArrayList detailLines;

		public void ClearDetails()
			{
			// Replaces the list object rather than emptying it; a caller holding the earlier
			// DetailLines reference still sees the old lines.
			detailLines = new System.Collections.ArrayList();
			}

		public void AddDetail(OrderDetail inDetail, enObjectType itemType)
			{
			// The detail is stamped with the order's ID at the time of the call, so a detail added
			// before the order has an ID keeps the older value.
			inDetail.OrderID = ID;
			inDetail.LineItemType = itemType;
			detailLines.Add(inDetail);
			}

		public abstract void AddComment(string description);
		public abstract OrderDetail NewComment(string description);
		public abstract void SortDetails();
		#endregion

		#region Find Methods
		/// <summary>
		/// Locate an invoice based on the invoice number
		/// </summary>
		/// <param name="inRefNumber">Invoice number, or null to find the next invoice</param>
		/// <returns>True if invoice found</returns>
		public bool Find(string inRefNumber)
			{
			// Wraps the reference number in a RefNumber filter and defers to the Filter-based Find
			// overload.
			Filter filters = new Filter(enFilterType.RefNumber, inRefNumber);
			return (Find(filters));
			}
		#endregion

		#region Data Set Methods

		public DALROTIXQuickInvoice DataRecord()
			{
			// The cast selects the Customer overload; with a null customer, no customer row is
			// added.
			return (DataRecord((Customer)null));
			}

		public DALROTIXQuickInvoice DataRecord(Customer orderCustomer)
			{
			DALROTIXQuickInvoice dsOrder = new DALROTIXQuickInvoice();
			// Builds a fresh dataset holding just this order, with header index 0.
			AddOrderToDataSet(dsOrder, orderCustomer, 0);
			return (dsOrder);
			}

		public virtual void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, Customer orderCustomer, int outerloop, params Filter[] qryFilter)
			{
			if (orderCustomer != null)
				{
				// Adds the customer row only if the dataset has no row with this CustomerName yet,
				// so many orders for one customer share a single customer row.
				string custFilter = String.Format("CustomerName = '{0}'", DALROTIXConvert.SearchString(orderCustomer.FullName));
				DALROTIXQuickInvoice.CustDataRow[] cRows = (DALROTIXQuickInvoice.CustDataRow[])dsOrder.CustData.Select(custFilter);
				if (cRows.Length < 1)
					{
					// The new customer row's index is the current CustData row count.
					dsOrder.CustData.AddCustDataRow(Customer.CustomerRow(dsOrder, orderCustomer, dsOrder.CustData.Count));
					}
				}
			AddOrderToDataSet(dsOrder, outerloop, qryFilter);
			}

		public virtual void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, string customerSearchName, DALROTIXDatasetCustomer customerData, int outerloop, params Filter[] qryFilter)
			{
			if (customerData != null)
				{
				string custFilter = String.Format("CustomerName = '{0}'", DALROTIXConvert.SearchString(customerSearchName));
				DALROTIXQuickInvoice.CustDataRow[] cRows = (DALROTIXQuickInvoice.CustDataRow[])dsOrder.CustData.Select(custFilter);
				if (cRows.Length < 1)
					{
					// When the target dataset lacks the customer, the first matching row is copied
					// from the supplied customer dataset with ImportRow; if none matches, no
					// customer row is added.
					cRows = (DALROTIXQuickInvoice.CustDataRow[])customerData.Data.CustData.Select(custFilter);
					if (cRows.Length > 0)
						{
						dsOrder.CustData.ImportRow(cRows[0]);
						}
					}
				}
			AddOrderToDataSet(dsOrder, outerloop, qryFilter);
			}

		public virtual void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, int outerloop, params Filter[] qryFilter)
			{
			// Freight handling is active only when at least one of the static flags is on and a
			// freight item name is configured; otherwise freight lines are emitted as ordinary
			// detail rows.
			bool isFreight = false;
			if ((FreightSet) || (FreightAsLine))
				{
				if (!DALROTIXConvert.IsBlank(FreightItem))
					{
					isFreight = true;
					}
				}

			// The header row is added before any detail rows, and it stays in the dataset even if
			// detail processing later throws.
			DALROTIXQuickInvoice.InvoiceDataRow row = OrderRow(dsOrder, outerloop);
			dsOrder.InvoiceData.Rows.Add(row);

			try
				{
				DALROTIXQuickInvoice.DetailDataRow priorFreightLineRow = null;
				bool isPriorRealItem = false;
				int loop = 1;
				if (detailLines.Count > 0)
					{
					for (int i = 0; i < detailLines.Count; i++)
						{
						OrderDetail detail = (OrderDetail)detailLines[i];
						// Automatically-generated freight lines are transferred as freight
						if (isFreight && (detail.ItemRefName.ToUpper() == FreightItem.ToUpper()))
							{
							if (FreightSet)
								{
								// print the freight on the invoice row
								row.Freight = row.Freight + detail.Amount;
								}
							if (FreightAsLine)
								{
								// print the freight on the preceding detail line
								if ((isPriorRealItem) && (priorFreightLineRow != null))
									{
									// This assigns rather than adds, so only the freight line
									// directly after a real item is recorded on that item's row.
									priorFreightLineRow.Freight = detail.Amount;
									}
								}
							// Reset so that a second freight line in a row is not attached to the
							// same item row.
							isPriorRealItem = false;
							}
						else
							{
							detail.FormatDataSetForPrinting = FormatDataSetForPrinting;
							detail.SetCustomFieldMaps(GetCustomFieldMaps());
							// The detail takes the header row's OrderID, which OrderRow copies
							// from this order's ID.
							detail.OrderID = row.OrderID;
							// The index increases even when DetailRow returns null, so the
							// numbering can have gaps; freight lines consume no index.
							DALROTIXQuickInvoice.DetailDataRow r = detail.DetailRow(dsOrder, loop++);
							if (r != null)
								{
								dsOrder.DetailData.Rows.Add(r);
								isPriorRealItem = false;
								if (FreightAsLine)
									{
									if (detail.IsRealItem)
										{
										isPriorRealItem = true;
										priorFreightLineRow = r;
										}
									}
								}
							}
						}
					}
				// The sales tax line gets the next index after the last detail line, or 1 if there
				// were none.
				SalesTaxRow(row.OrderID, dsOrder, loop++);
				}
			catch (Exception e)
				{
				// A failure stops the remaining lines and tax row; it is logged, not rethrown.
				DALROTIXInfo.CurrentLogger.logError(e.Message);
				}
			}

		protected void SalesTaxRowBase(OrderDetail stax, DALROTIXQuickInvoice dsOrder, int loop)
			{
			// No tax row is produced when the tax total is zero or negative, or when
			// AddSalesTaxAsLine is off.
			if (SalesTaxTotal <= 0.0) return;
			if (!addSalesTaxAsLine) return;
			SalesTax salesTaxItem = new SalesTax(localSession);
			SalesTaxGroup salesTaxItemGroup;
			// Looks up the tax name as a single sales tax item first, then as a tax group; the
			// description comes from whichever is found. If neither matches, no row is added.
			if (salesTaxItem.Find(ItemSalesTax))
				{
				stax.Description = salesTaxItem.Description;
				}
			else
				{
				salesTaxItemGroup = new SalesTaxGroup(localSession);
				if (salesTaxItemGroup.Find(ItemSalesTax))
					{
					stax.Description = salesTaxItemGroup.Description;
					}
				else return; // can't find it
				}
			stax.ItemRefName = ItemSalesTax;
			stax.Amount = SalesTaxTotal;
			stax.RatePercent = SalesTaxPercentage;
			stax.LineItemType = enObjectType.SalesTax;
			stax.FormatDataSetForPrinting = FormatDataSetForPrinting;
			stax.SetCustomFieldMaps(GetCustomFieldMaps());
			// The caller chooses the index; AddOrderToDataSet passes the index after the last
			// detail line.
			DALROTIXQuickInvoice.DetailDataRow r = stax.DetailRow(dsOrder, loop);
			if (r != null)
				{
				dsOrder.DetailData.Rows.Add(r);
				}
			}

		public abstract void SalesTaxRow(string masterID, DALROTIXQuickInvoice dsOrder, int loop);

		// Returns the invoice data row so the extensions can use the row returned
		public virtual DALROTIXQuickInvoice.InvoiceDataRow OrderRow(DALROTIXQuickInvoice dsOrder, int loop)
			{
			DALROTIXQuickInvoice.InvoiceDataRow row = dsOrder.InvoiceData.NewInvoiceDataRow(); // ***NEW ROW
			try
				{
				// Custom maps are written first. Fixed columns are assigned after them, so a map
				// that targets a fixed column name such as Memo is overwritten.
				ParmletQValue[] parmlets = GetCustomFieldMaps();
				if (parmlets != null)
					{
					foreach (ParmletQValue parmlet in parmlets)
						{
						// Each map has its own try, so a column name missing from the table only
						// logs that map and the others still apply.
						try
							{
							if (parmlet.OptionType == enQParmUserType.Order)
								{
								// map type and value
								string fieldValue = getField(parmlet.mapClassification());
								string fieldName = parmlet.OptionValue;
								row[fieldName] = fieldValue;
								}
							}
						catch (Exception err)
							{
							DALROTIXInfo.CurrentLogger.logError(err.Message);
							}
						}
					}
				row.Index = loop;
				row.OrderMessage = OrderMessage;
				row.OrderType = ObjectType().ToString();
				row.RefNumber = FullName;
				row.OrderID = ID;
				row.EditSequence = fldEditSequence;
				row.TimeCreated = fldTimeCreated;
				row.TimeModified = fldTimeModified;
				row.TransDate = fldTxnDate;
				row.TxnNumber = fldTxnNumber;
				row.IsToBePrinted = fldIsToBePrinted;
				row.IsToBeEmailed = fldIsToBeEmailed;
				row.IsPending = fldIsPending;
				row.PONumber = DALROTIXConvert.NotEmpty(fldPONumber);
				row.FOB = fldFOB;
				row.Memo = fldMemo;
				row.DueDate = fldDueDate;
				row.ShipDate = fldShipDate;
				row.Subtotal = fldSubtotal;
				row.SalesTaxTotal = fldSalesTaxTotal;
				row.AppliedAmount = fldAppliedAmount;
				row.AmountOpen = AmountOpen;
				row.AmountTotal = AmountTotal;
				row.CustomerFullName = fldCustomer.FullName;
				{
				string tmpCustName;
				string tmpCustProj;
				// The customer full name is split into two outputs, stored as CustomerName and
				// Project; CustomerFullName above keeps the unsplit name.
				CCRQConvert.NameSplit(fldCustomer.FullName, out tmpCustProj, out tmpCustName);
				row.CustomerName = tmpCustName;
				row.Project = tmpCustProj;
				}
				row.Class = fldClass.FullName;
				row.Template = fldTemplate.FullName;
				row.Terms = fldTerms.FullName;
				row.SalesRep = fldSalesRep.FullName;
				row.ShipMethod = fldShipMethod.FullName;
				row.CustomerMsg = fldCustomerMsg.FullName;
				// Canadian tax version
				row.CanTax1Total = fldCanTax1Total;
				row.CanTax2Total = fldCanTax2Total;
				Address addr;
				// A null address is replaced by an empty Address so the reads below have an object
				// to use.
				if (BillAddress == null) addr = new Address();
				else addr = BillAddress;
				string[] addressMemo = addr.Memo;
				// Only as many BillAddress0 to 5 columns are filled as the Memo array has entries;
				// the rest keep the row's defaults.
				if (addressMemo.Length > 0) row.BillAddress0 = addressMemo[0];
				if (addressMemo.Length > 1) row.BillAddress1 = addressMemo[1];
				if (addressMemo.Length > 2) row.BillAddress2 = addressMemo[2];
				if (addressMemo.Length > 3) row.BillAddress3 = addressMemo[3];
				if (addressMemo.Length > 4) row.BillAddress4 = addressMemo[4];
				if (addressMemo.Length > 5) row.BillAddress5 = addressMemo[5];
				row.BillCity = addr.City;
				row.BillState = addr.State;
				row.BillPostalCode = addr.PostalCode;
				row.BillCountry = addr.Country;
				row.BillAddressBlock = addr.Block;
				if (ShipAddress == null) addr = new Address();
				else addr = ShipAddress;
				addressMemo = addr.Memo;
				if (addressMemo.Length > 0) row.ShipAddress0 = addressMemo[0];
				if (addressMemo.Length > 1) row.ShipAddress1 = addressMemo[1];
				if (addressMemo.Length > 2) row.ShipAddress2 = addressMemo[2];
				if (addressMemo.Length > 3) row.ShipAddress3 = addressMemo[3];
				if (addressMemo.Length > 4) row.ShipAddress4 = addressMemo[4];
				if (addressMemo.Length > 5) row.ShipAddress5 = addressMemo[5];
				row.ShipCity = addr.City;
				row.ShipState = addr.State;
				row.ShipPostalCode = addr.PostalCode;
				row.ShipCountry = addr.Country;
				row.ShipAddressBlock = addr.Block;
				// Item sales tax name and percentage are written only for a US session; other
				// sessions leave these columns unset.
				if (localSession.IsUSA)
					{
					row.ItemSalesTax = fldItemSalesTax.FullName;
					row.SalesTaxPercentage = fldSalesTaxPercentage;
					}
				row.Other = fldOther;
				row.Image = null;
				row.OrderParameter = OrderParameter;
				// Freight starts at zero here so that AddOrderToDataSet can add freight line
				// amounts to it.
				row.Freight = 0.0;
				}
			catch (Exception err)
				{
				// The partly filled row is still returned, and the caller adds it to the dataset.
				DALROTIXInfo.CurrentLogger.logError(err.Message);
				}
			return (row);
			}
		#endregion

		#region updateField method

		#region Public methods
		public override bool updateField(QuickFieldMap theField, string Value, out string message)
			{
			// Passes this order's ObjectType and ID, with a null fourth argument, to the base
			// transaction update helper.
			return (updateFieldTransaction(theField, ObjectType(), ID, null, Value, out message));
			}

		public bool updateLocalField(QuickFieldMap theField, string Value, out string message)
			{
			// Same arguments as updateField, but through the base's local update helper.
			return (updateLocalTransaction(theField, ObjectType(), ID, null, Value, out message));
			}
		#endregion

		#region Add and Update methods
		public abstract bool Add(string orderNumber, out string message);
		public abstract bool Update(bool updateDetails, out string message);

		public virtual void updateCustomer(Customer inCustomer)
			{
			if (inCustomer != null)
				{
				// Only the customer reference carries both ListID and name; terms, sales rep and
				// tax code are set by name with an empty ListID.
				fldCustomer = new FullNameListID(inCustomer.ID, inCustomer.FullName);
				fldTerms = new FullNameListID("", inCustomer.Terms);
				fldSalesRep = new FullNameListID("", inCustomer.SalesRep);
				fldCustomerSalesTaxCode = new FullNameListID("", inCustomer.SalesTaxCode);
				// A null customer leaves every field unchanged.
				fldBillAddress = inCustomer.BillAddress;
				fldShipAddress = inCustomer.ShipAddress;
				}
			}
		#endregion

		#endregion

		#region Freight and Sales Tax Handling
		/// <summary>
		/// These freight settings are static, so setting them changes how every order in the
		/// process handles freight lines.
		/// </summary>
		static bool _FreightSet = false;
		static string _FreightItem = null;

		public static string FreightItem
			{
			get { return (_FreightItem); }
			set { _FreightItem = value; }
			}

		public static bool FreightSet
			{
			get { return (_FreightSet); }
			set { _FreightSet = value; }
			}

		public static bool FreightAsLine { get; set; }
		#endregion

		#region Display lists

		public static DALROTIXQuickInvoice DataList(CCRQParmCommon inUserParm, enObjectType orderType, params Filter[] qryFilter)
			{
			// Builds custom field maps from the user parameters for both the Order and Detail map
			// types, then uses the session taken from those parameters.
			return (DataList(inUserParm.CurrentSession, ParmletQValue.ReportParmList(inUserParm, enQParmUserType.Order, enQParmUserType.Detail).ToArray(), orderType, qryFilter));
			}

		public static DALROTIXQuickInvoice DataList(Session inSession, enObjectType orderType, params Filter[] qryFilter)
			{
			// With null maps, OrderRow and the detail rows apply no custom field mappings.
			return (DataList(inSession, (ParmletQValue[])null, orderType, qryFilter));
			}

		public static DALROTIXQuickInvoice DataList(Session inSession, ParmletQValue[] inParmlets, enObjectType orderType, params Filter[] qryFilter)
			{
			Order qryOrder;
			switch (orderType)
				{
				// Only Estimate and SalesOrder get their own class; any other type, including
				// NotSet, is queried as an Invoice.
				case enObjectType.Estimate: qryOrder = new Estimate(inSession); break;
				case enObjectType.SalesOrder: qryOrder = new SalesOrder(inSession); break;
				default: qryOrder = new Invoice(inSession); break;
				}
			DALROTIXQuickInvoice dsOrder = new DALROTIXQuickInvoice();
			qryOrder.SetCustomFieldMaps(inParmlets);
			int outerloop = 0;
			try
				{
				// The filters go to the query and are passed on to each AddOrderToDataSet call.
				XmlNodeList nodeReturn = qryOrder.Query(qryFilter);
				if (nodeReturn != null)
					{
					foreach (XmlNode invoiceNode in nodeReturn)
						{
						// One instance is reused: TransferIn clears and reloads it for each node,
						// and its header row gets index 0, 1, 2 and so on, in query order.
						qryOrder.TransferIn(invoiceNode);
						qryOrder.AddOrderToDataSet(dsOrder, outerloop++, qryFilter);
						}
					}
				}
			catch (Exception e)
				{
				DALROTIXInfo.CurrentLogger.logCritical(e.Message);
				// Unlike the per-row handlers, this wraps any failure in DALROTIXException 3001
				// and rethrows, so the caller gets no partial dataset.
				throw new DALROTIXException(3001, "Cannot create a DataSet", e);
				}
			return (dsOrder);
			}
		#endregion

		#region Mass Conversions
		protected static void OrderToOrder(Order fromOrder, Order toOrder)
			{
			//From QBXML 4.0 Reference Doc -> Overview -> Sales Orders -> Create a sales order from an estimate
			toOrder.TxnDate = fromOrder.TxnDate;
			// Customer and customer message are copied as whole references, keeping their ListIDs.
			// Class, Terms, SalesRep, ShipMethod, ItemSalesTax and the tax code go through
			// properties, which copy only FullName.
			toOrder.fldCustomer = fromOrder.fldCustomer;
			toOrder.Class = fromOrder.Class;
			toOrder.Terms = fromOrder.Terms;
			toOrder.SalesRep = fromOrder.SalesRep;
			toOrder.ShipMethod = fromOrder.ShipMethod;
			toOrder.ItemSalesTax = fromOrder.ItemSalesTax;
			toOrder.fldCustomerMsg = fromOrder.fldCustomerMsg;
			toOrder.CustomerSalesTaxCode = fromOrder.CustomerSalesTaxCode;
			toOrder.BillAddress = fromOrder.BillAddress;
			toOrder.ShipAddress = fromOrder.ShipAddress;
			toOrder.IsToBePrinted = fromOrder.IsToBePrinted;
			toOrder.IsToBeEmailed = fromOrder.IsToBeEmailed;
			// PONumber and FOB go through their setters, so the 25- and 13-character limits apply.
			// The reference number, ID, TxnNumber and detail lines are not copied here.
			toOrder.PONumber = fromOrder.PONumber;
			toOrder.FOB = fromOrder.FOB;
			toOrder.Memo = fromOrder.Memo;
			toOrder.DueDate = fromOrder.DueDate;
			toOrder.ShipDate = fromOrder.ShipDate;
			toOrder.fldOther = fromOrder.fldOther;
			toOrder.fldCurrencyRef = fromOrder.fldCurrencyRef;
			toOrder.fldExchangeRate = fromOrder.fldExchangeRate;
			toOrder.fldBalanceRemainingInHomeCurrency = fromOrder.fldBalanceRemainingInHomeCurrency;
			toOrder.dataExtensions = fromOrder.dataExtensions;
			}

		/// <summary>
		/// Transfer the detail attributes to a new detail structure
		/// </summary>
		/// <param name="fromDetail">The source</param>
		/// <param name="toDetail">The target</param>
		static void DetailToDetail(OrderDetail fromDetail, OrderDetail toDetail)
			{
			try
				{
				//From QBXML 40 Reference Doc -> Overview -> Sales Orders -> Create a sales order from an estimate
				toDetail.SetID("-1");
				toDetail.Description = fromDetail.Description;
				toDetail.ItemRefName = fromDetail.ItemRefName;
				toDetail.ItemRefID = fromDetail.ItemRefID;
				toDetail.Class = fromDetail.Class;
				toDetail.SalesTaxCode = fromDetail.SalesTaxCode;
				toDetail.Quantity = fromDetail.Quantity;
				toDetail.UOM = fromDetail.UOM;
				// Only the value matching the source's RateType is copied; a PriceLevel line
				// copies none of Amount, Rate or RatePercent.
				switch (fromDetail.RateType)
					{
					case enOrderRate.Amount: toDetail.Amount = fromDetail.Amount; break;
					case enOrderRate.Rate: toDetail.Rate = fromDetail.Rate; break;
					case enOrderRate.RatePercent: toDetail.RatePercent = fromDetail.RatePercent; break;
					case enOrderRate.PriceLevel:
						break;
					}
				toDetail.fldIsGroup = fromDetail.fldIsGroup;
				toDetail.LineItemType = fromDetail.LineItemType;
				toDetail.fldprintItemsInGroup = fromDetail.fldprintItemsInGroup;
				toDetail.Other1 = fromDetail.Other1;
				toDetail.Other2 = fromDetail.Other2;
				toDetail.dataExtensions = fromDetail.dataExtensions;
				}
			catch (Exception e)
				{
				// Errors are logged and the partly copied target is kept, so callers still receive
				// and use it.
				DALROTIXInfo.CurrentLogger.logError(e.Message);
				}
			}
		#endregion

		#region Sales Order to Invoice Conversion
		/// <summary>
		/// Create an invoice from a sales order
		/// </summary>
		/// <param name="ARAccount">The name of the account to be debited, if absent Accounts Receivable</param>
		/// <param name="inOrders">A list of sales orders to be included in the invoice.  Not used unless Sales Orders included in advanced options.</param>
		/// <param name="invoiceTxnDate">The original order date</param>
		/// <param name="invoiceShipDate">The mass-converted original ship date</param>
		/// <param name="resultInvoice">The newly created invoice</param>
		/// <param name="message">An error message if creation failed</param>
		/// <returns>True if successful</returns>
		public static bool SalesOrderToInvoice(Session inSession, string ARAccount, List<SalesOrder> inOrders, DateTime invoiceTxnDate, DateTime invoiceShipDate, out Invoice resultInvoice, out string message)
			{
			message = "";
			resultInvoice = new Invoice(inSession);
			// Only the first order is checked here, and index 0 is read without a length check, so
			// the list must hold at least one order.
			if (inOrders[0].IsFullyInvoiced)
				{
				message = "Sales order has been fully invoiced";
				return (false);
				}
			if (inOrders[0].IsManuallyClosed)
				{
				message = "Sales order has been manually closed";
				return (false);
				}
			// Header fields all come from the first order; the transaction and ship dates are then
			// replaced by the arguments.
			OrderToOrder(inOrders[0], resultInvoice);
			resultInvoice.ShipDate = invoiceShipDate;
			resultInvoice.TxnDate = invoiceTxnDate;
			// A blank account name falls back to "Accounts Receivable".
			if (DALROTIXConvert.IsBlank(ARAccount))
				{
				resultInvoice.ARAccount.FullName = "Accounts Receivable";
				}
			else
				{
				resultInvoice.ARAccount.FullName = ARAccount;
				}
			// On version 6.0 and later, open orders are linked by ID; on earlier versions, their
			// detail lines are copied into the invoice one by one.
			if (inSession.VersionTest(6.0))
				{
				List<string> ids = new List<string>();
				foreach (SalesOrder inOrder in inOrders)
					{
					if (!inOrder.IsFullyInvoiced && !inOrder.IsManuallyClosed)
						{
						ids.Add(inOrder.ID);
						}
					}
				// Fails when every order in the list is fully invoiced or manually closed.
				if (ids.Count < 1)
					{
					message = "Sales order has been fully invoiced or manually closed";
					return (false);
					}
				resultInvoice.AddLinks(ids);
				}
			else
				{
				foreach (SalesOrder inOrder in inOrders)
					{
					if (!inOrder.IsManuallyClosed && !inOrder.IsFullyInvoiced)
						{
						foreach (SalesOrderDetail soDetail in inOrder.DetailLines)
							{
							InvoiceDetail invoiceDetail = SalesOrderToInvoiceDetail(soDetail, inSession);
							if (invoiceDetail != null)
								{
								resultInvoice.DetailLines.Add(invoiceDetail);
								}
							}
						}
					}
				if (resultInvoice.DetailLines.Count < 1)
					{
					message = "Sales order has been fully invoiced or manually closed";
					return (false);
					}
				}
			// The invoice is created only in this call; on failure the logged message is prefixed
			// and returned through message.
			if (!resultInvoice.AddFromSalesOrder(out message))
				{
				DALROTIXInfo.CurrentLogger.logError(message);
				message = string.Format("Cannot create invoice from sales order: {0}", message);
				return (false);
				}
			return (true);
			}

		public static Invoice SalesOrderToInvoice(bool Advanced, Session inSession, SalesOrder inOrder)
			{
			string message;
			Invoice resultInvoice = new Invoice(inSession);
			resultInvoice.CustomerName = inOrder.CustomerName;
			// The advanced path sets only CustomerName and hands the sales order ID to
			// AddFromSalesOrder; failure throws DALROTIXException 3002.
			if (Advanced && inSession.VersionTest(6.0))
				{
				if (!resultInvoice.AddFromSalesOrder(out message, inOrder.ID))
					{
					throw (new DALROTIXException(3002, string.Format("Cannot create invoice from sales order: {0}", message)));
					}
				}
			else
				{
				// Otherwise the invoice is built in memory from copied header and detail lines;
				// this path calls no add method.
				OrderToOrder(inOrder, resultInvoice);

				foreach (SalesOrderDetail soDetail in inOrder.DetailLines)
					{
					InvoiceDetail invoiceDetail = SalesOrderToInvoiceDetail(soDetail, inSession);
					if (invoiceDetail != null)
						{
						resultInvoice.DetailLines.Add(invoiceDetail);
						}
					}
				}
			return (resultInvoice);
			}

		public static InvoiceDetail SalesOrderToInvoiceDetail(SalesOrderDetail soDetail, Session inSession)
			{
			InvoiceDetail invoiceDetail;
			try
				{
				invoiceDetail = new InvoiceDetail(inSession);
				// A group line copies its own fields through DetailToDetail and then its child
				// lines.
				if (soDetail.IsGroup)
					{
					// Each child line is converted by a recursive call, and a child that fails
					// comes back as null and is left out of GroupLines.
					DetailToDetail(soDetail, invoiceDetail);
					if (soDetail.GroupLines != null)
						{
						foreach (SalesOrderDetail soDetailLine in soDetail.GroupLines)
							{
							InvoiceDetail invoiceDetailLine = SalesOrderToInvoiceDetail(soDetailLine, inSession);
							if (invoiceDetailLine != null)
								{
								invoiceDetail.GroupLines.Add(invoiceDetailLine);
								}
							}
						}
					}
				else
					{
					DetailToDetail(soDetail, invoiceDetail);
					}
				}
			catch (Exception e)
			  {
				DALROTIXInfo.CurrentLogger.logError(e.Message);
				// A failure anywhere in this line, or in building its group, drops the whole line.
				return(null);
				}
			return (invoiceDetail);
			}
		#endregion

		#region Estimate to Sales Order Conversion

		public static SalesOrder EstimateToSalesOrder(Session inSession, Estimate inOrder)
			{
			SalesOrder soOrder = new SalesOrder(inSession);
			// The ID is set to "-1" before the details are built, because
			// EstimateToSalesOrderDetail passes sOrder.ID to each new detail.
			soOrder.SetID("-1");
			soOrder.CustomerName = inOrder.CustomerName;
			// OrderToOrder then replaces fldCustomer with the estimate's full reference, including
			// its ListID.
			OrderToOrder(inOrder, soOrder);
			foreach (EstimateDetail estDetail in inOrder.DetailLines)
				{
				SalesOrderDetail soDetail = EstimateToSalesOrderDetail(soOrder, estDetail, inSession);
				if (soDetail != null)
					{
					soOrder.DetailLines.Add(soDetail);
					}
				}
			return (soOrder);
			}

		static SalesOrderDetail EstimateToSalesOrderDetail(SalesOrder sOrder, EstimateDetail estDetail, Session inSession)
			{
			SalesOrderDetail detail;
			try
				{
				// Group children are converted recursively and attached to this line's GroupLines;
				// children that return null are skipped.
				detail = new SalesOrderDetail(sOrder.ID, inSession);
				DetailToDetail(estDetail, detail);
				if (estDetail.IsGroup && (estDetail.GroupLines != null))
					{
					foreach (EstimateDetail estDetailLine in estDetail.GroupLines)
						{
						SalesOrderDetail soDetailLine = EstimateToSalesOrderDetail(sOrder, estDetailLine, inSession);
						if (soDetailLine != null)
							{
							detail.GroupLines.Add(soDetailLine);
							}
						}
					}
				}
			catch (Exception)
				{
				// The exception is dropped without logging and the line comes back as null, so
				// EstimateToSalesOrder leaves it out.
				return (null);
				}
			return (detail);
			}
		#endregion
		}
	#endregion
	}
