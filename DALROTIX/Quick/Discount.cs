/*
 * Represents a discount item read from and written to QBXML, holding either a fixed discount
 * amount or a percentage. The base Item drives the flow: Query fetches records, GetItem and the
 * private constructor turn each node into a Discount, and TransferRest picks up the
 * discount-specific elements. AddOrUpdate and ItemAddUpdateRest build the add and modify requests.
 * The two rate setters keep only one rate non-zero and record which one through rateType, and the
 * request side uses that to send exactly one rate element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using DALROTIX;

namespace DALROTIX.Quick
{
	/// <summary>
	/// Discount item.
	/// </summary>
	public class Discount : Item
	{
		#region Protected Properties
		double fldDiscountRate = 0.00;
		double fldDiscountRatePercent = 0.00;
		#endregion

		#region Constructor
		public Discount(Session inSession)
            : base(inSession)
		{
			Clear();
			itemType = enObjectType.Discount;
		}
		private Discount(XmlNode inData, Session inSession)
            : base(inSession)
		{
			Clear();
			itemType = enObjectType.Discount;

			TransferIn(inData);
		}
        /// <summary>
        /// Rebuilds a Discount from another item's stored XML by running TransferIn on its Data.
        /// </summary>
        public Discount(Item inItem)
            : base(inItem.CurrentSession)
        { 
            TransferIn(inItem.Data);
        }
        #endregion

        #region Public Properties
        public override string ClassName()
        {
            return "Discount";
        }

        public double DiscountRate
        {
            get { return fldDiscountRate; }
            // Setting either rate zeroes the other and switches rateType, so the last one set
            // decides what is sent. For example, setting DiscountRatePercent to 10 and then
            // DiscountRate to 5 leaves rate 5, percent 0 and type Rate.
            set
            {
                rateType = enOrderRate.Rate;

                fldDiscountRate = value;
                fldDiscountRatePercent = 0.00;
            }
        }
        public double DiscountRatePercent
        {
            get { return fldDiscountRatePercent; }
            set
            {
                rateType = enOrderRate.RatePercent;

                fldDiscountRatePercent = value;
                fldDiscountRate = 0.00;
            }
        }
        #endregion

        #region QBXML Overrides
        protected override void Clear()
		{
            fldDiscountRatePercent = 0.0;
            fldDiscountRate = 0.0;

            base.Clear();
		}

		protected override string QueryRequest()
		{
			return "ItemDiscountQueryRq";
		}

		protected override string QueryResponse()
		{
			return "ItemDiscountQueryRs";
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
			if (xnodeRet.Name.Equals("AccountRef"))
			{
				this.fldIncomeAccount = new FullNameListID(xnodeRet);
			}
			else if (xnodeRet.Name.Equals("DiscountRate"))
			{
                // Goes through the property setter, so reading a rate also sets rateType; if a
                // record carried both elements, the later one would win.
                DiscountRate = xmlToDouble(xnodeRet.InnerText);
			}
            else if (xnodeRet.Name.Equals("DiscountRatePercent"))
            {
                DiscountRatePercent = xmlToDouble(xnodeRet.InnerText);
            }
        }
        protected override Item GetItem(System.Xml.XmlNode inData, Session localSession)
        {
            return new Discount(inData, localSession);
        }
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            // The numeric argument is 2.0 for an add and 3.0 for a modify; the strings name the
            // request, body, response and returned-record elements.
            if (addIt)
                return ItemAddUpdate(addIt, 2.0, "ItemDiscountAddRq", "ItemDiscountAdd", "ItemDiscountAddRs", "ItemDiscountRet", out message);
            else
                return ItemAddUpdate(addIt, 3.0, "ItemDiscountModRq", "ItemDiscountMod", "ItemDiscountModRs", "ItemDiscountRet", out message);
        }
        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            localSession.AppendRequest(xdocRequest, xelmRequest, "ParentRef", fldParent);
            localSession.AppendRequest(xdocRequest, xelmRequest, "ItemDesc", fldDescription);
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesTaxCodeRef", fldSalesTaxCode);
            // Only the element matching RateType is written; the other rate is left out of the
            // request.
            if (RateType == enOrderRate.RatePercent)
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "DiscountRatePercent", 
                    fldDiscountRatePercent);
            }
            else
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "DiscountRate", 
                    fldDiscountRate);
            }
            
            // AccountRef is always sent on an add, but on a modify only when the session supports
            // version 7.0 or later.
            if (addIt || localSession.SupportedVersionNo >= 7.0)
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "AccountRef", fldIncomeAccount);
            }
        }
        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow drItem = base.ItemRow(dsItem, loop);

            return drItem;
        }
        #endregion

        /// <summary>
        /// Returns null when the query returns nothing. A record that fails to parse leaves a null
        /// slot, so the array length always equals the node count.
        /// </summary>
        public Discount[] List(params Filter[] inFilter)
        {
            try
            {
                XmlNodeList nodeList = Query(inFilter);
                if (nodeList != null)
                {
                    Discount[] discounts = new Discount[nodeList.Count];
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        try
                        {
                            discounts[i] = new Discount(nodeList[i], localSession);
                        }
                        catch { }
                    }
                    return discounts;
                }
                return null;
            }
            catch (Exception main)
            {
                logCritical(main.Message);
                // Any other failure is logged as critical and rethrown, wrapped with code 2300.
                throw new DALROTIXException(this, 2300, "Cannot create a list of Discount items", main);
            }
        }
        public SortedList<string, Discount> SortList(params Filter[] qryFilter)
        {
            SortedList<string, Discount> myReturn = new SortedList<string, Discount>();
            try
            {
                XmlNodeList nodeList = Query(qryFilter);
                if (nodeList != null)
                {
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        try
                        {
                            Discount next = new Discount(nodeList[i], localSession);
                            // Keyed by FullName; a second record with the same name makes Add
                            // throw, which is logged, so the first record is kept.
                            myReturn.Add(next.FullName, next);
                        }
                        catch (Exception middle)
                        {
                            logError(middle.Message);
                        }
                    }
                }
            }
            catch (Exception main)
            {
                throw new DALROTIXException(this, 0, "Cannot create a sorted list of Discount items: " + main.Message, main);
            }

            return myReturn;
        }
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // The query level is 2.0, raised to 3.0 when the session reports IsCanada.
            double minLevel = 2.0;
            if (localSession.IsCanada)
                minLevel = 3.0;

            XmlNodeList myReturn = Query(minLevel, inFilter);

            return myReturn;
        }
	}
}
