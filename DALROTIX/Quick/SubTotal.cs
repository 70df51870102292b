/*
 * Represents a subtotal item, which carries only the common item fields plus a description. It
 * plugs into the base Item like the other item types. Query fetches records at a level that
 * depends on the session's IsCanada flag, and GetItem and the private constructor build one object
 * per node. AddOrUpdate and ItemAddUpdateRest produce the add and modify requests. TransferRest
 * reads nothing, so all values come from the base parsing.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

using DALROTIX;

namespace DALROTIX.Quick
{
    public class SubTotal : Item
    {
        #region Construction
        public SubTotal(Session inSession)
            : base(inSession)
        {
            Clear();
            itemType = enObjectType.Subtotal;
        }
        private SubTotal(XmlNode inData, Session inSession)
            : base(inSession)
        {
            Clear();
            itemType = enObjectType.Subtotal;

            TransferIn(inData);
        }
        /// <summary>
        /// Rebuilds a SubTotal from another item's stored XML through TransferIn.
        /// </summary>
        public SubTotal(Item inItem)
            : base(inItem.CurrentSession)
        {
            TransferIn(inItem.Data);
        }
        public override string ClassName()
        {
            return "SubTotal";
        }
        #endregion

        #region QBXML Overrides
        protected override string QueryRequest()
        {
            return "ItemSubtotalQueryRq";
        }
        protected override string QueryResponse()
        {
            return "ItemSubtotalQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return this.itemType;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }
        protected override void Clear()
        {
            base.Clear();
        }
        public override string[] NameList(params Filter[] inFilter)
        {
            // Lists names by the Name element, with null as the second argument and the caller's
            // filters, and with no product or version check of its own.
            return NameListQuery("Name", null ,inFilter);
        }
        protected override Item GetItem(System.Xml.XmlNode inData, Session localSession)
        {
            return new SubTotal(inData, localSession);
        }
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            // The numeric argument is 2.0 for an add and 3.0 for a modify, alongside the subtotal
            // request and response element names.
            if (addIt)
                return ItemAddUpdate(addIt,2.0, "ItemSubtotalAddRq", "ItemSubtotalAdd", "ItemSubtotalAddRs", "ItemSubtotalRet", out message);
            else
                return ItemAddUpdate(addIt, 3.0, "ItemSubtotalModRq", "ItemSubtotalMod", "ItemSubtotalModRs", "ItemSubtotalRet", out message);
        }
        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            // The description is the only subtotal-specific element added to the request.
            localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", fldDescription);
        }

        /// <summary>
        /// Reads nothing; every element is left to the base parsing.
        /// </summary>
        protected override void TransferRest(System.Xml.XmlNode xnodeRet)
        {
        }
        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow drItem = base.ItemRow(dsItem, loop);

            return drItem;
        }
        #endregion

        /// <summary>
        /// Returns null when the query yields nothing. A node that fails to parse leaves a null
        /// entry, and other failures are logged as critical and rethrown, wrapped with code 2750.
        /// </summary>
        public SubTotal[] List(params Filter[] inFilter)
        {
            try
            {
            XmlNodeList nodeList = Query(inFilter);
            if (nodeList != null)
            {
                SubTotal[] subTotals = new SubTotal[nodeList.Count];
                for (int i = 0; i < nodeList.Count; i++)
                {
                    try
                    {
                        subTotals[i] = new SubTotal(nodeList[i], localSession);
                    }
                    catch { }
                }
                return subTotals;
            }
            return null;
            }
            catch (Exception main)
            {
                logCritical(main.Message);
                throw new DALROTIXException(this, 2750, "Cannot create a list of SubTotal items", main);
            }
        }
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Level 2.0, or 3.0 when the session reports IsCanada.
            double minLevel = 2.0;
            if (localSession.IsCanada)
                minLevel = 3.0;

            XmlNodeList myReturn = Query(minLevel, inFilter);

            return myReturn;
        }
    }
}
