using System;  // for Exception

using System.Xml;
using DALROTIX;
using DevExpress.XtraGrid.Views.Grid;

namespace DALROTIX.Quick
{
	/// <summary>
	/// Group supports Xpo with no changes to the public instance variables.
	/// </summary>
	public class Group : Item
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public Group (Session inSession)
            : base(inSession)
		{
			// Do our own initializaion
			Clear ();
			// itemType is set after Clear, so Clear cannot reset it.
			itemType = enObjectType.Group;
		}

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="inData"></param>
		/// <param name="inSession"></param>
        private Group(XmlNode inData, Session inSession)
            : base(inSession)
		{
			// Do our own initializaion
			Clear ();
			// TransferIn runs after Clear, so XML values override the defaults, such as
			// PrintItemsInGroup defaulting to true.
			itemType = enObjectType.Group;

			// Populate this object with the incoming Xml
			TransferIn (inData);
		}

		/// <summary>
		/// Strange conversion constructor.  This will convert an Item into a Group.
		/// </summary>
		/// <param name="inItem"></param>
        public Group(Item inItem)
            : base(inItem.CurrentSession)
        {
            // The fields are copied from Item
			TransferIn(inItem.Data);
		}

		//fld IsPrintItemsInGroup
		private bool fldPrintItemsInGroup;
		/// <summary>
		/// True/false whether or not to print the group's member items when this group is used in
		/// a transaction.
		/// </summary>
		public bool PrintItemsInGroup
		{
			get { return fldPrintItemsInGroup; }
			set { fldPrintItemsInGroup = value; }
		}

		/// <summary>
		/// Retrieve the name for the table that is created to remember results of a query
		/// </summary>
		/// <returns>String which is ClassName</returns>
		public override string ClassName ()
		{
			return "Group";
		}
		
		#region Methods that configure the ItemDataRow for this Item object

		public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
		{
			// Get the base Item chunk
			DALROTIXQuickItem.ItemDataRow workingRow = base.ItemRow (dsItem, loop);

			// No more changes.   Base Item already did it all

			return workingRow;
		}

		#endregion
		#region Methods used internally to support Query and AddOrUpdate methods

		/// <summary>
		/// Clear the contents of this class
		/// </summary>
		protected override void Clear()
		{
			// Set before base.Clear so that base defaults are applied afterwards.
			PrintItemsInGroup=true;
			base.Clear();
		}

		/// <summary>
		/// Retrieve the QueryRequest for this object via "Item Group Query"
		/// </summary>
		/// <returns>string</returns>
		protected override string QueryRequest()
		{
			return "ItemGroupQueryRq";
		}

		/// <summary>
		/// Retrieve the QueryResult for this object via "Item Group Query"
		/// </summary>
		/// <returns>string</returns>
        protected override string QueryResponse()
		{
			return "ItemGroupQueryRs";
		}

		/// <summary>
		/// Which ObjectType does this family use
		/// </summary>
		/// <returns></returns>
		public override enObjectType ObjectType()
		{
			// We all "tag" along with Item

			return itemType;
		}

		/// <summary>
		/// Which OBjectClass
		/// </summary>
		/// <returns>enObjectClass</returns>
		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.List;
		}

		/// <summary>
		/// Spawn off another item object while processing query
		/// </summary>
		/// <param name="inData"></param>
		/// <param name="localSession"></param>
		/// <returns></returns>
        protected override Item GetItem(XmlNode inData, Session localSession)
		{
			// The vector to Group is our own constructor
			Group item = new Group (inData, localSession);
			return item;
		}

		/// <summary>
		/// Add or Update this object "Group".  We won't throw any exception WE WILL RETURN BAD NEWS IN THE
		/// RETURN CODE.  
		/// </summary>
		/// <param name="addIt">true: ItemAdd, false:  ItemMod</param>
		protected override bool AddOrUpdate(bool addIt, out string message)
		{
			// Add requests use the value 2 and Mod requests use 3, passed to ItemAddUpdate as its
			// second argument; both read the reply from an ItemGroupRet node.
			if (addIt)
				return ItemAddUpdate (addIt, 2.0, "ItemGroupAddRq", "ItemGroupAdd", "ItemGroupAddRs", "ItemGroupRet", out message);

			return ItemAddUpdate (addIt, 3.0, "ItemGroupModRq", "ItemGroupMod", "ItemGroupModRs", "ItemGroupRet", out message);
		}

		protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
		{
			// Only the description, unit-of-measure set reference and print flag are
			// group-specific; other fields come from the base Item.
			localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", fldDescription);
			// The unit of measure set reference is sent only to sessions supporting version 7.0 or
			// later.
			if (localSession.SupportedVersionNo >= 7.0)
				localSession.AppendRequest(xdocRequest, xelmRequest, "UnitOfMeasureSetRef", fldUnitOfMeasureRef);
			localSession.AppendRequest(xdocRequest, xelmRequest, "IsPrintItemsInGroup", fldPrintItemsInGroup);
		}

		protected override void TransferRest(XmlNode xnodeRet)
		{
			// Only IsPrintItemsInGroup is handled here; any other node name is ignored.
			if (xnodeRet.Name.Equals("IsPrintItemsInGroup"))
			{
				PrintItemsInGroup = xmlToBool(xnodeRet.InnerText);
				return;
			}
		}

		#endregion

		#region Methods used externally to QUERY, ADD, MODIFY this Group item into QuickBooks

		/// <summary>
		/// List the most current Group items.
		/// </summary>
		/// <param name="inFilter">Any additional filters to include with the query (you may omit this parm)</param>
		/// <returns></returns>
		///<exception cref="DALROTIXException">Wrapping any exceptions in DALROTIXException, along with  ErrCode and a Message</exception>
		public new Group[] List(params Filter [] inFilter)
		{
			try
			{
				Group[] workList;
				System.Xml.XmlNodeList nodeResult = Query(inFilter);

				//If no results, return null
				if (nodeResult == null)
					return null;

				//Get the Groups from the query, populating the whole list
				workList = new Group[nodeResult.Count];
				// A node that fails to convert leaves a null entry in the array, so callers must
				// expect nulls. The array length always equals the node count.
				for (int loop = 0; loop < nodeResult.Count; loop++)
				{
					try
					{
						workList[loop] = new Group (nodeResult[loop], localSession);
					}
					catch
					{
						//Ignore any badly formed Groups (DELETED GROUPS, for example)
					}
				}

				return workList;
			}
			catch (Exception ex)
			{
				// Any failure is logged as critical and rethrown wrapped with code 2400. A null
				// query result is not an error; it returns null.
				DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                throw new DALROTIXException(this, 2400, "Cannot create a list of Group items", ex);
			}

		}

		/// <summary>
		/// Query using the Query method in Item
		/// </summary>
		/// <param name="inFilter"></param>
		/// <returns></returns>
		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			// The query value is 3 when the session reports Canada, and 2 otherwise.
			double version = 2;
			if (localSession.IsCanada)
				version = 3;
			XmlNodeList result = Query(version, inFilter);
			return result;
		}
		
		#endregion
	}
}
