using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// An item of any kind. A plain Item queries every kind at once (ItemQueryRq) and takes the
    /// kind of the record it loads; the twelve kinds (Inventory, Service, ...) derive from it and
    /// supply their own request names and the fields only they carry.
    /// </summary>
    public class Item : BaseFileObject
    {
        #region Fields
        protected enObjectType itemType;
        protected enOrderRate rateType;
        protected DateTime fldTimeCreated;
        protected DateTime fldTimeModified;
        protected string fldEditSequence;
        protected string fldName;
        protected bool fldIsActive;
        protected FullNameListID fldParent;
        protected int fldSubLevel;
        protected string fldManufacturerPartNumber;
        protected FullNameListID fldUnitOfMeasureRef;
        protected FullNameListID fldSalesTaxCode;
        protected string fldDescription;
        protected double fldSalesPrice;
        protected double fldSalesPricePercent;
        protected FullNameListID fldIncomeAccount;
        protected string fldPurchaseDescription;
        protected double fldPurchaseCost;
        protected FullNameListID fldCOGSAccount;
        protected FullNameListID fldExpenseAccount;
        protected FullNameListID fldPreferredVendorRef;
        protected FullNameListID fldAssetAccount;
        protected double fldReorderBuildPoint;
        protected double fldQuantityOnHand;
        protected double fldAverageCost;
        protected double fldQuantityOnOrder;
        protected double fldQuantityOnSalesOrder;
        private bool fldItemUsedOrPurchased;

        /// <summary>
        /// Serial numbers tell apart the copies of one item in an assembly tree. The counter is
        /// shared by all items; serialReset starts it again for a new tree.
        /// </summary>
        private int serial;
        private static int serialCounter = 0;

        /// <summary>
        /// The item custom field options of the settings (ItemOption001..005), set by
        /// SetCustomFieldDefinitions and handed to every item made after that as its field maps.
        /// </summary>
        private static ParmletQValue[] customFieldDefinitions = null;
        #endregion

        #region Constructors
        /// <summary>
        /// An empty item of no particular kind; Find or AllDataLists fill it.
        /// </summary>
        public Item(Session inSession)
            : base("", inSession)
        {
            itemType = enObjectType.Item;
            Clear();
            SetCustomFieldMaps(customFieldDefinitions);
        }
        #endregion

        #region Properties
        public int Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        public bool IsActive
        {
            get { return fldIsActive; }
        }

        public string Description
        {
            get { return fldDescription; }
        }

        public double SalesPrice
        {
            get { return fldSalesPrice; }
        }

        public double AverageCost
        {
            get { return fldAverageCost; }
        }

        public string PreferredVendorName
        {
            get { return fldPreferredVendorRef.FullName; }
        }

        public double PurchaseCost
        {
            get { return fldPurchaseCost; }
        }

        public string PurchaseDescription
        {
            get { return fldPurchaseDescription; }
        }

        public double QuantityOnHand
        {
            get { return fldQuantityOnHand; }
        }

        public double ReorderBuildPoint
        {
            get { return fldReorderBuildPoint; }
        }

        public double QuantityOnOrder
        {
            get { return fldQuantityOnOrder; }
        }

        public double QuantityOnSaleOrder
        {
            get { return fldQuantityOnSalesOrder; }
        }

        public string ManufacturersPartNumber
        {
            get { return fldManufacturerPartNumber; }
        }

        /// <summary>
        /// Name of the unit of measure set
        /// </summary>
        public string UnitOfMeasure
        {
            get { return fldUnitOfMeasureRef.FullName; }
        }

        /// <summary>
        /// True when the item is both sold and purchased (SalesAndPurchase), false when it is one
        /// or the other (SalesOrPurchase).
        /// </summary>
        public bool ItemUsedOrPurchased
        {
            get { return fldItemUsedOrPurchased; }
            set { fldItemUsedOrPurchased = value; }
        }

        /// <summary>
        /// Price or PricePercent for a SalesOrPurchase item
        /// </summary>
        public enOrderRate RateType
        {
            get { return rateType; }
        }
        #endregion

        #region Overrides
        public override string ClassName()
        {
            return "Item";
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        public static double MinLevel()
        {
            return 2.0;
        }

        protected override string QueryRequest()
        {
            return "ItemQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ItemQueryRs";
        }

        /// <summary>
        /// The kind of the item: Item until a record of a particular kind is loaded.
        /// </summary>
        public override enObjectType ObjectType()
        {
            return itemType;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Canadian files need version 3.0, like the item kinds.
            double minLevel = MinLevel();
            if (localSession.IsCanada)
                minLevel = 3.0;
            return Query(minLevel, inFilter);
        }

        /// <summary>
        /// Clears the values; the kind (itemType) and the serial number are kept.
        /// </summary>
        protected override void Clear()
        {
            base.Clear();
            rateType = enOrderRate.Rate;
            fldTimeCreated = DateTime.Now;
            fldTimeModified = DateTime.Now;
            fldEditSequence = "";
            fldName = "";
            fldIsActive = true;
            fldParent = new FullNameListID();
            fldSubLevel = 0;
            fldManufacturerPartNumber = "";
            fldUnitOfMeasureRef = new FullNameListID();
            fldSalesTaxCode = new FullNameListID();
            fldDescription = "";
            fldSalesPrice = 0.0;
            fldSalesPricePercent = 0.0;
            fldIncomeAccount = new FullNameListID();
            fldPurchaseDescription = "";
            fldPurchaseCost = 0.0;
            fldCOGSAccount = new FullNameListID();
            fldExpenseAccount = new FullNameListID();
            fldPreferredVendorRef = new FullNameListID();
            fldAssetAccount = new FullNameListID();
            fldReorderBuildPoint = 0.0;
            fldQuantityOnHand = 0.0;
            fldAverageCost = 0.0;
            fldQuantityOnOrder = 0.0;
            fldQuantityOnSalesOrder = 0.0;
            fldItemUsedOrPurchased = false;
        }

        /// <summary>
        /// Loads one Item...Ret record. The kind is taken from the record's element name, the
        /// fields all kinds share are read here and every other element goes to TransferRest.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;
            if (inData == null) return;
            enObjectType retType = RetType(inData.Name);
            if (retType != enObjectType.NotSet)
                itemType = retType;
            if (!inData.HasChildNodes) return;
            foreach (XmlNode parseNode in inData.ChildNodes)
            {
                // A bad value is logged and the other elements still load.
                try
                {
                    if (!TransferField(parseNode))
                        TransferRest(parseNode);
                }
                catch (Exception e)
                {
                    logError(e.Message);
                }
            }
            Initialized = true;
        }
        #endregion

        #region Hooks for the item kinds
        /// <summary>
        /// Makes the item of the right kind for a record. Each kind overrides this to build
        /// itself; a plain Item looks at the record's element name (ItemServiceRet, ...).
        /// </summary>
        protected virtual Item GetItem(XmlNode inData, Session localSession)
        {
            Item kind = null;
            if (inData != null)
                kind = KindOf(inData.Name, localSession);
            if (kind != null)
                return kind.GetItem(inData, localSession);
            Item plain = new Item(localSession);
            plain.TransferIn(inData);
            return plain;
        }

        /// <summary>
        /// Sends an add or modify request; a plain Item is of no kind and cannot be sent.
        /// </summary>
        protected virtual bool AddOrUpdate(bool addIt, out string message)
        {
            message = "Cannot add or update an item of unknown kind";
            return false;
        }

        /// <summary>
        /// Appends the fields of the kind after the Name and IsActive elements of the request.
        /// </summary>
        protected virtual void ItemAddUpdateRest(bool addIt, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
        }

        /// <summary>
        /// Reads an element that only the kind carries.
        /// </summary>
        protected virtual void TransferRest(XmlNode xnodeRet)
        {
        }

        /// <summary>
        /// Builds the request shared by all kinds: ListID and EditSequence for a modify, then
        /// Name and IsActive, then ItemAddUpdateRest. The returned record is loaded back, so a
        /// later modify has the new ListID and EditSequence.
        /// </summary>
        protected bool ItemAddUpdate(bool addIt, double version, string request, string addMod, string response, string retName, out string message)
        {
            XmlDocument xdocResponse;
            XmlNodeList retList = null;
            try
            {
                XmlElement xelmRequest;
                XmlDocument xdocRequest = localSession.MakeRequest(request, addMod, out xelmRequest);
                if (addIt)
                {
                    // no empty elements in an add
                    localSession.AllowBlanks = false;
                }
                else
                {
                    localSession.AppendRequest(xdocRequest, xelmRequest, "ListID", ID);
                    if (DALROTIXConvert.IsBlank(fldEditSequence))
                    {
                        message = string.Format("Cannot update: EditSequence is blank for {0}", FullName);
                        return false;
                    }
                    localSession.AppendRequest(xdocRequest, xelmRequest, "EditSequence", fldEditSequence);
                }
                localSession.AppendRequest(xdocRequest, xelmRequest, "Name", fldName);
                localSession.AppendRequest(xdocRequest, xelmRequest, "IsActive", fldIsActive);
                ItemAddUpdateRest(addIt, xdocRequest, xelmRequest);
                if (!localSession.Response(xdocRequest, response, FullName, version, out xdocResponse, out retList, out message))
                    return false;
            }
            catch (Exception e)
            {
                string msg = string.Format("Cannot add/update item: {0}, {1}", FullName, e.Message);
                logCritical(msg);
                throw new DALROTIXException(this, 2100, msg, e);
            }
            finally
            {
                localSession.AllowBlanks = true;
            }
            if (retList != null && retList.Count > 0 && retList[0].Name.Equals(retName))
                TransferIn(retList[0]);
            message = "";
            if (addIt)
                currentStatus = enUpdateStatus.Added;
            else
                currentStatus = enUpdateStatus.Changed;
            return true;
        }
        #endregion

        #region Find and lists
        /// <summary>
        /// Loads the item with this full name ("Parent:Child" for a sub-item).
        /// </summary>
        public virtual bool Find(string inReference)
        {
            return Find(new Filter(enFilterType.FullName, inReference));
        }

        /// <summary>
        /// Full names of the items the filters select.
        /// </summary>
        public virtual string[] NameList(params Filter[] inFilter)
        {
            return NameListQuery("FullName", null, inFilter);
        }

        /// <summary>
        /// Adds the items the filters select to inList (a new list when null): each one of its own
        /// kind in SortList under its full name, and with makeData a row in Data. allStatus asks
        /// for inactive items too when the filters do not say which.
        /// </summary>
        public ItemDataList AllDataLists(ItemDataList inList, bool allStatus, bool makeData, params Filter[] inFilter)
        {
            ItemDataList result = inList;
            if (result == null)
                result = new ItemDataList();
            List<Filter> useFilter = new List<Filter>();
            if (inFilter != null)
                useFilter.AddRange(inFilter);
            if (allStatus && !useFilter.Exists(f => f != null && f.FilterType == enFilterType.ActiveStatus))
                useFilter.Add(new Filter(enActiveStatus.All));
            try
            {
                XmlNodeList nodes = Query(useFilter.ToArray());
                if (nodes == null)
                    return result;
                int loop = result.Data.ItemData.Count;
                foreach (XmlNode node in nodes)
                {
                    // One record that does not load is logged and left out.
                    try
                    {
                        Item workItem = GetItem(node, localSession);
                        if (makeData)
                        {
                            loop++;
                            result.Data.ItemData.Rows.Add(workItem.ItemRow(result.Data, loop));
                        }
                        result.SortList[workItem.FullName] = workItem;
                    }
                    catch (Exception e)
                    {
                        logError(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                logCritical(e.Message);
                throw new DALROTIXException(this, 2101, "Cannot create the item lists", e);
            }
            return result;
        }

        /// <summary>
        /// A new (not yet added) ItemData row holding this item; the item custom fields go to the
        /// ItemOption and ItemOptionNum columns of their option number.
        /// </summary>
        public virtual DALROTIXQuickItem.ItemDataRow ItemRow(DALROTIXQuickItem dsItem, int loop)
        {
            DALROTIXQuickItem.ItemDataRow row = dsItem.ItemData.NewItemDataRow();
            ParmletQValue[] custom = GetCustomFieldMaps();
            if (custom != null)
            {
                foreach (ParmletQValue q in custom)
                {
                    try
                    {
                        if (q.OptionType == enQParmUserType.Item)
                        {
                            string fieldValue = getField(q.mapClassification());
                            row[q.OptionValue] = fieldValue;
                            row[q.OptionValueNumeric] = DALROTIXConvert.Double(fieldValue);
                        }
                    }
                    catch (Exception e)
                    {
                        logError(e.Message);
                    }
                }
            }
            row.Index = loop;
            row.ListID = ID;
            row.FullName = FullName;
            row.Type = ObjectType().ToString();
            row.TimeCreated = fldTimeCreated;
            row.TimeModified = fldTimeModified;
            row.EditSequence = fldEditSequence;
            row.Name = fldName;
            row.IsActive = fldIsActive;
            row.Parent = fldParent.FullName;
            row.ManPartNumber = fldManufacturerPartNumber;
            row.UnitOfMeasure = fldUnitOfMeasureRef.FullName;
            row.SalesTaxCode = fldSalesTaxCode.FullName;
            row.SalesDescription = fldDescription;
            row.SalesPrice = fldSalesPrice;
            row.RateType = rateType.ToString();
            row.IncomeAccount = fldIncomeAccount.FullName;
            row.PurchaseDescription = fldPurchaseDescription;
            row.ItemCost = fldPurchaseCost;
            row.COGSAccount = fldCOGSAccount.FullName;
            row.PreferredVendor = fldPreferredVendorRef.FullName;
            row.AssetAccount = fldAssetAccount.FullName;
            row.ReorderBuildPoint = fldReorderBuildPoint;
            row.QuantityOnHand = fldQuantityOnHand;
            row.AverageCost = fldAverageCost;
            row.QuantityOnOrder = fldQuantityOnOrder;
            row.QuantityOnSalesOrder = fldQuantityOnSalesOrder;
            return row;
        }

        /// <summary>
        /// The entry of a SortedList with this full name, or null.
        /// </summary>
        public static Item ListFind(string fullItemName, SortedList<string, Item> list)
        {
            Item listEntry;
            if (list != null && fullItemName != null && list.TryGetValue(fullItemName, out listEntry))
                return listEntry;
            return null;
        }
        #endregion

        #region Custom fields
        /// <summary>
        /// Takes the item custom field options (ItemOption001..005) of these settings; every item
        /// made after this reads them (ItemRow, ItemCustomField).
        /// </summary>
        public static void SetCustomFieldDefinitions(CCRQParmCommon inParm)
        {
            customFieldDefinitions = ParmletQValue.ReportParmList(inParm, enQParmUserType.Item).ToArray();
        }

        /// <summary>
        /// The item's custom field values by option number (1 to 5); options that are not set
        /// have no entry.
        /// </summary>
        public Dictionary<int, string> ItemCustomField()
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            ParmletQValue[] custom = GetCustomFieldMaps();
            if (custom != null)
            {
                foreach (ParmletQValue q in custom)
                {
                    if (q.OptionType == enQParmUserType.Item)
                        result[q.OptionNumber] = getField(q.mapClassification());
                }
            }
            return result;
        }
        #endregion

        #region Serial numbers
        public void serialBump()
        {
            serialCounter++;
            serial = serialCounter;
        }

        public static void serialReset()
        {
            serialCounter = 0;
        }
        #endregion

        /// <summary>
        /// True when a transaction line of this kind of item carries a quantity.
        /// </summary>
        public static bool QtyUpdate(enObjectType inType)
        {
            switch (inType)
            {
                case enObjectType.Subtotal:
                case enObjectType.Discount:
                case enObjectType.Payment:
                case enObjectType.SalesTax:
                case enObjectType.SalesTaxGroup:
                case enObjectType.Comment:
                    return false;
                default:
                    return true;
            }
        }

        #region Parsing
        /// <summary>
        /// The kind that a record element name stands for, NotSet for any other name.
        /// </summary>
        protected static enObjectType RetType(string retName)
        {
            switch (retName)
            {
                case "ItemServiceRet": return enObjectType.Service;
                case "ItemNonInventoryRet": return enObjectType.NonInventory;
                case "ItemOtherChargeRet": return enObjectType.OtherCharge;
                case "ItemInventoryRet": return enObjectType.Inventory;
                case "ItemInventoryAssemblyRet": return enObjectType.Assembly;
                case "ItemFixedAssetRet": return enObjectType.FixedAsset;
                case "ItemSubtotalRet": return enObjectType.Subtotal;
                case "ItemDiscountRet": return enObjectType.Discount;
                case "ItemPaymentRet": return enObjectType.Payment;
                case "ItemSalesTaxRet": return enObjectType.SalesTax;
                case "ItemSalesTaxGroupRet": return enObjectType.SalesTaxGroup;
                case "ItemGroupRet": return enObjectType.Group;
                default: return enObjectType.NotSet;
            }
        }

        private static Item KindOf(string retName, Session inSession)
        {
            switch (RetType(retName))
            {
                case enObjectType.Service: return new Service(inSession);
                case enObjectType.NonInventory: return new NonInventory(inSession);
                case enObjectType.OtherCharge: return new OtherCharge(inSession);
                case enObjectType.Inventory: return new Inventory(inSession);
                case enObjectType.Assembly: return new Assembly(inSession);
                case enObjectType.FixedAsset: return new Asset(inSession);
                case enObjectType.Subtotal: return new SubTotal(inSession);
                case enObjectType.Discount: return new Discount(inSession);
                case enObjectType.Payment: return new Payment(inSession);
                case enObjectType.SalesTax: return new SalesTax(inSession);
                case enObjectType.SalesTaxGroup: return new SalesTaxGroup(inSession);
                case enObjectType.Group: return new Group(inSession);
                default: return null;
            }
        }

        /// <summary>
        /// Reads an element that all kinds share; false for any other element.
        /// </summary>
        private bool TransferField(XmlNode parseNode)
        {
            switch (parseNode.Name)
            {
                case "ListID": SetID(parseNode.InnerText); break;
                case "FullName": SetName(parseNode.InnerText); break;
                case "Name": fldName = parseNode.InnerText; break;
                case "TimeCreated": fldTimeCreated = xmlToDateTime(parseNode.InnerText); break;
                case "TimeModified": fldTimeModified = xmlToDateTime(parseNode.InnerText); break;
                case "EditSequence": fldEditSequence = parseNode.InnerText; break;
                case "IsActive": fldIsActive = xmlToBool(parseNode.InnerText); break;
                case "ParentRef": fldParent = new FullNameListID(parseNode); break;
                case "Sublevel": fldSubLevel = xmlToInt(parseNode.InnerText); break;
                case "ManufacturerPartNumber": fldManufacturerPartNumber = parseNode.InnerText; break;
                case "UnitOfMeasureSetRef": fldUnitOfMeasureRef = new FullNameListID(parseNode); break;
                case "SalesTaxCodeRef": fldSalesTaxCode = new FullNameListID(parseNode); break;
                case "ItemDesc": fldDescription = parseNode.InnerText; break;
                case "COGSAccountRef": fldCOGSAccount = new FullNameListID(parseNode); break;
                case "AssetAccountRef": fldAssetAccount = new FullNameListID(parseNode); break;
                case "ReorderPoint": fldReorderBuildPoint = xmlToDouble(parseNode.InnerText); break;
                case "BuildPoint": fldReorderBuildPoint = xmlToDouble(parseNode.InnerText); break;
                case "QuantityOnHand": fldQuantityOnHand = xmlToDouble(parseNode.InnerText); break;
                case "AverageCost": fldAverageCost = xmlToDouble(parseNode.InnerText); break;
                case "QuantityOnOrder": fldQuantityOnOrder = xmlToDouble(parseNode.InnerText); break;
                case "QuantityOnSalesOrder": fldQuantityOnSalesOrder = xmlToDouble(parseNode.InnerText); break;
                case "DataExtRet":
                    // ListID comes before DataExtRet in a record, so ID is the item's own here.
                    dataExtensions.Add(new DataExtList(parseNode, ObjectType(), ID));
                    break;
                case "SalesOrPurchase":
                    fldItemUsedOrPurchased = false;
                    foreach (XmlNode salesNode in parseNode.ChildNodes)
                        TransferSalesPurchase(salesNode);
                    break;
                case "SalesAndPurchase":
                    fldItemUsedOrPurchased = true;
                    foreach (XmlNode salesNode in parseNode.ChildNodes)
                        TransferSalesPurchase(salesNode);
                    break;
                default:
                    // Inventory and assembly items carry the sales and purchase fields directly.
                    return TransferSalesPurchase(parseNode);
            }
            return true;
        }

        /// <summary>
        /// Reads a sales or purchase element; false for any other element.
        /// </summary>
        private bool TransferSalesPurchase(XmlNode salesNode)
        {
            switch (salesNode.Name)
            {
                case "Desc":
                case "SalesDesc":
                    fldDescription = salesNode.InnerText;
                    break;
                case "Price":
                case "SalesPrice":
                    fldSalesPrice = xmlToDouble(salesNode.InnerText);
                    rateType = enOrderRate.Rate;
                    break;
                case "PricePercent":
                    fldSalesPricePercent = xmlToDouble(salesNode.InnerText);
                    rateType = enOrderRate.RatePercent;
                    break;
                case "IncomeAccountRef":
                    fldIncomeAccount = new FullNameListID(salesNode);
                    break;
                case "AccountRef":
                    // Only inside SalesOrPurchase; a top level AccountRef is the kind's own.
                    if (salesNode.ParentNode == null || !salesNode.ParentNode.Name.Equals("SalesOrPurchase"))
                        return false;
                    fldIncomeAccount = new FullNameListID(salesNode);
                    break;
                case "PurchaseDesc":
                    fldPurchaseDescription = salesNode.InnerText;
                    break;
                case "PurchaseCost":
                    fldPurchaseCost = xmlToDouble(salesNode.InnerText);
                    break;
                case "ExpenseAccountRef":
                    fldExpenseAccount = new FullNameListID(salesNode);
                    break;
                case "PrefVendorRef":
                    fldPreferredVendorRef = new FullNameListID(salesNode);
                    break;
                default:
                    return false;
            }
            return true;
        }
        #endregion
    }
}
