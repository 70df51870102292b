/*
 * Reads generic transaction rows, one per TransactionRet element, holding type, IDs, reference
 * number, entity and account references, dates, amounts, currency and memo. The static List
 * creates a throwaway query object, runs TransactionQueryRq at level 4.0 with the given filters,
 * and turns each returned node into an instance through the private node constructor. TransferIn
 * does all the XML mapping: it clears to defaults, ignores nodes of any other name, and marks the
 * object initialized once it has walked the children. List logs errors rather than throwing them,
 * so it returns a list that may be empty.
 */
namespace DALROTIX.Quick
{
    using DALROTIX;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class TransactionQuery : BaseFileObject
    {
        public TransactionQuery(Session inSession) : base("", inSession)
        {
            this.Clear();
        }

        /// <summary>
        /// Used by List; TransferIn clears first, so no separate Clear call is needed.
        /// </summary>
        private TransactionQuery(XmlNode inData, Session inSession) : base("", inSession)
        {
            this.TransferIn(inData);
        }

        /// <summary>
        /// Defaults are type NotSet, empty IDs and memo, zero amounts, exchange rate 1.0, all dates
        /// set to the local current time, and empty references; TxnLineID is not reset here.
        /// </summary>
        protected override void Clear()
        {
            base.Clear();
            this.TxnType = enObjectType.NotSet;
            this.TxnID = "";
            this.TimeCreated = System.DateTime.Now;
            this.TimeModified = System.DateTime.Now;
            this.Entity = new FullNameListID();
            this.TxnDate = System.DateTime.Now;
            this.Account = new FullNameListID();
            this.Amount = 0.0;
            this.Currency = new FullNameListID();
            this.ExchangeRate = 1.0;
            this.AmountInHomeCurrency = 0.0;
            this.Memo = "";
        }

        public override string ClassName()
        {
            return "TransactionQuery";
        }

        /// <summary>
        /// Always NotSet; the transaction type read from the reply is held in TxnType.
        /// </summary>
        public override enObjectType ObjectType()
        {
            return enObjectType.NotSet;
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary>
        /// Level 4.0 is both the query level and the PassMinLevel test.
        /// </summary>
        public static double MinLevel()
        {
            return 4.0;
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return this.Query(MinLevel(), inFilter);
        }

        protected override string QueryRequest()
        {
            return "TransactionQueryRq";
        }

        protected override string QueryResponse()
        {
            return "TransactionQueryRs";
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        /// <summary>
        /// A null node, or one not named TransactionRet, leaves the cleared defaults; Initialized
        /// is set only when a TransactionRet node has children.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            this.Clear();
            base.originalData = inData;
            if (inData != null)
            {
                if (!inData.Name.Equals("TransactionRet"))
                {
                    return;
                }
                if (inData.HasChildNodes)
                {
                    foreach (XmlNode node in inData.ChildNodes)
                    {
                        try
                        {
                            if (node.Name.Equals("TxnType"))
                            {
                                // The text is parsed into enObjectType; if parsing throws, the
                                // error is logged and TxnType stays NotSet.
                                try
                                {
                                    this.TxnType = Enum<enObjectType>.Parse(node.InnerText);
                                }
                                catch (Exception exception)
                                {
                                    DALROTIXInfo.CurrentLogger.logError(exception.Message);
                                }
                            }
                            else if (node.Name.Equals("TxnID"))
                            {
                                // The transaction ID sets both the base ID and the TxnID property.
                                this.SetID(node.InnerText);
                                this.TxnID = node.InnerText;
                            }
                            else if (node.Name.Equals("TxnLineID"))
                            {
                                this.TxnLineID = node.InnerText;
                            }
                            else if (node.Name.Equals("RefNumber"))
                            {
                                // The reference number serves as the base name.
                                this.SetName(node.InnerText);
                            }
                            else if (node.Name.Equals("TimeCreated"))
                            {
                                this.TimeCreated = xmlToDateTime(node.InnerText);
                            }
                            else if (node.Name.Equals("TimeModified"))
                            {
                                this.TimeModified = xmlToDateTime(node.InnerText);
                            }
                            else if (node.Name.Equals("EntityRef"))
                            {
                                this.Entity = new FullNameListID(node);
                            }
                            else if (node.Name.Equals("AccountRef"))
                            {
                                this.Account = new FullNameListID(node);
                            }
                            else if (node.Name.Equals("TxnDate"))
                            {
                                this.TxnDate = xmlToDateTime(node.InnerText);
                            }
                            else if (node.Name.Equals("Amount"))
                            {
                                this.Amount = xmlToDouble(node.InnerText);
                            }
                            else if (node.Name.Equals("CurrencyRef"))
                            {
                                this.Currency = new FullNameListID(node);
                            }
                            else if (node.Name.Equals("ExchangeRate"))
                            {
                                this.ExchangeRate = xmlToDouble(node.InnerText);
                            }
                            else if (node.Name.Equals("AmountInHomeCurrency"))
                            {
                                this.AmountInHomeCurrency = xmlToDouble(node.InnerText);
                            }
                            else if (node.Name.Equals("Memo"))
                            {
                                this.Memo = node.InnerText;
                            }
                        }
                        catch (Exception exception2)
                        {
                            // A bad value in one element is logged and skipped so the remaining
                            // elements still load.
                            DALROTIXInfo.CurrentLogger.logError(exception2.Message);
                        }
                    }
                    // Set after the loop even if some elements failed to convert.
                    base.Initialized = true;
                }
            }
        }

        /// <summary>
        /// Never returns null. Query failures are logged and give an empty list, and a node that
        /// fails to convert is logged and left out, so the list can be shorter than the reply.
        /// </summary>
        public static List<TransactionQuery> List(Session localSession, params Filter[] inFilter)
        {
            List<TransactionQuery> list = new List<TransactionQuery>();
            try
            {
                // A cleared instance exists only to run the query with this session.
                TransactionQuery query = new TransactionQuery(localSession);
                XmlNodeList nodes = query.Query(inFilter);
                if (nodes != null)
                {
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        try
                        {
                            TransactionQuery item = new TransactionQuery(nodes[i], localSession);
                            list.Add(item);
                        }
                        catch (Exception exception)
                        {
                            DALROTIXInfo.CurrentLogger.logError(exception.Message);
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                DALROTIXInfo.CurrentLogger.logCritical(exception2.Message);
            }
            return list;
        }

        /// <summary>
        /// Amount, AmountInHomeCurrency and ExchangeRate are each read from their own element; none
        /// is computed from the others here.
        /// </summary>
        public double Amount { get; set; }

        public double AmountInHomeCurrency { get; set; }

        /// <summary>
        /// Account, Currency and Entity are never null after Clear, which gives each an empty
        /// reference.
        /// </summary>
        public FullNameListID Account { get; set; }

        public string Memo { get; set; }

        public FullNameListID Currency { get; set; }

        public FullNameListID Entity { get; set; }

        public double ExchangeRate { get; set; }

        public System.DateTime TimeCreated { get; set; }

        public System.DateTime TimeModified { get; set; }

        public string TxnID { get; set; }

        /// <summary>
        /// Set only from a TxnLineID element; Clear leaves it as it was.
        /// </summary>
        public string TxnLineID { get; set; }

        public System.DateTime TxnDate { get; set; }

        public enObjectType TxnType { get; set; }
    }
}
