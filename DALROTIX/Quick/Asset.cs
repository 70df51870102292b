using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Supports the QBXML List 'Item.ItemAsset' and its methods
    /// </summary>
    public class Asset : Item
    {
        /// <summary>
        /// DALROTIXQuickAsset constructor
        /// </summary>
        /// <remarks>
        /// Public for use in custom forms and templates
        /// </remarks>
        /// <param name="inSession"></param>
        public Asset(Session inSession) : base(inSession)
        {
            // Clear runs first so the FixedAsset type set next is not reset by it.
            this.Clear();
            itemType = enObjectType.FixedAsset;
        }

        /// <summary>
        /// DALROTIXQuickAsset constructor
        /// </summary>
        /// <remarks>
        /// Private when used with XPO Confluence
        /// </remarks>
        /// <param name="inData">The parsed xml node containing a QBXML record</param>
        /// <param name="inSession"></param>
        Asset(XmlNode inData, Session inSession) : base(inSession)
        {
            // Unlike the Inventory equivalent, this constructor clears and sets the type before
            // transferring the record.
            this.Clear();
            itemType = enObjectType.FixedAsset;
            TransferIn(inData);
        }

        /// <summary>
        /// Asset constructor
        /// </summary>
        /// <param name="inItem">Item object loaded from QuickBooks</param>
        public Asset(Item inItem) : base(inItem.CurrentSession)
        {
            // Wraps an Item already loaded from QuickBooks by copying its raw data into an Asset.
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
            return "Asset";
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
            return "ItemFixedAssetQueryRq";
        }

        /// <summary>
        /// Returns the query response string
        /// </summary>
        protected override string QueryResponse()
        {
            return "ItemFixedAssetQueryRs";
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
            // Base-class factory hook, so generic code creates an Asset for each fixed-asset
            // response node.
            return new Asset(inData, localSession);
        }

        //
        // ADD/UPDATE METHODS
        //

        /// <summary>
        /// Implements add and update calls for Asset objects
        /// </summary>
        /// <param name="addIt">If true, do an add, otherwise an update</param>
        /// <param name="message">Output parameter containing the error message. Null if success.</param>
        /// <returns>True for success, otherwise false</returns>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            // Add and modify are both sent at version 3; only the request, element and response
            // names differ.
            if (addIt)
                return base.ItemAddUpdate(addIt, 3.0, "ItemFixedAssetAddRq", "ItemFixedAssetAdd", "ItemFixedAssetAddRs", "ItemFixedAssetRet", out message);
            else
                return base.ItemAddUpdate(addIt, 3.0, "ItemFixedAssetModRq", "ItemFixedAssetMod", "ItemFixedAssetModRs", "ItemFixedAssetRet", out message);
        }

        /// <summary>
        /// Processes the remaining add/update request for the ItemAssetAddRq and Mod requests
        /// </summary>
        /// <param name="addIt">If true, do an add, otherwise an update</param>
        /// <param name="xdocRequest">The request document</param>
        /// <param name="xelmRequest">The request element in the update</param>
        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
        }

        /// <summary>
        /// Stores additional values from the QuickBooks response node
        /// </summary>
        /// <param name="xnodeRet">Data the response node</param>
        protected override void TransferRest(XmlNode xnodeRet)
        {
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
        /// Returns a List of asset items, external wrapper for Query()
        /// </summary>
        /// <returns>An array of asset objects</returns>
        public Asset [] List(params Filter[] inFilter)
        {
            try
            {
            	Asset [] aQuickAsset;
            
            	XmlNodeList nodeList = this.Query(inFilter);

               	if (nodeList == null)
                    return null;

               	// One slot per node; records that fail to convert stay null in the array.
               	aQuickAsset = new Asset[nodeList.Count];
               	for (int loop = 0; loop < nodeList.Count; loop++)
               	{
               		try
               		{
            			// Conversion errors are swallowed without logging so the remaining records
            			// still load.
            			aQuickAsset[loop] = new Asset(nodeList[loop], this.localSession);
            		}
	            	catch
	            	{
	            	}
	            }
	            return aQuickAsset;
            }
            catch (Exception e)
            {
                DALROTIXInfo.CurrentLogger.logCritical(e.Message);
                // A failure outside the loop, such as in the query, is logged as critical and
                // rethrown with the list-asset error code.
                throw new DALROTIXException(this, DALROTIXException.enCanadaErr.CantCreateListAsset, "Cannot create a list of Asset items", e);
            }
        }

        /// <summary>
        /// Returns a SortedList of asset items
        /// </summary>
        /// <param name="qryFilter">Filter(s) to be applied to the request</param>
        /// <returns>A sorted list of Asset objects</returns>
        public SortedList<string, Asset> SortList(params Filter[] qryFilter)
        {
        	SortedList<string, Asset> rvalue = new SortedList<string, Asset>();

            try
            {
            	XmlNodeList nodeList = this.Query(qryFilter);

               	if (nodeList != null)
               	{
               		for (int loop = 0; loop < nodeList.Count; loop++)
               		{
	               		try
	               		{
		            		Asset asset = new Asset(nodeList[loop], this.localSession);
			            	// Key is FullName; a duplicate name throws, is logged below, and only
			            	// the first such asset is kept.
			            	rvalue.Add(asset.FullName, asset);
		               	}
		            	catch (Exception e)
		            	{
		            		DALROTIXInfo.CurrentLogger.logError(e.Message);
		            	}
		            }
	            }
	           	// Returns an empty list when the query returned no node list.
	           	return rvalue;
            }
            catch (Exception e)
            {
                throw new DALROTIXException(this, DALROTIXException.enCanadaErr.None, "Cannot create a sorted list of asset items: " + e.Message, e);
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
            // Capped at version 2, or 3 for Canadian sessions, matching the Inventory query.
            double maxVersion = 2;
            if (localSession.IsCanada)
                maxVersion = 3;

            XmlNodeList nodeList = base.Query(maxVersion, inFilter);
            return nodeList;
        }    
    }
}
