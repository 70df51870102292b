/*
 * Represents a bill transaction. It reads a BillRet node into header fields plus item and expense
 * line lists, sends itself as a BillAdd request, and flattens queried bills into item receipt
 * rows. TransferIn always starts from Clear, and after a successful send AddOrUpdate calls
 * TransferIn again on the returned BillRet, so stored values come from the response. Requests go
 * through localSession, whose AllowBlanks flag is switched off only while an add is being built.
 * List and Receipts run the BillQueryRq query at minimum level 2.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;

using DALROTIX.Quick;

namespace DALROTIX
{
    namespace Quick
    {
        /// <summary>
        /// Bill
        /// </summary>
        public class Bill : BaseFileObject
        {

            #region Constructors

            // Constructor: new empty bill for the session
            public Bill(Session inSession) : base("",inSession)
            {
                // Uses the overriding Clear. A new bill has empty line lists, today's date for the
                // transaction and due dates, and empty vendor, account and terms references.
                Clear();
            }

            /// <summary>
            /// Xml constructor
            /// </summary>
            /// <param name="inData"></param>
            private Bill(XmlNode inData, Session inSession): base("",inSession)
            {
                // TransferIn loads the node only when it is named BillRet; any other node leaves a
                // cleared bill.
                TransferIn(inData);
            }

            #endregion Constructors

            #region Fields & Properties

            /// <summary>
            /// Filled from the node and not settable from outside. AddOrUpdate sends
            /// fldEditSequence back only when updating.
            /// </summary>
            protected DateTime fldTimeCreated;
            protected DateTime fldTimeModified;
            protected string fldEditSequence;

            protected DateTime fldTxnDate;
            protected int fldTxnNumber;
            /// <summary>
            /// Vendor, AP account and terms references are replaced by TransferIn and reset to
            /// empty objects by Clear, so the property getters can dereference them.
            /// </summary>
            protected FullNameListID fldVendor;
            protected FullNameListID fldAPAccount;
            protected double fldAmountDue;
            protected string fldMemo;
            protected DateTime fldDueDate;
            protected FullNameListID fldTerms;
            protected bool fldIsPaid;
            /// <summary>
            /// Set only from an OpenAmount element in TransferIn.
            /// </summary>
            protected double fldOpenAmount;


            /// <summary>
            /// Holds lines from both ItemLineRet and ItemGroupLineRet elements. Clear replaces both
            /// lists, so they exist once either constructor has run.
            /// </summary>
            List<BillDetail> itemLines;
            List<BillExpenseDetail> expenseLines;


            /// <summary>
            /// Transaction Date
            /// </summary>
            public DateTime TxnDate
            {
                get { return fldTxnDate; }
                set { fldTxnDate = value; }
            }

            /// <summary>
            /// Transaction Number (read-only)
            /// </summary>
            public int TxnNumber
            {
                get { return fldTxnNumber; }
            }
        
            /// <summary>
            /// Vendor Name
            /// </summary>
            public string Vendor
            {
                get { return fldVendor.FullName; }
                // The name passes through DALROTIXConvert.maxString with a limit of 41 before it
                // is stored. APAccount, Memo and Terms do the same with limits of 159, 4095 and
                // 31.
                set { fldVendor.FullName = DALROTIXConvert.maxString(value, 41); }
            }


            /// <summary>
            /// Account Name
            /// </summary>
            public string APAccount
            {
                get { return fldAPAccount.FullName; }
                set { fldAPAccount.FullName = DALROTIXConvert.maxString(value, 159); }
            }

            /// <summary>
            /// OpenAmount (read-only)
            /// </summary>
            public double OpenAmount
            {
                get { return fldOpenAmount; }
            }




            /// <summary>
            /// amount due (read-only)
            /// </summary>
            public double AmountDue
            {
                get { return fldAmountDue; }
            }


            /// <summary>
            /// Memo
            /// </summary>
            public string Memo
            {
                get { return fldMemo; }
                set { fldMemo = DALROTIXConvert.maxString(value, 4095); }
            }

            /// <summary>
            /// Due Date
            /// </summary>
            public DateTime DueDate
            {
                get { return fldDueDate; }
                set { fldDueDate = value; }
            }

            /// <summary>
            /// Terms Name
            /// </summary>
            public string Terms
            {
                get { return fldTerms.FullName; }
                set { fldTerms.FullName = DALROTIXConvert.maxString(value, 31); }
            }

            /// <summary>
            /// Is Paid (read-only)
            /// </summary>
            public bool IsPaid
            {
                get { return fldIsPaid; }
            }

            /// <summary>
            /// lines of charges/items
            /// </summary>
            public List<BillDetail> ItemLines
            {
                // Returns the live list, so lines a caller adds here are sent by the next
                // AddOrUpdate.
                get { return itemLines; }
            }

            /// <summary>
            /// Bill expense and account lines
            /// </summary>
            public List<BillExpenseDetail> ExpenseLines
            {
                get { return expenseLines; }
            }



            #endregion Fields & Properties

            #region Virtual Methods

            /// <summary>
            /// ClassName - return class name for generic processing
            /// </summary>
            /// <returns></returns>
            public override string ClassName()
            {
                return "Bill";
            }

            /// <summary>
            /// Query Request Name
            /// </summary>
            /// <returns></returns>
            protected override string QueryRequest()
            {
                return "BillQueryRq";
            }

            /// <summary>
            /// Query Response Name
            /// </summary>
            /// <returns></returns>
            protected override string QueryResponse()
            {
                return "BillQueryRs";
            }

            public override enObjectType ObjectType()
            {
                return enObjectType.Bill;
            }

            protected override enObjectClass ObjectClass()
            {
                return enObjectClass.Transaction;
            }

            /// <summary>
            /// Load from QBData
            /// </summary>
            /// <returns></returns>
            protected override void TransferIn(XmlNode inData)
            {

                // Clear runs before any check, so even a null or non-BillRet node empties the
                // lines and resets the fields.
                Clear();

                originalData = inData;

                // ignore empty fields
                if (inData == null)
                {
                    return;
                }

                // ignore if not a Bill
                if (!inData.Name.Equals("BillRet"))
                {
                    return;
                }

          
                // ignore if no data (new object)
                if (!inData.HasChildNodes)
                {
                    return;
                }


                XmlNodeList inChildren = inData.ChildNodes;
                // Each child is matched by exact name and handled in its own try block. A failing
                // value is logged and the remaining children are still read. RefNumber becomes the
                // name and TxnID the ID.
                foreach (XmlNode inEntry in inChildren)
                {
                    try
                    {
                        // get object name from first entry
                        if (inEntry.Name.Equals("RefNumber"))
                        {
                            SetName(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("TxnID"))
                        {
                            SetID(inEntry.InnerText);
                        }
                        // transfer the rest of the information
                        else if (inEntry.Name.Equals("TimeCreated"))
                        {
                            fldTimeCreated = xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("TimeModified"))
                        {
                            fldTimeModified = xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("EditSequence"))
                        {
                            fldEditSequence = inEntry.InnerText;
                        }
                        else if (inEntry.Name.Equals("TxnNumber"))
                        {
                            fldTxnNumber = xmlToInt(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("VendorRef"))
                        {
                            fldVendor = new FullNameListID(inEntry);
                        }
                        else if (inEntry.Name.Equals("APAccountRef"))
                        {
                            fldAPAccount = new FullNameListID(inEntry);
                        }
                        else if (inEntry.Name.Equals("TxnDate"))
                        {
                            fldTxnDate = xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("AmountDue"))
                        {
                            fldAmountDue = xmlToDouble(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("Memo"))
                        {
                            fldMemo = inEntry.InnerText;
                        }
                        else if (inEntry.Name.Equals("OpenAmount"))
                        {
                            fldOpenAmount = xmlToDouble(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("DueDate"))
                        {
                            fldDueDate= xmlToDateTime(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("TermsRef"))
                        {
                            fldTerms = new FullNameListID(inEntry);
                        }
                        else if (inEntry.Name.Equals("IsPaid"))
                        {
                            fldIsPaid = xmlToBool(inEntry.InnerText);
                        }
                        else if (inEntry.Name.Equals("DataExtRet"))
                        {
                            // Uses the ID set so far, which is this bill's TxnID only if that
                            // element came before DataExtRet.
                            DataExtTransaction dataExt = new DataExtTransaction(inEntry, ObjectType(), ID, "");
                            dataExtensions.Add(dataExt);
                        }
                        else if (inEntry.Name.Equals("ItemGroupLineRet"))
                        {
                            // Group lines and plain item lines both become BillDetail entries in
                            // the same itemLines list, built with BaseID and the local session.
                            itemLines.Add(new BillDetail(BaseID, inEntry, localSession));
                        }
                        else if (inEntry.Name.Equals("ItemLineRet"))
                        {
                            itemLines.Add(new BillDetail(BaseID, inEntry, localSession));
                        }
                        else if (inEntry.Name.Equals("ExpenseLineRet"))
                        {
                            expenseLines.Add(new BillExpenseDetail(BaseID, inEntry, localSession));
                        }


                    }
                    catch (Exception inException)
                    {
                        DALROTIXInfo.CurrentLogger.logError(inException.Message);
                    }
                }

				// Reached only after the child loop; the three early returns above leave
				// Initialized unchanged.
				Initialized = true;

            }

            /// <summary>
            /// Overrides the base Clear, so calls through a base reference reach it too.
            /// DateTime.Today sets the dates to midnight of the current day, and the line lists are
            /// replaced with new empty ones.
            /// </summary>
            protected override void Clear()
            {
                base.Clear();

                itemLines = new List<BillDetail>();
                expenseLines = new List<BillExpenseDetail>();

                fldTimeCreated = DateTime.Today;
                fldTimeModified = DateTime.Today;
                fldEditSequence = "";

                fldTxnDate = DateTime.Today;
                fldTxnNumber = 0;
                fldVendor = new FullNameListID();
                fldAPAccount = new FullNameListID();
                fldAmountDue = 0;
                fldMemo = "";
                fldDueDate = DateTime.Today;
                fldTerms = new FullNameListID();
                fldIsPaid = false;
            }


            /// <summary>
            /// Pass minimum level required
            /// </summary>
            /// <returns></returns>
            public override bool PassMinLevel()
            {
                // Checks the session against the bill minimum level of 2.
                return CurrentSession.VersionTest(MinLevel());
            }

            /// <summary>
            /// minimum level required
            /// </summary>
            /// <returns></returns>
            public static double MinLevel()
            {
                return 2f;
            }

            protected override XmlNodeList Query(params Filter[] inFilter)
            {
                return Query(Bill.MinLevel(), inFilter);
            }

            public override enQBProduct QBProductRequired()
            {
                return enQBProduct.Pro;
            }
            #endregion Virtual Methods

            #region Add Update

            /// <summary>
            /// Add this object
            /// </summary>
            /// <param name="message"></param>
            /// <returns></returns>
            public bool Add(out string message)
            {
                // Sends this bill as a new bill. On success the object is reloaded from the
                // response and marked Added.
                return AddOrUpdate(true, out message);
            }

            /// <summary>
            /// Chooses the request, element and response names and the version level from addIt:
            /// BillAddRq, BillAdd and BillAddRs at level 2, or BillModRq, BillMod and BillModRs at
            /// level 3. It builds the request, sends it, and on success reloads this object from
            /// the first returned BillRet and sets currentStatus. It returns false with the
            /// session's message when the response fails. It throws DALROTIXException for build,
            /// send or reload errors.
            /// </summary>
            private bool AddOrUpdate(bool addIt, out string message)
            {
                double minlevel;
                string requestType;
                string addModType, responseType;

                if (addIt)
                {
                    minlevel = 2f;
                    requestType = "BillAddRq";
                    addModType = "BillAdd";
                    responseType = "BillAddRs";
                }
                else
                {
                    minlevel = 3f;
                    requestType = "BillModRq";
                    addModType = "BillMod";
                    responseType = "BillModRs";
                }

                XmlDocument docRequest;
                XmlElement elmData;
                XmlDocument docResponse;
                XmlNodeList nodeList;



                try
                {

                    // make the request using heading and add/mod type
                    docRequest = localSession.MakeRequest(requestType, addModType, out elmData);

                    // no blanks allowed when adding
                    if (addIt)
                    {
                        // Blanks are refused only while an add is built. The finally block below
                        // turns them back on for every exit from the try, including the early
                        // returns.
                        localSession.AllowBlanks = false;
                    }
                    else
                    {
                        // Id at top of data tags
                        localSession.AppendRequest(docRequest, elmData, "TxnID", ID);

                        // edit sequence (should be in existing object)
						if (fldEditSequence == null) 
						{
							// Only a null sequence stops the update here, with a message naming
							// the bill and a false result.
							message = "Cannot update: EditSequence is blank for " + FullName;
							return false;
						}
						else
						{
							localSession.AppendRequest(docRequest, elmData, "EditSequence", fldEditSequence);
						}
                    }

                    // Base fields
                    localSession.AppendRequest(docRequest, elmData, "VendorRef", fldVendor);
                    // The header fields are appended in call order, vendor first, so the order of
                    // these calls is the order of the elements sent. RefNumber carries the bill's
                    // FullName.
                    localSession.AppendRequest(docRequest, elmData, "APAccountRef", fldAPAccount);
                    localSession.AppendRequest(docRequest, elmData, "TxnDate", fldTxnDate);
                    localSession.AppendRequest(docRequest, elmData, "DueDate", fldDueDate);
                    localSession.AppendRequest(docRequest, elmData, "RefNumber", FullName);
                    localSession.AppendRequest(docRequest, elmData, "TermsRef", fldTerms);
                    localSession.AppendRequest(docRequest, elmData, "Memo", fldMemo);

                    // lines
                    AddOrUpdateDetails(addIt, docRequest, elmData);

                    // send it to QuickBooks
                    if (!localSession.Response(docRequest, responseType, FullName, minlevel, out docResponse, out nodeList, out message))
                    {
                        // message has already been set by the session; the finally block still
                        // restores AllowBlanks.
                        return false;
                    }
                }
                catch (DALROTIXException ex)
                {
                    string msg = string.Format("Cannot add/update Bill: {0}, {1}", FullName, ex.Message);
                    // Errors the session raises as DALROTIXException keep their status code and
                    // source and result documents, now tagged BillQBErrors. Any other error
                    // becomes BillAddUpdateErrors with the original as the inner exception.
                    throw new DALROTIXException(this, enDALROTIXError.BillQBErrors, msg, ex.StatusCode, ex.SourceDocument, ex.ResultDocument, ex);
                }
                catch (Exception ex)
                {
                    string msg = string.Format("Cannot add/update Bill: {0}, {1}", FullName, ex.Message);
                    throw new DALROTIXException(this, enDALROTIXError.BillAddUpdateErrors, msg, ex);
                }
                finally
                {
                    localSession.AllowBlanks = true;
                }

                // transfer back all the fields (in case some were not handled)
                try
                {
                    // Only a first node named BillRet reloads the object. With more than one node
                    // a note is logged and only the first is read; with none, the fields stay as
                    // they were sent. Any failure here is wrapped as BillTransferErrors.
                    if (nodeList.Count > 0 && nodeList.Item(0).Name.Equals("BillRet"))
                    {
                        XmlNode resultNode = nodeList.Item(0);

                        if (nodeList.Count > 1)
                        {
                            DALROTIXInfo.CurrentLogger.logInfo("More than 1 child node");
                        }


						// Reloading replaces the fields and both line lists with whatever the
						// returned node contains.
						TransferIn(resultNode);
					}
                }
                catch (Exception ex)
                {
                    string msg = "Cannot add/update Bill " + FullName;
                    throw new DALROTIXException(this, enDALROTIXError.BillTransferErrors, msg, ex);
                }

                // On success, message holds the bill's FullName rather than a status text.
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
            }

            /// <summary>
            /// Add or update lines of detail
            /// </summary>
            /// <param name="addIt"></param>
            /// <param name="xdocRequest"></param>
            /// <param name="xelmBillNode"></param>
            private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmBillNode)
            {
                // check for any detail
                if (itemLines.Count < 1 && expenseLines.Count < 1)
                    return;

                // Expense lines are appended before item lines, each line adding its own elements
                // under the bill element. With no lines at all, nothing is appended.
                foreach (BillExpenseDetail detail in expenseLines)
                {
                    detail.AddOrUpdate(addIt, xdocRequest, xelmBillNode);
                }

                foreach (BillDetail item in itemLines)
                {
                    item.AddOrUpdate(addIt, xdocRequest, xelmBillNode);
                }
            }

            #endregion Add Update

            #region Queries
            public Bill[] List(params Filter[] inFilter)
            {

                // Converts query results the same way as Account.List: null when the query gives
                // no node list, one slot per node, and a null slot for any node whose conversion
                // throws. Query failures are wrapped as BillFileErrors without being logged here.
                XmlNodeList nodeList;
                Bill[] itemList;

                try
                {
                    // run query, get list of results
                    nodeList = Query(inFilter);

                    if (nodeList != null)
                    {
                        // alloocate arrays
                        itemList = new Bill[nodeList.Count];

                        // create the the results
                        for (int i = 0; i < nodeList.Count; i++)
                        {
                            try
                            {
                                itemList[i] = new Bill(nodeList[i], CurrentSession);
                            }
                            catch (Exception)
                            {
                            }
                        }



                        return itemList;
                    }
                    else
                        return null;

                }
                catch (Exception ex)
                {
                    throw new DALROTIXException(enDALROTIXError.BillFileErrors, "Cannot create a list of Bills", ex);
                }
            }


            /// <summary>
            /// Builds a dataset with one ItemReceiptData row for each item line of each matching
            /// bill. Expense lines add no rows, and a bill without item lines adds none. A null
            /// result from List gives an empty dataset, and any failure is wrapped as
            /// BillDataSetErrors. Example: two bills with three and one item lines give four rows.
            /// </summary>
            public DALROTIXQuickItemReceipt Receipts(params Filter[] qryFilter)
            {
                DALROTIXQuickItemReceipt dsData = new DALROTIXQuickItemReceipt();

                try
                {
                    // create list of Bills
                    Bill[] sourceBills = List(qryFilter);

                    // process the list
                    if (sourceBills != null)
                    {
                        foreach (Bill sourceReceipt in sourceBills)
                        {
                            foreach (BillDetail sourceDetail in sourceReceipt.ItemLines)
                            {
                                DALROTIXQuickItemReceipt.ItemReceiptDataRow receiptRow = ReceiptRow(dsData, sourceReceipt, sourceDetail);
                                dsData.ItemReceiptData.Rows.Add(receiptRow);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new DALROTIXException(enDALROTIXError.BillDataSetErrors, "Cannot create a Bill DataSet", ex);
                }

                return dsData;
            }

            /// <summary>
            /// Creates a row without adding it to the table; Receipts adds it. Header values are
            /// copied onto every line's row, so TotalAmount is the bill's AmountDue repeated on
            /// each row rather than the line amount. RefNumber is the bill's FullName.
            /// </summary>
            protected static DALROTIXQuickItemReceipt.ItemReceiptDataRow ReceiptRow(DALROTIXQuickItemReceipt dsData, Bill sourceReceipt, BillDetail sourceDetail)
            {
                DALROTIXQuickItemReceipt.ItemReceiptDataRow dRow = dsData.ItemReceiptData.NewItemReceiptDataRow();
                dRow.TxnID = sourceReceipt.ID;
                dRow.TxnNumber = sourceReceipt.TxnNumber;
                dRow.Vendor = sourceReceipt.Vendor;
                dRow.APAccount = sourceReceipt.APAccount;
                dRow.TransDate = sourceReceipt.TxnDate;
                dRow.TotalAmount = sourceReceipt.AmountDue;
                dRow.RefNumber = sourceReceipt.FullName;
                dRow.Memo = sourceReceipt.Memo;
                dRow.ItemID = sourceDetail.ItemID;
                dRow.ItemDescription = sourceDetail.Description;
                dRow.Quantity = sourceDetail.Quantity;
                dRow.Cost = sourceDetail.Cost;
                dRow.Amount = sourceDetail.Amount;
                dRow.Customer = sourceDetail.Customer;
                dRow.Class = sourceDetail.Class;
                // Stored as the enum member's name text.
                dRow.BillableStatus = sourceDetail.BillableStatus.ToString();

                return dRow;
            }

            #endregion Queries

        }
    }
}
