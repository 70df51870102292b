/*
 * Represents a non-inventory item in the accounting session and supplies the request and response
 * tag names used to query, add and modify it. Add and modify both go through the base
 * ItemAddUpdate at request version 2.0. ItemAddUpdateRest appends this type's own fields: the
 * parent, part number, unit set and tax code go on the main element, and the pricing and account
 * fields go inside either a SalesAndPurchase or a SalesOrPurchase group. List and SortList turn
 * query results into objects, either as an array in result order or keyed by full name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Interop.QBXMLRP2;
using System.Windows.Forms;
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX.Quick
{
    public class NonInventory: Item
    {
        #region Constructors

        /// <summary>
        /// itemType is set after Clear so that ObjectType reports NonInventory.
        /// </summary>
        public NonInventory(Session inSession)
            : base(inSession)
        {
            Clear();
            this.itemType = enObjectType.NonInventory;
        }

        /// <summary>
        /// Used for parsing query results. Clear runs before TransferIn, so fields absent from the
        /// node keep their defaults.
        /// </summary>
        private NonInventory(XmlNode inData, Session inSession)
            : base(inSession)
        
        {
            Clear();
            this.itemType = enObjectType.NonInventory;
            TransferIn(inData);
        }

        /// <summary>
        /// Wraps an existing Item by transferring its raw data into this object.
        /// </summary>
        public NonInventory(Item inItem)
            : base(inItem.CurrentSession)
        {
            TransferIn(inItem.Data);
        }
        #endregion

        #region ---------Public Methods--------------

        public override string ClassName()
        {
            return "NonInventory";
        }

        protected override void Clear()
        {
            base.Clear();
        }

        protected override string QueryRequest()
        {
            return "ItemNonInventoryQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ItemNonInventoryQueryRs";
        }

        /// <summary>
        /// Returns the itemType field set by the constructors rather than a constant.
        /// </summary>
        public override enObjectType ObjectType()
        {
            return this.itemType;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        /// <summary>
        /// Builds an object of this type from one result node, using the private parsing
        /// constructor.
        /// </summary>
        protected override Item GetItem(XmlNode inData, Session localSession)
        {
            NonInventory i = new NonInventory(inData, localSession);
            return i;
        }

        /// <summary>
        /// The add and modify requests differ only in their tag names. Both expect an
        /// ItemNonInventoryRet element back and use request version 2.0.
        /// </summary>
        protected override bool AddOrUpdate(bool addIt, out string message)
        {
            if (addIt)
            {
                return ItemAddUpdate(addIt, 2.0, "ItemNonInventoryAddRq", "ItemNonInventoryAdd",
                    "ItemNonInventoryAddRs", "ItemNonInventoryRet", out message);
            }
            return ItemAddUpdate(addIt, 2.0, "ItemNonInventoryModRq", "ItemNonInventoryMod",
                    "ItemNonInventoryModRs", "ItemNonInventoryRet", out message);  
        }

        protected override void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            localSession.AppendRequest(xdocRequest, xelmRequest, "ParentRef", fldParent);
            // The manufacturer part number and the unit of measure set are sent only when the
            // session supports version 7.0 or later.
            if (localSession.SupportedVersionNo >= 7.0)
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "ManufacturerPartNumber", fldManufacturerPartNumber);
            }
            if (localSession.SupportedVersionNo >= 7.0)
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "UnitOfMeasureSetRef", fldUnitOfMeasureRef);
            }
            localSession.AppendRequest(xdocRequest, xelmRequest, "SalesTaxCodeRef", fldSalesTaxCode);

            ////The following occur in either a SalesOrPurchase Or SalesAndPurchase group

            XmlElement salesPurchaseGroup; //Need to make the room for the Sales And Purchase Node
            // ItemUsedOrPurchased chooses the group. When it is set, the request carries separate
            // sales and purchase descriptions, prices and accounts plus a preferred vendor;
            // otherwise it carries one description, one price and one account. On an add the group
            // element has the plain name; on a modify it takes the Mod suffix.
            if (this.ItemUsedOrPurchased)
            {                
                if (addIt)
                {
                    salesPurchaseGroup = xdocRequest.CreateElement("SalesAndPurchase");
                }
                else
                {
                    salesPurchaseGroup = xdocRequest.CreateElement("SalesAndPurchaseMod"); ////Just have it in case it is ever required
                }
                xelmRequest.AppendChild(salesPurchaseGroup);

                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "SalesDesc", fldDescription);
                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "SalesPrice", CCRQConvert.Price(fldSalesPrice));
                // Account references are sent on every add, but on a modify only from version 7
                // onward; the same rule holds in both groups.
                if (addIt || localSession.SupportedVersionNo >= 7)
                {
                    this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "IncomeAccountRef", fldIncomeAccount);
                }
                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "PurchaseDesc", fldPurchaseDescription);
                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "PurchaseCost", CCRQConvert.Price(fldPurchaseCost));
                if (addIt || localSession.SupportedVersionNo >= 7)
                {
                    this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "ExpenseAccountRef", fldExpenseAccount);
                }
                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "PrefVendorRef", fldPreferredVendorRef);
            }
            else
            {
                if (addIt)
                {
                    salesPurchaseGroup = xdocRequest.CreateElement("SalesOrPurchase");
                }
                else
                {
                    salesPurchaseGroup = xdocRequest.CreateElement("SalesOrPurchaseMod");
                }
                xelmRequest.AppendChild(salesPurchaseGroup);

                this.localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "Desc", fldDescription);
                // Percent-rated items send PricePercent in place of Price, so exactly one of the
                // two appears.
                if (this.rateType == enOrderRate.RatePercent)
                {
                    localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "PricePercent", CCRQConvert.Percent(fldSalesPricePercent));
                }
                else
                {
                    localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "Price", CCRQConvert.Price(fldSalesPrice));
                }

                if (addIt || localSession.SupportedVersionNo >= 7)
                {
                    localSession.AppendRequest(xdocRequest, salesPurchaseGroup, "AccountRef", fldIncomeAccount);
                }
            }
        }

        public override DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            // Adds nothing of its own to the row the base class fills.
            DALROTIXQuickItem.ItemDataRow row = base.ItemRow(dsItem, loop); //Puts the items in the main row
            return row;
        }

        public NonInventory[] List(params Filter[] inFilter)
        {
            try
            {
                NonInventory[] i;
                // A null query result returns null, not an empty array.
                XmlNodeList xLst = Query(inFilter);
                if (xLst != null)
                {
                    i = new NonInventory[xLst.Count];
                    for (int index = 0; index < xLst.Count; index++)
                    {
                        try
                        {
                            // A node that fails to parse is skipped silently and leaves a null
                            // slot at its index, so the array length equals the node count.
                            i[index] = new NonInventory(xLst[index], localSession);
                        }
                        catch
                        {
                        }
                    }
                    return i;
                }
                return null;
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                throw new DALROTIXException(this, 2600, "Cannot create a list of Non Inventory items", ex);
            }
        }

        public SortedList<string, NonInventory> SortList(params Filter[] qryFilter)
        {
            SortedList<string, NonInventory> temp = new SortedList<string, NonInventory>();
            try
            {
                XmlNodeList xLst = Query(qryFilter);

                if (xLst != null)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        try
                        {
                            NonInventory newObject = new NonInventory(xLst[i], localSession);
                            // Keys are full names. SortedList.Add throws on a duplicate key; that
                            // is logged, so the first item with a given name is kept and later
                            // ones are dropped.
                            temp.Add(newObject.FullName, newObject);
                        }
                        catch (Exception ex)
                        {
                            DALROTIXInfo.CurrentLogger.logError(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only a failure of the query itself reaches this handler, because failures on
                // single rows are caught inside the loop.
                throw new DALROTIXException(this, 0, "Cannot create a sorted list of NonInventory items: " + ex.Message, ex);
            }
            return temp;
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Queries at version 2.0 normally, or 3.0 when the session reports IsCanada.
            double requestVersion = 2.0;
            if (localSession.IsCanada)
            {
                requestVersion = 3.0;
            }
            XmlNodeList xLst = Query(requestVersion, inFilter);
            return xLst;
            
        }

        /// <summary>
        /// No type-specific fields are read here.
        /// </summary>
        protected override void TransferRest(XmlNode xnodeRet)
        {            
        }

        #endregion

    }
}
