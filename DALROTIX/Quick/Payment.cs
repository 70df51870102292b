/*
 * Represents a payment item and maps it onto the item query and add or modify requests. Creating,
 * listing and querying go through base Item machinery, with this class supplying the request and
 * response names, a version value per request and the description element. The query level depends
 * on the session: Canada sessions use 3.0 and others 2.0. List turns each returned node into a
 * Payment in the same session.
 */
namespace DALROTIX.Quick
{
    using DALROTIX;
    using System;
    using System.Xml;

    public class Payment : Item
    {
        public Payment(Session inSession) : base(inSession)
        {
            this.Clear();
            this.itemType = enObjectType.Payment;
        }

        /// <summary>
        /// Rebuilds a payment from another item's data, using that item's session.
        /// </summary>
        public Payment(Item inItem) : base(inItem.CurrentSession)
        {
            this.TransferIn(inItem.Data);
        }

        private Payment(XmlNode inData, Session inSession) : base(inSession)
        {
            this.Clear();
            this.itemType = enObjectType.Payment;
            this.TransferIn(inData);
        }

        /// <summary>
        /// Adding passes 2.0 and the add request names; modifying passes 3.0 and the modify names,
        /// and both read the result from ItemPaymentRet.
        /// </summary>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            if (addIt)
            {
                return base.ItemAddUpdate(true, 2.0, "ItemPaymentAddRq", "ItemPaymentAdd", "ItemPaymentAddRs", "ItemPaymentRet", out message);
            }
            return base.ItemAddUpdate(false, 3.0, "ItemPaymentModRq", "ItemPaymentMod", "ItemPaymentModRs", "ItemPaymentRet", out message);
        }

        public override string ClassName()
        {
            return "Payment";
        }

        protected override void Clear()
        {
            base.Clear();
        }

        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow row = base.ItemRow(dsItem, loop);
            return row;
        }

        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            // The description is the only field this class adds to the request, sent as ItemDesc.
            base.localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", this.fldDescription);
        }

        /// <summary>
        /// Returns null when the query yields no node list; otherwise there is one slot per node,
        /// and a node that fails to convert leaves null. Query failures are logged and rethrown as
        /// DALROTIXException with code 2710.
        /// </summary>
        public Payment[] List(params Filter[] inFilter)
        {
            int count;
            Payment[] items;
            XmlNodeList nodes;
            try
            {
                nodes = this.Query(inFilter);
                if (nodes != null)
                {
                    items = new Payment[nodes.Count];
                    count = 0;
                    while (count < nodes.Count)
                    {
                        try
                        {
                            items[count] = new Payment(nodes[count], base.localSession);
                        }
                        catch
                        {
                        }
                        count++;
                    }
                    return items;
                }
                return null;
            }
            catch (Exception exception)
            {
                DALROTIXInfo.CurrentLogger.logCritical(exception.Message);
                throw new DALROTIXException(this, 2710, "Cannot create a list of Payment items", exception);
            }
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            double MinLevel = 2.0;
            if (base.localSession.IsCanada)
            {
                MinLevel = 3.0;
            }
            XmlNodeList nodes = this.Query(MinLevel, inFilter);
            return nodes;
        }

        protected override string QueryRequest()
        {
            return "ItemPaymentQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ItemPaymentQueryRs";
        }

        protected override Item GetItem(XmlNode inData, Session localSession)
        {
            // Lets the base class build Payment objects from returned nodes through the private
            // node constructor.
            Item item = new Payment(inData, localSession);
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

        /// <summary>
        /// Reads nothing beyond what the base transfer handles.
        /// </summary>
        protected override void TransferRest(XmlNode xnodeRet)
        {
        }
    }
}
