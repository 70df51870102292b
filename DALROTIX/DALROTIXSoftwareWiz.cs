/*
 * Runs a two-page setup wizard that asks for a shared folder. Moving to the page tagged "Final"
 * opens a folder browser that starts at the session's base location, or at a folder under common
 * application data when that location does not exist. The chosen path is shown in the read-only
 * text box, which the Folder property returns. Any exception shows a warning and cancels the page
 * change.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace DALROTIX
{
    public partial class DALROTIXSoftwareWiz : BaseDialogAdv
    {
        public DALROTIXSoftwareWiz()
        {
            InitializeComponent();
        }

        public string Folder
        {
            get { return txtFolder.Text; }
        }

        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            try
            {
                // Only the completion page is tagged "Final", so moving back to the welcome page
                // ("First") does not open the browser.
                if ((string) e.Page.Tag == "Final")
                {
                    Quick.Session Q;
                    FolderBrowserDialog fbd;
                    string iPath;
                    DialogResult rc;
                    // The user cannot leave this step without a folder: Cancel reopens the dialog,
                    // with a fresh session and dialog each time.
                    do
                    {
                        Q = new Quick.Session("", "");
                        fbd = new FolderBrowserDialog();
                        fbd.Description =
                            "Select a directory to store parameters common to all users - preferably where your QuickBooks file is located.";
                        iPath = Q.QBBaseLocation;
                        if (!System.IO.Directory.Exists(iPath))
                        {
                            // Fallback start folder, created if absent, so the browser opens on a
                            // path that exists.
                            iPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                                   @"\Fabrikam Tools";
                            if (!System.IO.Directory.Exists(iPath))
                                System.IO.Directory.CreateDirectory(iPath);
                        }
                        fbd.SelectedPath = iPath;
                        rc = fbd.ShowDialog();
                    } while (rc != DialogResult.OK);
                    txtFolder.Text = fbd.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                DALROTIXError.Warning(ex.Message);
                // Cancelling keeps the wizard on the current page.
                e.Cancel = true;
            }
        }
    }
}
