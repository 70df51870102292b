/*
 * Represents one estimate line or line group, read from EstimateLineRet or EstimateLineGroupRet
 * nodes and written as the matching Add or Mod elements inside a request owned by Estimate. The
 * markup fields hold either a fixed markup rate or a markup percent, and IsMarkupRatePercent says
 * which one applies. A nested EstimateLineRet inside a group is read into groupLines as a child
 * line with the same order ID. AddOrUpdate writes child lines back only on modify. There is no
 * standalone query: lines exist only through their estimate, and field updates are routed to
 * updateFieldTransaction under the Estimate type.
 */
using System.Collections;
using System;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Estimate Detail items have standard information.
    /// EstimateDetailItems have invoiceID (also called OrderID) = Estimate.ID
    /// </summary>
    public class EstimateDetail : OrderDetail
    {
        // Markup Rate: overrides below cost
        private double fldMarkupRate;
        // Markup Rate Percent : how much to mark it up by (.2 = 20%)
        private double fldMarkupRatePercent;
        // IsMarkupRatePercent : true if fld is markup rate
        private bool fldIsMarkupRatePercent;

        #region Field Access

        /// <summary>
        /// Setting a fixed rate zeroes the percent and clears the flag, so the last setter called
        /// wins. Example: MarkupRatePercent = 0.2 followed by MarkupRate = 5 leaves percent 0 and
        /// the flag false, so only MarkupRate 5 is written.
        /// </summary>
        public double MarkupRate
        {
            get { return fldMarkupRate; }
            set
            {
                fldMarkupRate = value;
                fldMarkupRatePercent = 0.0;
                fldIsMarkupRatePercent = false;
            }
        }

        /// <summary>
        /// The reverse of MarkupRate: this zeroes the fixed rate and sets the flag.
        /// </summary>
        public double MarkupRatePercent
        {
            get { return fldMarkupRatePercent; }
            set
            {
                fldMarkupRatePercent = value;
                fldMarkupRate = 0.0;
                fldIsMarkupRatePercent = true;
            }
        }

        /// <summary>
        /// Read-only. It changes only through the two markup setters, Clear, and TransferInRest.
        /// </summary>
        public bool IsMarkupRatePercent
        {
            get { return fldIsMarkupRatePercent; }
        }
        #endregion Field Access

        #region Constructors

        public EstimateDetail(Session inSession)
            : base(inSession)
        {
            Clear();
        }

        public EstimateDetail(
                DALROTIXQuickInvoice.DetailDataRow workRow,
                enOrderRate ratetype,
                Session inSession
            )
            : base(workRow, ratetype, inSession)
        { }

        /// <summary>
        /// An empty line bound to its estimate. Estimate uses it for comment lines and as the
        /// template line in SalesTaxRow.
        /// </summary>
        internal EstimateDetail(string masterInvoiceID, Session inSession)
            : base(inSession)
        {
            Clear();
            fldOrderID = masterInvoiceID;
        }

        /// <summary>
        /// A null node, or one with any other name, leaves the line with only its order ID set.
        /// </summary>
        internal EstimateDetail(
            string masterEstimateID,
            XmlNode inData,
            Session inSession)
            : base(inSession)
        {
            fldOrderID = masterEstimateID;
            if (inData == null) return;
            if (
                !inData.Name.Equals("EstimateLineRet") &&
                !inData.Name.Equals("EstimateLineGroupRet")
                ) return;
            TransferIn(inData, masterEstimateID);
        }

        #endregion
        #region abstract BaseObject methods
        public override string ClassName()
        {
            return "EstimateDetail";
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
            return 1.0;
        }
        #endregion abstract BaseObject methods

        #region abstract BaseFileObject methods

        #region reading from QuickBooks
        // clear current values
        protected override void Clear()
        {
            // After Clear the flag is true and both values are 0, so AddOrUpdate writes neither
            // markup element until one of them is set to a non-zero value.
            fldIsMarkupRatePercent = true;
            fldMarkupRatePercent = 0.0;
            fldMarkupRate = 0.0;
            base.Clear();
        }

        // set up records

        /* 
         * Query because we want contained lines
         */
        protected override string QueryRequest()
        {
            return "Rq";
        }
        /* 
         * Query because we want contained lines
         */
        protected override string QueryResponse()
        {
            return "Rs";
        }

        /* 
         * Do a query, which should do nothing because
         * no query option here.   Read order response.
         */
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Always returns null. Lines are obtained only through their estimate's reply, never
            // by a query of their own.
            return null;
        }
        #endregion reading from QuickBooks

        public override enObjectType ObjectType()
        {
            return enObjectType.EstimateDetail;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }
        #region Transfer In methods

        /// <summary>
        /// This one-argument form does nothing, because reading a line needs the parent order ID.
        /// The two-argument overload does the work.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
        }

        protected override void TransferIn(XmlNode inData, string parentOrderID)
        {
            // The child list is reset before the null and name checks, so a rejected node still
            // leaves an empty, non-null group list.
            GroupLines = new ArrayList();
            if (inData == null) return;
            if (
                !inData.Name.Equals("EstimateLineRet") &&
                !inData.Name.Equals("EstimateLineGroupRet")
                ) return;
            base.TransferIn(inData, parentOrderID);
            // Only group nodes change this flag here, and only to true. AddOrUpdate uses it to
            // choose between the group element and the single-line element.
            if (inData.Name.Equals("EstimateLineGroupRet"))
            {
                fldIsGroup = true;
            }

        }


        /// <summary>
        /// Markup elements set their value and the matching flag, so whichever of the two appears
        /// last in the node decides the flag. A nested EstimateLineRet becomes a child line with
        /// this line's order ID. Exceptions are logged, and only that child is skipped.
        /// </summary>
        protected override void TransferInRest(System.Xml.XmlNode xnodeRet)
        {
            try
            {
                if (xnodeRet.Name.Equals("MarkupRate"))
                {
                    fldMarkupRate = xmlToDouble(xnodeRet.InnerText);
                    fldIsMarkupRatePercent = false;
                    return;
                }

                if (xnodeRet.Name.Equals("MarkupRatePercent"))
                {
                    fldMarkupRatePercent = xmlToDouble(xnodeRet.InnerText);
                    fldIsMarkupRatePercent = true;
                    return;
                }

                if (xnodeRet.Name.Equals("EstimateLineRet"))
                {
                    EstimateDetail estimateLine =
                        new EstimateDetail(
                            fldOrderID, xnodeRet,
                            localSession
                        );
                    groupLines.Add(estimateLine);
                    return;
                }

            }
            catch (System.Exception e)
            {
                BaseLogger.CurrentLogger.logError(e.Message);
            }


        }
        #endregion Transfer In methods
        #endregion abstract BaseFileObject methods

        #region basic add, update routines

        /* 
         * Used by Estimate, which adds estimate
         * and all detail lines at same time.
         * Note to editors:  each estimate may
         * have a group item, not just the particular
         * detail line.
         */
        public void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
        {
            #region variable declaration

            XmlElement xelmInvBillNode;
            XmlElement xelmInvBillLine;
            XmlElement xelmExtNode;

            string invoiceLine;
            string invoiceLineGroup;

            #endregion variable declaration

            #region initialize
            // The element names depend on whether this is an add or a modify. They must match the
            // names used by the parent Estimate request.
            if (addIt)
            {
                invoiceLineGroup = "EstimateLineGroupAdd";
                invoiceLine = "EstimateLineAdd";
            }
            else
            {
                invoiceLineGroup = "EstimateLineGroupMod";
                invoiceLine = "EstimateLineMod";
            }
            #endregion initialize

            #region group line
            // A group is written as a reference to the group item plus a quantity. A quantity of 0
            // is changed to 1.0 on the object itself before it is sent.
            if (fldIsGroup)
            {
                xelmInvBillNode = xdocRequest.CreateElement(
                    invoiceLineGroup
                    );

                xelmInvoiceNode.AppendChild(xelmInvBillNode);

                // A modify needs a TxnLineID, so a blank ID is replaced by "-1" on the object and
                // that value is sent.
                if (!addIt)
                {
                    if (this.ID == "") this.SetID("-1");
                    localSession.AppendRequest(xdocRequest, xelmInvBillNode,
                        "TxnLineID", ID);
                }

                localSession.AppendRequest(xdocRequest, xelmInvBillNode,
                    "ItemGroupRef", this.fldItemRef);

                if (Quantity == 0.0) Quantity = 1.0;
                localSession.AppendRequest(xdocRequest, xelmInvBillNode,
                    "Quantity", Quantity);

                #region data extensions

                if (AllowAddDataExt)
                {
                    // Data extensions are sent only on add, and only when AllowAddDataExt is on;
                    // Estimate copies that setting onto each line. Entries with a blank value are
                    // skipped. Each remaining entry becomes a DataExt element carrying its ID,
                    // FullName and value.
                    if (addIt && dataExtensions != null && dataExtensions.Count > 0)
                    {
                        foreach (DataExtTransaction workLine in dataExtensions)
                        {
                            if (!DALROTIXConvert.IsBlank(workLine.ExtFieldValue))
                            {
                                xelmExtNode = xdocRequest.CreateElement(
                                    "DataExt");
                                xelmInvBillNode.AppendChild(xelmExtNode);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "OwnerID", workLine.ID);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "DataExtName", workLine.FullName);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "DataExtValue", workLine.ExtFieldValue);
                            }
                        } // for each data extension line
                    }
                }
                #endregion data extensions

                #region updates only
                // if update only, add in group lines.
                if ((!addIt) && (GroupLines != null) && (GroupLines.Count > 0))
                {
                    foreach (EstimateDetail subDetail in GroupLines)
                    {
                        subDetail.AddOrUpdate(addIt,
                            xdocRequest,
                            xelmInvBillNode);
                    }
                }
                #endregion updates only

            } // if is group line
            #endregion group line
            #region single item line
            else
            {
                xelmInvBillLine =
                    xdocRequest.CreateElement(
                        invoiceLine);

                xelmInvoiceNode.AppendChild(xelmInvBillLine);

                if (!addIt)
                {
                    if (this.ID == "") this.SetID("-1");
                    localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                        "TxnLineID", ID);
                }

                // Comment lines skip ItemRef and the whole pricing block. A comment sends Desc,
                // plus TxnLineID on modify and any data extensions.
                if (!(LineItemType == enObjectType.Comment))
                {
                    localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                        "ItemRef", fldItemRef);
                }

                localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                    "Desc", Description);
                if (!(LineItemType == enObjectType.Comment))
                {
                    // Quantity is sent only when Item.QtyUpdate accepts this line's item type.
                    if (Item.QtyUpdate(fldlineItemType))
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "Quantity", CCRQConvert.Quantity(Quantity));
                    }

                    // A unit of measure is sent only at version 7.0 or later and only when one is
                    // set. The UOM set override is added only on modify, when fldUOMSet is not
                    // null.
                    if (localSession.SupportedVersionNo >= 7.0 && !
                        DALROTIXConvert.IsBlank(fldUnitOfMeasure))
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "UnitOfMeasure", UOM);

                        if (!addIt && fldUOMSet != null)
                        {
                            localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                                "OverrideUOMSetRef", fldUOMSet);
                        }
                    }

                    // Subtotal lines send no rate and no amount. Sales tax lines are forced to the
                    // Amount rate type, which persists on the object, so they always send Rate
                    // rather than RatePercent.
                    if (LineItemType != enObjectType.Subtotal)
                    {
                        if (LineItemType == enObjectType.SalesTax)
                        {
                            fldRateType = enOrderRate.Amount;
                        }

                        if (RateType == enOrderRate.RatePercent)
                        {
                            localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                                "RatePercent", CCRQConvert.Percent(RatePercent));
                        }
                        else
                        {
                            localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                                "Rate", CCRQConvert.Price(Rate));
                        }
                    }
                    if (fldClass != null)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "ClassRef", fldClass);
                    }
                    if (LineItemType != enObjectType.Subtotal)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "Amount", CCRQConvert.Amount(Amount));
                    }

                    if (fldSalesTaxCode != null)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "SalesTaxCodeRef", fldSalesTaxCode);
                    }

                    // At most one markup element is written: the non-zero value that matches the
                    // flag. Example: MarkupRatePercent 0.2 with the flag true sends only
                    // MarkupRatePercent.
                    if (fldMarkupRate != 0.0 && IsMarkupRatePercent == false)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "MarkupRate", 
                            CCRQConvert.Price(fldMarkupRate));
                    }

                    if (fldMarkupRatePercent != 0.0 && IsMarkupRatePercent == true)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "MarkupRatePercent",
                            CCRQConvert.Percent(fldMarkupRatePercent));
                    }

                    // Other1 and Other2 are sent only when the session supports version 6.0 or
                    // later.
                    if (localSession.SupportedVersionNo >= 6.0)
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "Other1", fldOther1);
                        localSession.AppendRequest(xdocRequest, xelmInvBillLine,
                            "Other2", fldOther2);
                    }
                }
                #region data extensions

                if (AllowAddDataExt)
                {
                    if (addIt && dataExtensions != null && dataExtensions.Count > 0)
                    {
                        foreach (DataExtTransaction workLine in dataExtensions)
                        {
                            if (!DALROTIXConvert.IsBlank(workLine.ExtFieldValue))
                            {
                                xelmExtNode = xdocRequest.CreateElement(
                                    "DataExt");
                                xelmInvBillLine.AppendChild(xelmExtNode);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "OwnerID", workLine.ID);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "DataExtName", workLine.FullName);
                                localSession.AppendRequest(xdocRequest, xelmExtNode,
                                    "DataExtValue", workLine.ExtFieldValue);
                            }
                        } // for each data extension line
                    }
                }
                #endregion data extensions
            }

            #endregion single item line

        } // AddOrUpdate method

        #region field/id update

        /// <summary>
        /// Routes a single-field update through updateFieldTransaction under the Estimate type,
        /// identifying the line by its estimate's OrderID and its own ID.
        /// </summary>
        public override bool updateField(QuickFieldMap theField,
            string Value, out string message)
        {
            return updateFieldTransaction(theField,
                DALROTIX.Quick.enObjectType.Estimate, OrderID, ID, Value, out message);
        }
        #endregion field/id update

        #endregion basic add, update routines

    } // estimate detail class
}
