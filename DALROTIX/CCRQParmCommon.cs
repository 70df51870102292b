/*
 * Keeps a fixed set of per-company option values (five item, seven customer, seven vendor) stored
 * under an application element of the common XML settings document. The constructor calls Init
 * with the common location and the CCRQ file name. It then finds or adds the session's company and
 * the application element, and creates each ParmletQValue bound to that element, recording it in
 * holdParmlets. Save walks that list so every option is written in a single file write.
 * CustomFieldList builds pick lists for a field selector. PrefFieldSetting turns a chosen setting
 * into a parmlet value and defines the custom field through the Quick session when it does not
 * exist yet.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using Microsoft.Win32;
using DALROTIX.Quick;

namespace DALROTIX
{
	public class CCRQParmCommon : DALROTIXParmBase 
	{
        const string parmFileName = "CCRQ";
        /// <summary>
        /// These counts are exposed through the static Number...Fields properties and match the
        /// number of option fields of each kind declared below.
        /// </summary>
        const int numCustomerFields = 7;
        const int numVendorFields = 7;
        const int numItemFields = 5;

        /// <summary>
        /// The user-level parm passed to the constructor, which supplies both CommonLocation and
        /// CurrentSession.
        /// </summary>
        protected CCRQParmUser localApp;

        /// <summary>
        /// The element named after the application under the company node. It stays null when the
        /// session's company name is blank, and every parmlet then receives a null node.
        /// </summary>
        protected XmlNode applicationNode;

        /// <summary>
        /// Holds every option parmlet in creation order. Save iterates only this list, so a new
        /// option that is not added here is never saved.
        /// </summary>
        protected System.Collections.ArrayList holdParmlets;

        public ParmletQValue ItemOption001,
                             ItemOption002,
                             ItemOption003,
                             ItemOption004,
                             ItemOption005;
        public ParmletQValue CustomerOption001,
                             CustomerOption002,
                             CustomerOption003,
                             CustomerOption004,
                             CustomerOption005,
                             CustomerOption006,
                             CustomerOption007;
        public ParmletQValue VendorOption001,
                             VendorOption002,
                             VendorOption003,
                             VendorOption004,
                             VendorOption005,
                             VendorOption006,
                             VendorOption007;

        /// <summary>
        /// Init runs first so that the company and element lookups below work against the settings
        /// document it sets up.
        /// </summary>
        public CCRQParmCommon(string applicationName, 
                                   CCRQParmUser inParm, 
                                   string helpFileName)
        {
            this.holdParmlets = new System.Collections.ArrayList();
            localApp = inParm;

            Init(  localApp.CommonLocation ,
                                    CCRQParmCommon.parmFileName , 
                                    helpFileName);

            // With a blank company name the company and application lookups are skipped entirely,
            // leaving applicationNode null and isNew untouched.
            if (!DALROTIXConvert.IsBlank(inParm.CurrentSession.CompanyName))
            {
                if(!FindCompany(  inParm.CurrentSession.CompanyName))
                {
                    AddCompany(  inParm.CurrentSession.CompanyName);
                }

                string fullpath;

                // isNew records that the application element was absent before this construction;
                // Save clears it again.
                if(!FindElement(companyNode, applicationName, out fullpath))
                {
                    isNew = true;
                }

                // AddElement is called whether or not the element was found, and its result is
                // kept as the node the parmlets bind to.
                applicationNode = AddElement( companyNode, 
                                         applicationName, 
                                         applicationName);

            }
            // Each option gets its own name, this object and the shared application node, and is
            // then added to holdParmlets so Save will include it.
            this.ItemOption001 = new ParmletQValue("ItemOption001", this, applicationNode);

            holdParmlets.Add(this.ItemOption001);

            this.ItemOption002 = new ParmletQValue("ItemOption002", this, applicationNode);

            holdParmlets.Add(this.ItemOption002);

            this.ItemOption003 = new ParmletQValue("ItemOption003", this, applicationNode);

            holdParmlets.Add(this.ItemOption003);

            this.ItemOption004 = new ParmletQValue("ItemOption004", this, applicationNode);

            holdParmlets.Add(this.ItemOption004);

            this.ItemOption005 = new ParmletQValue("ItemOption005", this, applicationNode);

            holdParmlets.Add(this.ItemOption005);

            this.CustomerOption001 = new ParmletQValue("CustomerOption001", this, applicationNode);

            holdParmlets.Add(this.CustomerOption001);

            this.CustomerOption002 = new ParmletQValue("CustomerOption002", this, applicationNode);

            holdParmlets.Add(this.CustomerOption002);

            this.CustomerOption003 = new ParmletQValue("CustomerOption003", this, applicationNode);

            holdParmlets.Add(this.CustomerOption003);

            this.CustomerOption004 = new ParmletQValue("CustomerOption004", this, applicationNode);

            holdParmlets.Add(this.CustomerOption004);

            this.CustomerOption005 = new ParmletQValue("CustomerOption005", this, applicationNode);

            holdParmlets.Add(this.CustomerOption005);

            this.CustomerOption006 = new ParmletQValue("CustomerOption006", this, applicationNode);

            holdParmlets.Add(this.CustomerOption006);

            this.CustomerOption007 = new ParmletQValue("CustomerOption007", this, applicationNode);

            holdParmlets.Add(this.CustomerOption007);

            this.VendorOption001 = new ParmletQValue("VendorOption001", this, applicationNode);

            holdParmlets.Add(this.VendorOption001);

            this.VendorOption002 = new ParmletQValue("VendorOption002", this, applicationNode);

            holdParmlets.Add(this.VendorOption002);

            this.VendorOption003 = new ParmletQValue("VendorOption003", this, applicationNode);

            holdParmlets.Add(this.VendorOption003);

            this.VendorOption004 = new ParmletQValue("VendorOption004", this, applicationNode);

            holdParmlets.Add(this.VendorOption004);

            this.VendorOption005 = new ParmletQValue("VendorOption005", this, applicationNode);

            holdParmlets.Add(this.VendorOption005);

            this.VendorOption006 = new ParmletQValue("VendorOption006", this, applicationNode);

            holdParmlets.Add(this.VendorOption006);

            this.VendorOption007 = new ParmletQValue("VendorOption007", this, applicationNode);

            holdParmlets.Add(this.VendorOption007);

        }
 
		public override string ClassName()
		{
			return "CCRQParmCommon";
		}

        public CCRQParmUser ApplicationParm
        {
            get
            {
                return localApp;
            }
        }
        /// <summary>
        /// Forwards to the user parm's session; the shorter PrefFieldSetting overload relies on
        /// this same session.
        /// </summary>
        public DALROTIX.Quick.Session CurrentSession
        {
            get
            {
                return this.ApplicationParm.CurrentSession;
            }
        }

        public static int NumberOfCustomerFields
        {
            get
            {
                return numCustomerFields;
            }
        }
        public static int NumberOfVendorFields
        {
            get
            {
                return numVendorFields;
            }
        }
        public static int NumberOfItemFields
        {
            get
            {
                return numItemFields;
            }
        }

        public void Save()
        {
            try
            {
                // isNew is cleared before any parmlet saves, so it stays false even if a parmlet
                // throws below.
                isNew = false;
                // Each parmlet's Save is expected to update the XML without writing the file while
                // HoldOffOnWriting is true, so the file is written once by WriteSettings below. If
                // a parmlet throws, the catch sets HoldOffOnWriting back to false and
                // WriteSettings is skipped.
                DALROTIXParmBase.HoldOffOnWriting = true;

                foreach(Parmlet holdParmlet in holdParmlets)
                {
                    holdParmlet.Save();
                }

                DALROTIXParmBase.HoldOffOnWriting = false;

                WriteSettings();
            }
            catch(Exception ex)
            {
                DALROTIXParmBase.HoldOffOnWriting = false;
                // The exception is logged as critical and not rethrown, so a caller cannot tell
                // from Save itself that the file was not written.
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }
        }

        /// <summary>
        /// Returns a new list of field names for selection, and inParm must not be null. A
        /// non-empty fieldList is copied, and the current value is appended when it is non-null,
        /// not already present, and the list is shorter than maxListSize. For example, {"A","B"}
        /// with value "C" gives {"A","B","C"} when maxListSize is 3, but only {"A","B"} when it is
        /// 2. A null or empty fieldList yields one entry: the current value, or "Not Set" if that
        /// is null.
        /// </summary>
        public System.Collections.ArrayList CustomFieldList(string[] fieldList, 
                                                            ParmletValue inParm,
                                                            int maxListSize)
        {
            System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList();
            int idx;

            if (fieldList != null
             && fieldList.Length >= 1)
            {
                tempArrayList.AddRange(fieldList);

                // IndexOf matches by equality against each entry, so the current value is only
                // treated as present when an entry equals it exactly.
                idx = System.Array.IndexOf(fieldList, inParm.Value);

                if (idx < 0)
                {
                    if (inParm.Value != null
                     && fieldList.Length < maxListSize)
                    {
                        tempArrayList.Add(inParm.Value);
                    }
                }
            }
            else
            {
                if (inParm.Value != null)
                {
                    tempArrayList.Add(inParm.Value);
                }
                else
                {
                    tempArrayList.Add("Not Set");
                }
            }
            return tempArrayList;
        }
 
        /// <summary>
        /// Convenience overload that uses the session of ApplicationParm.
        /// </summary>
        public bool PrefFieldSetting(object objsetting, ParmletValue workParm, DALROTIX.Quick.enObjectType objType)
        {
            return this.PrefFieldSetting(this.ApplicationParm.CurrentSession, objsetting, workParm, objType);
        }

        /// <summary>
        /// A sentinel setting text. It is compared with the lower-cased setting, so
        /// "&lt;DISABLE&gt;" also disables the field.
        /// </summary>
        public static string disableValue
        {
            get
            {
                return "<disable>";
            }
        }

        /// <summary>
        /// Returns true when the field is disabled, already exists, or is defined successfully.
        /// Returns false when defining fails or any exception is caught. Warnings and error dialogs
        /// are shown to the user on the failure paths.
        /// </summary>
        public bool PrefFieldSetting(  DALROTIX.Quick.Session localSession,
                                            object objsetting, 
                                                ParmletValue workParm,
                                                DALROTIX.Quick.enObjectType objType)
        {
            string fieldName;
            string errorMessage;

            try
            {
                // A null setting disables the parm and still counts as success.
                if (objsetting == null)
                {
                    workParm.Enabled = false;
                    return true;
                }
                fieldName = objsetting.ToString();

                // An empty name or the disable sentinel likewise disables the parm and returns
                // true, without touching the session.
                if (fieldName.Length < 1
                 || fieldName.ToLower() == disableValue)
                {
                    workParm.Enabled = false;
                    return true;
                }

                // The value is assigned before the existence check, so it holds the field name
                // even when defining the field fails.
                workParm.Value = fieldName;

                // The field is looked up for the given object type, and only a missing field is
                // defined.
                if (!DALROTIX.Quick.QuickField.Exists(localSession, fieldName, objType))
                {
                    if (DALROTIX.Quick.QuickField.Define(localSession, fieldName, objType, out errorMessage))
                    {
                        return true;
                    }
                    else
                    {
                        // On a failed definition the parm keeps its new value and its enabled
                        // state, unlike the exception paths below.
                        DALROTIXError.Warning(string.Format("Cannot add this label ({0}). {1}", fieldName, errorMessage));
                        return false;
                    }
                }
                return true;
            }
            catch (DALROTIXException ex)
            {
                // Only status code 3162 gets the multi-user-mode message; any other
                // DALROTIXException gets the general error dialog. On every exception path the parm
                // is disabled and false is returned.
                if (ex.StatusCode == 3162)
                {
                    DALROTIXError.Warning("Cannot add custom fields, you may be in multi-user mode (you must be in single user mode)");
                }
                else
                {
                    using (DALROTIXError error = new DALROTIXError("Error when trying to work with custom field", ex))
                    {
                        error.ShowDialog();
                    }
                }
                workParm.Enabled = false;
                return false;
            }
            catch (Exception ex)
            {
                // Any exception other than DALROTIXException gets the same general error dialog.
                using (DALROTIXError error = new DALROTIXError("Error when trying to work with custom field", ex))
                {
                    error.ShowDialog();
                }
                workParm.Enabled = false;
                return false;
            }
        }
    }
}
