/*
 * Models an other-charge item and maps it onto the ItemOtherCharge query, add and modify requests.
 * Instances built from response nodes go through the private constructor, which clears state and
 * then transfers the node in. List and SortList both call the Query override, which chooses the
 * minimum version, and wrap each returned node in a new instance. AddOrUpdate passes the request
 * names and version to the base ItemAddUpdate. ItemAddUpdateRest is the override that writes the
 * other-charge elements into that request.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace DALROTIX.Quick
{
    public class OtherCharge : Item
    {
        /// <summary>
        /// Starts from cleared state and marks the object as an other charge, ready to be filled in
        /// and added.
        /// </summary>
        public OtherCharge(Session inSession)
            : base(inSession)
        {
            Clear();
            itemType = enObjectType.OtherCharge;
        }

        /// <summary>
        /// Used only for response nodes. It sets the type, resets the fields, then loads the node
        /// so values left from Clear are overwritten by whatever the node holds.
        /// </summary>
        OtherCharge(XmlNode inData, Session inSession)
            : base (inSession)
        {
            itemType = enObjectType.OtherCharge;
            Clear();
            TransferIn(inData);
        }

        /// <summary>
        /// Loads another Item's Data into a new OtherCharge on that item's session.
        /// </summary>
        public OtherCharge(Item inItem)
            : base(inItem.CurrentSession)
        {
            TransferIn(inItem.Data);
        }

        public override string ClassName()
        {
            return "OtherCharge";
        }

        protected override void Clear()
        {
            base.Clear();
        }
        
        #region Add, Query, TransferIn

        protected override string QueryRequest()
        {
            return "ItemOtherChargeQueryRq";
        }
        protected override string QueryResponse()
        {
            return "ItemOtherChargeQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return itemType;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        /// <summary>
        /// Factory for a single response node; it routes through the private constructor so each
        /// result starts from cleared state.
        /// </summary>
        protected override Item GetItem(XmlNode inData, Session localSession)
        {
            OtherCharge retval = new OtherCharge(inData, localSession);
            return retval;
        }

        /// <summary>
        /// Adding uses version 2.0 and the Add request names. Modifying uses version 3.0 and the
        /// Mod names. Both read an ItemOtherChargeRet from the response.
        /// </summary>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            if (addIt)
                return ItemAddUpdate(addIt, 2.0, "ItemOtherChargeAddRq", "ItemOtherChargeAdd", "ItemOtherChargeAddRs", "ItemOtherChargeRet", out message);
            return ItemAddUpdate(addIt, 3.0, "ItemOtherChargeModRq", "ItemOtherChargeMod", "ItemOtherChargeModRs", "ItemOtherChargeRet", out message);
        }

        /// <summary>
        /// Appends parent and sales-tax references, then exactly one of two pricing blocks, chosen
        /// by ItemUsedOrPurchased.
        /// </summary>
        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            localSession.AppendRequest(xdocRequest, xelmRequest, "ParentRef", fldParent);
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesTaxCodeRef", fldSalesTaxCode);
            // A used-or-purchased item carries separate sales and purchase descriptions, prices
            // and accounts, plus a preferred vendor, inside SalesAndPurchaseMod.
            if (ItemUsedOrPurchased)
            {
                XmlElement xelmSPMod = xdocRequest.CreateElement("SalesAndPurchaseMod");
                xelmRequest.AppendChild(xelmSPMod);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "SalesDesc", fldDescription);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "SalesPrice", CCRQConvert.Price(fldSalesPrice));
                // Account references are always sent on add, but on modify only when the session
                // supports version 7.0 or later. For example, a modify on a 6.0 session omits
                // IncomeAccountRef and ExpenseAccountRef.
                if (addIt || localSession.SupportedVersionNo >= 7.0)
                    localSession.AppendRequest(xdocRequest, xelmSPMod, "IncomeAccountRef", fldIncomeAccount);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "PurchaseDesc", fldPurchaseDescription);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "PurchaseCost", CCRQConvert.Price(fldPurchaseCost));
                if (addIt || localSession.SupportedVersionNo >= 7.0)
                    localSession.AppendRequest(xdocRequest, xelmSPMod, "ExpenseAccountRef", fldExpenseAccount);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "PrefVendorRef", fldPreferredVendorRef);
            }
            else
            {
                // An item that is not used or purchased has a single description, price and
                // account inside SalesOrPurchaseMod.
                XmlElement xelmSPMod = xdocRequest.CreateElement("SalesOrPurchaseMod");
                xelmRequest.AppendChild(xelmSPMod);
                localSession.AppendRequest(xdocRequest, xelmSPMod, "Desc", fldDescription);
                // Only one of PricePercent or Price is sent, depending on rateType.
                if (rateType == enOrderRate.RatePercent)
                    localSession.AppendRequest(xdocRequest, xelmSPMod, "PricePercent", CCRQConvert.Percent(fldSalesPricePercent));
                else
                    localSession.AppendRequest(xdocRequest, xelmSPMod, "Price", CCRQConvert.Price(fldSalesPrice));
                // The same 7.0 rule applies here: on modify with an older version the AccountRef
                // is left out.
                if (addIt || localSession.SupportedVersionNo >= 7.0)
                    localSession.AppendRequest(xdocRequest, xelmSPMod, "AccountRef", fldIncomeAccount);
            }
        }

        protected override void TransferRest(XmlNode xnodeRet)
        {
            
        }

        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow retval = base.ItemRow(dsItem, loop);
            return retval;
        }
        #endregion

        #region List all other charge items or return a sorted list
        /// <summary>
        /// Returns null when the query returns null. The array is sized to the response count, and
        /// a node that fails to construct is skipped silently, which leaves a null slot at that
        /// index. Any other failure is logged as critical and rethrown with code 2700.
        /// </summary>
        public OtherCharge[] List(params Filter[] inFilter)
        {
            try
            {
                OtherCharge[] retval;
                XmlNodeList xnlResponse = Query(inFilter);
                if (xnlResponse != null)
                {
                    retval = new OtherCharge[xnlResponse.Count];
                    for (int loop = 0; loop < xnlResponse.Count; loop++)
                    {
                        try
                        {
                            retval[loop] = new OtherCharge(xnlResponse[loop], localSession);
                        }
                        catch { }
                    }
                    return retval;
                }
                return null;
            }
            catch (Exception xx)
            {
                DALROTIXInfo.CurrentLogger.logCritical( xx.Message);
                throw new DALROTIXException(this, 2700, "Cannot create a list of Other Charge items", xx);
            }
        }

        /// <summary>
        /// Keys each charge by FullName. A node whose construction fails, or whose FullName is
        /// already present (SortedList.Add throws on duplicates), is logged and dropped, so the
        /// first of any duplicates is kept. If the query returns null, an empty list is returned.
        /// </summary>
        public SortedList<string, OtherCharge> SortList(params Filter[] qryFilter)
        {
            SortedList<string, OtherCharge> retLst = new SortedList<string, OtherCharge>();
            try
            {
                XmlNodeList xnlResponse = Query(qryFilter);
                if (xnlResponse != null)
                {
                    for (int loop = 0; loop < xnlResponse.Count; loop++)
                    {
                        try
                        {
                            OtherCharge newCharge = new OtherCharge(xnlResponse[loop], localSession);
                            retLst.Add(newCharge.FullName, newCharge);
                        }
                        catch (Exception e1)
                        {
                            DALROTIXInfo.CurrentLogger.logError(e1.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DALROTIXException(this, 0, "Cannot create a sorted list of OtherCharge items: " + ex.Message, ex);
            }
            return (retLst);
        }

        /// <summary>
        /// Canadian sessions need version 3.0 for this query; all others need 2.0.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            double minVersion = 2.0;
            if (localSession.IsCanada) minVersion = 3.0;
            XmlNodeList retval = Query(minVersion, inFilter);
            return retval;
        }
        #endregion
    }
}
