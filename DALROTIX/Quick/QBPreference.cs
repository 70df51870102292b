/*
 * Holds one read-only snapshot of the company preferences returned by a PreferencesQueryRq
 * request. The snapshot is built from a single XML response node. TransferIn first resets every
 * field through Clear. It then walks the response's group elements (accounting, finance charge,
 * jobs, currency, purchases, reports, sales, sales tax, time tracking and access rights) and
 * copies each recognized child into its private field. The public properties only read those
 * fields and expose no setters. Reference children are kept as FullNameListID objects, and only
 * their FullName is exposed. Query and PassMinLevel both gate the request on level 1.1 of the
 * session.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Every property is read-only; the only way values change is a TransferIn call, which starts
    /// from Clear, so a property never mixes data from two responses.
    /// </summary>
    public class QBPreference : BaseFileObject
    {
        // AccountingPreferences
        private bool _IsUsingAccountNumbers;

        /// <summary>
        /// False unless the AccountingPreferences group carries an IsUsingAccountNumbers element;
        /// the same default-to-false rule holds for every bool property in this class.
        /// </summary>
        public bool IsUsingAccountNumbers
        {
            get { return _IsUsingAccountNumbers; }
        }
        private bool _IsRequiringAccounts;

        public bool IsRequiringAccounts
        {
            get { return _IsRequiringAccounts; }
        }
        private bool _IsUsingClassTracking;

        public bool IsUsingClassTracking
        {
            get { return _IsUsingClassTracking; }
        }
        private bool _IsAssigningJournalEntryNumbers;

        public bool IsAssigningJournalEntryNumbers
        {
            get { return _IsAssigningJournalEntryNumbers; }
        }
        /// <summary>
        /// Starts as Filter.OldestDate() from Clear and keeps that value when the response has no
        /// ClosingDate element.
        /// </summary>
        private DateTime _ClosingDate;

        public DateTime ClosingDate
        {
            get { return _ClosingDate; }
        }

        // FinanceChargePreferences
        private double _AnnualInterestRate;

        /// <summary>
        /// Parsed with xmlToDouble from the AnnualInterestRate element; 0.0 when the element is
        /// absent.
        /// </summary>
        public double AnnualInterestRate
        {
            get { return _AnnualInterestRate; }
        }
        private double _MinFinanceCharge;

        public double MinFinanceCharge
        {
            get { return _MinFinanceCharge; }
        }
        private int _GracePeriod;

        /// <summary>
        /// Parsed with xmlToInt; stays 0 when the FinanceChargePreferences group omits GracePeriod.
        /// </summary>
        public int GracePeriod
        {
            get { return _GracePeriod; }
        }
        /// <summary>
        /// Replaced with a new FullNameListID built from the whole FinanceChargeAccountRef node, so
        /// it carries whatever that constructor reads from the reference's children.
        /// </summary>
        private FullNameListID _FinanceChargeAccount;

        /// <summary>
        /// Safe to dereference because Clear puts an empty FullNameListID in place before any
        /// parsing, and TransferIn only ever swaps in another non-null instance.
        /// </summary>
        public string FinanceChargeAccountName
        {
            get { return _FinanceChargeAccount.FullName; }
        }
        private bool _IsAssessingForOverdueCharges;

        public bool IsAssessingForOverdueCharges
        {
            get { return _IsAssessingForOverdueCharges; }
        }
        /// <summary>
        /// Kept as the raw InnerText of CalculateChargesFrom with no check against a set of allowed
        /// values; empty when absent.
        /// </summary>
        private string _CalculateChargesFrom; // ENUM VAL

        public string CalculateChargesFrom
        {
            get { return _CalculateChargesFrom; }
        }
        private bool _IsMarkedToBePrinted;

        public bool IsMarkedToBePrinted
        {
            get { return _IsMarkedToBePrinted; }
        }

        // JobsAndEstimatesPreferences
        private bool _IsUsingEstimates;

        public bool IsUsingEstimates
        {
            get { return _IsUsingEstimates; }
        }
        private bool _IsUsingProgressInvoicing;

        public bool IsUsingProgressInvoicing
        {
            get { return _IsUsingProgressInvoicing; }
        }
        private bool _IsPrintingItemsWithZeroAmounts;

        public bool IsPrintingItemsWithZeroAmounts
        {
            get { return _IsPrintingItemsWithZeroAmounts; }
        }

        // MultiCurrencyPreferences
        private bool _IsMultiCurrencyOn;

        public bool IsMultiCurrencyOn
        {
            get { return _IsMultiCurrencyOn; }
        }
        private FullNameListID _HomeCurrency;

        /// <summary>
        /// Reads the FullName of the HomeCurrencyRef reference; with no reference in the response
        /// this is the FullName of the empty FullNameListID that Clear created.
        /// </summary>
        public string HomeCurrencyName
        {
            get { return _HomeCurrency.FullName; }
        }

        // PurchasesAndVendorsPreferences
        private bool _IsUsingInventory;

        public bool IsUsingInventory
        {
            get { return _IsUsingInventory; }
        }
        /// <summary>
        /// Whole-day count from the DaysBillsAreDue element, parsed with xmlToInt; 0 when absent.
        /// </summary>
        private int _DaysBillsAreDue;

        public int DaysBillsAreDue
        {
            get { return _DaysBillsAreDue; }
        }
        private bool _IsAutomaticallyUsingDiscounts;

        public bool IsAutomaticallyUsingDiscounts
        {
            get { return _IsAutomaticallyUsingDiscounts; }
        }
        /// <summary>
        /// Filled from the DefaultDiscountAccountRef element; the field and property keep the
        /// spelling used here.
        /// </summary>
        private FullNameListID _DefaultDscountAccount;

        public string DefaultDscountAccountName
        {
            get { return _DefaultDscountAccount.FullName; }
        }

        // ReportsPreferences
        private string _AgingReportBasis; // ENUM Val

        /// <summary>
        /// Raw InnerText of AgingReportBasis, not converted; SummaryReportBasis below is handled
        /// the same way.
        /// </summary>
        public string AgingReportBasis
        {
            get { return _AgingReportBasis; }
        }
        private string _SummaryReportBasis; // ENUM Val

        public string SummaryReportBasis
        {
            get { return _SummaryReportBasis; }
        }

        // SalesAndCustomersPreferences
        private FullNameListID _DefaultShipMethod;

        public string DefaultShipMethodName
        {
            get { return _DefaultShipMethod.FullName; }
        }
        private string _DefaultFOB;

        public string DefaultFOB
        {
            get { return _DefaultFOB; }
        }
        /// <summary>
        /// Parsed with xmlToDouble from DefaultMarkup; 0.0 when absent.
        /// </summary>
        private double _DefaultMarkup;

        public double DefaultMarkup
        {
            get { return _DefaultMarkup; }
        }
        private bool _IsTrackingReimbursedExpensesAsIncome;

        public bool IsTrackingReimbursedExpensesAsIncome
        {
            get { return _IsTrackingReimbursedExpensesAsIncome; }
        }
        private bool _IsAutoApplyingPayments;

        public bool IsAutoApplyingPayments
        {
            get { return _IsAutoApplyingPayments; }
        }
        /// <summary>
        /// Read one level deeper than its siblings, from inside the PriceLevels element of
        /// SalesAndCustomersPreferences.
        /// </summary>
        private bool _IsUsingPriceLevels;

        public bool IsUsingPriceLevels
        {
            get { return _IsUsingPriceLevels; }
        }
        /// <summary>
        /// Also read from inside PriceLevels; if PriceLevels is missing or empty, both price-level
        /// flags stay false.
        /// </summary>
        private bool _IsRoundingSalesPriceUp;

        public bool IsRoundingSalesPriceUp
        {
            get { return _IsRoundingSalesPriceUp; }
        }

        // SalesTaxPreferences
        private FullNameListID _DefaultItemSalesTax;

        public string DefaultItemSalesTaxName
        {
            get { return _DefaultItemSalesTax.FullName; }
        }
        /// <summary>
        /// Raw InnerText of PaySalesTax; empty string when the SalesTaxPreferences group omits it.
        /// </summary>
        private string _PaySalesTax; //  ENUM Val

        public string PaySalesTax
        {
            get { return _PaySalesTax; }
        }
        private FullNameListID _DefaultTaxableSalesTaxCode;

        public string DefaultTaxableSalesTaxCodeName
        {
            get { return _DefaultTaxableSalesTaxCode.FullName; }
        }
        private FullNameListID _DefaultNonTaxableSalesTaxCode;

        public string DefaultNonTaxableSalesTaxCodeName
        {
            get { return _DefaultNonTaxableSalesTaxCode.FullName; }
        }
        private bool _IsUsingVendorTaxCode;

        public bool IsUsingVendorTaxCode
        {
            get { return _IsUsingVendorTaxCode; }
        }
        private bool _IsUsingCustomerTaxCode;

        public bool IsUsingCustomerTaxCode
        {
            get { return _IsUsingCustomerTaxCode; }
        }
        private bool _IsUsingAmountsIncludeTax;

        public bool IsUsingAmountsIncludeTax
        {
            get { return _IsUsingAmountsIncludeTax; }
        }

        // TimeTrackingPreferences
        private string _FirstDayOfWeek; // Enum val

        /// <summary>
        /// Raw InnerText of FirstDayOfWeek; it is not parsed into a System.DayOfWeek.
        /// </summary>
        public string FirstDayOfWeek
        {
            get { return _FirstDayOfWeek; }
        }

        // CurrentAppAccessRights

        bool _IsAutomaticLoginAllowed;

        /// <summary>
        /// Comes from the CurrentAppAccessRights group of the response rather than from a
        /// preferences group.
        /// </summary>
        public bool IsAutomaticLoginAllowed
        {
            get { return _IsAutomaticLoginAllowed; }
        }

        /// <summary>
        /// Creates an object with every field at its Clear default, ready for a query to fill it.
        /// </summary>
        public QBPreference(Session inSession)
            : base("", inSession)
        {
            // public constructor
            Clear();
        }

        /// <summary>
        /// Builds the snapshot straight from a response node; the reset happens inside TransferIn,
        /// which calls Clear first.
        /// </summary>
        private QBPreference(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            // private constructor
            TransferIn(inData);
        }
        /// <summary>
        /// The same product value, enQBProduct.Pro, is returned by the other classes in this
        /// namespace.
        /// </summary>
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        #region BaseFileObject Interface
        /// <summary>
        /// Request element name that the base class uses when it issues the query; it must pair
        /// with the response name below.
        /// </summary>
        protected override string QueryRequest()
        {
            return "PreferencesQueryRq";
        }
        /// <summary>
        /// Response element name expected back for the request above.
        /// </summary>
        protected override string QueryResponse()
        {
            return "PreferencesQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.Preferences;
        }
        /// <summary>
        /// Marked as a list class, the same as Terms and UnitOfMeasure.
        /// </summary>
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }
        /// <summary>
        /// Fills the fields from one response node. Each top-level child is matched by exact,
        /// case-sensitive element name, and unknown names are ignored. Within a group the children
        /// are scanned in document order, so if an element repeats, the last one wins. For example,
        /// two GracePeriod elements holding 10 then 15 leave GracePeriod at 15.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            // Resets every field first, so elements that are missing from this response fall back
            // to defaults rather than keeping earlier values.
            Clear();    // Start with a clean slate
            // The node is stored before the null and empty checks, so originalData mirrors the
            // input even when nothing is parsed.
            originalData = inData;
            // A null node leaves the object in its cleared state and returns without logging.
            if (inData == null)
            {
                return;
            }
            if (!inData.HasChildNodes)
            {
                return;
            }
            XmlNodeList allDataNodes = inData.ChildNodes;
            // The try block sits inside this loop, so a failure affects only the group being read
            // when it happens.
            foreach (XmlNode oneData in allDataNodes)
            {
                // If a conversion helper throws partway through a group, the fields already set
                // from that group keep their values. The rest of that group's children are
                // skipped, and the loop moves on to the next group.
                try
                {
                    // Element names are compared with string.Equals, which is ordinal and
                    // case-sensitive, so "accountingPreferences" would be ignored.
                    if (oneData.Name.Equals("AccountingPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("IsUsingAccountNumbers"))
                                {
                                    _IsUsingAccountNumbers = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsRequiringAccounts"))
                                {
                                    _IsRequiringAccounts = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsUsingClassTracking"))
                                {
                                    _IsUsingClassTracking = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsAssigningJournalEntryNumbers"))
                                {
                                    _IsAssigningJournalEntryNumbers = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("ClosingDate"))
                                {
                                    // A ClosingDate that xmlToDateTime cannot convert ends this
                                    // group through the outer catch; any accounting flags that
                                    // follow it in the XML are then not read.
                                    _ClosingDate = xmlToDateTime(apNode.InnerText);
                                }

                            }
                        }
                    }
                    else if (oneData.Name.Equals("FinanceChargePreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("AnnualInterestRate"))
                                {
                                    _AnnualInterestRate = xmlToDouble(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("MinFinanceCharge"))
                                {
                                    _MinFinanceCharge = xmlToDouble(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("GracePeriod"))
                                {
                                    _GracePeriod = xmlToInt(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("FinanceChargeAccountRef"))
                                {
                                    // The FullNameListID constructor gets the Ref element itself,
                                    // not its InnerText, so it can read the reference's child
                                    // elements.
                                    _FinanceChargeAccount = new FullNameListID(apNode);
                                }
                                else if (apNode.Name.Equals("IsAssessingForOverdueCharges"))
                                {
                                    _IsAssessingForOverdueCharges = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("CalculateChargesFrom"))
                                {
                                    // Stored as received; callers compare the string themselves.
                                    _CalculateChargesFrom = apNode.InnerText;
                                }
                                else if (apNode.Name.Equals("IsMarkedToBePrinted"))
                                {
                                    _IsMarkedToBePrinted = xmlToBool(apNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("JobsAndEstimatesPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("IsUsingEstimates"))
                                {
                                    _IsUsingEstimates = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsUsingProgressInvoicing"))
                                {
                                    _IsUsingProgressInvoicing = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsPrintingItemsWithZeroAmounts"))
                                {
                                    _IsPrintingItemsWithZeroAmounts = xmlToBool(apNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("MultiCurrencyPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("IsMultiCurrencyOn"))
                                {
                                    _IsMultiCurrencyOn = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("HomeCurrencyRef"))
                                {
                                    _HomeCurrency = new FullNameListID(apNode);
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("PurchasesAndVendorsPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("IsUsingInventory"))
                                {
                                    _IsUsingInventory = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("DaysBillsAreDue"))
                                {
                                    _DaysBillsAreDue = xmlToInt(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsAutomaticallyUsingDiscounts"))
                                {
                                    _IsAutomaticallyUsingDiscounts = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("DefaultDiscountAccountRef"))
                                {
                                    // The element name here is DefaultDiscountAccountRef, spelled
                                    // differently from the field it fills.
                                    _DefaultDscountAccount = new FullNameListID(apNode);
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("ReportsPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("AgingReportBasis"))
                                {
                                    _AgingReportBasis = apNode.InnerText;
                                }
                                else if (apNode.Name.Equals("SummaryReportBasis"))
                                {
                                    _SummaryReportBasis = apNode.InnerText;
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("SalesAndCustomersPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("DefaultShipMethodRef"))
                                {
                                    _DefaultShipMethod = new FullNameListID(apNode);
                                }
                                else if (apNode.Name.Equals("DefaultFOB"))
                                {
                                    _DefaultFOB = apNode.InnerText;
                                }
                                else if (apNode.Name.Equals("DefaultMarkup"))
                                {
                                    _DefaultMarkup = xmlToDouble(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsTrackingReimbursedExpensesAsIncome"))
                                {
                                    _IsTrackingReimbursedExpensesAsIncome = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("IsAutoApplyingPayments"))
                                {
                                    _IsAutoApplyingPayments = xmlToBool(apNode.InnerText);
                                }
                                else if (apNode.Name.Equals("PriceLevels"))
                                {
                                    // An empty PriceLevels element is skipped and both price-level
                                    // flags keep their false defaults.
                                    if (apNode.HasChildNodes)
                                    {
                                        XmlNodeList plNodes = apNode.ChildNodes;
                                        foreach (XmlNode plNode in plNodes)
                                        {
                                            if (plNode.Name.Equals("IsUsingPriceLevels"))
                                            {
                                                _IsUsingPriceLevels = xmlToBool(plNode.InnerText);
                                            }
                                            else if (plNode.Name.Equals("IsRoundingSalesPriceUp"))
                                            {
                                                _IsRoundingSalesPriceUp = xmlToBool(plNode.InnerText);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("SalesTaxPreferences"))
                    {
                        // This branch uses its own node variables; the three sales-tax references
                        // are built the same way as the other Ref elements.
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList stpNodes = oneData.ChildNodes;
                            foreach (XmlNode stpNode in stpNodes)
                            {
                                if (stpNode.Name.Equals("DefaultItemSalesTaxRef"))
                                {
                                    _DefaultItemSalesTax = new FullNameListID(stpNode);
                                }
                                else if (stpNode.Name.Equals("PaySalesTax"))
                                {
                                    _PaySalesTax = stpNode.InnerText;
                                }
                                else if (stpNode.Name.Equals("DefaultTaxableSalesTaxCodeRef"))
                                {
                                    _DefaultTaxableSalesTaxCode = new FullNameListID(stpNode);
                                }
                                else if (stpNode.Name.Equals("DefaultNonTaxableSalesTaxCodeRef"))
                                {
                                    _DefaultNonTaxableSalesTaxCode = new FullNameListID(stpNode);
                                }
                                else if (stpNode.Name.Equals("IsUsingVendorTaxCode"))
                                {
                                    _IsUsingVendorTaxCode = xmlToBool(stpNode.InnerText);
                                }
                                else if (stpNode.Name.Equals("IsUsingCustomerTaxCode"))
                                {
                                    _IsUsingCustomerTaxCode = xmlToBool(stpNode.InnerText);
                                }
                                else if (stpNode.Name.Equals("IsUsingAmountsIncludeTax"))
                                {
                                    _IsUsingAmountsIncludeTax = xmlToBool(stpNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (oneData.Name.Equals("TimeTrackingPreferences"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("FirstDayOfWeek"))
                                {
                                    _FirstDayOfWeek = apNode.InnerText;
                                }
                            }
                        }
                    }
                    else if(oneData.Name.Equals("CurrentAppAccessRights"))
                    {
                        if (oneData.HasChildNodes)
                        {
                            XmlNodeList apNodes = oneData.ChildNodes;
                            foreach (XmlNode apNode in apNodes)
                            {
                                if (apNode.Name.Equals("IsAutomaticLoginAllowed"))
                                {
                                    _IsAutomaticLoginAllowed = xmlToBool(apNode.InnerText);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged; the stack trace and the name of the
                    // failing element are not passed on.
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }
            }
        }
        #endregion
        #region Internal Methods and Properties
        /// <summary>
        /// Sets every preference field back to its default: false, zero, empty string, a new empty
        /// FullNameListID, or Filter.OldestDate() for the closing date. Because each FullNameListID
        /// field gets a fresh instance here, the name getters can always read FullName. It calls
        /// base.Clear first, so the base state is reset as well.
        /// </summary>
        protected void Clear()
        {
            base.Clear();
            _IsUsingAccountNumbers = false;
            _IsRequiringAccounts = false;
            _IsUsingClassTracking = false;
            _IsAssigningJournalEntryNumbers = false;
            // The closing date defaults to Filter.OldestDate() instead of leaving the DateTime
            // default.
            _ClosingDate = Filter.OldestDate();
            _AnnualInterestRate = 0.0;
            _MinFinanceCharge = 0.0;
            _GracePeriod = 0;
            // A new instance per field means the reference fields never share one FullNameListID
            // object.
            _FinanceChargeAccount = new FullNameListID();
            _IsAssessingForOverdueCharges = false;
            _CalculateChargesFrom = "";
            _IsMarkedToBePrinted = false;
            _IsUsingEstimates = false;
            _IsUsingProgressInvoicing = false;
            _IsPrintingItemsWithZeroAmounts = false;
            _IsMultiCurrencyOn = false;
            _HomeCurrency = new FullNameListID();
            _IsUsingInventory = false;
            _DaysBillsAreDue = 0;
            _IsAutomaticallyUsingDiscounts = false;
            _DefaultDscountAccount = new FullNameListID();
            _AgingReportBasis = "";
            _SummaryReportBasis = "";
            _DefaultShipMethod = new FullNameListID();
            _DefaultFOB = "";
            _DefaultMarkup = 0.0;
            _IsTrackingReimbursedExpensesAsIncome = false;
            _IsAutoApplyingPayments = false;
            _IsUsingPriceLevels = false;
            _IsRoundingSalesPriceUp = false;
            _DefaultItemSalesTax = new FullNameListID();
            _PaySalesTax = "";
            _DefaultTaxableSalesTaxCode = new FullNameListID();
            _DefaultNonTaxableSalesTaxCode = new FullNameListID();
            _IsUsingVendorTaxCode = false;
            _IsUsingCustomerTaxCode = false;
            _IsUsingAmountsIncludeTax = false;
            _FirstDayOfWeek = "";
            _IsAutomaticLoginAllowed = false;
        }
        #endregion
        #region Database Calls

        /// <summary>
        /// Passes this class's minimum level, 1.1, to the base query together with the caller's
        /// filters.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            XmlNodeList result = base.Query(MinLevel(), inFilter);
            return result;
        }
        /// <summary>
        /// True when the session's VersionTest accepts 1.1.
        /// </summary>
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }
        /// <summary>
        /// Static so callers can read the required level without creating an instance; Query and
        /// PassMinLevel both use it.
        /// </summary>
        public static double MinLevel()
        {
            return 1.1;
        }
        #endregion

        /// <summary>
        /// Returns "Company" rather than the class name, so code that keys on ClassName sees
        /// preferences under that label.
        /// </summary>
        public override string ClassName()
        {
            return "Company";
        }
    }
}
