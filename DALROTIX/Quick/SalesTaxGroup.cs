using System;
using System.Xml;
using DevExpress.Xpo;

namespace DALROTIX.Quick {
	/// <summary>
	/// provides access to SalesTaxGroup items
	/// </summary>
	public class SalesTaxGroup : Item {
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="inSession">Session this object operates in</param>
		public SalesTaxGroup(Session inSession) : base(inSession) { 
			Clear();
			itemType = enObjectType.SalesTaxGroup;
		}

		/// <summary>
		/// For use by the List() method only. Creates a SalesTaxGroup initialized with data.
		/// </summary>
		/// <param name="inData">the node containing the data we're creating this object from</param>
		/// <param name="inSession">the Session this object operates in</param>
		private SalesTaxGroup(XmlNode inData, Session inSession) : base(inSession) {
			Clear();
			itemType = enObjectType.SalesTaxGroup;
			TransferIn(inData);
		}

		/// <summary>
		/// Constructor to convert an Item to a SalesTaxGroup.
		/// </summary>
		/// <param name="inItem"></param>
		public SalesTaxGroup(Item inItem) : base (inItem.CurrentSession) {
			// Does not call Clear() or set the item type first; the type comes only from the
			// loaded data.
			TransferIn(inItem.Data);
		}

		/// <summary>
		/// Readable name of the object (i.e. "Account")
		/// </summary>
		/// <returns></returns>
		public override string ClassName() { return "SalesTaxGroup"; }

		protected override void Clear() {
			base.Clear();
		}

		#region Abstract BaseSyncObject handlers
		protected override string QueryRequest() { return "ItemSalesTaxGroupQueryRq"; }
		protected override string QueryResponse() { return "ItemSalesTaxGroupQueryRs"; }
		public override enObjectType ObjectType() { return itemType; }
		protected override enObjectClass ObjectClass() { return enObjectClass.List; }
		#endregion

		protected override Item GetItem(XmlNode inData, Session localSession) {
			SalesTaxGroup item = new SalesTaxGroup(inData, localSession);
			return item;
		}

		protected override bool AddOrUpdate(bool addIt, out string message) {
			// Canadian company files have no sales tax groups; add and modify report success
			// without sending anything.
			if (localSession.IsCanada) {
				message = "";
				return true;
			}
			// Add needs version 2.0 and modify needs version 3.0.
			if (addIt)
				return this.ItemAddUpdate(addIt, 2.0, "ItemSalesTaxGroupAddRq", "ItemSalesTaxGroupAdd", "ItemSalesTaxGroupAddRs", "ItemSalesTaxGroupRet", out message);
			else
				return this.ItemAddUpdate(addIt, 3.0, "ItemSalesTaxGroupModRq", "ItemSalesTaxGroupMod", "ItemSalesTaxGroupModRs", "ItemSalesTaxGroupRet", out message);
		}

		protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest) {
			// The description is sent on both add and modify.
			localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", fldDescription);  // mandatory
		}

		protected override void TransferRest(XmlNode xnodeRet) {}

		#region Service Magic
		/// <summary>
		/// create a list of all SalesTaxGroup items
		/// </summary>
		/// <returns> an array of SalesTaxGroup items </returns>
		public SalesTaxGroup[] List(params Filter[] inFilter) {
			// Returns null for Canadian files and when the query yields nothing, so callers must
			// handle null as well as an empty array.
			if (localSession.IsCanada) return null;
			try {
				SalesTaxGroup[] itemList;
				XmlNodeList nodes = Query(inFilter);
				if (nodes != null) {
					// create an array of items
					itemList = new SalesTaxGroup[nodes.Count];
					// create each of the items by loading them with the content of the respective node
					for (int i=0; i<nodes.Count; i++) {
						// A node that fails to load leaves a null entry at its index instead of
						// shortening the array.
						try { itemList[i] = new SalesTaxGroup(nodes[i], localSession); } catch { }
					}

					// return the list
					return itemList;
				}
				return null;
			} catch (Exception e) {
				DALROTIXInfo.CurrentLogger.logCritical(e.Message);
				// Any other failure is logged and rethrown wrapped, with the original exception
				// kept as the inner one.
				throw new DALROTIXException(this, 2730, "Cannot create a list of SalesTaxGroup items", e);
			}
		}
		
		protected override XmlNodeList Query(params Filter[] inFilter) {
			double queryRsMinAppVersion = 2.0;
			// The Canada check repeats here because Query can be called without going through
			// List.
			if (localSession.IsCanada) return null;
			XmlNodeList nodes = Query(queryRsMinAppVersion, inFilter);
			return nodes;
		}
		#endregion

		public override string[] NameList(params Filter[] inFilter) { 
			// Canadian files get null, not an empty array.
			if (localSession.IsCanada) return null;

			return NameListQuery("Name", null, inFilter); 
		}
	}

	/// <summary>
	/// Item list object
	/// </summary>
	public class ItemList {
		private Item[] list;
		private DALROTIXQuickItem data;
		private string[] names;

		public ItemList() {
			this.list = null;
			this.names = null;
			this.data = null;
		}

		public Item[] List {
			get { return list; }
			set { list = value; }
		}

		public DALROTIXQuickItem Data {
			get { return data; }
			set { data = value; }
		}

		public string[] Names {
			get { return names; }
			set { names = value; }
		}
	}

	/// <summary>
	/// ItemDataList object
	/// </summary>
	public class ItemDataList {
		private DALROTIXQuickItem data;
		private System.Collections.Generic.SortedList<string, Item> _sortList;

		public ItemDataList() {
			data = new DALROTIXQuickItem();
			_sortList = new System.Collections.Generic.SortedList<string, Item>();
		}
		public DALROTIXQuickItem Data {
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Builds a fresh array of the keys on each read, in the sorted list's key order; changing
		/// it does not change the list.
		/// </summary>
		public string[] Names {
			get { 
				System.Collections.Generic.IList<string> kList = _sortList.Keys;
				string[] retList = new string[kList.Count];
				kList.CopyTo(retList, 0);
				return retList;
			}
		}

		public System.Collections.Generic.SortedList<string, Item> SortList {
			get { return _sortList; }
			set { _sortList = value; }
		}
	}
}
