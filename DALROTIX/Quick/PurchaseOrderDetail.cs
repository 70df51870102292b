using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Detail line of a purchase order.
    /// </summary>
    public class PurchaseOrderDetail : BaseFileObject
    {
        /// <summary>
        /// Constructor for a new transaction.
        /// </summary>
        /// <param name="inSession">Active communications session.</param>
        public PurchaseOrderDetail(Session inSession) : base(" ", inSession)
        {
            Clear();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="masterInvoiceID">Id of the parent transaction.</param>
        /// <param name="inSession">Active communications session.</param>
        public PurchaseOrderDetail(string masterInvoiceID, Session inSession) : base(" ", inSession)
        {
            Clear();
            fldOrderID = masterInvoiceID;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="masterInvoiceID">Id of the parent transaction.</param>
        /// <param name="inData">Transaction Detail line. Can be an Item or a Subtotal.</param>
        /// <param name="inSession">Active communications session.</param>
        internal PurchaseOrderDetail(string masterInvoiceID, XmlNode inData, Session inSession) : base(" ", inSession)
        {
            fldOrderID = masterInvoiceID;
            if (inData == null)
            {
                return;
            }
            // Any other element name leaves every field uninitialised: Clear isn't called on this
            // path, so fields keep their declared defaults and groupLines stays null.
            if (!inData.Name.Equals("PurchaseOrderLineRet") && !inData.Name.Equals("PurchaseOrderLineGroupRet"))
            {
                return;
            }
            // This two-argument overload does the real parsing; the one-argument override does
            // nothing for this class.
            TransferIn(inData,masterInvoiceID);
        }

        private bool allowAddDataExt = false;

        /// <summary>
        ///  Allow add of individual Data Extensions to Transactions
        /// </summary>
        public bool AllowAddDataExt
        {
            get
            {
                return allowAddDataExt;
            }
            set
            {
                // If the session fails the 5.0 version test, the assignment is silently ignored
                // and the flag keeps its previous value, which is false from the initializer.
                // Reading the property back shows whether the assignment took effect.
                if (localSession.VersionTest(5.0))
                {
                    allowAddDataExt = value;
                }
            }
        }
        #region save to QB Query

        protected string     fldOrderID;
        protected FullNameListID fldItemRef   = null;
        protected string     fldManufacturerPartNumber;
        protected string     fldUnitOfMeasure;
        protected FullNameListID fldUOMSet = null;
        protected string     fldDescription;
        protected double     fldQuantity    = 0;
        protected double     fldRate        = 0;
        protected FullNameListID   fldClass   = null;
        protected double     fldAmount        = 0;
        protected FullNameListID	fldCustomer = null;
        protected DateTime	  fldServiceDate;
        protected double	    fldReceivedQuantity = 0;
        protected bool		  fldIsManuallyClosed = false;
        protected string      fldOther1;
        protected string      fldOther2;

        ///<summary>Type of item represented by this detail line: Comment, Consignment, Expense/Fee, etc.</summary>
        internal enObjectType fldlineItemType;
        ///<summary>True => detail line is part of a group.</summary>
        internal bool         fldIsGroup        = false;
        ///<summary>True => if this line is a group (bundle), show a list of the items in the group on the Output/Invoice.</summary>
        internal bool         fldprintItemsInGroup = false;

        protected ArrayList groupLines   = null;
        /// <summary>
        /// ArrayList of PurchaseOrderDetail belonging to this parent line.
        /// </summary>
        public ArrayList GroupLines {get{return groupLines;} set{groupLines = value;}}
        
        /// <summary>
        /// True=>This purchase order detail represents a bundled group.
        /// </summary>
        public bool IsGroup {get{return fldIsGroup;} }
        /// <summary>
        /// Type of line item
        /// </summary>
        public enObjectType LineItemType     {get{return fldlineItemType;}    set{fldlineItemType = value;}}
        /// <summary>
        /// Id of the parent transaction.
        /// </summary>
        public string OrderID                {get{return fldOrderID;}         set{fldOrderID = value;}}
        /// <summary>
        /// Description
        /// </summary>
        public string Description            {get{return fldDescription;}     set{fldDescription = value;}}
        /// <summary>
        /// Price.
        /// </summary>
        public double Rate                   {get{return fldRate;}            set{fldRate = value;}}
        /// <summary>
        /// Max 31 characters
        /// </summary>
        public string ManufacturerPartNumber {get{return fldManufacturerPartNumber;}  set{fldManufacturerPartNumber = maxString(value, 31);}}
        /// <summary>
        /// Max 31 characters.
        /// </summary>
        public string UnitOfMeasure          {get{return fldUnitOfMeasure;}    set{fldUnitOfMeasure = maxString(value, 31);}}
        /// <summary>
        /// Service date.
        /// </summary>
        public DateTime ServiceDate {get{return fldServiceDate;}   set{fldServiceDate = value;}}
        /// <summary>
        /// Max 31 characters.
        /// </summary>
        public string UOMSet
        {
            get
            {
                return (fldUOMSet == null ? "" : fldUOMSet.FullName);
            }
            set
            {
                if (fldUOMSet == null)
                {
                    fldUOMSet = new FullNameListID();
                }
                fldUOMSet.FullName = maxString(value, 31);
            }
        }
        /// <summary>
        /// Import-side ListID. Do not set this property when building a request.
        /// </summary>
        public string ItemRefID                {get{return (fldItemRef == null ? "" : fldItemRef.ListID);} 
            set
            {
                if (fldItemRef == null)
                {
                    fldItemRef = new FullNameListID();
                }
                fldItemRef.ListID = value;
            }}
        /// <summary>
        /// Item name. QBW restricts size to 31 characters. QBO restricts size to 100.
        /// </summary>
        public string ItemRefName              {get{return (fldItemRef == null ? "" : fldItemRef.FullName);} 
            set
            {
                if (fldItemRef == null)
                {
                    fldItemRef = new FullNameListID();
                }
                // Unlike the other name setters, this one does not shorten the value, so length
                // limits are left to the caller.
                fldItemRef.FullName = value;
            }}
        /// <summary>
        /// Quantity
        /// </summary>
        public double Quantity               {get{return fldQuantity;}              set{fldQuantity = value;}}
        /// <summary>
        /// Item total amount
        /// </summary>
        public double Amount                 {get{return fldAmount;}              set{fldAmount = value;}}
        /// <summary>
        /// Class track fullname: Class1:Class2:ClassN
        /// </summary>
        public string Class                  {get{return (fldClass == null ? "" : fldClass.FullName);} 
            set
            {
                if (fldClass == null)
                {
                    fldClass = new FullNameListID();
                }
                // Class names are cut to 159 characters, which fits a colon-separated path; most
                // other name fields are cut to 31.
                fldClass.FullName = maxString(value, 159);
            }}
        #endregion save to QB Query

        /// <summary>
        /// The minimum level of functionality required to write a Transaction with this PurchaseOrderDetail.
        /// </summary>
        /// <returns>True if the current license level permits using this method.</returns>
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());

        }

        /// <summary>
        /// The minimum level of functionality required to use this BaseObject.
        /// </summary>
        /// <returns>The version number of the minimum level of functionality to execute this method.</returns>
        public static double MinLevel()
        {
            return 2.0;
        }

        #region boilerplate
        /// <summary>
        /// Resets all class varaibles to initial state on new or error.
        /// </summary>
        protected virtual void Clear()
        {
            base.Clear();
            // "-1" marks a line that has no TxnLineID yet. AddOrUpdate also falls back to this
            // value when the ID is blank.
            SetID("-1");
            fldDescription           = "";
            fldItemRef               = new FullNameListID();
            fldClass                 = new FullNameListID();
            fldUnitOfMeasure         = "";
            fldUOMSet                = new FullNameListID();
            fldManufacturerPartNumber= "";
            fldQuantity              = 0;
            fldAmount                = 0;
            fldRate                  = 0;
            fldIsGroup               = false;
            fldlineItemType          = enObjectType.Comment;
            fldprintItemsInGroup     = false;
            fldOrderID               = "";
            fldCustomer              = new FullNameListID();
            // ServiceDate defaults to the current time, not to an empty date. A new line with no
            // date set is still written with ServiceDate set to the current time.
            fldServiceDate           = System.DateTime.Now;
            fldReceivedQuantity      = 0;
            fldIsManuallyClosed      = false;
            fldOther1                = "";
            fldOther2                = "";
            groupLines               = new ArrayList();
        }

        /// <summary>
        /// Gives the implemented object the opportunity to determine which request name to use in a query.
        /// </summary>
        /// <returns>THe QB XMLRequest parent tag for a request of this object.</returns>
        protected override string QueryRequest()
        {
            return "Rq";
        }


        /// <summary>
        /// Gives the implemented object the opportunity to determine which response name to use in a query.
        /// </summary>
        /// <returns>THe QB XMLResponse parent tag for a request of this object.</returns>
        protected override string QueryResponse()
        {
            return "Rs";  
        }

        /// <summary>
        /// Future. To identify objects of this type.
        /// </summary>
        /// <returns>Always enObjectType.PurchaseOrderDetail.</returns>
        public override enObjectType ObjectType()
        {
            return enObjectType.PurchaseOrderDetail;
        }

        /// <summary>
        /// Future. Identifys this object as a transaction.
        /// </summary>
        /// <returns>Always enObjectClass.Transaction.</returns>
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <summary>
        /// Not used with PurchaseOrderDetail.
        /// </summary>
        /// <param name="inFilter">Not used.</param>
        /// <returns>Always returns null.</returns>
        protected override XmlNodeList Query(params Filter [] inFilter)
        {
            return null;
        }
        /// <summary>
        /// Not used with PurchaseOrderDetail.
        /// </summary>
        /// <param name="inData">Not used.</param>
        protected override void TransferIn(XmlNode inData)
        {
        }

        /// <summary>
        /// Populate this Item Detail line with the Xml data from a Transaction Response message.
        /// </summary>
        /// <param name="inData">Line item information from a transaction response.</param>
        protected virtual void TransferIn(XmlNode inData, string parentOrderID)
        {
            // Clear runs before the null and tag checks, so a null, empty or unrecognised node
            // still leaves the line reset to defaults with ID "-1" rather than holding data from
            // an earlier load.
            Clear();
            originalData = inData;
            if (inData == null)
            {
                return;
            }
            // A node with no children is kept as originalData but Initialized stays false, so
            // callers can tell an empty response line from a parsed one.
            if (!inData.HasChildNodes)
            {
                return;
            }
            if (inData.Name.Equals("PurchaseOrderLineRet"))
            {
                fldIsGroup = false;
            }
            else if (inData.Name.Equals("PurchaseOrderLineGroupRet"))
            {
                fldIsGroup = true;
            }
            else
            {
                return;
            }

            // The parent order ID is set here, before the child loop, because DataExtRet children
            // built in that loop read fldOrderID as their owning transaction.
            fldOrderID = parentOrderID;
            XmlNodeList iList = inData.ChildNodes;
            // Each child is parsed inside its own try, so one bad value (for example a Quantity
            // that Double.Parse rejects) is logged and skipped while the rest of the line still
            // loads.
            foreach (XmlNode child in iList)
            {
                try
                {
                    // Children arrive in response order, so ID is only set once TxnLineID has been
                    // read; a DataExtRet or nested line that comes before TxnLineID gets the ID
                    // left by Clear, which is "-1".
                    if (child.Name.Equals("TxnLineID"))
                        SetID(child.InnerText);
                    else if (child.Name.Equals("ItemRef"))
                        fldItemRef = new FullNameListID(child);
                    else if (child.Name.Equals("ItemGroupRef"))
                        fldItemRef = new FullNameListID(child);
                    else if (child.Name.Equals("ManufacturerPartNumber"))
                        fldManufacturerPartNumber = child.InnerText;
                    else if (child.Name.Equals("Desc"))
                        fldDescription = child.InnerText;
                    else if (child.Name.Equals("Quantity"))
                        fldQuantity = Double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                    else if (child.Name.Equals("UnitOfMeasure"))
                        fldUnitOfMeasure = child.InnerText;
                    else if (child.Name.Equals("OverrideUOMSetRef"))
                        fldUOMSet = new FullNameListID(child);
                    else if (child.Name.Equals("Rate"))
                        fldRate = Double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                    else if (child.Name.Equals("ClassRef"))
                        fldClass = new FullNameListID(child);
                    else if (child.Name.Equals("Amount"))
                        fldAmount = Double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                    else if (child.Name.Equals("TotalAmount"))
                        fldAmount = Double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                    else if (child.Name.Equals("CustomerRef"))
                        fldCustomer = new FullNameListID(child);
                    else if (child.Name.Equals("ServiceDate"))
                        fldServiceDate = xmlToDateTime(child.InnerText);
                    else if (child.Name.Equals("ReceivedQuantity"))
                        fldReceivedQuantity = Double.Parse(child.InnerText, CultureInfo.InvariantCulture);
                    else if (child.Name.Equals("IsManuallyClosed"))
                        if (child.InnerText == "true")
                            fldIsManuallyClosed = true;
                        else
                            fldIsManuallyClosed = false;
                    else if (child.Name.Equals("IsPrintItemsInGroup"))
                        if (child.InnerText == "true")
                            fldprintItemsInGroup = true;
                        else
                            fldprintItemsInGroup = false;
                    else if (child.Name.Equals("DataExtRet"))
                    {
                        DataExtTransaction ext = new DataExtTransaction(child, ObjectType(), fldOrderID, ID);
                        dataExtensions.Add(ext);
                    }
                    else if (child.Name.Equals("PurchaseOrderLineRet"))
                    {
                        // A nested line receives this group's TxnLineID as its parent ID, not the
                        // order ID, so the child rows point at the group line.
                        PurchaseOrderDetail pLine = new PurchaseOrderDetail(ID, child, localSession);
                        groupLines.Add(pLine);
                    }
                }
                catch (Exception ex)
                {
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }
            }
            // fldItemRef is never null at this point because Clear always creates it, so a lookup
            // always runs, even when FullName is empty. That means one extra query per line read,
            // and the item's object type replaces the Comment default set by Clear.
            if (fldItemRef != null)
            {
                Item iItem         = new Item (CurrentSession);
                iItem.Find(new Filter(enFilterType.FullName, fldItemRef.FullName), new Filter(enFilterType.IncludeRetElement, "ListID"));
                fldlineItemType = iItem.ObjectType();
            }


            // Initialized is set only after the whole element has been walked, including any
            // nested group lines.
            Initialized = true;

        }


        /// <summary>
        /// Build the XMLRequest XMLNode for a new or updated detail line for this transaction.
        /// Do not use this method.
        /// </summary>
        /// <param name="addIt">[Required] True->Write Add Request; False->Write Mod Request.</param>
        /// <param name="xdocRequest">[Required] Filled with the xml representation of this Transaction</param>
        /// <param name="xelmDetailNode">[Required] Filled with the xml representation of this Transaction#</param>
        internal void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmDetailNode)
        {
            string parentTag, childTag;
            if (addIt)
            {
                parentTag = "PurchaseOrderLineGroupAdd";
                childTag  = "PurchaseOrderLineAdd";
            }
            else
            {
                parentTag = "PurchaseOrderLineGroupMod";
                childTag  = "PurchaseOrderLineMod";
            }
            // A group writes only the group reference, its ID on modify, and its extensions.
            // Quantity, rate and the other single-line fields are written only for non-group
            // lines.
            if (fldIsGroup)
            {
                // Add a Group Line.
                XmlElement pLine;
                pLine = xdocRequest.CreateElement(parentTag);  // TransactionAdd!
                xelmDetailNode.AppendChild(pLine);
                // A modify request must identify the existing line. A blank ID is sent as "-1",
                // which is the same value Clear assigns to a new line.
                if (!addIt) // Need TxnID and LineTxnID for a modify
                {
                    if (ID == "")
                    {
                        SetID("-1");
                    }
                    localSession.AppendRequest(xdocRequest, pLine, "TxnLineID", ID);
                }

                localSession.AppendRequest(xdocRequest, pLine, "ItemGroupRef", fldItemRef);
                // A zero quantity on a group is changed to 1 here, on the object itself, so the
                // change stays after the request is built. Quantity is not appended to the group
                // element anywhere in this branch.
                if (fldQuantity == 0)
                {
                    fldQuantity = 1;
                }

                // As Of 10/28/2005 Add Data Ext as element of item
                if (AllowAddDataExt)
                {
                    // Custom field extensions go only into add requests. A blank value produces no
                    // DataExt element, so a field can't be cleared through this path.
                    if (addIt && dataExtensions != null && dataExtensions.Count > 0)
                    {
                        foreach (DataExtTransaction de in dataExtensions)
                        {
                            if (!DALROTIXConvert.IsBlank(de.ExtFieldValue))
                            {
                                XmlElement  myExtNode = xdocRequest.CreateElement("DataExt");
                                pLine.AppendChild(myExtNode);
                                localSession.AppendRequest(xdocRequest, myExtNode, "OwnerID", de.ID);
                                localSession.AppendRequest(xdocRequest, myExtNode, "DataExtName", de.FullName);
                                localSession.AppendRequest(xdocRequest, myExtNode, "DataExtValue", de.ExtFieldValue);
                            }
                        }
                    }
                }

                // Member lines are written under the group element only on modify; an add request
                // sends just the group reference.
                if (!addIt && GroupLines != null && GroupLines.Count > 0)
                {
                    foreach (PurchaseOrderDetail pod in GroupLines)
                    {
                        // Each member writes itself into pLine with the same add/modify flag,
                        // using its own IsGroup value to choose between the group and single tags.
                        pod.AddOrUpdate(addIt, xdocRequest, pLine);
                    }
                }
            }
            else
            {

                XmlElement pLine;
                pLine = xdocRequest.CreateElement(childTag);  // TransactionAdd!
                xelmDetailNode.AppendChild(pLine);
                if (!addIt) // Need TxnID and LineTxnID for a modify
                {
                    if (ID == "")
                    {
                        SetID("-1");
                    }
                    localSession.AppendRequest(xdocRequest, pLine, "TxnLineID", ID);
                }
                // SubTotals do not have an itemRef

                if (LineItemType != enObjectType.Comment)
                    localSession.AppendRequest(xdocRequest, pLine, "ItemRef", fldItemRef);
                // ManufacturerPartNumber, UnitOfMeasure and OverrideUOMSetRef are sent only when
                // the session's supported version is at least 7.0. Other1 and Other2 need at least
                // 6.0.
                if (LineItemType != enObjectType.Comment && localSession.SupportedVersionNo >= 7.0)
                    localSession.AppendRequest(xdocRequest, pLine, "ManufacturerPartNumber", fldManufacturerPartNumber);
                #region items
                localSession.AppendRequest(xdocRequest, pLine, "Desc", Description);
                if (LineItemType != enObjectType.Comment)
                {
                    // Quantity is sent only for item types that Item.QtyUpdate accepts, so other
                    // types never get a Quantity element.
                    if (Item.QtyUpdate(fldlineItemType))
                        localSession.AppendRequest(xdocRequest, pLine, "Quantity", CCRQConvert.Quantity(fldQuantity));
                    // The UOM set override is sent only together with a non-blank unit of measure.
                    // A set with no unit is never written.
                    if (localSession.SupportedVersionNo >= 7.0 && !DALROTIXConvert.IsBlank(fldUnitOfMeasure))
                    {
                        localSession.AppendRequest(xdocRequest, pLine, "UnitOfMeasure", UnitOfMeasure);
                        if (fldUOMSet != null)
                            localSession.AppendRequest(xdocRequest, pLine, "OverrideUOMSetRef", fldUOMSet);
                    }
                    // A Subtotal line sends neither Rate nor Amount, because both come from the
                    // lines above it.
                    if (LineItemType != enObjectType.Subtotal)
                        localSession.AppendRequest(xdocRequest, pLine, "Rate", CCRQConvert.Price(fldRate));
                    localSession.AppendRequest(xdocRequest, pLine, "ClassRef", fldClass);
                    if (LineItemType != enObjectType.Subtotal)
                        localSession.AppendRequest(xdocRequest, pLine, "Amount", CCRQConvert.Amount(fldAmount));

                    localSession.AppendRequest(xdocRequest, pLine, "CustomerRef", fldCustomer);
                    localSession.AppendRequest(xdocRequest, pLine, "ServiceDate", fldServiceDate);
                    // IsManuallyClosed is sent only on modify; an add request never closes a line.
                    if (!addIt)
                        localSession.AppendRequest(xdocRequest, pLine, "IsManuallyClosed", fldIsManuallyClosed);
                    if (localSession.SupportedVersionNo >= 6.0)
                    {
                        localSession.AppendRequest(xdocRequest, pLine, "Other1", fldOther1);
                        localSession.AppendRequest(xdocRequest, pLine, "Other2", fldOther2);
                    }
                    #endregion items

                    // As Of 10/28/2005 Add Data Ext as element of item
                    if (AllowAddDataExt)
                    {
                        if (addIt && dataExtensions != null && dataExtensions.Count > 0)
                        {
                            foreach (DataExtTransaction de in dataExtensions)
                            {
                                if (!DALROTIXConvert.IsBlank(de.ExtFieldValue))
                                {
                                    XmlElement  myExtNode = xdocRequest.CreateElement("DataExt");
                                    pLine.AppendChild(myExtNode);
                                    localSession.AppendRequest(xdocRequest, myExtNode, "OwnerID", de.ID);
                                    localSession.AppendRequest(xdocRequest, myExtNode, "DataExtName", de.FullName);
                                    localSession.AppendRequest(xdocRequest, myExtNode, "DataExtValue", de.ExtFieldValue);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name of the class.
        /// </summary>
        /// <returns>Name of the class.</returns>
        public override string ClassName()
        {
            return "PurchaseOrderDetail";
        }

        /// <summary>
        /// Test the min QB product required to execute this command.
        /// </summary>
        /// <returns>Enum identifying the min QB Product required.</returns>
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        #endregion
        #region Utility

        public void addFieldLocal(ParmletQValue inParmlet, string inValue)
        {
            if (DALROTIXConvert.IsBlank(inValue))
            {
                return;
            }
            // A blank value adds nothing, so a field can't be cleared this way. The new extension
            // is keyed by the map's Guid and points at this line's current OrderID and ID, so set
            // both before calling.
            QuickFieldMap pMap            = inParmlet.mapClassification();
            DataExtTransaction newExt     = new DataExtTransaction();
            newExt.SetName(pMap.ExternalName);
            newExt.SetID(pMap.Guid.ToString());
            newExt.ExtFieldType         = pMap.FieldType;
            newExt.transactionType      = enObjectType.PurchaseOrderDetail;
            newExt.parentTransactionID  = OrderID;
            newExt.transactionID        = ID;
            newExt.ExtFieldValue        = inValue;
            if (dataExtensions == null)
            {
                dataExtensions = new ArrayList();
            }
            dataExtensions.Add(newExt);
        }
        public override bool updateField(QuickFieldMap theField, string Value, out string message)
        {
            return updateFieldTransaction(theField, enObjectType.PurchaseOrderDetail,
                OrderID, ID, Value, out message);
        }
        public bool updateField(ParmletQValue inParmlet, string Value, out string message)
        {
            QuickFieldMap theField = inParmlet.mapClassification();
            return updateFieldTransaction(theField, enObjectType.PurchaseOrderDetail,
                OrderID, ID, Value, out message);
        }

        /// <summary>
        /// Builds a detached row from the dataset table; the caller must add it to the table. Any
        /// error is logged and the row is returned partly filled.
        /// </summary>
        public virtual DALROTIXQuickPurchaseOrder.DetailDataRow DetailRow(DALROTIXQuickPurchaseOrder dsOrder, int loop)
        {
            DALROTIXQuickPurchaseOrder.DetailDataRow piRow = dsOrder.DetailData.NewDetailDataRow();
            try
            {
                // Initialized
                piRow.Index = loop;
                piRow.OrderID = OrderID;
                piRow.TxnID = ID;
                piRow.ItemRef = ItemRefName;
                piRow.ManufacturerPartNumber = ManufacturerPartNumber;
                piRow.Description = Description;
                piRow.Quantity = Quantity;
                piRow.UnitOfMeasure = UnitOfMeasure;
                piRow.UOMSet = UOMSet;
                piRow.Rate = Rate;
                // fldClass and fldCustomer are created by Clear, but the constructor that reads
                // XML doesn't call Clear when the element name is unrecognised. In that case these
                // fields are null, and the outer catch logs the error.
                piRow.Class = fldClass.FullName;
                piRow.Amount = Amount;
                piRow.Customer = fldCustomer.FullName;
                piRow.ServiceDate = fldServiceDate;
                piRow.QtyReceived = fldReceivedQuantity;
                piRow.IsManuallyClosed = fldIsManuallyClosed;
                // ItemType holds the enum name resolved by the item lookup, or "Comment" when
                // nothing changed it.
                piRow.ItemType = fldlineItemType.ToString();
                piRow.Other1 = fldOther1;
                piRow.Other2 = fldOther2;
                //
                // Custom QParms
                //
                ParmletQValue[] bTypes = GetCustomFieldMaps();
                if (bTypes != null)
                {
                    string Value;
                    foreach (ParmletQValue pParms in bTypes)
                    {
                        try
                        {
                            // Only custom maps of Detail type are copied, into the column named by
                            // OptionValue. A missing column or a failed lookup is ignored so that
                            // the remaining fields still fill.
                            if (pParms.OptionType == enQParmUserType.Detail)
                            {
                                Value = getField(pParms.mapClassification());
                                piRow[pParms.OptionValue] = Value;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
            return piRow;
        }
        private static string defLabelQuantity = "";

        public static void EnableLabelQuantity(string labelName)
        {
            // Enables getters & setters for "labelName"
            defLabelQuantity = labelName;
        }
        #endregion Utility
    }
}
