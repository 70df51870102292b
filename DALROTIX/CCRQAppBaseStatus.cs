/*
 * Fills a two-column table of label and value rows from DALROTIXInfo.CurrentInfo,
 * DALROTIXInfo.LocalDocumentPath and the CCRQParmUser given to the constructor, including that
 * settings object's current host session. Nothing is read until the form's Load event, so
 * SessionRow and VersionRow can be set after construction and before showing. The value labels
 * start empty and are filled only where their source is present.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Help > Status: what the program is working with. Application and version, the open
    /// company, the host session and its version, and where the settings, common files and support
    /// files are kept. The session and version rows can be hidden.
    /// </summary>
    public class CCRQAppBaseStatus : BaseDialog
    {
        private System.Windows.Forms.TableLayoutPanel tableStatus;
        private DevExpress.XtraEditors.LabelControl lblApplication;
        private DevExpress.XtraEditors.LabelControl txtApplication;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl txtCompany;
        private DevExpress.XtraEditors.LabelControl lblSession;
        private DevExpress.XtraEditors.LabelControl txtSession;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl txtVersion;
        private DevExpress.XtraEditors.LabelControl lblUserSettings;
        private DevExpress.XtraEditors.LabelControl txtUserSettings;
        private DevExpress.XtraEditors.LabelControl lblCommon;
        private DevExpress.XtraEditors.LabelControl txtCommon;
        private DevExpress.XtraEditors.LabelControl lblLogging;
        private DevExpress.XtraEditors.LabelControl txtLogging;
        private DevExpress.XtraEditors.LabelControl lblSupportFiles;
        private DevExpress.XtraEditors.LabelControl txtSupportFiles;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// May be null; the Load handler then fills only the application and support-file rows.
        /// </summary>
        private CCRQParmUser parmApplication;

        public CCRQAppBaseStatus(CCRQParmUser inParm)
        {
            InitializeComponent();
            parmApplication = inParm;
        }

        /// <summary>
        /// Shows or hides the host session row.
        /// </summary>
        public bool SessionRow
        {
            // Set-only, with no getter, so the caller cannot read back whether the row is shown.
            // Without a call, the rows stay visible as designed.
            set
            {
                lblSession.Visible = value;
                txtSession.Visible = value;
            }
        }

        /// <summary>
        /// Shows or hides the host version row.
        /// </summary>
        public bool VersionRow
        {
            set
            {
                lblVersion.Visible = value;
                txtVersion.Visible = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tableStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblApplication = new DevExpress.XtraEditors.LabelControl();
            this.txtApplication = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblSession = new DevExpress.XtraEditors.LabelControl();
            this.txtSession = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.txtVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblUserSettings = new DevExpress.XtraEditors.LabelControl();
            this.txtUserSettings = new DevExpress.XtraEditors.LabelControl();
            this.lblCommon = new DevExpress.XtraEditors.LabelControl();
            this.txtCommon = new DevExpress.XtraEditors.LabelControl();
            this.lblLogging = new DevExpress.XtraEditors.LabelControl();
            this.txtLogging = new DevExpress.XtraEditors.LabelControl();
            this.lblSupportFiles = new DevExpress.XtraEditors.LabelControl();
            this.txtSupportFiles = new DevExpress.XtraEditors.LabelControl();
            this.tableStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 236);
            // 
            // tableStatus
            // 
            this.tableStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableStatus.ColumnCount = 2;
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableStatus.Controls.Add(this.lblApplication, 0, 0);
            this.tableStatus.Controls.Add(this.txtApplication, 1, 0);
            this.tableStatus.Controls.Add(this.lblCompany, 0, 1);
            this.tableStatus.Controls.Add(this.txtCompany, 1, 1);
            this.tableStatus.Controls.Add(this.lblSession, 0, 2);
            this.tableStatus.Controls.Add(this.txtSession, 1, 2);
            this.tableStatus.Controls.Add(this.lblVersion, 0, 3);
            this.tableStatus.Controls.Add(this.txtVersion, 1, 3);
            this.tableStatus.Controls.Add(this.lblUserSettings, 0, 4);
            this.tableStatus.Controls.Add(this.txtUserSettings, 1, 4);
            this.tableStatus.Controls.Add(this.lblCommon, 0, 5);
            this.tableStatus.Controls.Add(this.txtCommon, 1, 5);
            this.tableStatus.Controls.Add(this.lblLogging, 0, 6);
            this.tableStatus.Controls.Add(this.txtLogging, 1, 6);
            this.tableStatus.Controls.Add(this.lblSupportFiles, 0, 7);
            this.tableStatus.Controls.Add(this.txtSupportFiles, 1, 7);
            this.tableStatus.Location = new System.Drawing.Point(8, 8);
            this.tableStatus.Name = "tableStatus";
            this.tableStatus.RowCount = 8;
            this.tableStatus.Size = new System.Drawing.Size(496, 216);
            this.tableStatus.TabIndex = 3;
            // 
            // lblApplication
            // 
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(110, 22);
            this.lblApplication.Text = "Application:";
            // 
            // txtApplication
            // 
            this.txtApplication.Name = "txtApplication";
            this.txtApplication.Size = new System.Drawing.Size(360, 22);
            // 
            // lblCompany
            // 
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(110, 22);
            this.lblCompany.Text = "Company:";
            // 
            // txtCompany
            // 
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(360, 22);
            // 
            // lblSession
            // 
            this.lblSession.Name = "lblSession";
            this.lblSession.Size = new System.Drawing.Size(110, 22);
            this.lblSession.Text = "Session:";
            // 
            // txtSession
            // 
            this.txtSession.Name = "txtSession";
            this.txtSession.Size = new System.Drawing.Size(360, 22);
            // 
            // lblVersion
            // 
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(110, 22);
            this.lblVersion.Text = "Host version:";
            // 
            // txtVersion
            // 
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(360, 22);
            // 
            // lblUserSettings
            // 
            this.lblUserSettings.Name = "lblUserSettings";
            this.lblUserSettings.Size = new System.Drawing.Size(110, 22);
            this.lblUserSettings.Text = "User settings:";
            // 
            // txtUserSettings
            // 
            this.txtUserSettings.Name = "txtUserSettings";
            this.txtUserSettings.Size = new System.Drawing.Size(360, 22);
            // 
            // lblCommon
            // 
            this.lblCommon.Name = "lblCommon";
            this.lblCommon.Size = new System.Drawing.Size(110, 22);
            this.lblCommon.Text = "Common location:";
            // 
            // txtCommon
            // 
            this.txtCommon.Name = "txtCommon";
            this.txtCommon.Size = new System.Drawing.Size(360, 22);
            // 
            // lblLogging
            // 
            this.lblLogging.Name = "lblLogging";
            this.lblLogging.Size = new System.Drawing.Size(110, 22);
            this.lblLogging.Text = "Logging:";
            // 
            // txtLogging
            // 
            this.txtLogging.Name = "txtLogging";
            this.txtLogging.Size = new System.Drawing.Size(360, 22);
            // 
            // lblSupportFiles
            // 
            this.lblSupportFiles.Name = "lblSupportFiles";
            this.lblSupportFiles.Size = new System.Drawing.Size(110, 22);
            this.lblSupportFiles.Text = "Support files:";
            // 
            // txtSupportFiles
            // 
            this.txtSupportFiles.Name = "txtSupportFiles";
            this.txtSupportFiles.Size = new System.Drawing.Size(360, 22);
            // 
            // CCRQAppBaseStatus
            // 
            this.ClientSize = new System.Drawing.Size(512, 276);
            this.Controls.Add(this.tableStatus);
            this.Name = "CCRQAppBaseStatus";
            helpBaseDialog.SetShowHelp(this, true);
            this.Text = "Status";
            this.Load += new System.EventHandler(this.CCRQAppBaseStatus_Load);
            this.Controls.SetChildIndex(this.tableStatus, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.tableStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The values are read when the dialog opens, so they show the state at that moment. A value
        /// that cannot be read is logged and left blank.
        /// </summary>
        private void CCRQAppBaseStatus_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Without a CurrentInfo, the application row stays blank.
                if (DALROTIXInfo.CurrentInfo != null)
                {
                    txtApplication.Text = string.Format("{0} {1}", DALROTIXInfo.CurrentInfo.ApplicationName, DALROTIXInfo.CurrentInfo.VersionName);
                }
                // Read outside the settings check, so it is shown even when parmApplication is
                // null.
                txtSupportFiles.Text = DALROTIXInfo.LocalDocumentPath;
                if (parmApplication != null)
                {
                    txtUserSettings.Text = parmApplication.FullFileName;
                    txtCommon.Text = parmApplication.CommonLocation;
                    // Shows the log level by its ToString name.
                    txtLogging.Text = parmApplication.LogLevel.ToString();

                    DALROTIX.Quick.Session session = parmApplication.CurrentSession;
                    // Session details are read only from an open session. With no session or a
                    // closed one, the company and session rows get placeholder text and the
                    // version row stays empty.
                    if (session != null && session.IsOpen)
                    {
                        txtCompany.Text = session.CompanyName;
                        // For example, a multi-user session reads as the product name followed by
                        // ", multi user".
                        txtSession.Text = string.Format("{0}, {1}", session.ProductName,
                            session.FileModeSingle ? "single user" : "multi user");
                        // For a session with major 13, minor 0 and supported version 12, this
                        // reads "13.0 (requests 12)".
                        txtVersion.Text = string.Format("{0}.{1} (requests {2})", session.MajorVersion, session.MinorVersion, session.SupportedVersion);
                    }
                    else
                    {
                        txtCompany.Text = "(no company file)";
                        txtSession.Text = "closed";
                    }
                }
            }
            catch (Exception ex)
            {
                // A single catch covers the whole method, so a failure stops filling at that row
                // and every row after it stays blank. The error is only logged, and the dialog
                // still opens.
                DALROTIXInfo.CurrentLogger.logError(string.Format("Status: {0}", ex.Message));
            }
        }
    }
}
