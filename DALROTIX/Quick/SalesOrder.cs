/*
 * Represents a sales order on top of the order base class. It supplies the query element names and
 * reads a SalesOrderRet node through the base TransferIn. Its TransferInRest hook turns each line
 * element into a SalesOrderDetail in detailLines. AddOrUpdate writes the order back: it builds one
 * request with the header fields followed by the detail lines, sends it through the session, and
 * on success may reload the order from the response. SortDetails reorders lines within subtotal
 * sections, and Copy builds a new sales order from any Order.
 */
using System;
using System.Collections;
using System.Xml;
using DevExpress.Xpo;

using Interop.QBXMLRP2;
namespace DALROTIX.Quick
{
	/// <summary>
	/// A sales order and its detail lines.
	/// </summary>
	public class SalesOrder : Order
	{
		protected bool fldIsManuallyClosed;
		protected bool fldIsFullyInvoiced;
		
		/// <summary>
		/// Static, so one value is shared by every SalesOrder.
		/// </summary>
		static bool boOnly;
		public static bool BOOnly
		{
			get { return boOnly; }
			set { boOnly = value; }
		} 
		public bool IsManuallyClosed
		{
			get { return fldIsManuallyClosed; }
			set { fldIsManuallyClosed = value; }
		}
		public bool IsFullyInvoiced 
		{
			get { return fldIsFullyInvoiced; }
		}
		public SalesOrder(Session inSession) : base(inSession)
		{
			Clear();
		}
		/// <summary>
		/// Used by List to build one order per query result node.
		/// </summary>
		SalesOrder(XmlNode inData, Session inSession) : base(inSession)
		{
			TransferIn(inData);
		}
		public override string ClassName()
		{
			return "SalesOrder";
		}
		protected override string QueryRequest()
		{
			return "SalesOrderQueryRq";
		}
		protected override string QueryResponse()
		{
			return "SalesOrderQueryRs";
		}
		public override enObjectType ObjectType()
		{
			return enObjectType.SalesOrder;
		}
		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.Transaction;
		}
		protected override void TransferIn(XmlNode inData)
		{
			// A node other than SalesOrderRet is ignored and leaves the object unchanged; a null
			// node is still passed on to the base.
			if (inData != null)
			{
				if (!inData.Name.Equals("SalesOrderRet"))
				{
					return;
				}
			}
			base.TransferIn(inData);
		}
		protected override void TransferInRest(XmlNode xnodeRet)
		{
			SalesOrderDetail tempOrderDetail;
			try
			{
				// Called by the base load for elements it does not handle itself. Each flag is
				// true only for the exact text "true".
				if (xnodeRet.Name.Equals("IsManuallyClosed"))
				{
					if (xnodeRet.InnerText == "true")
					{
						fldIsManuallyClosed = true;
					}
					else
					{
						fldIsManuallyClosed = false;
					}
				}
				else if (xnodeRet.Name.Equals("IsFullyInvoiced"))
				{
					if (xnodeRet.InnerText == "true")
					{
						fldIsFullyInvoiced = true;
					}
					else
					{
						fldIsFullyInvoiced = false;
					}
				}
				else if (xnodeRet.Name.Equals("SalesOrderLineGroupRet"))
				{
					// Group lines and plain lines both become SalesOrderDetail objects, with the
					// order's current ID as their parent.
					tempOrderDetail = new SalesOrderDetail(ID, xnodeRet, localSession);
					detailLines.Add(tempOrderDetail);
				}
				else if (xnodeRet.Name.Equals("SalesOrderLineRet"))
				{
					tempOrderDetail = new SalesOrderDetail(ID, xnodeRet, localSession);
					detailLines.Add(tempOrderDetail);
				}
			}
			catch (Exception exp)
			{
				DALROTIXInfo.CurrentLogger.logCritical(exp.Message);
			}
		}
		protected override void Clear()
		{
			base.Clear();
			fldIsFullyInvoiced = false;
			fldIsManuallyClosed = false;
		}
		public override bool PassMinLevel()
		{
			// Passes when the session's version test accepts MinLevel, 2.0, the same level Query
			// sends with every filter.
			return CurrentSession.VersionTest(MinLevel());
		}
		public static double MinLevel()
		{
			return 2.0;
		}
		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			return base.Query(MinLevel(), inFilter);
		}
		public override DALROTIXQuickInvoice.InvoiceDataRow OrderRow(DALROTIXQuickInvoice dsOrder, int loop)
		{
			DALROTIXQuickInvoice.InvoiceDataRow tempInvoiceRow;
			// Adds the two sales-order flags to the row the base order builds.
			tempInvoiceRow = base.OrderRow(dsOrder, loop);
			tempInvoiceRow.IsFullyInvoiced = fldIsFullyInvoiced;
			tempInvoiceRow.IsManuallyClosed = fldIsManuallyClosed;
			return tempInvoiceRow;
		}
		/// <summary>
		/// Adds an order and its details to the order data set.
		/// </summary>
		/// <param name="dsOrder">Order data set</param>
		/// <param name="outerloop">Order loop</param>
		/// <param name="qryFilter">Query filters</param>
		public override void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, int outerloop, params Filter[] qryFilter)
		{
			base.AddOrderToDataSet(dsOrder, outerloop, qryFilter);
		}
		public override void SalesTaxRow(string masterID, DALROTIXQuickInvoice dsOrder, int loop)
		{
			SalesOrderDetail tempSalesOrderD;
			// A blank detail holding only the master ID is handed to SalesTaxRowBase to produce
			// the tax row.
			tempSalesOrderD = new SalesOrderDetail(masterID, localSession);
			SalesTaxRowBase(tempSalesOrderD, dsOrder, loop);
		}
		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}

		public SalesOrder[] List(params Filter[] inFilter)
		{
			try
			{
				XmlNodeList qryList;
				SalesOrder[] temporderL;
				qryList = Query(inFilter);
				if (qryList != null)
				{
					// One slot per result node; a node that fails to load leaves its slot null
					// instead of stopping the list. A null query result gives null, not an empty
					// array, and any other failure is logged and rethrown as error 3070.
					temporderL = new SalesOrder[qryList.Count];
					for (int x = 0; x < qryList.Count; x++)
					{
						try
						{
							temporderL[x] = new SalesOrder(qryList[x], localSession);
						}
						catch
						{
						}
					}
					return temporderL;
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				DALROTIXInfo.CurrentLogger.logCritical(e.Message);
				throw new DALROTIXException(this, 3070, "Cannot create a list of sales orders", e);
			}
		}
		void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
		{
			if (detailLines == null)
			{
				return;
			}
			if (detailLines.Count < 1)
			{
				return;
			}
			foreach (SalesOrderDetail it in detailLines)
			{
				// Each line takes the order's AllowAddDataExt before writing its own XML under the
				// order element. The line's setter drops the value below version 5.0.
				it.AllowAddDataExt = this.AllowAddDataExt;
				it.AddOrUpdate(addIt, xdocRequest, xelmInvoiceNode);
			}
		}
		public override void AddComment(string description)
		{
			detailLines.Add(NewComment(description));
		}
		public override OrderDetail NewComment(string description)
		{
			// The comment line carries this order's ID as its order ID.
			SalesOrderDetail tempSalesOD = new SalesOrderDetail(ID, localSession);
			tempSalesOD.Description = description;
			tempSalesOD.LineItemType = enObjectType.Comment;
			return tempSalesOD;
		}
		public bool Update(out string message)
		{
			return Update(false, out message);
		}
		public override bool Add(string orderNumber, out string message)
		{
			// A null or empty number keeps the current name; an add always includes the detail
			// lines.
			if (orderNumber != null)
			{
				if (orderNumber.Length > 0)
				{
					SetName(orderNumber);
				}
			}
			return AddOrUpdate(true, true, out message);
		}
		public override bool Update(bool updateDetails, out string message)
		{
			return AddOrUpdate(false, updateDetails, out message);
		}

		bool AddOrUpdate(bool addIt, bool doDetails, out string message)
		{
			XmlDocument xdocRequest;
			XmlElement xelmParent;
			XmlDocument xdocResult;
			XmlNodeList xnodelistResult;
			// Passed to Response as the minimum version for both add and modify.
			double minVersion = 3.0;
			string rqElementName;
			string addModTag;
			string rsElementName;
			string logStr;
		
			if (addIt == true)
			{
				rqElementName = "SalesOrderAddRq";
				addModTag = "SalesOrderAdd";
				rsElementName = "SalesOrderAddRs";
			}
			else
			{
				rqElementName = "SalesOrderModRq";
				addModTag = "SalesOrderMod";
				rsElementName = "SalesOrderModRs";
			}
			try
			{
				xdocRequest = localSession.MakeRequest(rqElementName, addModTag, out xelmParent);
				if (addIt == true)
				{
					// A name of a single space is replaced by an empty string before RefNumber is
					// appended.
					localSession.AllowBlanks = false;
					if (FullName == " ")
					{
						SetName("");
					}
				}
				else
				{
					// For the modification
					localSession.AppendRequest(xdocRequest, xelmParent, "TxnID", ID);
					// A modify needs the TxnID and the edit sequence. With no edit sequence, the
					// method returns false and nothing is sent.
					if (fldEditSequence == null)
					{
						message = "Cannot update: EditSequence is blank for " + FullName;
						return false;
					}
					localSession.AppendRequest(xdocRequest, xelmParent, "EditSequence", fldEditSequence);
				}
				// Header elements are appended in this sequence, with the details last; reordering
				// these calls changes the element order of the request.
				localSession.AppendRequest(xdocRequest, xelmParent, "CustomerRef", fldCustomer);
				localSession.AppendRequest(xdocRequest, xelmParent, "ClassRef", fldClass);
				localSession.AppendRequest(xdocRequest, xelmParent, "TemplateRef", fldTemplate);
				localSession.AppendRequest(xdocRequest, xelmParent, "TxnDate", fldTxnDate);
				localSession.AppendRequest(xdocRequest, xelmParent, "RefNumber", FullName);
				localSession.AppendRequest(xdocRequest, xelmParent, "BillAddress", fldBillAddress);
				localSession.AppendRequest(xdocRequest, xelmParent, "ShipAddress", fldShipAddress);
				localSession.AppendRequest(xdocRequest, xelmParent, "PONumber", fldPONumber);
				localSession.AppendRequest(xdocRequest, xelmParent, "TermsRef", fldTerms);
				localSession.AppendRequest(xdocRequest, xelmParent, "DueDate", fldDueDate);
				localSession.AppendRequest(xdocRequest, xelmParent, "SalesRepRef", fldSalesRep);
				
				localSession.AppendRequest(xdocRequest, xelmParent, "FOB", FOB);
				localSession.AppendRequest(xdocRequest, xelmParent, "ShipDate", fldShipDate);

				localSession.AppendRequest(xdocRequest, xelmParent, "ShipMethodRef", fldShipMethod);
				// IsManuallyClosed is sent only while the order is not fully invoiced.
				if (fldIsFullyInvoiced == false)
				{
					localSession.AppendRequest(xdocRequest, xelmParent, "IsManuallyClosed", fldIsManuallyClosed);
				}
				
				localSession.AppendRequest(xdocRequest, xelmParent, "Memo", fldMemo);
				localSession.AppendRequest(xdocRequest, xelmParent, "CustomerMsgRef", fldCustomerMsg);
				localSession.AppendRequest(xdocRequest, xelmParent, "IsToBePrinted", fldIsToBePrinted);
				// IsToBeEmailed and Other are sent only when the session supports version 6.0 or
				// later, and the customer tax code only for a USA session.
				if (localSession.SupportedVersionNo >= 6.0)
				{
					localSession.AppendRequest(xdocRequest, xelmParent, "IsToBeEmailed", fldIsToBeEmailed);
				}
				if (localSession.IsUSA == true)
				{
					localSession.AppendRequest(xdocRequest, xelmParent, "CustomerSalesTaxCodeRef", fldCustomerSalesTaxCode);
				}
				if (localSession.SupportedVersionNo >= 6.0)
				{
					localSession.AppendRequest(xdocRequest, xelmParent, "Other", fldOther);
				}
				// Details
				if (doDetails == true)
				{
					AddOrUpdateDetails(addIt, xdocRequest, xelmParent);
				}
			
				// A false response returns false with the session's message. Exceptions while
				// building or sending are logged and rethrown as error 3071.
				if (localSession.Response(xdocRequest, rsElementName, this.FullName, minVersion, out xdocResult, out xnodelistResult, out message) == false)
				{
					return false;
				}
			}
			catch (Exception exp)
			{
				logStr = string.Format("Cannot update sales order: {0}, {1}", this.FullName, exp.Message);
				DALROTIXInfo.CurrentLogger.logCritical(logStr);
				throw new DALROTIXException(this, 3071, logStr, exp);
			}
			XmlNode tempNode;
			string logString;
			string strCatch;
			try
			{
				// When UpdateAfterWrite is set and the first returned node is a SalesOrderRet,
				// that node reloads this order, so its fields match what was written. Extra nodes
				// are only logged, and a failure here throws error 3072.
				if (UpdateAfterWrite == true)
				{
					if ((xnodelistResult.Count > 0) && xnodelistResult.Item(0).Name.Equals("SalesOrderRet"))
					{
						tempNode = xnodelistResult.Item(0);
						if (xnodelistResult.Count >1)
						{
							logString = "More than 1 child node";
							DALROTIXInfo.CurrentLogger.logInfo(logString);
						}
						this.TransferIn(tempNode);
					}
				}
			}
			catch (Exception exp)
			{
				strCatch = string.Format("Cannot update invoice {0}", FullName);
				DALROTIXInfo.CurrentLogger.logCritical(string.Format("{0} : {1}", strCatch, exp.Message));
				throw new DALROTIXException(this, 3072, strCatch, exp);
			}
			// On success the message is the order's name and the status becomes Added or Changed.
			message = FullName;
			if (addIt == true)
			{
				currentStatus = enUpdateStatus.Added;
			}
			else
			{
				currentStatus = enUpdateStatus.Changed;
			}
			return true;
		}

		public override void SortDetails()
		{
			int ix;
			int x = 0;
			int groupOrder = 0;
			string sSortValue;
			SortedList tempSorted = new SortedList();
			if (DetailLines == null)
			{
				DALROTIXInfo.CurrentLogger.logCritical("SalesOrder SortDetails has null DetailLines");
				return;
			}
			// With fewer than two lines there is nothing to reorder.
			if (DetailLines.Count < 2)
			{
				return;
			}
			// Builds a key of section number, item name padded to 40 characters and original
			// position. Each subtotal raises the section number before and after its own key, so
			// it sits in a section of its own: line A, subtotal S and line B get sections 0, 1 and
			// 2. Lines sort by name within a section, and the position keeps keys unique when
			// names repeat.
			foreach (SalesOrderDetail tempD in DetailLines)
			{
				if (tempD.fldlineItemType == enObjectType.Subtotal)
				{
					groupOrder++;
				}
				sSortValue = String.Format("{0,6:G}{1,-40}{2,6:G}", 
					                          groupOrder, tempD.ItemRefName, x);
				tempSorted.Add(sSortValue, tempD);
				if (tempD.fldlineItemType == enObjectType.Subtotal)
				{
					groupOrder++;
				}
				x++;
			}
			detailLines = new ArrayList();
			for (ix = 0; ix < x; ix++)
			{
				SalesOrderDetail tempGD = (SalesOrderDetail) tempSorted.GetByIndex(ix);
				// Every reordered line's ID is reset to "-1", the same value Clear gives a new
				// line.
				tempGD.SetID("-1");
				detailLines.Add(tempGD);
			}
		}
		public static SalesOrder Copy(Session inSession, Order inOrder)
		{
			// Creates a cleared sales order and copies the source order into it through
			// OrderToOrder.
			SalesOrder returnValue = new SalesOrder(inSession);
			Order.OrderToOrder(inOrder, returnValue);
			return returnValue;
		}
	}
}
