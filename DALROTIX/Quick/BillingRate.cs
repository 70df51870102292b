/*
 * Reads billing rate list entries from QBXML query responses into an object holding a rate type, a
 * fixed rate value and a table of per-item custom rates. The constructors call Clear, and the
 * private XML constructor then runs TransferIn, which walks the child nodes of one returned record
 * and fills the fields and the detail table. Query passes the 6.0 level from MinLevel to the base
 * query. NameList checks that level and also the product level from QBProductRequired, returning
 * null when either check fails.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace DALROTIX.Quick
{
    public class BillingRate : BaseFileObject
    {
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        /// <summary>
        /// Starts as Fixed; TransferIn changes it only when a BillingRateType node is present.
        /// </summary>
        private enBillingRateType fldBillingRateType = enBillingRateType.Fixed;
        /// <summary>
        /// Filled from the FixedBillingRate node; the per-item rates are kept in detailList
        /// instead.
        /// </summary>
        double fldPercentage;
        /// <summary>
        /// Per-item rates keyed by item full name, upper-cased when KeyUpperCase is set; every
        /// Clear replaces it with a new empty list.
        /// </summary>
        private SortedList<string, BillingRateDetail> detailList;
        #region Initialize
        public BillingRate(Session inSession)
            : base("", inSession)
        {
            Clear();
        }
        /// <summary>
        /// Builds an object from one record node returned by a query.
        /// </summary>
        private BillingRate(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            Clear();
            TransferIn(inData);
        }

        #endregion

        #region Public Properties

        public SortedList<string, BillingRateDetail> DetailList
        {
            get { return detailList; }
        }
        public enBillingRateType BillingRateType
        {
            get
            {
                return fldBillingRateType;
            }
        }
        public double Percentage
        {
            get
            {
                return fldPercentage;
            }
            set
            {
                fldPercentage = value;
            }
        }
        #endregion

        #region QBXML Related Overrides
        public override string ClassName()
        {
            return "BillingRate";
        }

        protected override void Clear()
        {
            base.Clear();
            // A new list is created rather than emptying the old one, so a list handed out earlier
            // through DetailList keeps its contents.
            detailList = new SortedList<string, BillingRateDetail>();
        }

        protected override string QueryRequest()
        {
            return "BillingRateQueryRq";
        }

        protected override string QueryResponse()
        {
            return "BillingRateQueryRs";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.BillingRate;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        protected override void TransferIn(XmlNode inData)
        {
            Clear();

            // The raw node is stored before the null and empty checks, so originalData always
            // holds the last input, even when it is null.
            originalData = inData;
            if (inData == null)
                return;

            if (!inData.HasChildNodes)
                return;

            XmlNodeList nodeList = inData.ChildNodes;

            // Each child is handled inside its own try, so a bad value is logged and the remaining
            // children are still read.
            foreach (XmlNode subNode in nodeList)
            {
                try
                {
                    if (subNode.Name.Equals("Name"))
                    {
                        SetName(subNode.InnerText);
                    }
                    else if (subNode.Name.Equals("ListID"))
                    {
                        SetID(subNode.InnerText);
                    }
                    else if (subNode.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(subNode.InnerText);
                    }
                    else if (subNode.Name.Equals("TimeModified"))
                    {
                        fldTimeModified = xmlToDateTime(subNode.InnerText);
                    }
                    else if (subNode.Name.Equals("EditSequence"))
                    {
                        fldEditSequence = subNode.InnerText;
                    }
                    else if (subNode.Name.Equals("BillingRateType"))
                    {
                        // Any text other than exactly FixedRate, including an empty one, selects
                        // PerItem.
                        if (subNode.InnerText == "FixedRate")
                            fldBillingRateType = enBillingRateType.Fixed;
                        else
                            fldBillingRateType = enBillingRateType.PerItem;
                    }
                    else if (subNode.Name.Equals("FixedBillingRate"))
                    {
                        fldPercentage = xmlToDouble(subNode.InnerText);
                    }
                    else if (subNode.Name.Equals("BillingRatePerItemRet"))
                    {
                        if (subNode.HasChildNodes)
                        {
                            // Each BillingRatePerItemRet node yields one detail: ItemRef supplies
                            // the name and ID, and the rate comes from CustomRate or
                            // CustomRatePercent.
                            BillingRateDetail detail = new BillingRateDetail();
                            foreach (XmlNode detailNode in subNode)
                            {
                                if (detailNode.Name.Equals("ItemRef"))
                                {
                                    if (detailNode.HasChildNodes)
                                    {
                                        foreach (XmlNode itemNode in detailNode)
                                        {
                                            if (itemNode.Name.Equals("ListID"))
                                            {
                                                detail.ListID = itemNode.InnerText;
                                            }
                                            else if (itemNode.Name.Equals("FullName"))
                                            {
                                                detail.FullName = itemNode.InnerText;
                                            }
                                        }
                                    }
                                }
                                else if (detailNode.Name.Equals("CustomRate"))
                                {
                                    // Both rate nodes write the same field, and IsPercentage
                                    // records which one was read, so if both appear the later one
                                    // wins. For example, CustomRate 12.5 followed by
                                    // CustomRatePercent 10 leaves CustomRate at 10 with
                                    // IsPercentage true.
                                    detail.CustomRate = xmlToDouble(detailNode.InnerText);
                                    detail.IsPercentage = false;
                                }
                                else if (detailNode.Name.Equals("CustomRatePercent"))
                                {
                                    detail.CustomRate = xmlToDouble(detailNode.InnerText);
                                    detail.IsPercentage = true;
                                }
                            }

                            // The first detail stored under a key is kept; a later duplicate is
                            // either skipped here or rejected by Add and logged below. A detail
                            // with no ItemRef full name makes ContainsKey throw on null, which the
                            // catch logs before moving on.
                            if (!detailList.ContainsKey(detail.FullName))
                            {
                                string key;
                                if (KeyUpperCase)
                                    key = detail.FullName.ToUpper();
                                else
                                    key = detail.FullName;
                                detailList.Add(key, detail);
                            }
                        }
                    }
                }
                catch (Exception main)
                {
                    logError(main.Message);
                }
            }
        }
        public override bool PassMinLevel()
        {
            // Asks the session whether it meets the level returned by MinLevel.
            return CurrentSession.VersionTest(MinLevel());
        }
        public static double MinLevel()
        {
            return 6.0;
        }
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Hands the MinLevel value to the base overload that takes a level.
            XmlNodeList myReturn = Query(MinLevel(), inFilter);

            return myReturn;
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Premier;
        }
        #endregion
        public string[] NameList(params Filter[] inFilter)
        {
            // Returns null, not an empty array, when the product level or the supported version is
            // too low, so callers must check for null.
            if (!CurrentSession.ProductLevelOK(QBProductRequired()))
                return null;
            if (CurrentSession.SupportedVersionNo < MinLevel())
                return null;

            // Queries by the Name element, with null as the second argument and the caller's
            // filters.
            return NameListQuery("Name", null, inFilter);
        }
    }
}
