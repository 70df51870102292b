/*
 * Holds the user-level CCRQ settings and turns option slots into ParmletQValue entries for report
 * and field lists. CCRQParmUser keeps its settings as XML elements in docData: an MDI switch and a
 * Common folder. The constructor and Create fill the folder by repeating a modal wizard until the
 * user confirms one. ParmletQValue pairs a name with an option type and a 1-based number, from
 * which it formats column option names. Its static builders either number every name a QuickField
 * list call returns, or pick the non-blank CustomerOption, ItemOption or VendorOption slots of a
 * CCRQParmCommon.
 */
using System;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;



namespace DALROTIX
{
    /// <summary>
    /// Settings are stored under the name CCRQUser. They are read with FindElement starting at the
    /// document's root element and written with AddMainElement.
    /// </summary>
    public class CCRQParmUser : DALROTIXParmUser
    {

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helpFileName">helpfile to use when starting the FileEditor</param>
        public CCRQParmUser(string helpFileName) : base("CCRQUser", helpFileName) 
        {
            // A user file with no Common folder, or an empty one, blocks here in the wizard loop
            // of getLocation(false). Construction only finishes once a folder has been confirmed
            // and written.
            if (CommonLocation == null)
            {
                getLocation(false);
            }
            else
            {
                if(CommonLocation.Length < 1)
                    getLocation(false);
            }
        }


        #endregion Constructors

        #region Fields and Properties

        /// <summary>
        /// Plain holder behind CurrentSession; nothing else in this class reads it.
        /// </summary>
        private DALROTIX.Quick.Session currentSession;

        /// <summary>
        /// behavior expeced from MDI level process
        /// </summary>
        public bool SuppressMDI
        {
            // Only the exact text "Disabled" in the MDI element gives true. A missing element or
            // any other text, including "disabled" in lower case, gives false.
            get
            {
                string temp;

                XmlElement elmRoot = docData.DocumentElement;

                if (!FindElement(elmRoot, "MDI", out temp))
                {
                    return false;
                }
                else
                {
                    if (temp == "Disabled")
                        return true;
                    else
                        return false;
                }

            }
            // Always writes the element, storing "Disabled" for true and "Enabled" for false, so
            // reading it back returns the same value.
            set
            {
                string disable;

                if (value == true)
                {
                    disable = "Disabled";
                }
                else
                {
                    disable = "Enabled";
                }

                AddMainElement("MDI", disable);
            }
        }

        // location of common files auto-set at first use

        public string CommonLocation
        {
            // Returns whatever FindElement leaves in temp for the Common element and ignores its
            // found flag. The constructor treats a null or empty result as not yet set.
            get
            {
                string temp;

                XmlElement elmRoot = docData.DocumentElement;

                FindElement(elmRoot, "Common", out temp);

                return temp;
            }
        }

        // QuickBooks cannection
        public DALROTIX.Quick.Session CurrentSession
        {
            get
            {
                return currentSession;
            }
            set
            {
                currentSession = value;
            }
        }
        #endregion Fields and Properties

        #region Virtual Methods

        public override string ClassName()
        {
            return "CCRQParmUser";
        }

        /// <summary>
        /// Runs the base creation first and then forces the folder wizard with no way to abort, so
        /// creation returns only after a Common element has been written.
        /// </summary>
        protected override void Create()
        {
            base.Create();

            getLocation(false);
        }

        #endregion Virtual Methods

        #region Methods

        /// <summary>
        /// Asks for confirmation first, with Cancel as the default button. Only OK opens the
        /// wizard, and because allowAbort is true, cancelling the wizard keeps the existing folder.
        /// </summary>
        public void ResetCommonLocation()
        {
            if (
                    XtraMessageBox.Show(
                    "Are you sure that you want to change this?",
                    "Reset common location",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2
                    ) == DialogResult.OK
                )
            {
                getLocation(true);
            }
        }

