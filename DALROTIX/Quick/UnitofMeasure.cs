/*
 * Loads unit-of-measure sets, each with one base unit and a sorted table of related units that
 * carry conversion ratios. TransferIn builds one set from a response node and adds each
 * RelatedUnit to Details under its name. GetUOMList fills a shared static list keyed by FullName,
 * and it must run before the static helpers BaseUnit and ConversionFactor. Those helpers look up a
 * set and return "" or a ratio of 1 when nothing matches. If the session reports status 3250 after
 * a failed query, the static Implemented flag turns false, and from then on Query returns null.
 */
using System;

using System.Collections.Generic;


using System.Xml;



using DALROTIX;



namespace DALROTIX.Quick

{
    /// <summary>
    /// Instances serve as query helpers and as loaded sets; the static members hold the one list
    /// shared by the whole process.
    /// </summary>
    public class UnitOfMeasure : BaseFileObject
    {
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        private bool fldIsActive;
        /// <summary>
        /// The fields below are written only by TransferIn or by their property setters.
        /// </summary>
        private string fldUOMType;
        private string fldBaseUnitName;
        private string fldBaseUnitAbbreviation;

        // List of subordinate units
        public SortedList<string, UnitOfMeasureDetail> Details;

        public UnitOfMeasure(Session inSession)
            : base("", inSession)
        {
            // public constructor
            Clear();
        }

        private UnitOfMeasure(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            // private constructor used for generating lists
            Clear();
            TransferIn(inData);
        }
        public override string ClassName()
        {
            return "UnitOfMeasure";
        }

        /// <summary>
        /// Unlike Terms, this class exposes setters, so a loaded set can be changed in memory.
        /// </summary>
        public bool IsActive
        {
            get { return fldIsActive; }
            set { fldIsActive = value; }
        }

