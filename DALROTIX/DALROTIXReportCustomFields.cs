/*
 * A dialog that lets the user pair custom field names from the current session with numbered
 * report slots: five item slots, seven customer slots and seven vendor slots. On load it fills
 * each group's shared combo editor with the names listed for companyParm's current session and
 * shows the stored value in every row. On closing it writes each row's value back into the
 * matching companyParm option and calls Save. The OK button only closes the form, so the saving
 * happens in the closing handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DALROTIX;

namespace DALROTIX
{
    public partial class DALROTIXReportCustomFields : BaseDialogAdv
    {
        /// <summary>
        /// Settings object given by the caller; it is read on load and then updated and saved on
        /// closing.
        /// </summary>
        private CCRQParmCommon companyParm;

        public DALROTIXReportCustomFields(CCRQParmCommon inParm)
        {
            InitializeComponent();

            base.InfoMessage = new string[] {
                "Use this dialog to assign the custom fields from QuickBooks",
                " to the report/form field names used in this program. Item ",
                " fields may show as Order Detail fields in some reports. ",
                " Customer fields may show as Order fields in some reports.",
                " You must add the custom fields in QuickBooks BEFORE you ",
                " can map them here." };
            companyParm = inParm;
        }

        private void DALROTIXReportCustomFields_Load(object sender, EventArgs e)
        {
            // All rows in a group share one combo editor, so filling its Items once gives the same
            // list to every row in that group. The item and customer combos hide the text box, so
            // their rows take only listed names, while the vendor combo keeps its text box.
            comboItem.Items.AddRange(Quick.QuickField.ListItemNames(companyParm.CurrentSession));
            // Rows are filled from ParmValue here, while the closing handler writes to Value.
            edrowItem001.Properties.Value = companyParm.ItemOption001.ParmValue;
            edrowItem002.Properties.Value = companyParm.ItemOption002.ParmValue;
            edrowItem003.Properties.Value = companyParm.ItemOption003.ParmValue;
            edrowItem004.Properties.Value = companyParm.ItemOption004.ParmValue;
            edrowItem005.Properties.Value = companyParm.ItemOption005.ParmValue;

            comboCustomer.Items.AddRange(Quick.QuickField.ListCustomerNames(companyParm.CurrentSession));
            edrowCustomer001.Properties.Value = companyParm.CustomerOption001.ParmValue;
            edrowCustomer002.Properties.Value = companyParm.CustomerOption002.ParmValue;
            edrowCustomer003.Properties.Value = companyParm.CustomerOption003.ParmValue;
            edrowCustomer004.Properties.Value = companyParm.CustomerOption004.ParmValue;
            edrowCustomer005.Properties.Value = companyParm.CustomerOption005.ParmValue;
            edrowCustomer006.Properties.Value = companyParm.CustomerOption006.ParmValue;
            edrowCustomer007.Properties.Value = companyParm.CustomerOption007.ParmValue;

            comboVendor.Items.AddRange(Quick.QuickField.ListVendorNames(companyParm.CurrentSession));
            edrowVendor001.Properties.Value = companyParm.VendorOption001.ParmValue;
            edrowVendor002.Properties.Value = companyParm.VendorOption002.ParmValue;
            edrowVendor003.Properties.Value = companyParm.VendorOption003.ParmValue;
            edrowVendor004.Properties.Value = companyParm.VendorOption004.ParmValue;
            edrowVendor005.Properties.Value = companyParm.VendorOption005.ParmValue;
            edrowVendor006.Properties.Value = companyParm.VendorOption006.ParmValue;
            edrowVendor007.Properties.Value = companyParm.VendorOption007.ParmValue;
        }

        /// <summary>
        /// Runs on every close, whether from OK or otherwise, because nothing checks DialogResult
        /// or CloseReason, so each close saves the rows.
        /// </summary>
        private void DALROTIXReportCustomFields_FormClosing(object sender, FormClosingEventArgs e)
        {
            Waiting waiting = new Waiting("Saving settings");
            waiting.Show();
            try
            {
                // The cast yields null for a row with no value; a row holding a non-string value
                // would throw InvalidCastException here.
                companyParm.ItemOption001.Value = (string)edrowItem001.Properties.Value;
                companyParm.ItemOption002.Value = (string)edrowItem002.Properties.Value;
                companyParm.ItemOption003.Value = (string)edrowItem003.Properties.Value;
                companyParm.ItemOption004.Value = (string)edrowItem004.Properties.Value;
                companyParm.ItemOption005.Value = (string)edrowItem005.Properties.Value;

                companyParm.CustomerOption001.Value = (string)edrowCustomer001.Properties.Value;
                companyParm.CustomerOption002.Value = (string)edrowCustomer002.Properties.Value;
                companyParm.CustomerOption003.Value = (string)edrowCustomer003.Properties.Value;
                companyParm.CustomerOption004.Value = (string)edrowCustomer004.Properties.Value;
                companyParm.CustomerOption005.Value = (string)edrowCustomer005.Properties.Value;
                companyParm.CustomerOption006.Value = (string)edrowCustomer006.Properties.Value;
                companyParm.CustomerOption007.Value = (string)edrowCustomer007.Properties.Value;

                companyParm.VendorOption001.Value = (string)edrowVendor001.Properties.Value;
                companyParm.VendorOption002.Value = (string)edrowVendor002.Properties.Value;
                companyParm.VendorOption003.Value = (string)edrowVendor003.Properties.Value;
                companyParm.VendorOption004.Value = (string)edrowVendor004.Properties.Value;
                companyParm.VendorOption005.Value = (string)edrowVendor005.Properties.Value;
                companyParm.VendorOption006.Value = (string)edrowVendor006.Properties.Value;
                companyParm.VendorOption007.Value = (string)edrowVendor007.Properties.Value;

                // Runs only after all nineteen options have been assigned, so the save covers
                // every group together.
                companyParm.Save();
            }
            finally
            {
                // Placed in finally so the waiting window closes even if an assignment or Save
                // throws; the exception still leaves this handler.
                waiting.Close();
            }
        }

        /// <summary>
        /// Close raises FormClosing, which does the saving; the button's DialogResult of OK, set in
        /// the designer, becomes the dialog's result.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
