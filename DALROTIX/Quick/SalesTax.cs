/*
 * Represents a sales tax item for the item query and add or modify requests, with Canada sessions
 * switched off throughout. For those sessions AddOrUpdate reports success without sending
 * anything, and List, NameList and Query return null. For other sessions queries run at 2.0, adds
 * pass 2.0 and modifies pass 3.0, and List builds one SalesTax per returned node.
 */
namespace DALROTIX.Quick
{
    using DALROTIX;
    using System;
    using System.Xml;

    public class SalesTax : Item
    {
        public SalesTax(Session inSession) : base(inSession)
        {
            this.Clear();
            this.itemType = enObjectType.SalesTax;
        }

        /// <summary>
        /// Rebuilds a sales tax item from another item's data, using that item's session.
        /// </summary>
        public SalesTax(Item inItem) : base(inItem.CurrentSession)
        {
            this.TransferIn(inItem.Data);
        }

        private SalesTax(XmlNode inData, Session inSession) : base(inSession)
        {
            this.Clear();
            this.itemType = enObjectType.SalesTax;
            this.TransferIn(inData);
        }

        /// <summary>
        /// For Canada sessions no request is built; the method returns true with an empty message,
        /// so callers see a success.
        /// </summary>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            if (base.localSession.IsCanada)
            {
                message = "";
                return true;
            }
            if (addIt)
            {
                return base.ItemAddUpdate(true, 2.0, "ItemSalesTaxAddRq", "ItemSalesTaxAdd", "ItemSalesTaxAddRs", "ItemSalesTaxRet", out message);
            }
            return base.ItemAddUpdate(false, 3.0, "ItemSalesTaxModRq", "ItemSalesTaxMod", "ItemSalesTaxModRs", "ItemSalesTaxRet", out message);
        }

        public override string ClassName()
        {
            return "SalesTax";
        }

        protected override void Clear()
        {
            base.Clear();
        }

        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            // Adds the description as ItemDesc; no other field is added here.
            base.localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", this.fldDescription);
        }

        /// <summary>
        /// Canada sessions get null before any query. Otherwise the result is null when no node
        /// list comes back, nodes that fail to convert leave null slots, and failures are logged
        /// and rethrown with code 2720.
        /// </summary>
        public SalesTax[] List(params Filter[] inFilter)
        {
            int num;
            SalesTax[] items;
            XmlNodeList nodes;
            if (base.localSession.IsCanada)
            {
                return null;
            }
            try
            {
                nodes = this.Query(inFilter);
                if (nodes != null)
                {
                    items = new SalesTax[nodes.Count];
                    for (num = 0; num < nodes.Count; num++)
                    {
                        try
                        {
                            items[num] = new SalesTax(nodes[num], base.localSession);
                        }
                        catch
                        {
                        }
                    }
                    return items;
                }
                return null;
            }
            catch (Exception exception)
            {
                DALROTIXInfo.CurrentLogger.logCritical(exception.Message);
                throw new DALROTIXException(this, 2720, "Cannot create a list of SalesTax items", exception);
            }
        }

        /// <summary>
        /// Canada sessions get null; others go through the base name query with the Name element.
        /// </summary>
        public override string[] NameList(params Filter[] inFilter)
        {
            if (base.localSession.IsCanada)
            {
                return null;
            }
            return base.NameListQuery("Name", null, inFilter);
        }

        /// <summary>
        /// The Canada check returns before the base query runs, so such sessions never send a sales
        /// tax query.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            double MinLevel = 2.0;
            if (base.localSession.IsCanada)
            {
                return null;
            }
            XmlNodeList nodes = this.Query(MinLevel, inFilter);
            return nodes;
        }

        protected override string QueryRequest()
        {
            return "ItemSalesTaxQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ItemSalesTaxQueryRs";
        }

        protected override Item GetItem(XmlNode inData, Session localSession)
        {
            // Lets the base class build SalesTax objects from returned nodes.
            Item item = new SalesTax(inData, localSession);
            return item;
        }

        public override enObjectType ObjectType()
        {
            return this.itemType;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        protected override void TransferRest(XmlNode xnodeRet)
        {
        }
    }
}