        public string UOMType
        {
            get { return fldUOMType; }
            set { fldUOMType = value; }
        }
        public string BaseUnitName
        {
            get { return fldBaseUnitName; }
            set { fldBaseUnitName = value; }
        }
        public string BaseUnitAbbreviation
        {
            get { return fldBaseUnitAbbreviation; }
            set { fldBaseUnitAbbreviation = value; }
        }
        /// <summary>
        /// Swaps in a new empty Details table, so sets never share related units; it clears its own
        /// fields before calling base.Clear.
        /// </summary>
        protected override void Clear()
        {
            fldUOMType = "";
            fldBaseUnitAbbreviation = "";
            fldBaseUnitName = "";
            Details = new SortedList<string, UnitOfMeasureDetail>();
            base.Clear();
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }
        protected override string QueryRequest()
        {
            return "UnitOfMeasureSetQueryRq";
        }
        protected override string QueryResponse()
        {
            return "UnitOfMeasureSetQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.UnitOfMeasureSet;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }


        /// <summary>
        /// Copies the set's fields from one node. Elements are matched by exact name; BaseUnit and
        /// RelatedUnit are read one level deeper. Each RelatedUnit becomes a UnitOfMeasureDetail
        /// that starts with a ratio of 1 until a ConversionRatio element overrides it.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();    // Start with a clean slate
            originalData = inData;
            if (inData == null)
            {
                return;
            }
            if (!inData.HasChildNodes)
            {
                return;
            }
            XmlNodeList allDataNodes = inData.ChildNodes;
            foreach (XmlNode oneData in allDataNodes)
            {
                try
                {
                    if (oneData.Name.Equals("ListID"))
                    {
                        SetID(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("TimeModified"))
                    {
                        fldTimeModified = xmlToDateTime(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("EditSequence"))
                    {
                        fldEditSequence = oneData.InnerText;
                    }
                    else if (oneData.Name.Equals("IsActive"))
                    {
                        fldIsActive = xmlToBool(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("Name"))
                    {
                        SetName(oneData.InnerText);
                    }
                    else if (oneData.Name.Equals("UnitOfMeasureType"))
                    {
                        fldUOMType = oneData.InnerText;
                    }
                    else if (oneData.Name.Equals("BaseUnit"))
                    {
                        // An empty BaseUnit element leaves the base unit name and abbreviation as
                        // empty strings.
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList baseUnitDetail = oneData.ChildNodes;
                            foreach (XmlNode bud in baseUnitDetail)
                            {
                                if (bud.Name.Equals("Name"))
                                {
                                    fldBaseUnitName = bud.InnerText;
                                }
                                else if (bud.Name.Equals("Abbreviation"))
                                {
                                    fldBaseUnitAbbreviation = bud.InnerText;
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("RelatedUnit"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            // A new detail per RelatedUnit element; a ConversionRatio missing from
                            // that element leaves the ratio at 1.
                            UnitOfMeasureDetail uomd = new UnitOfMeasureDetail();

                            XmlNodeList relatedUnitDetail = oneData.ChildNodes;
                            foreach (XmlNode rud in relatedUnitDetail)
                            {
                                if (rud.Name.Equals("Name"))
                                {
                                    uomd.Name = rud.InnerText;
                                }
                                else if (rud.Name.Equals("Abbreviation"))
                                {
                                    uomd.Abbreviation = rud.InnerText;
                                }
                                else if (rud.Name.Equals("ConversionRatio"))
                                {
                                    // Uses DALROTIXConvert.Double rather than the xmlToDouble
                                    // helper used for other numbers.
                                    uomd.ConversionRatio = DALROTIXConvert.Double(rud.InnerText);
                                }
                            }
                            // SortedList.Add throws on a duplicate or null key. The first unit
                            // with a given name therefore wins, and a RelatedUnit without a Name
                            // child is logged and dropped. The catch sits here, so the set keeps
                            // loading after that.
                            try
                            {
                                Details.Add(uomd.Name, uomd);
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
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }
            }
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }
        /// <summary>
        /// A unit-of-measure query needs session level 7, higher than the 1.0 and 1.1 used for
        /// terms and preferences.
        /// </summary>
        public static double MinLevel()
        {
            return 7;
        }
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Once GetUOMList has set Implemented to false, every later query returns null without
            // contacting the session.
            if (!Implemented)
            {
                return null;
            }
            XmlNodeList result = base.Query(MinLevel(), inFilter);
            return result;
        }

        /// <summary>
        /// Returns the sets keyed by FullName. A set that fails to build or repeats a FullName is
        /// logged and left out. Only a failure of the query itself is rethrown, wrapped in
        /// DALROTIXException.
        /// </summary>
        public SortedList<string, UnitOfMeasure> SortList(params Filter[] qryFilter)
        {
            SortedList<string, UnitOfMeasure> result = new SortedList<string, UnitOfMeasure>();
            try
            {
                XmlNodeList oneList = Query(qryFilter);

                // A null result, including one caused by Implemented being false, gives an empty
                // list rather than null.
                if (oneList == null)
                {
                    return result;
                }
                for (int i = 0; i < oneList.Count; i++)
                {
                    try
                    {
                        UnitOfMeasure oneUnitOfMeasure = new UnitOfMeasure(oneList[i], localSession);
                        result.Add(oneUnitOfMeasure.FullName, oneUnitOfMeasure);
                    }
                    catch (Exception ex)
                    {
                        DALROTIXInfo.CurrentLogger.logError(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DALROTIXException(this, 0, String.Format("Cannot create a sorted list of Unit of Measure items: {0}",
                    ex.Message), ex);
            }
            return result;
        }
        public string[] NameList(Filter[] inFilter)
        {
            return NameListQuery("Name", null, inFilter);
        }
        // Unit of measure keeps its own static Implemented flag instead of the inherited one
        private static bool _Implemented = true;
        /// <summary>
        /// Starts true and is set false only in GetUOMList; nothing shown sets it back to true.
        /// </summary>
        public static bool Implemented
        {
            get { return _Implemented; }
        }
        /// <summary>
        /// Stays null until GetUOMList runs, the UOMList getter is read, or a caller assigns a
        /// list.
        /// </summary>
        private static SortedList<string, UnitOfMeasure> _UOMList = null;
        public static SortedList<string, UnitOfMeasure> UOMList
        {
            get
            {
                // Reading UOMList before GetUOMList logs a critical message while Implemented is
                // true, then hands back an empty list, so lookups simply miss.
                if (_UOMList == null)
                {
                    if (_Implemented)       // Implemented is true but the sorted list was never initialized
                    {                       // by calling the GetUOMList method
                        DALROTIXInfo.CurrentLogger.logCritical("Program did not make a call to GetUOMList");
                    }
                    _UOMList = new SortedList<string, UnitOfMeasure>();
                }
                return _UOMList;
            }
            set { _UOMList = value; }
        }
        /// <summary>
        /// Replaces the shared list before querying, so a failed reload leaves an empty list rather
        /// than the old one. Sets that fail to build or repeat a FullName are logged and left out.
        /// </summary>
        public static void GetUOMList(Session localSession)
        {
            // Note, this fills a sorted list, not a hashtable because the list
            // can be used for data binding.
            _UOMList = new SortedList<string, UnitOfMeasure>();
            try
            {
                UnitOfMeasure qury = new UnitOfMeasure(localSession);
                XmlNodeList uomList = qury.Query();
                // With a null result, only status code 3250 turns Implemented off; any other code
                // just leaves the list empty.
                if (uomList == null)
                {
                    if (localSession.StatusCode == 3250)
                    {
                        _Implemented = false;
                    }
                    return;
                }
                for (int i = 0; i < uomList.Count; i++)
                {
                    try
                    {
                        UnitOfMeasure oneUnitOfMeasure = new UnitOfMeasure(uomList[i], localSession);
                        _UOMList.Add(oneUnitOfMeasure.FullName, oneUnitOfMeasure);
                    }
                    catch (Exception ex)
                    {
                        DALROTIXInfo.CurrentLogger.logError(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
        }
        // EXTERNAL METHODS
        public static string BaseUnit(string UOMSetName)
        {
            // Returns the base unit name of the named set, or "" when the list is not loaded or
            // the set is unknown.
            UnitOfMeasure result;
            string theName = "";
            // Checks the backing field so that this path does not make the getter create an empty
            // list; the warning therefore repeats until GetUOMList runs.
            if (_UOMList == null)
            {
                DALROTIXInfo.CurrentLogger.logCritical("Program did not make a call to GetUOMList");
            }
            else if (UOMList.TryGetValue(UOMSetName, out result))
            {
                theName = result.BaseUnitName;
            }
            return theName;
        }
        /// <summary>
        /// Returns the ConversionRatio of a related unit within a named set. For example, with set
        /// "Count" holding related unit "Dozen" at ratio 12, ConversionFactor("Count", "Dozen")
        /// gives 12. An unknown set, an unknown unit, or the base unit's own name gives 1, because
        /// only related units are stored in Details.
        /// </summary>
        public static double ConversionFactor(string UOMSetName, string UnitName)
        {
            // 1 is the fallback for every miss and for any exception, so callers always get a
            // usable multiplier.
            double result = 1;
            if (_UOMList == null)
            {
                DALROTIXInfo.CurrentLogger.logCritical("Program did not make a call to GetUOMList");
                return result;
            }
            try
            {
                UnitOfMeasure uomd;

                if (UOMList.TryGetValue(UOMSetName, out uomd))
                {
                    UnitOfMeasureDetail uomdetail;
                    // The unit lookup is case-sensitive, because Details uses the default string
                    // comparer.
                    if(uomd.Details.TryGetValue(UnitName, out uomdetail))
                    {
                        result = uomdetail.ConversionRatio;
                    }
                }
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }
            return result;
        }
    }
    /// <summary>
    /// One related unit of a set. Instances are created in TransferIn and stored in Details under
    /// their Name.
    /// </summary>
    public class UnitOfMeasureDetail
    {
        private string _Name;
        private string _Abbreviation;
        private double _ConversionRatio;
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Abbreviation { get { return _Abbreviation; } set { _Abbreviation = value; } }
        public double ConversionRatio { get { return _ConversionRatio; } set { _ConversionRatio = value; } }
        /// <summary>
        /// Starts the ratio at 1 so that a RelatedUnit without a ConversionRatio element converts
        /// one-to-one.
        /// </summary>
        public UnitOfMeasureDetail()
        {
            ConversionRatio = 1;
        }
    }
}