        /// <summary>
        /// Shows the DALROTIXSoftwareWiz dialog and stores its Folder as the Common element once
        /// the user presses OK. With allowAbort false the do-while repeats until OK, so the user
        /// cannot leave without a folder. With allowAbort true the loop condition fails after the
        /// first pass, giving exactly one attempt.
        /// </summary>
        private void getLocation(bool allowAbort)
        {

            string fldr = null;
            DialogResult ret = DialogResult.Retry;


            do
            {
                DALROTIX.Quick.Session t = new DALROTIX.Quick.Session("", "");

                IsNew = true;

                // Folder is read inside the using block, before the dialog is disposed.
                using (DALROTIXSoftwareWiz dlg = new DALROTIXSoftwareWiz())
                {
                    ret = dlg.ShowDialog();

                    fldr = dlg.Folder;
                }

                // Any result other than OK writes nothing; the loop condition then decides whether
                // to ask again.
                if (ret == DialogResult.OK)
                {
                    // set the value
                    AddMainElement("Common", fldr);
                    return;
                }
            }
            while (!allowAbort);
        }

        #endregion Methods
    }


    /// <summary>
    /// Adds an option type and number to a ParmletValue so each entry can produce the column option
    /// names used for Meta imports. The static builders below create entries with a null XML node,
    /// so those entries carry only the name and the two option fields.
    /// </summary>
    public class ParmletQValue : ParmletValue
    {
        /// <summary>
        /// Prefix of the formatted option names; the enum member's name is used as is.
        /// </summary>
        DALROTIX.Quick.enQParmUserType optionType;
        /// <summary>
        /// 1-based position used as the padded suffix. The list builders set it either from a
        /// running counter or from the slot number.
        /// </summary>
        int optionNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name assigned</param>
        /// <param name="inParm">parameter file containing data</param>
        /// <param name="inNode">node for this value</param>
        public ParmletQValue(string name, DALROTIXParmBase inParm, XmlNode inNode)
            : base(name, inParm, inNode)
        {
        }

        /// <summary>
        /// type of column option
        /// </summary>
        public DALROTIX.Quick.enQParmUserType OptionType 
        {
            get
            {
                return optionType;
            }
            set
            {
                optionType = value;
            }
        }

        /// <summary>
        /// number of column option (for Meta import names)
        /// </summary>
        public int OptionNumber
        {
            get
            {
                return optionNumber;
            }
            set
            {
                optionNumber = value;
            }
        }

        /// <summary>
        /// string option value (e.g. CustomerOption004)
        /// </summary>
        public string OptionValue
        {
            get
            {
                return OptionText(true);
            }
        }

        /// <summary>
        /// private method to build string
        /// </summary>
        /// <param name="isString"></param>
        /// <returns></returns>
        private string OptionText(bool isString)
        {
            // Formats the type name, then Option or OptionNum, then the number padded to at least
            // three digits. Vendor with 12 gives "VendorOption012" or "VendorOptionNum012".
            // Numbers above 999 keep all their digits, so 1000 gives "VendorOption1000".
            string result;

            if (isString)
            {
                result = string.Format("{0}Option{1:000}", optionType.ToString(), optionNumber);
            }
            else
            {
                result = string.Format("{0}OptionNum{1:000}", optionType.ToString(), optionNumber);
            }

            return result;
        }

        /// <summary>
        /// numeric option value (e.g. CustomerOptionNum004)
        /// </summary>
        public string OptionValueNumeric
        {
            get
            {
                return OptionText(false);
            }
        }

        /// <summary>
        /// Get Class name in callback
        /// </summary>
        /// <returns></returns>
        public override string ClassName()
        {
            return "ParmletQValue";
        }

        /// <summary>
        /// convert to field mapping
        /// </summary>
        /// <returns></returns>
        public DALROTIX.Quick.QuickFieldMap mapClassification()
        {
            // Builds a field map from MAP's ExternalName and InternalName, passing the external
            // name first.
            return new DALROTIX.Quick.QuickFieldMap(MAP.ExternalName, MAP.InternalName);
        }


