/*
 * Represents an estimate transaction and moves it to and from XML requests built through the
 * session. Reading starts in List: Query is asked at level 2.0, and each returned node goes
 * through the private constructor into TransferIn. That method passes matching nodes to
 * base.TransferIn, while TransferInRest picks up IsActive and turns the line nodes into
 * EstimateDetail objects. Writing starts in Add or one of the Update overloads, which all lead
 * into AddOrUpdate. It builds an EstimateAddRq or EstimateModRq document, appends the header
 * fields, lets each detail line append itself when asked, sends the document, may re-read the
 * reply, and records the update status. SortDetails can reorder detailLines by subtotal section
 * and item name.
 */
using System;
using System.Collections;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Estimates are used mostly to estimate a job.
    /// </summary>
    public class Estimate : Order
    {
        #region fields
        /// <summary>
        /// Active flag of the estimate. Clear sets it to true. It is sent as IsActive on every add
        /// and modify. AddOrderToDataSet uses it to skip inactive estimates when an
        /// EstimateActiveOnly filter is given.
        /// </summary>
        protected bool fldIsActive;
        #endregion

        #region field access

        public bool IsActive
        {
            get { return fldIsActive; }
            set { fldIsActive = value; }
        }

        #endregion
        #region constructor

        public Estimate(Session inSession)
            : base(inSession)
        {
            Clear();
        }

        /// <summary>
        /// Used only by List, to build one estimate from one returned node.
        /// </summary>
        private Estimate(XmlNode inData, Session inSession)
            : base(inSession)
        {
            TransferIn(inData);
        }
        #endregion

        #region Abstract  BaseFileObject overrides

        protected override string QueryRequest()
        {
            return "EstimateQueryRq";
        }

        protected override string QueryResponse()
        {
            return "EstimateQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.Estimate;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }
        protected override void TransferIn(System.Xml.XmlNode inData)
        {
            // A non-null node with any other name is ignored and leaves the object as it was. A
            // null node still reaches base.TransferIn.
            if (inData != null &&
                !inData.Name.Equals("EstimateRet")) return;
            base.TransferIn(inData);
        }

        /// <summary>
        /// Handles the IsActive element and the two line element kinds. Names not matched here are
        /// ignored. An exception from one child is logged and only that child is skipped, so the
        /// rest of the estimate still loads.
        /// </summary>
        protected override void TransferInRest(System.Xml.XmlNode xnodeRet)
        {
            try
            {
                if (xnodeRet.Name.Equals("IsActive"))
                {
                    // Only the exact text "true" sets the flag. "True", "1" or an empty value all
                    // leave the estimate inactive.
                    if (xnodeRet.InnerText == "true")
                    {
                        fldIsActive = true;
                    }
                    else
                    {
                        fldIsActive = false;
                    }
                    return;
                }

                // Group lines and plain lines both become EstimateDetail objects carrying this
                // estimate's ID as their order ID. The EstimateDetail constructor tells the two
                // apart by the node name.
                if (xnodeRet.Name.Equals("EstimateLineGroupRet"))
                {
                    EstimateDetail estimateLine = new EstimateDetail(
                        ID, xnodeRet,
                        localSession
                                                                     );
                    detailLines.Add(estimateLine);
                    return;
                }

                if (xnodeRet.Name.Equals("EstimateLineRet"))
                {
                    EstimateDetail estimateLine = new EstimateDetail(
                        ID, xnodeRet,
                        localSession
                                                                     );
                    detailLines.Add(estimateLine);
                    return;
                }



            }
            catch (System.Exception e)
            {
                BaseLogger.CurrentLogger.logError(e.Message);
            }


        }

        protected override void Clear()
        {
            base.Clear();
            fldIsActive = true;
        }

        /// <summary>
        /// Compares the session version with MinLevel, which is 2.0. Query uses the same level.
        /// </summary>
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        public static double MinLevel()
        {
            return 2.0;
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return Query(MinLevel(), inFilter);
        }

        /// <summary>
        /// Fills the base invoice row, then adds the active flag, which the base row does not know
        /// about.
        /// </summary>
        public override DALROTIXQuickInvoice.InvoiceDataRow OrderRow(
            DALROTIXQuickInvoice dsOrder, int loop)
        {

            DALROTIXQuickInvoice.InvoiceDataRow rowOrder = base.OrderRow(dsOrder, loop);
            rowOrder.IsActive = fldIsActive;
            return rowOrder;
        }  // method Order Row

        /// <summary>
        /// Passes a fresh estimate line tied to masterID to SalesTaxRowBase, so the shared code
        /// builds estimate lines rather than another line type.
        /// </summary>
        public override void SalesTaxRow(string masterID, DALROTIXQuickInvoice dsOrder, int loop)
        {
            EstimateDetail workEstimateDetail = new EstimateDetail(masterID, localSession);
            SalesTaxRowBase(workEstimateDetail, dsOrder, loop);
        }
        public override string ClassName()
        {
            return "Estimate";
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }
        #endregion

        #region One-level query methods
        /// <summary>
        /// Returns null when Query returns null. Otherwise the array has one slot per returned
        /// node, and a node that cannot be converted leaves its slot null, so callers must check
        /// each element. Any other failure is logged and rethrown as DALROTIXException with code
        /// 3061.
        /// </summary>
        public Estimate[] List(params Filter[] inFilter)
        {
            try
            {
                Estimate[] foundList;
                XmlNodeList inList = Query(inFilter);
                if (inList != null)
                {
                    foundList = new Estimate[inList.Count];
                    for (int loop = 0; loop < inList.Count; loop++)
                    {
                        try
                        { foundList[loop] = new Estimate(inList[loop], localSession); }
                        catch { }; // if can't convert, just move on
                    } // for
                    return foundList;
                }
                return null;
            } // try
            catch (System.Exception e)
            {
                BaseLogger.CurrentLogger.logCritical(e.Message);
                throw
                    new DALROTIXException(this, 3061,
                        "Cannot create a list of estimates", e);
            }

        }
        #endregion

        #region add/ update methods

        /// <summary>
        /// Every entry of DetailLines must be an EstimateDetail, since the foreach casts each one.
        /// Each line first receives this estimate's AllowAddDataExt setting, then appends its own
        /// add or modify element under the estimate element. It does nothing when there are no
        /// lines.
        /// </summary>
        private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
        {
            if (DetailLines == null || DetailLines.Count < 1) return;

            foreach (EstimateDetail item in DetailLines)
            {
                item.AllowAddDataExt = AllowAddDataExt;
                item.AddOrUpdate(addIt, xdocRequest, xelmInvoiceNode);
            }
        } // add or update details

        /*
        * Add a comment line.
        */
        public override void AddComment(string description)
        {
            detailLines.Add(NewComment(description));
        } // AddComment method

        /// <summary>
        /// Builds a line tied to this estimate's ID and marked as a Comment.
        /// EstimateDetail.AddOrUpdate then sends only its description, with no ItemRef, quantity,
        /// rate or amount.
        /// </summary>
        public override OrderDetail NewComment(string description)
        {
            EstimateDetail workLine = new EstimateDetail(ID, localSession);
            workLine.Description = description;
            workLine.LineItemType = enObjectType.Comment;
            return workLine;
        } // method NewComment overload

        /// <summary>
        /// Rebuilds detailLines in the order of a key made of three parts: the subtotal counter
        /// right-aligned in 6 characters, ItemRefName left-aligned in 40, and the original position
        /// in 6. The counter is raised just before and just after each subtotal line. Each subtotal
        /// therefore sits alone in its own section, and lines between subtotals are sorted by item
        /// name only within their section. Example: B, A, subtotal S, D, C get sections 0, 0, 1, 2,
        /// 2 and come out as A, B, S, C, D. The original position keeps keys unique, so lines with
        /// the same item name do not make SortedList.Add throw.
        /// </summary>
        public override void SortDetails()
        {
            // just put them in order by reference,
            // along with count of the original, so that packages
            // stay together

            // counters
            int orgIndex = 0;
            int lineCounter = 0;
            int subtotalCount = 0;

            SortedList sorter = new SortedList();
            string sorterKey;

            // no details, no need to do anything
            if (DetailLines == null)
            {
                // A null list is logged and left as it is. A list with fewer than two lines has
                // nothing to reorder.
                BaseLogger.CurrentLogger.logCritical("Estimate SortDetails has null DetailLines");
                return;
            }
            if (DetailLines.Count < 2) return;

            foreach (EstimateDetail workLine in DetailLines)
            {
                if (workLine.fldlineItemType == enObjectType.Subtotal) subtotalCount++;
                sorterKey = String.Format("{0,6:G}{1,-40}{2,6:G}",
                                          subtotalCount,
                                          workLine.ItemRefName,
                                          orgIndex
                                          );

                // Put in the sorted list
                sorter.Add(sorterKey, workLine);
                if (workLine.fldlineItemType == enObjectType.Subtotal) subtotalCount++;
                orgIndex++;

            } // for each line

            // now reorder the detail lines
            detailLines = new System.Collections.ArrayList();
            lineCounter = 0;
            while (lineCounter < orgIndex)
            {
                EstimateDetail workLine;
                workLine = (EstimateDetail)sorter.GetByIndex(lineCounter);
                // Every reordered line gets ID "-1". EstimateDetail.AddOrUpdate sends that value
                // as TxnLineID, the same value it gives lines whose ID is blank.
                workLine.SetID("-1");
                detailLines.Add(workLine);

                lineCounter++;
            } // while loop

        } // SortDetails
        #endregion

        #region add, update public methods

        /// <summary>
        /// Sets the reference number only when orderNumber is non-empty. Otherwise the current name
        /// is kept. An add always sends the detail lines as well.
        /// </summary>
        public override bool Add(string orderNumber, out string message)
        {
            if (orderNumber != null && orderNumber.Length > 0)
            {
                SetName(orderNumber);
            }
            return AddOrUpdate(true, true, out message);
        }

        /// <summary>
        /// Sends a header-only modify: the detail lines are not written.
        /// </summary>
        public bool Update(out string message)
        {
            return Update(false, out message);
        }

        public override bool Update(bool updateDetails, out string message)
        {
            return AddOrUpdate(false, updateDetails, out message);
        }

        /// <summary>
        /// Builds and sends one add or modify request. It returns false with a message when the
        /// update has no EditSequence or the reply reports failure, and throws DALROTIXException on
        /// build, send or read-back errors. The status becomes Added or Changed only on success.
        /// </summary>
        private bool AddOrUpdate(bool addIt, bool doDetails, out string message)
        {
            XmlDocument xdocRequest;
            XmlElement xelmInvoiceNode;

            XmlDocument xdocResponse;
            XmlNodeList xnodeList;

            // Passed unchanged to localSession.Response together with the reply element name and
            // FullName.
            double msgLevel = 3;

            double supportedVersion;

            string parentNode;
            string nodeName;
            string responseName;

            if (addIt)
            {
                parentNode = "EstimateAddRq";
                nodeName = "EstimateAdd";
                responseName = "EstimateAddRs";
            }
            else
            {
                parentNode = "EstimateModRq";
                nodeName = "EstimateMod";
                responseName = "EstimateModRs";
            }
            try
            {
                // QuickBooks QueryRq request parent node
                xdocRequest = localSession.MakeRequest(parentNode, nodeName,
                                                        out xelmInvoiceNode);

                if (addIt)
                {
                    // Set on the shared session for adds and not restored by this method, so it
                    // stays in force for later requests on the same session.
                    localSession.AllowBlanks = false;
                    // A name of a single space is cleared before RefNumber is appended.
                    if (FullName == " ") SetName("");
                }
                else
                {
                    // A modify identifies the estimate by TxnID, followed by the EditSequence held
                    // from the last read.
                    localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "TxnID", ID);

                    if (fldEditSequence == null)
                    {
                        message = "Cannot update: EditSequence is blank for " + FullName;
                        BaseLogger.CurrentLogger.logInfo(message);
                        return false;
                    }
                    else
                    {
                        localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "EditSequence", fldEditSequence);
                    }
                }

                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "CustomerRef", fldCustomer);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "ClassRef", fldClass);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "TemplateRef", fldTemplate);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "TxnDate", fldTxnDate);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "RefNumber", FullName);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "BillAddress", fldBillAddress);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "IsActive", fldIsActive);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "PONumber", fldPONumber);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "TermsRef", fldTerms);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "DueDate", fldDueDate);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "SalesRepRef", fldSalesRep);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "FOB", FOB);
                // ItemSalesTaxRef is sent only for US sessions. Other sessions leave it out
                // entirely.
                if (localSession.IsUSA)
                {
                    localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "ItemSalesTaxRef", fldItemSalesTax);
                }
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "Memo", fldMemo);
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode, "CustomerMsgRef", fldCustomerMsg);
                // IsToBeEmailed and Other are sent only when the session supports version 6.0 or
                // later. CustomerSalesTaxCodeRef is sent at every version.
                supportedVersion = localSession.SupportedVersionNo;
                if (supportedVersion >= 6.0)
                {
                    localSession.AppendRequest(xdocRequest, xelmInvoiceNode,
                                                "IsToBeEmailed", fldIsToBeEmailed);
                }
                // CustomerSalesTaxCodeRef (4.0)
                localSession.AppendRequest(xdocRequest, xelmInvoiceNode,
                                            "CustomerSalesTaxCodeRef", fldCustomerSalesTaxCode);
                if (supportedVersion >= 6.0)
                {
                    // Other (6.0)
                    localSession.AppendRequest(xdocRequest, xelmInvoiceNode,
                                                "Other", fldOther);
                }

                // True for Add and for Update(true, ...). Update(out message) passes false, so
                // only the header is written.
                if (doDetails)
                {
                    AddOrUpdateDetails(addIt, xdocRequest, xelmInvoiceNode);
                }

                // When Response reports failure, the method returns false with the message
                // Response produced, and the update status is left unchanged.
                if (!localSession.Response(xdocRequest,
                    responseName, FullName, msgLevel, out xdocResponse,
                    out xnodeList, out message))
                {
                    return false;
                }

            } // try
            catch (System.Exception e)
            {
                // Any exception while building or sending is logged with the estimate name and
                // wrapped with code 3062.
                string errorMessage = String.Format(
                    "Cannot update estimate: {0}, {1}",
                    FullName, e.Message);
                BaseLogger.CurrentLogger.logCritical(errorMessage);
                throw
                    new DALROTIXException(this, 3062,
                        errorMessage, e);
            }
            
            try
            {
                 // Update the current item from the request if needed
                if ((UpdateAfterWrite) &&
                    (xnodeList.Count > 0) &&
                    (xnodeList.Item(0).Name.Equals("EstimateRet")))
                {
                    XmlNode xnodeRet = xnodeList.Item(0);
                    if (xnodeList.Count > 1)
                    {
                        string more_nodes = "More than 1 child node";
                        BaseLogger.CurrentLogger.logInfo(
                            more_nodes);
                    } // has more than one record
                    TransferIn(xnodeRet);
                } // updating the record

            } // try ...
            catch (System.Exception e)
            {
                BaseLogger.CurrentLogger.logCritical(e.Message);
                throw
                    new DALROTIXException(this, 3060,
                                "Cannot update Estimate " + FullName, e);
            }
            
            #region update status & confirm
            // On success the message is the estimate's name, and the status records whether this
            // was an add or a change.
            message = FullName;

            if (addIt)
            {
                currentStatus = enUpdateStatus.Added;
            }
            else
            {
                currentStatus = enUpdateStatus.Changed;
            }
            return true;
            #endregion update status & confirm
        } // Update private method

        #endregion add, update public methods

        /// <summary>
        /// With an EstimateActiveOnly filter, an inactive estimate is skipped entirely and nothing
        /// is added to the dataset. Every other case, including no filters, goes on to the base
        /// method with the same filters.
        /// </summary>
        public override void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, int outerloop, params Filter[] qryFilter)
        {
            if (qryFilter.Length > 0)
            {
                foreach (Filter workFilter in qryFilter)
                {
                    if (workFilter.FilterType == enFilterType.EstimateActiveOnly &&
                        IsActive == false) return;
                }
            }
            
            base.AddOrderToDataSet(dsOrder, outerloop, qryFilter);
        }

        /// <summary>
        /// Starts from the cleared defaults of the public constructor, active flag included, then
        /// lets Order.OrderToOrder copy the order data from inOrder.
        /// </summary>
        public static Estimate Copy(Session inSession, Order inOrder)
        {
            Estimate newItem = new Estimate(inSession);
            Order.OrderToOrder(inOrder, newItem);
            return newItem;
        }
    }
}
