using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Supports the QBXML List 'Item.ItemInventory' and its methods
    /// </summary>
    public class Inventory : Item
    {
        /// <summary>
        /// DALROTIXQuickInventory constructor
        /// </summary>
        /// <remarks>
        /// Public for use in custom forms and templates
        /// </remarks>
        /// <param name="inSession"></param>
        public Inventory(Session inSession) : base(inSession)
        {
            // Clear runs before the type is set so the reset values cannot overwrite Inventory as
            // the object type.
            this.Clear();
            itemType = enObjectType.Inventory;
        }

        /// <summary>
        /// DALROTIXQuickInventory constructor
        /// </summary>
        /// <remarks>
        /// Private when used with XPO Confluence
        /// </remarks>
        /// <param name="inData">The parsed xml node containing a QBXML record</param>
        /// <param name="inSession"></param>
        Inventory(XmlNode inData, Session inSession) : base(inSession)
        {
            // Only the record is transferred here; itemType is left unset, unlike the public
            // constructor and the Asset equivalent.
            this.TransferIn(inData);
        }


        /// <summary>
        /// Inventory constructor
        /// </summary>
        /// <param name="inItem">Item object loaded from QuickBooks</param>
        public Inventory(Item inItem) : base(inItem.CurrentSession)
        {
            // Copies the data of an already loaded generic item, so an Item fetched through the
            // base class can be viewed as an Inventory record.
            this.TransferIn(inItem.Data);
        }

        //
        // overrides
        //
        #region Overrides

        /// <summary>
        ///  Returns the class name
        /// </summary>
        /// <returns>The class name</returns>
        public override string ClassName()
        {
            return "Inventory";
        }


        /// <summary>
        ///  Clears field values in the class
        /// </summary>
        protected override void Clear()
        {
            base.Clear();

        }


        /// <summary>
        /// Returns the query request string
        /// </summary>
        protected override string QueryRequest()
        {
            return "ItemInventoryQueryRq";
        }
        /// <summary>
        /// Returns the query response string
        /// </summary>
        protected override string QueryResponse()
        {
            return "ItemInventoryQueryRs";
        }

        /// <summary>
        /// Returns the QuickBooks object type
        /// </summary>
        public override enObjectType ObjectType()
        {
            return itemType;
        }

        /// <summary>
        /// Returns the QuickBooks object class
        /// </summary>
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        /// <summary>
        /// Returns an item object
        /// </summary>
        /// <remarks>
        /// Use with XPO standard addition and clone methods
        /// </remarks>
        /// <param name="inData">The parsed xml node containing a QBXML record</param>
        /// <param name="localSession">Release independent session object</param>
        protected override Item GetItem(XmlNode inData, Session localSession)
        {
            // Base-class factory hook, so generic add and clone code gets an Inventory rather than
            // a plain Item for each response node.
            Inventory inv = new Inventory(inData, localSession);
            return inv;
        }

        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow row = base.ItemRow(dsItem, loop);

            return row;
        }

        #endregion overrides
        //
        // end overrides
        //

        /// <summary>
        /// Returns a List of inventory items, external wrapper for Query()
        /// </summary>
        /// <returns>An array of inventory objects</returns>
        public Inventory [] List(params Filter[] inFilter)
        {
            try
            {
            	// One slot per returned node; a node that fails to convert leaves its slot null,
            	// so callers must expect null entries.
            	Inventory [] aQuickInv;
            	
            	XmlNodeList nodeList = this.Query(inFilter);

               	// Null means the query itself gave no node list, and is passed on to the caller as
               	// null rather than an empty array.
               	if (nodeList == null)
                    return null;

               	aQuickInv = new Inventory[nodeList.Count];
               	for (int loop = 0; loop < nodeList.Count; loop++)
               	{
               		try
               		{
		            	// A bad record is skipped without logging so one malformed item does not
		            	// lose the whole list.
		            	aQuickInv[loop] = new Inventory(nodeList[loop], this.localSession);
               		}
	            	catch
	            	{
	            	}
	            }
	            return aQuickInv;

            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                // Any failure outside the per-record loop, including the query, is logged as
                // critical and rethrown wrapped with the list-inventory error code.
                throw new DALROTIXException(this, DALROTIXException.enCanadaErr.CantCreateListInv, "Cannot create a list of Inventory items", e);
            }
        }

        /// <summary>
        /// Returns a SortedList of inventory items
        /// </summary>
        /// <param name="qryFilter">Filter(s) to be applied to the request</param>
        /// <returns>A sorted list of Inventory objects</returns>
        public SortedList<string, Inventory> SortList(params Filter[] qryFilter)
        {
        	// Keyed by FullName, so the result is ordered by full name and each name can appear
        	// once.
        	SortedList<string, Inventory> rvalue = new SortedList<string, Inventory>();

            try
            {
            	XmlNodeList nodeList = this.Query(qryFilter);

               	if (nodeList != null)
               	{
               		for (int loop = 0; loop < nodeList.Count; loop++)
               		{
		            	try
		               	{
		            		Inventory inv = new Inventory(nodeList[loop], this.localSession);
			            	// A second item with the same FullName makes Add throw; the catch
			            	// below logs it and keeps the first one.
			            	rvalue.Add(inv.FullName, inv);
		               	}
		            	catch (Exception e)
		            	{
		            		DALROTIXInfo.CurrentLogger.logError(e.Message);
		            	}
		            }
	            }
	           	// Returns an empty list, not null, when the query yields no node list.
	           	return rvalue;
            }
            catch (Exception e)
            {
                throw new DALROTIXException(this, DALROTIXException.enCanadaErr.None, "Cannot create a sorted list of Inventory items: " + e.Message, e);
            }
        }

        /// <summary>
        /// Makes a QuickBooks request and return the response node list
        /// </summary>
        /// <remarks>The version of the request is the maximum possible for the query</remarks>
        /// <param name="inFilter">Filter(s) to be applied to the request</param>
        /// <returns>A node list object containing the QuickBooks response</returns>
        protected override  XmlNodeList Query(params Filter[] inFilter)
        {
            // Requests are capped at version 2, or 3 for a Canadian session, so the query asks for
            // no more than that edition accepts.
            double maxVersion = 2;
            if (localSession.IsCanada)
                maxVersion = 3;

            XmlNodeList nodeList = base.Query(maxVersion, inFilter);
            return nodeList;
        }

        //
        // ADD/UPDATE METHODS
        //

        /// <summary>
        /// Implements add and update calls for Inventory objects
        /// </summary>
        /// <param name="addIt">If true, do an add, otherwise an update</param>
        /// <param name="message">Output parameter containing the error message. Null if success.</param>
        /// <returns>True for success, otherwise false</returns>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
             // Adds are sent at version 2 and modifications at 2.1; the request, element, response
             // and return names must match the chosen operation.
             if (addIt)
                return base.ItemAddUpdate(addIt, 2.0, "ItemInventoryAddRq", "ItemInventoryAdd", "ItemInventoryAddRs", "ItemInventoryRet", out message);
            else
                return base.ItemAddUpdate(addIt, 2.1, "ItemInventoryModRq", "ItemInventoryMod", "ItemInventoryModRs", "ItemInventoryRet", out message);
       }

        /// <summary>
        /// Processes the remaining add/update request for the ItemInventoryAddRq and Mod requests
        /// </summary>
        /// <param name="addIt">If true, do an add, otherwise an update</param>
        /// <param name="xdocRequest">The request document</param>
        /// <param name="xelmRequest">The request element in the update</param>
        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            localSession.AppendRequest(xdocRequest, xelmRequest, "ParentRef", this.fldParent);
            // Manufacturer part number and unit-of-measure set are only sent when the session
            // supports version 7 or later.
            if (localSession.SupportedVersionNo >= 7)
                localSession.AppendRequest(xdocRequest, xelmRequest, "ManufacturerPartNumber", this.fldManufacturerPartNumber);
            if (localSession.SupportedVersionNo >= 7)
                localSession.AppendRequest(xdocRequest, xelmRequest, "UnitOfMeasureSetRef", this.fldUnitOfMeasureRef);
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesTaxCodeRef", this.fldSalesTaxCode);
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesDesc", this.fldDescription);
            // Prices and quantities pass through CCRQConvert so they are written in the format the
            // request expects.
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesPrice", CCRQConvert.Price(this.fldSalesPrice));
            // required for add, only in 2007 mods
            if ((addIt) || (localSession.SupportedVersionNo >= 7))
                localSession.AppendRequest(xdocRequest, xelmRequest, "IncomeAccountRef", this.fldIncomeAccount);
            localSession.AppendRequest(xdocRequest, xelmRequest, "PurchaseDesc", this.fldPurchaseDescription);
            localSession.AppendRequest(xdocRequest, xelmRequest, "PurchaseCost", CCRQConvert.Price(this.fldPurchaseCost));
            localSession.AppendRequest(xdocRequest, xelmRequest, "COGSAccountRef", this.fldCOGSAccount);
            localSession.AppendRequest(xdocRequest, xelmRequest, "PrefVendorRef", this.fldPreferredVendorRef);
            // required for add
            localSession.AppendRequest(xdocRequest, xelmRequest, "AssetAccountRef", this.fldAssetAccount);
            localSession.AppendRequest(xdocRequest, xelmRequest, "ReorderPoint", CCRQConvert.Quantity(this.fldReorderBuildPoint));
        }

        /// <summary>
        /// Stores additional values from the QuickBooks response node
        /// </summary>
        /// <param name="xnodeRet">Data the response node</param>
        protected override void TransferRest(XmlNode xnodeRet)
        {
        }
    }
}