        /// <summary>
        /// Get a list of available item option elements
        /// </summary>
        /// <param name="inList"></param>
        /// <returns></returns>
        public static List<ParmletQValue> ParmListItem(CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
           // Item and Detail both draw on the item name list; only the option type stamped on each
           // entry differs.
           return ParmListItemBase(DALROTIX.Quick.enQParmUserType.Item, inParm, inList);
        }

        /// <summary>
        /// Get a list of available detail option elements
        /// </summary>
        /// <param name="inList"></param>
        /// <returns></returns>
        public static List<ParmletQValue> ParmListDetail(CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            return ParmListItemBase(DALROTIX.Quick.enQParmUserType.Detail, inParm, inList);
        }


        /// <summary>
        /// Appends one entry for each name QuickField.ListItemNames returns for inParm's session,
        /// numbered 1, 2, 3 in that order. Numbering restarts at 1 on every call, even when inList
        /// already holds entries. The caller's list is changed in place when it is not null. Any
        /// exception is logged as critical and swallowed, so the caller gets the list as filled up
        /// to that point, possibly empty.
        /// </summary>
        private static List<ParmletQValue> ParmListItemBase(DALROTIX.Quick.enQParmUserType inType, CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            // Valid available options
            try
            {
                // ensure list is not null
                if (inList == null)
                {
                    inList = new List<ParmletQValue>();
                }

                int index = 1;
                ParmletQValue item;
                string[] stringList;

                // fetch the names
                stringList = DALROTIX.Quick.QuickField.ListItemNames(inParm.CurrentSession);

                foreach (string name in stringList)
                {
                    item = new ParmletQValue(name, inParm, null);
                    item.OptionType = inType;
                    item.OptionNumber = index++;
                    inList.Add(item);

                }
            }
            catch (Exception ex)
            {
                // log the error and move on
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }

            return inList;
        }


        /// <summary>
        /// Get the list of ParmletQValue items defined by the user
        /// </summary>
        /// <param name="inList">return list of items</param>
        /// <returns></returns>
        public static List<ParmletQValue> ParmListCustomer(CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            // Customer and Order both draw on the customer name list and differ only in the option
            // type set on each entry.
            return ParmListCustomerBase(DALROTIX.Quick.enQParmUserType.Customer, inParm, inList);
        }

        public static List<ParmletQValue> ParmListOrder(CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            return ParmListCustomerBase(DALROTIX.Quick.enQParmUserType.Order, inParm, inList);
        }

        /// <summary>
        /// Same steps as ParmListItemBase, but the names come from QuickField.ListCustomerNames.
        /// </summary>
        private static List<ParmletQValue> ParmListCustomerBase(DALROTIX.Quick.enQParmUserType inType, CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            // Valid available options
            try
            {
                // ensure list is not null
                if (inList == null)
                {
                    inList = new List<ParmletQValue>();
                }

                int index = 1;
                ParmletQValue item;
                string[] stringList;

                // fetch the names
                stringList = DALROTIX.Quick.QuickField.ListCustomerNames(inParm.CurrentSession);

                foreach (string name in stringList)
                {
                    item = new ParmletQValue(name, inParm, null);
                    item.OptionType = inType;
                    item.OptionNumber = index++;
                    inList.Add(item);

                }
            }
            catch (Exception ex)
            {
                // log the error and move on
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }

            return inList;
        }


        /// <summary>
        /// Get the list of ParmletQValue items defined by the user
        /// </summary>
        /// <param name="inList">return list of items</param>
        /// <returns></returns>
        public static List<ParmletQValue> ParmListVendor(CCRQParmCommon inParm, List<ParmletQValue> inList)
        {
            // Valid available options
            try
            {
                // ensure list is not null
                if (inList == null)
                {
                    inList = new List<ParmletQValue>();
                }

                // Follows the same pattern with the vendor name list and the type fixed to Vendor.
                // A null list is replaced, numbering restarts at 1, and errors are logged and
                // swallowed.
                int index = 1;
                ParmletQValue item;
                string[] stringList;

                // fetch the names
                stringList = DALROTIX.Quick.QuickField.ListVendorNames(inParm.CurrentSession);

                foreach (string name in stringList)
                {
                    item = new ParmletQValue(name, inParm, null);
                    item.OptionType = DALROTIX.Quick.enQParmUserType.Vendor;
                    item.OptionNumber = index++;
                    inList.Add(item);

                }
            }
            catch (Exception ex)
            {
                // log the error and move on
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }

            return inList;
        }



