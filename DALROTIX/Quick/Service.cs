/*
 * Reads, lists and writes service-type items by supplying service request names to the base Item
 * class. Query raises the required version to 3.0 for Canadian sessions, or 2.0 otherwise, and
 * passes the filters to the base query. List and SortList build one Service per returned node
 * through the private XML constructor. For writes, AddOrUpdate selects the Add or Mod element
 * names, and ItemAddUpdateRest appends the service-specific fields to the request element.
 * TransferRest reads nothing extra, so field parsing is left to the base class.
 */
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
	public class Service : Item
	{
		#region DALROTIXBases
		public Service(Session inSession)
			: base(inSession)
		{
			Clear();
			itemType = enObjectType.Service;
		}
		#endregion

		#region Constructors
		private Service(XmlNode inData, Session inSession)
			: base(inSession)
		{
			Clear();
			itemType = enObjectType.Service;
			TransferIn(inData);
		}

		/// <summary>
		/// Builds a Service from another item's stored XML data, using that item's session.
		/// </summary>
		public Service(Item inItem)
			: base(inItem.CurrentSession)
		{
			TransferIn(inItem.Data);
		}

		#endregion

		#region Overrides

		public override string ClassName()
		{
			return "Service";
		}

		#region Query API calls
		protected override string QueryRequest()
		{
			return "ItemServiceQueryRq";
		}

		protected override string QueryResponse()
		{
			return "ItemServiceQueryRs";
		}

		public override enObjectType ObjectType()
		{
			return itemType;
		}

		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.List;
		}


		#endregion

		protected override void Clear()
		{
			base.Clear();
		}
		protected override Item GetItem(XmlNode inData, Session localSession)
		{
			Service item = new Service(inData, localSession);
			return item;
		}
		#endregion

		#region Add/Update

		protected override bool AddOrUpdate(bool addIt, out string message)
		{
			// Both branches pass 2 and "ItemServiceRet". They differ only in the Add and Mod
			// request, element and response names.
			if (addIt)
				return ItemAddUpdate(addIt, 2, "ItemServiceAddRq", "ItemServiceAdd", "ItemServiceAddRs", "ItemServiceRet", out message);
			else
				return ItemAddUpdate(addIt, 2, "ItemServiceModRq", "ItemServiceMod", "ItemServiceModRs", "ItemServiceRet", out message);
		}

		protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
		{
			localSession.AppendRequest(xdocRequest, xelmRequest, "ParentRef", fldParent);
			// UnitOfMeasureSetRef is sent only when the session supports version 7.0 or later. A
			// 6.0 session omits it.
			if (localSession.SupportedVersionNo >= 7.0)
				localSession.AppendRequest(xdocRequest, xelmRequest, "UnitOfMeasureSetRef", fldUnitOfMeasureRef);
			localSession.AppendRequest(xdocRequest, xelmRequest, "SalesTaxCodeRef", fldSalesTaxCode);
			// ItemUsedOrPurchased chooses one of two exclusive blocks. SalesAndPurchaseMod carries
			// separate sales and purchase descriptions, prices and accounts plus a preferred
			// vendor. SalesOrPurchaseMod carries a single description, price and account.
			if (ItemUsedOrPurchased)
			{
				XmlElement xelmSalesAndPurchaseMod = xdocRequest.CreateElement("SalesAndPurchaseMod");
				xelmRequest.AppendChild(xelmSalesAndPurchaseMod);
				localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "SalesDesc", fldDescription);
				localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "SalesPrice", CCRQConvert.Price(fldSalesPrice));
				// The account reference is always sent on add, but on modify only at version 7 or
				// later. A modify under 6.0 leaves it out. The same rule applies to the expense
				// account and to AccountRef below.
				if (addIt || localSession.SupportedVersionNo >= 7)
					localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "IncomeAccountRef", fldIncomeAccount);
				localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "PurchaseDesc", fldPurchaseDescription);
				localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "PurchaseCost", CCRQConvert.Price(fldPurchaseCost));
				if (addIt || localSession.SupportedVersionNo >= 7)
					localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "ExpenseAccountRef", fldExpenseAccount);
				localSession.AppendRequest(xdocRequest, xelmSalesAndPurchaseMod, "PrefVendorRef", fldPreferredVendorRef);
			}
			else
			{
				XmlElement xelmSalesOrPurchaseMod = xdocRequest.CreateElement("SalesOrPurchaseMod");
				xelmRequest.AppendChild(xelmSalesOrPurchaseMod);
				localSession.AppendRequest(xdocRequest, xelmSalesOrPurchaseMod, "Desc", fldDescription);
				// A percent rate sends PricePercent instead of Price, so only one of the two is
				// ever appended.
				if (rateType == enOrderRate.RatePercent)
					localSession.AppendRequest(xdocRequest, xelmSalesOrPurchaseMod, "PricePercent", CCRQConvert.Percent(fldSalesPricePercent));
				else
					localSession.AppendRequest(xdocRequest, xelmSalesOrPurchaseMod, "Price", CCRQConvert.Price(fldSalesPrice));
				if (addIt || localSession.SupportedVersionNo >= 7)
					localSession.AppendRequest(xdocRequest, xelmSalesOrPurchaseMod, "AccountRef", fldIncomeAccount);
			}
		}

		protected override void TransferRest(XmlNode xnodeRet)
		{
		}

		#endregion

		public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
		{
			DALROTIXQuickItem.ItemDataRow drItem = base.ItemRow(dsItem, loop);

			return drItem;
		}

		public Service[] List(params Filter[] inFilter)
		{
			try
			{
				Service[] arecList;
				XmlNodeList details = Query(inFilter);
				if (details != null)
				{
					arecList = new Service[details.Count];
					// A node whose construction throws leaves a null entry, so the array length
					// always equals the node count but callers can meet null elements.
					for (int loop = 0; loop < details.Count; loop++)
						try { arecList[loop] = new Service(details[loop], localSession); }
						catch { }
					return arecList;
				}
				// Returns null, not an empty array, when Query yields no nodes.
				return null;
			}
			catch (System.Exception e)
			{
				DALROTIXInfo.CurrentLogger.logCritical(e.Message);
				throw new DALROTIXException(this, 2740, "Cannot create a list of Service items", e);
			}
		}

		public SortedList<string, Service> SortList(params Filter[] qryFilter)
		{
			SortedList<string, Service> slRet = new SortedList<string, Service>();
			try
			{
				Service newRec;
				XmlNodeList details = Query(qryFilter);
				if (details != null)
				{
					for (int loop = 0; loop < details.Count; loop++)
						try
						{
							newRec = new Service(details[loop], localSession);
							// SortedList.Add throws on a duplicate key. A later service with the
							// same FullName is therefore logged and skipped, and the first one is
							// kept.
							slRet.Add(newRec.FullName, newRec);
						}
						catch (System.Exception e)
						{
							DALROTIXInfo.CurrentLogger.logError(e.Message);
						}
				}
				// Unlike List, this returns an empty collection when nothing matched.
				return slRet;
			}
			catch (System.Exception e)
			{
				throw new DALROTIXException(this, 0, "Cannot create a sorted list of Service items: " + e.Message, e);
			}
		}

		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			double minVersion = 2.0;
			// Canadian sessions need at least version 3.0 before the base query runs.
			if (localSession.IsCanada)
				minVersion = 3.0;
			XmlNodeList response = base.Query(minVersion, inFilter);
			return response;
		}
	}
}
