/*
 * Lets the user attach a shared Quick.Session to a QuickBooks company, either the one already open
 * in QuickBooks (Open with an empty path) or a .qbw file picked in a file dialog. The user may
 * also skip or exit instead. The constructor closes any session that is already open. Each open
 * handler clears OKToClose before it tries and sets it again only on success, and the Closing
 * handler cancels any close while the flag is false, so a failed or abandoned attempt leaves the
 * dialog on screen. OpenCurrentCompany and OpenCommandLineCompany open the session without showing
 * the dialog and report the outcome as a DialogResult.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Summary description for CCRQOpenCompany.
    /// </summary>
    public class CCRQOpenCompany : BaseDialog
    {
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog dlgOpenFileCompany;
        private DALROTIX.Quick.Session productSession;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSkip;
        /// <summary>
        /// Starts true so that closing the dialog before any open attempt is not blocked by the
        /// Closing handler.
        /// </summary>
        private bool OKToClose = true;
        /// <summary>
        /// Write-only through IsNew; when true, OpenCurrentCompany first runs installationWizard.
        /// </summary>
        private bool isNew;
        public CCRQOpenCompany(DALROTIX.Quick.Session inSession, string inHelp) : base(inHelp)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            productSession = inSession;
            // Closing here means every path in this dialog begins from a closed session.
            if (productSession.IsOpen)
            {
                productSession.Close();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.dlgOpenFileCompany = new System.Windows.Forms.OpenFileDialog();
            this.btnSkip = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(88, 32);
            this.btnOK.Size = new System.Drawing.Size(168, 32);
            this.btnOK.Text = "Currently Open Company";
            this.btnOK.ToolTip = "Select this if you have a QuickBooks company already open";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSelect.Location = new System.Drawing.Point(88, 88);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(168, 32);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select Company";
            this.btnSelect.ToolTip = "Select this if you wish to select a particular QuickBooks company file";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(88, 200);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(168, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTip = "Close the program, exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dlgOpenFileCompany
            // 
            this.dlgOpenFileCompany.DefaultExt = "QBW";
            this.dlgOpenFileCompany.Filter = "QuickBooks Files|*.qbw";
            this.dlgOpenFileCompany.Title = "Select Company File";
            // 
            // btnSkip
            // 
            this.btnSkip.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnSkip.Location = new System.Drawing.Point(88, 144);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(168, 32);
            this.btnSkip.TabIndex = 5;
            this.btnSkip.Text = "Skip";
            this.btnSkip.ToolTip = "This will skip opening a QuickBooks file";
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // CCRQOpenCompany
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(350, 292);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSelect);
            this.Name = "CCRQOpenCompany";
            this.helpBaseDialog.SetShowHelp(this, true);
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Open QuickBooks Company File";
            this.Load += new System.EventHandler(this.CCRQOpenCompany_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CCRQOpenCompany_Closing);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnSkip, 0);
            this.ResumeLayout(false);
        }
        #endregion
        public bool IsNew
        {
            set
            {
                isNew = value;
            }
        }
        /// <summary>
        /// Handle btnOK
        /// </summary>
        /// <param name="sender">Object that sent event</param>
        /// <param name="e">Args sent by object</param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Cleared first, so any close triggered by this click is cancelled unless the open
            // below succeeds.
            OKToClose = false;
            try
            {
                if(productSession.IsOpen)
                {
                    productSession.Close();
                }
                // An empty path asks the session for the company currently open in QuickBooks.
                productSession.Open("");
                OKToClose = true;
            }
            catch(DALROTIXException ex)
            {
                // OKToClose is still false at this point, so the close that setting DialogResult
                // starts is cancelled and the user stays in the dialog.
                this.DialogResult = DialogResult.No;
                using (DALROTIXError errorForm = new DALROTIXError("We cannot open your QB company file",ex))
                {
                    errorForm.ShowDialog();
                }

            } 
            catch( Exception ex)
            {
                this.DialogResult = DialogResult.No;
                using( DALROTIXError errorForm = new DALROTIXError("We cannot open your QB company file",ex))
                {
                    errorForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Display Dialog to allow users to find Company file to open
        /// </summary>
        /// <param name="sender">Object that sent event</param>
        /// <param name="e">Args sent by object</param>
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            // If the user cancels the file dialog, the flag stays false, so the close from this
            // button's OK DialogResult is cancelled.
            OKToClose = false;
            // Created before the try block so that the finally block can always close it, whether
            // the open succeeds, fails or is cancelled.
            Waiting waiting = new Waiting("Opening the company file...");
            try
            {
                if( dlgOpenFileCompany.ShowDialog() == DialogResult.OK)
                {
                    waiting.Show();
                    if(productSession.IsOpen)
                    {
                        productSession.Close();
                    }
                    productSession.Open(dlgOpenFileCompany.FileName);
                    DALROTIXInfo.CurrentLogger.logInfo(String.Format("Opening company file: {0}", dlgOpenFileCompany.FileName));
                    OKToClose = true;
                }
            }
            catch( Exception ex )
            {
                this.DialogResult = DialogResult.No;
                using( DALROTIXError BaseError = new DALROTIXError("Cannot open company file",ex))
                {
                    BaseError.ShowDialog();
                }
                // Guarded against a missing logger here, because this runs after a failure.
                if (DALROTIXInfo.CurrentLogger!=null)
                {
                    DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                }
            }
            finally
            {
                waiting.Close();
            }
        }
        /// <summary>
        /// Handle Closing valid Values 
        /// </summary>
        /// <param name="sender">Object that sent the event</param>
        /// <param name="e">Args sent by the object</param>
        private void CCRQOpenCompany_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks every close, including Exit, Skip and the window's close box, until a handler
            // sets the flag back to true.
            if(OKToClose==false)
            {
                e.Cancel=true;
            }
        }
        /// <summary>
        /// Handle Exit
        /// </summary>
        /// <param name="sender">Object that sent event</param>
        /// <param name="e">Args sent by object</param>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Exit and Skip set the flag so that their Cancel and No results can close the dialog
            // even after a failed attempt.
            OKToClose = true;
        }
        private void btnSkip_Click(object sender, System.EventArgs e)
        {
            OKToClose = true;
        }
        private void CCRQOpenCompany_Load(object sender, System.EventArgs e)
        {
            // Points the company file picker at the session's base folder before the user first
            // opens it.
            dlgOpenFileCompany.InitialDirectory=productSession.QBBaseLocation;
        }
        private bool installationWizard()
        {
            // Step 1 runs the authorization wizard, step 2 opens the company, and reaching step 3
            // falls to default and returns true.
            int Step=1;
            while( true)
            {
                switch( Step )
                {
                    case 1:

                        using (CCRQAuthWiz AuthorizationWiz = new CCRQAuthWiz())
                        {
                            if( AuthorizationWiz.ShowDialog() ==DialogResult.OK)
                            {
                                Step++;
                            }
                            else
                            {
                                // A cancelled authorization wizard ends the whole wizard with
                                // false.
                                return false;
                            }
                        }
                        break;
                    case 2:
                        try
                        {
                            productSession.Open("");
                            Step++;
                        }
                        catch(DALROTIXException ex)
                        {
                            // Dropping back to step 1 means the authorization wizard is shown
                            // again after the message.
                            Step--;
                            if(ex.Class=="Session")
                            {
                                if(ex.ID==9 || ex.ID==1)
                                {
                                    string msg = "You must start QuickBooks and have a company file open to proceed";
                                    DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                                    DALROTIXInfo.CurrentLogger.logInfo(msg);
                                    // Leaves the switch rather than the loop, so the loop returns
                                    // to step 1.
                                    break;
                                }
                                else if(ex.ID==10)
                                {
                                    string msg = "You must log in to QuickBooks as the Administrative User to proceed";
                                    DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                                    DALROTIXInfo.CurrentLogger.logInfo(msg);
                                    break;
                                }
                            }
                            // Any other DALROTIXException ends the wizard with Abort and allows the
                            // dialog to close.
                            using( DALROTIXError openError = new DALROTIXError(ex,helpBaseDialog.HelpNamespace))
                            {
                                openError.ShowDialog();
                                // Sets the dialog's result to Abort; OKToClose is set to true so
                                // the Closing handler lets the dialog close.
                                this.DialogResult = DialogResult.Abort;
                                OKToClose=true;
                                DALROTIXInfo.CurrentLogger.logInfo(ex.Message);
                                return false;
                            }
                        }
                        catch(Exception ex)
                        {
                            // Non-DALROTIX exceptions are shown and retried and never abort, so the
                            // loop runs until the wizard is cancelled or the open succeeds.
                            using( DALROTIXError openError = new DALROTIXError(ex,helpBaseDialog.HelpNamespace))
                            {
                                openError.ShowDialog();
                            }
                            DALROTIXInfo.CurrentLogger.logError(ex.Message);
                            // Sends the user back to step 1, so the authorization wizard runs
                            // again.
                            Step--;
                        }
                        break;
                    default:
                        return true;
                }
            }
        }
        public DialogResult OpenCurrentCompany()
        {
            // The wizard's return value is ignored; the open below is attempted even if the wizard
            // was cancelled or aborted.
            if(isNew)
            {
                installationWizard();
            }
            if(productSession.IsOpen)
            {
                productSession.Close();
            }
            // Any exception, of any type, becomes Abort with no message or log.
            try
            {
                productSession.Open("");
            }
            catch
            {
                return DialogResult.Abort;
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Builds the company path from the command line and opens it without showing the dialog,
        /// returning OK on success and Cancel on any exception.
        /// </summary>
        public DialogResult OpenCommandLineCompany(CCRQParmUser inParm)
        {
            try
            {
                string file = DALROTIX.Quick.Session.CommandlineCompany;
                // The case-insensitive check (ignoreCase true, current culture) keeps an existing
                // extension: "Books" becomes "Books.qbw", while "Books.QBW" is left unchanged.
                if(!file.EndsWith(".qbw",true,null))
                {
                    file=String.Format("{0}.qbw",file);
                }
                // With a -d switch present, the name is taken as relative to the common location,
                // so "C:\Data" and "Books.qbw" give "C:\Data\Books.qbw".
                if(DALROTIX.Quick.Session.CommandLineValue("-d")!=null)
                {
                    file = String.Format("{0}\\{1}",inParm.CommonLocation,file);
                }

                if(productSession.IsOpen)
                {
                    productSession.Close();
                }
                productSession.Open(file);
                // Logged only after a successful open, so a failed path appears only in the
                // critical log entry below.
                DALROTIXInfo.CurrentLogger.logAlways(String.Format("Opening company file from command line: {0}", file));
            }
            catch(Exception ex)
            {
                if (DALROTIXInfo.CurrentLogger!=null)
                {
                    DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                }
                return DialogResult.Cancel;
            }
            return DialogResult.OK;
        }
    }
}