        /// <summary>
        /// Collects entries from inParm's option slots for each requested type, in the order the
        /// types are given. Customer, Order and Tall read CustomerOption001 to 007; Item, Detail
        /// and ShortLong read ItemOption001 to 005; Vendor reads VendorOption001 to 007. Any other
        /// type adds nothing. A type passed twice adds its entries twice, and an empty array gives
        /// an empty list.
        /// </summary>
        public static List<ParmletQValue> ReportParmList(CCRQParmCommon inParm, params DALROTIX.Quick.enQParmUserType[] typeArray)
        {
            List<ParmletQValue> result = new List<ParmletQValue>();
            foreach (DALROTIX.Quick.enQParmUserType pType in typeArray)
            {
                switch (pType)
                {
                    case DALROTIX.Quick.enQParmUserType.Customer:
                    case DALROTIX.Quick.enQParmUserType.Order:
                    case DALROTIX.Quick.enQParmUserType.Tall:
                        // Slot numbers are fixed, not counted, so a blank slot leaves a gap. For
                        // example, with CustomerOption002 blank and CustomerOption003 set, a
                        // request for Order yields that name with number 3 and OptionValue
                        // "OrderOption003".
                        makeWidget(result, inParm.CustomerOption001, pType, 1, inParm);
                        makeWidget(result, inParm.CustomerOption002, pType, 2, inParm);
                        makeWidget(result, inParm.CustomerOption003, pType, 3, inParm);
                        makeWidget(result, inParm.CustomerOption004, pType, 4, inParm);
                        makeWidget(result, inParm.CustomerOption005, pType, 5, inParm);
                        makeWidget(result, inParm.CustomerOption006, pType, 6, inParm);
                        makeWidget(result, inParm.CustomerOption007, pType, 7, inParm);
                        break;

                    case DALROTIX.Quick.enQParmUserType.Item:
                    case DALROTIX.Quick.enQParmUserType.Detail:
                    case DALROTIX.Quick.enQParmUserType.ShortLong:
                        makeWidget(result, inParm.ItemOption001, pType, 1, inParm);
                        makeWidget(result, inParm.ItemOption002, pType, 2, inParm);
                        makeWidget(result, inParm.ItemOption003, pType, 3, inParm);
                        makeWidget(result, inParm.ItemOption004, pType, 4, inParm);
                        makeWidget(result, inParm.ItemOption005, pType, 5, inParm);
                        break;

                    case DALROTIX.Quick.enQParmUserType.Vendor:
                        makeWidget(result, inParm.VendorOption001, pType, 1, inParm);
                        makeWidget(result, inParm.VendorOption002, pType, 2, inParm);
                        makeWidget(result, inParm.VendorOption003, pType, 3, inParm);
                        makeWidget(result, inParm.VendorOption004, pType, 4, inParm);
                        makeWidget(result, inParm.VendorOption005, pType, 5, inParm);
                        makeWidget(result, inParm.VendorOption006, pType, 6, inParm);
                        makeWidget(result, inParm.VendorOption007, pType, 7, inParm);
                        break;
                }
            }

            return result;
        }

        private static void makeWidget(List<ParmletQValue> inList, ParmletQValue inParmlet, DALROTIX.Quick.enQParmUserType qType, int parmno, CCRQParmCommon inParm)
        {
            // A slot whose ParmValue DALROTIXConvert.IsBlank reports as blank is skipped.
            // Otherwise the new entry is named by the slot's value, not the slot, and gets the
            // given type and slot number.
            string widget = inParmlet.ParmValue;

            if (DALROTIXConvert.IsBlank(widget))
                return;

            ParmletQValue temp = new ParmletQValue(widget, inParm, null);
            temp.OptionType = qType;
            temp.OptionNumber = parmno;
            inList.Add(temp);
        }

    }

}
