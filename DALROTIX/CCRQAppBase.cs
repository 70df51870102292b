/*
 * Provides the main window that hosts the program's child forms, with File, Refresh, Window and
 * Help menus and a Tech Support submenu of diagnostic tools. The constructor registers the form
 * with DALROTIXFormControl, makes sure the global info and logger objects exist, and hands the
 * command-line arguments to Session. A subclass then calls openCompany or openApplication. These
 * build a new CCRQParmUser, create or reuse the shared productSession, set the MDI toggle and
 * either run the open-company dialog or go straight to setupCompany. The virtual hooks are empty
 * here, and several menu handlers read parmApplication, which stays null until one of the open
 * methods has run.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Schema;
using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX {
	/// <summary>
	/// Main window; IsMdiContainer starts true and follows the MDI Enabled check item afterwards.
	/// </summary>
	public class CCRQAppBase : BaseIIForm {
        /// <summary>
        /// Set from productSession.CompanyName only when the open-company dialog returns OK.
        /// </summary>
        protected string companyFileName;

        /// <summary>
        /// Replaced with a new instance on every openCompany or openApplication call and null
        /// before the first one.
        /// </summary>
        protected CCRQParmUser parmApplication;

        /// <summary>
        /// Disposed and set to null in Dispose, so a second dispose skips it.
        /// </summary>
        protected System.ComponentModel.License _license;
        /// <summary>
        /// Created at most once, by SetSession or openApplication, and reused by later opens;
        /// FinishUp closes it.
        /// </summary>
        private DALROTIX.Quick.Session productSession;
        protected DevExpress.XtraBars.Bar MainMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        protected DevExpress.XtraBars.BarSubItem mnuFile;
        protected DevExpress.XtraBars.BarButtonItem mnuInstall;
        private DevExpress.XtraBars.BarButtonItem mnuExit;
        protected DevExpress.XtraBars.BarSubItem mnuHelp;
        private DevExpress.XtraBars.BarButtonItem mnuAbout;
        private DevExpress.XtraBars.BarButtonItem mnuContents;
        private DevExpress.XtraBars.BarButtonItem mnuIndex;
        private DevExpress.XtraBars.BarButtonItem mnuStatus;
        private DevExpress.XtraBars.BarButtonItem mnuAppearance;
        private DevExpress.XtraBars.BarSubItem mnuDebugging;
        private DevExpress.XtraBars.BarCheckItem mnuXMLSave;
        private DevExpress.XtraBars.BarCheckItem mnuXMLDisplay;
        protected DevExpress.XtraBars.BarButtonItem mnuOpenCompany;
        private DevExpress.XtraBars.BarSubItem mnuWindow;
        private DevExpress.XtraBars.BarButtonItem mnuCascade;
        private DevExpress.XtraBars.BarButtonItem mnuTile;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem mdiChildList;
        private DevExpress.XtraBars.BarButtonItem mnuMDIEnabled;
        protected DevExpress.XtraBars.BarSubItem mnuRefresh;
        private DevExpress.XtraBars.BarEditItem mnuLogging;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLogging;
        private DevExpress.XtraBars.BarButtonItem mnuViewLog;
        private DevExpress.XtraBars.BarButtonItem mnuClearLog;
        private DevExpress.XtraBars.BarButtonItem mnuSupportFiles;
        private DevExpress.XtraBars.BarButtonItem mnuResetCommonLocation;
        private DevExpress.XtraBars.BarButtonItem mnuClearGridLayout;
        private DevExpress.XtraBars.BarCheckItem mnuDebugMode;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds the designer components; the public constructor chains here so the menus exist
        /// before anything else runs.
        /// </summary>
        private CCRQAppBase() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Order matters: the form is registered first, then the global info and logger are
        /// ensured, and only then is the command line parsed.
        /// </summary>
        public CCRQAppBase(string[] args)
            : this() {

            DALROTIXFormControl.SetMDIForm(this);

            // Creates objects only when none exist, so an info or logger installed earlier by the
            // caller is kept.
            if (DALROTIXInfo.CurrentInfo == null)
                DALROTIXInfo.CurrentInfo = new DALROTIXInfo(null);

            if (DALROTIXInfo.CurrentLogger == null)
                DALROTIXInfo.CurrentLogger = new DALROTIXLogger();

            // openCompany later reads Session.CommandlineCompany to choose between the
            // command-line route and the stored-company route.
            DALROTIX.Quick.Session.CommandLine(args);
		}

		/// <summary>
		/// Managed resources are released only when disposing is true; base.Dispose runs in both
		/// cases.
		/// </summary>
		protected override void Dispose( bool disposing) {
			if( disposing) {
				if(components != null) {
					components.Dispose();
                }

                if (_license != null) {
                    _license.Dispose();
                    _license = null;
                }
            }

            base.Dispose(disposing);
        }


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.MainMenu = new DevExpress.XtraBars.Bar();
			this.mnuFile = new DevExpress.XtraBars.BarSubItem();
			this.mnuOpenCompany = new DevExpress.XtraBars.BarButtonItem();
			this.mnuInstall = new DevExpress.XtraBars.BarButtonItem();
			this.mnuExit = new DevExpress.XtraBars.BarButtonItem();
			this.mnuRefresh = new DevExpress.XtraBars.BarSubItem();
			this.mnuWindow = new DevExpress.XtraBars.BarSubItem();
			this.mnuMDIEnabled = new DevExpress.XtraBars.BarButtonItem();
			this.mnuCascade = new DevExpress.XtraBars.BarButtonItem();
			this.mnuTile = new DevExpress.XtraBars.BarButtonItem();
			this.mdiChildList = new DevExpress.XtraBars.BarMdiChildrenListItem();
			this.mnuHelp = new DevExpress.XtraBars.BarSubItem();
			this.mnuAbout = new DevExpress.XtraBars.BarButtonItem();
			this.mnuContents = new DevExpress.XtraBars.BarButtonItem();
			this.mnuIndex = new DevExpress.XtraBars.BarButtonItem();
			this.mnuStatus = new DevExpress.XtraBars.BarButtonItem();
			this.mnuAppearance = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDebugging = new DevExpress.XtraBars.BarSubItem();
			this.mnuSupportFiles = new DevExpress.XtraBars.BarButtonItem();
			this.mnuXMLSave = new DevExpress.XtraBars.BarCheckItem();
			this.mnuXMLDisplay = new DevExpress.XtraBars.BarCheckItem();
			this.mnuLogging = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBoxLogging = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.mnuViewLog = new DevExpress.XtraBars.BarButtonItem();
			this.mnuClearLog = new DevExpress.XtraBars.BarButtonItem();
			this.mnuResetCommonLocation = new DevExpress.XtraBars.BarButtonItem();
			this.mnuClearGridLayout = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDebugMode = new DevExpress.XtraBars.BarCheckItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLogging)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// BaseFormBarManager
			// 
			this.BaseFormBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.MainMenu});
			this.BaseFormBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.mnuFile,
			this.mnuInstall,
			this.mnuExit,
			this.mnuHelp,
			this.mnuAbout,
			this.mnuContents,
			this.mnuIndex,
			this.mnuStatus,
			this.mnuAppearance,
			this.mnuDebugging,
			this.mnuXMLSave,
			this.mnuXMLDisplay,
			this.mnuOpenCompany,
			this.mnuWindow,
			this.mnuCascade,
			this.mnuTile,
			this.barMdiChildrenListItem1,
			this.mdiChildList,
			this.mnuMDIEnabled,
			this.mnuRefresh,
			this.mnuLogging,
			this.mnuViewLog,
			this.mnuClearLog,
			this.mnuSupportFiles,
			this.mnuResetCommonLocation,
			this.mnuClearGridLayout,
			this.mnuDebugMode});
			this.BaseFormBarManager.MainMenu = this.MainMenu;
			this.BaseFormBarManager.MaxItemId = 54;
			this.BaseFormBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemComboBoxLogging});
			// 
			// sbarStatus
			// 
			this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
			this.sbarStatus.OptionsBar.DrawDragBorder = false;
			this.sbarStatus.OptionsBar.UseWholeRow = true;
			// 
			// MainMenu
			// 
			this.MainMenu.BarName = "Menu Bar";
			this.MainMenu.DockCol = 0;
			this.MainMenu.DockRow = 0;
			this.MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.MainMenu.FloatLocation = new System.Drawing.Point(99, 228);
			this.MainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuFile),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuRefresh),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuWindow),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuHelp)});
			this.MainMenu.Text = "Menu Bar";
			// 
			// mnuFile
			// 
			this.mnuFile.Caption = "&File";
			this.mnuFile.Id = 0;
			this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuOpenCompany),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuInstall),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuExit)});
			this.mnuFile.Name = "mnuFile";
			// 
			// mnuOpenCompany
			// 
			this.mnuOpenCompany.Caption = "&Open Company";
			this.mnuOpenCompany.Id = 31;
			this.mnuOpenCompany.Name = "mnuOpenCompany";
			this.mnuOpenCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOpenCompany_ItemClick);
			// 
			// mnuInstall
			// 
			this.mnuInstall.Caption = "Install &New Company";
			this.mnuInstall.Id = 2;
			this.mnuInstall.Name = "mnuInstall";
			this.mnuInstall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInstall_ItemClick);
			// 
			// mnuExit
			// 
			this.mnuExit.Caption = "E&xit";
			this.mnuExit.Id = 3;
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuExit_ItemClick);
			// 
			// mnuRefresh
			// 
			this.mnuRefresh.Caption = "Refresh ";
			this.mnuRefresh.Enabled = false;
			this.mnuRefresh.Id = 45;
			this.mnuRefresh.Name = "mnuRefresh";
			this.mnuRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// mnuWindow
			// 
			this.mnuWindow.Caption = "&Window";
			this.mnuWindow.Id = 33;
			this.mnuWindow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuMDIEnabled),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuCascade),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuTile),
			new DevExpress.XtraBars.LinkPersistInfo(this.mdiChildList, true)});
			this.mnuWindow.MergeOrder = 2;
			this.mnuWindow.Name = "mnuWindow";
			// 
			// mnuMDIEnabled
			// 
			this.mnuMDIEnabled.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.mnuMDIEnabled.Caption = "MDI Enabled";
			this.mnuMDIEnabled.Down = true;
			this.mnuMDIEnabled.Id = 43;
			this.mnuMDIEnabled.Name = "mnuMDIEnabled";
			this.mnuMDIEnabled.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMDIEnabled_DownChanged);
			// 
			// mnuCascade
			// 
			this.mnuCascade.Caption = "Cascade";
			this.mnuCascade.Id = 36;
			this.mnuCascade.ImageIndex = 6;
			this.mnuCascade.Name = "mnuCascade";
			this.mnuCascade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCascade_ItemClick);
			// 
			// mnuTile
			// 
			this.mnuTile.Caption = "Tile";
			this.mnuTile.Id = 37;
			this.mnuTile.ImageIndex = 7;
			this.mnuTile.Name = "mnuTile";
			this.mnuTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTile_ItemClick);
			// 
			// mdiChildList
			// 
			this.mdiChildList.Caption = "Mdi child list";
			this.mdiChildList.Id = 39;
			this.mdiChildList.Name = "mdiChildList";
			// 
			// mnuHelp
			// 
			this.mnuHelp.Caption = "&Help";
			this.mnuHelp.Id = 4;
			this.mnuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuAbout),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuContents),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuIndex),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuStatus),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuAppearance),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuDebugging)});
			this.mnuHelp.Name = "mnuHelp";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Caption = "About";
			this.mnuAbout.Id = 5;
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAbout_ItemClick);
			// 
			// mnuContents
			// 
			this.mnuContents.Caption = "Contents";
			this.mnuContents.Id = 6;
			this.mnuContents.Name = "mnuContents";
			this.mnuContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContents_ItemClick);
			// 
			// mnuIndex
			// 
			this.mnuIndex.Caption = "Index";
			this.mnuIndex.Id = 7;
			this.mnuIndex.Name = "mnuIndex";
			this.mnuIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuIndex_ItemClick);
			// 
			// mnuStatus
			// 
			this.mnuStatus.Caption = "Status";
			this.mnuStatus.Id = 8;
			this.mnuStatus.Name = "mnuStatus";
			this.mnuStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuStatus_ItemClick);
			// 
			// mnuAppearance
			// 
			this.mnuAppearance.Caption = "Appearance";
			this.mnuAppearance.Id = 9;
			this.mnuAppearance.Name = "mnuAppearance";
			this.mnuAppearance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAppearance_ItemClick);
			// 
			// mnuDebugging
			// 
			this.mnuDebugging.Caption = "Tech Support";
			this.mnuDebugging.Id = 27;
			this.mnuDebugging.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuSupportFiles),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuXMLSave),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuXMLDisplay),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuLogging),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuViewLog),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuClearLog),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuResetCommonLocation),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuClearGridLayout),
			new DevExpress.XtraBars.LinkPersistInfo(this.mnuDebugMode)});
			this.mnuDebugging.Name = "mnuDebugging";
			this.mnuDebugging.Popup += new System.EventHandler(this.mnuDebugging_Popup);
			// 
			// mnuSupportFiles
			// 
			this.mnuSupportFiles.Caption = "Save Support Files";
			this.mnuSupportFiles.Id = 50;
			this.mnuSupportFiles.Name = "mnuSupportFiles";
			this.mnuSupportFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSupportFiles_ItemClick);
			// 
			// mnuXMLSave
			// 
			this.mnuXMLSave.Caption = "XML Save";
			this.mnuXMLSave.Id = 29;
			this.mnuXMLSave.Name = "mnuXMLSave";
			this.mnuXMLSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.mnuXMLSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuXMLSave_ItemClick);
			// 
			// mnuXMLDisplay
			// 
			this.mnuXMLDisplay.Caption = "XML Display";
			this.mnuXMLDisplay.Id = 30;
			this.mnuXMLDisplay.Name = "mnuXMLDisplay";
			this.mnuXMLDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuXMLDisplay_ItemClick);
			// 
			// mnuLogging
			// 
			this.mnuLogging.Caption = "Logging: ";
			this.mnuLogging.Edit = this.repositoryItemComboBoxLogging;
			this.mnuLogging.Hint = "Set logging level";
			this.mnuLogging.Id = 47;
			this.mnuLogging.Name = "mnuLogging";
			this.mnuLogging.Width = 100;
			this.mnuLogging.EditValueChanged += new System.EventHandler(this.mnuLogging_EditValueChanged);
			// 
			// repositoryItemComboBoxLogging
			// 
			this.repositoryItemComboBoxLogging.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Bold);
			this.repositoryItemComboBoxLogging.Appearance.Options.UseFont = true;
			this.repositoryItemComboBoxLogging.AutoHeight = false;
			this.repositoryItemComboBoxLogging.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBoxLogging.Items.AddRange(new object[] {
			"CRITICAL",
			"ERROR",
			"VERBOSE",
			"NONE"});
			this.repositoryItemComboBoxLogging.Name = "repositoryItemComboBoxLogging";
			this.repositoryItemComboBoxLogging.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// mnuViewLog
			// 
			this.mnuViewLog.Caption = "View Log";
			this.mnuViewLog.Id = 48;
			this.mnuViewLog.Name = "mnuViewLog";
			this.mnuViewLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuViewLog_ItemClick);
			// 
			// mnuClearLog
			// 
			this.mnuClearLog.Caption = "Clear Log";
			this.mnuClearLog.Id = 49;
			this.mnuClearLog.Name = "mnuClearLog";
			this.mnuClearLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuClearLog_ItemClick);
			// 
			// mnuResetCommonLocation
			// 
			this.mnuResetCommonLocation.Caption = "Reset Common Location";
			this.mnuResetCommonLocation.Id = 51;
			this.mnuResetCommonLocation.Name = "mnuResetCommonLocation";
			this.mnuResetCommonLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuResetCommonLocation_ItemClick);
			// 
			// mnuClearGridLayout
			// 
			this.mnuClearGridLayout.Caption = "Clear All Saved Grid Layouts";
			this.mnuClearGridLayout.Id = 52;
			this.mnuClearGridLayout.Name = "mnuClearGridLayout";
			this.mnuClearGridLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuClearGridLayout_ItemClick);
			// 
			// mnuDebugMode
			// 
			this.mnuDebugMode.Caption = "Debug Mode";
			this.mnuDebugMode.Id = 53;
			this.mnuDebugMode.Name = "mnuDebugMode";
			this.mnuDebugMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDebugMode_CheckedChanged);
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// barMdiChildrenListItem1
			// 
			this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
			this.barMdiChildrenListItem1.Id = 38;
			this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
			// 
			// CCRQAppBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(704, 560);
			this.IsMdiContainer = true;
			this.Name = "CCRQAppBase";
			this.helpBaseForm.SetShowHelp(this, true);
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DALROTIXAppBase";
			this.Load += new System.EventHandler(this.CCRQAppBase_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CCRQAppBase_Closing);
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLogging)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// Closes the session only when one exists and is still open, so closing the window before
        /// any open does nothing here.
        /// </summary>
        private void FinishUp() {
            if (productSession != null && productSession.IsOpen)
                productSession.Close();            
        }

        /// <summary>
        /// Runs on every close path, including Exit and a cancelled open-company dialog.
        /// </summary>
        private void CCRQAppBase_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            FinishUp();
        }

        /// <summary>
        /// Greys out the logging combo when no logger exists; openCompany later replaces this title
        /// with one that names the company.
        /// </summary>
        private void CCRQAppBase_Load(object sender, System.EventArgs e) {
            if (DALROTIXInfo.CurrentLogger == null)
                mnuLogging.Enabled = false;

			if (DALROTIXInfo.CurrentInfo != null)
				this.Text = DALROTIXInfo.CurrentInfo.ApplicationName;
        }

		#region Menu Callbacks
        /// <summary>
        /// Forwards to the virtual hook, which does nothing in this class.
        /// </summary>
        private void mnuInstall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            installationWizardFinal();
        }

		/// <summary>
		/// Copies the registration details from the global info into the about box; the constructor
		/// ensures CurrentInfo is not null.
		/// </summary>
		private void mnuAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (BaseAbout dialog = new BaseAbout(helpBaseForm.HelpNamespace)) {
                dialog.Product = DALROTIXInfo.CurrentInfo.ApplicationName;
                dialog.RegisteredCompany = DALROTIXInfo.CurrentInfo.OrganizationName;
                dialog.RegisteredSerial = DALROTIXInfo.CurrentInfo.SerialName;
                dialog.RegisteredUser = DALROTIXInfo.CurrentInfo.UserName;
                dialog.Version = DALROTIXInfo.CurrentInfo.VersionName;
                dialog.CopyRight = DALROTIXInfo.CurrentInfo.CopyrightName;

                dialog.ShowDialog();
            }
		}

		/// <summary>
		/// Close raises Closing, which runs FinishUp, before Application.Exit stops the message
		/// loop.
		/// </summary>
		private void mnuExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			this.Close();

			Application.Exit();
		}

		private void mnuContents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			System.Windows.Forms.Help.ShowHelp(this, this.helpBaseForm.HelpNamespace);
		}

		private void mnuIndex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			System.Windows.Forms.Help.ShowHelpIndex(this, this.helpBaseForm.HelpNamespace);
		}

		private void mnuAppearance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (Appearance dialog = new Appearance(parmApplication, helpBaseForm.HelpNamespace)) {
                dialog.ShowDialog();
            }
		}

        /// <summary>
        /// For app types other than Supported, the session and version rows are hidden.
        /// </summary>
        private void mnuStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (CCRQAppBaseStatus dialog = new CCRQAppBaseStatus(parmApplication)) {
                if (DALROTIXInfo.ApplicationType != ENAppType.Supported) {
                    dialog.SessionRow = false;
                    dialog.VersionRow = false;
                }
                dialog.ShowDialog();
            }
        }

        // DEBUG
        private void mnuXMLSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Flips the global flag and then mirrors it in the check mark; the Tech Support popup
            // also resyncs the mark each time it opens.
            DALROTIXInfo.SaveXML = !DALROTIXInfo.SaveXML;
            mnuXMLSave.Checked = DALROTIXInfo.SaveXML;
        }

        private void mnuXMLDisplay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DALROTIXInfo.ShowXML = !DALROTIXInfo.ShowXML;
            mnuXMLDisplay.Checked = DALROTIXInfo.ShowXML;
        }
		#endregion

		/// <summary>
		/// Empty extension points that subclasses override; openCompany and openApplication call
		/// setupOpt1(false) and setupCompany.
		/// </summary>
		protected virtual void setupOpt1(bool value) {
		}

		protected virtual void setupLicensing() {
		}

		protected virtual void setupCompany() {
		}

        protected virtual void makeCompanyAnyway() {
        }

        protected virtual void installationWizardFinal() {
        }

		#region CCRQAppBase protected methods
		/// <summary>
		/// Non-forced open, so a stored or command-line company is tried before any dialog is
		/// shown.
		/// </summary>
		protected void openCompany() {
            openCompany(false);
		}

        /// <summary>
        /// Result handling: OK titles the window with the company and calls setupCompany, Cancel
        /// closes the main form, and any other result titles it "(no company file)" and calls
        /// makeCompanyAnyway.
        /// </summary>
        protected void openCompany(bool forceOpen) {
            parmApplication = new CCRQParmUser(helpBaseForm.HelpNamespace);
            SetSession();
            try {
                // Reading the saved setting is wrapped so that a failure is logged as critical
                // instead of stopping the open.
                if (parmApplication.SuppressMDI)
                    this.mnuMDIEnabled.Down = false;
            } catch (Exception ex) {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }
            this.setupOpt1(false);
            // Licensing is set up with two empty strings and "Trial" before any company is chosen.
            DALROTIXInfo.CurrentInfo.LicenseSetup("", "", "Trial");
            //Open Company
            if(DALROTIXInfo.ApplicationType == ENAppType.Supported) {
                using (CCRQOpenCompany dialog = new CCRQOpenCompany(productSession, helpBaseForm.HelpNamespace)) {
                    DialogResult results = DialogResult.Cancel;

                    dialog.IsNew = parmApplication.IsNew;
                    // Three possibilities:
                    // -- force us to ask for a company anyway
                    // -- new installation, so are first trying to open a file
                    // -- openCompany has been called previously, but because other parameters have changed (coplink?), has to call again
                    if (forceOpen) {
                        // A forced open always shows the dialog, even when a stored company would
                        // open.
                        results = dialog.ShowDialog();
                    } else if (parmApplication.IsNew || DALROTIX.Quick.Session.CommandlineCompany == null) {
                        // try to open from the registry, which is most likely scenario when our program opens
                        results = dialog.OpenCurrentCompany();
                        if (results != DialogResult.OK)
                            results = dialog.ShowDialog();
                    } else {
                        // use the command line instead
                        results = dialog.OpenCommandLineCompany(parmApplication);
                    }

                    if (results == DialogResult.OK) {
                        companyFileName = productSession.CompanyName;
                        this.Text = string.Format("{0}: {1}", DALROTIXInfo.CurrentInfo.ApplicationName, companyFileName);
                        setupCompany();
                    } else if (results == DialogResult.Cancel) {
                        this.Close();
                    } else {
                        this.Text = string.Format("{0}: (no company file)", DALROTIXInfo.CurrentInfo.ApplicationName);
                        this.makeCompanyAnyway();
                    }
                }
            } else {
                // Non-Supported types skip the dialog completely and hide the Open and Install
                // menu items.
                this.Text = DALROTIXInfo.CurrentInfo.ApplicationName;
                this.setupCompany();
                mnuOpenCompany.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                mnuInstall.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            //End Open menu Calls
        }

        /// <summary>
        /// Picks SessionOther for non-Supported types and Session otherwise, creating it only if
        /// none exists. parmApplication must already be set; if it is null, the assignment throws
        /// and the exception is logged.
        /// </summary>
        protected void SetSession() {
            try {
                if (DALROTIXInfo.ApplicationType != ENAppType.Supported) {
                    if (productSession == null)
                        productSession = new SessionOther(DALROTIXInfo.CurrentInfo.ApplicationName, helpBaseForm.HelpNamespace);
                } else {
                    if (productSession == null)
                        productSession = new DALROTIX.Quick.Session(DALROTIXInfo.CurrentInfo.ApplicationName, helpBaseForm.HelpNamespace);
                    // Example: a SupportedVersionNo of 4.0 sets Down to false, which raises
                    // DownChanged and disables Cascade and Tile.
                    if (productSession.SupportedVersionNo < 5.0) this.mnuMDIEnabled.Down = false;
                }
                parmApplication.CurrentSession = productSession;
            } catch (Exception ex) {
                DALROTIXInfo.CurrentLogger.logCritical(string.Format("SetSession: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Unlike openCompany, this always uses Session regardless of app type, shows no dialog,
        /// ignores any error from the MDI checks and titles the window "(no company file)".
        /// </summary>
        protected void openApplication() {
            parmApplication = new CCRQParmUser(helpBaseForm.HelpNamespace);

            if (productSession == null)
                productSession = new DALROTIX.Quick.Session(DALROTIXInfo.CurrentInfo.ApplicationName, helpBaseForm.HelpNamespace);
            parmApplication.CurrentSession = productSession;

            try {
                // SuppressMDI is consulted only when the version is 5.0 or higher.
                if (productSession.SupportedVersionNo < 5.0) this.mnuMDIEnabled.Down = false;
                else if (parmApplication.SuppressMDI) this.mnuMDIEnabled.Down = false;
            } catch {
            }
            this.setupOpt1(false);
            DALROTIXInfo.CurrentInfo.LicenseSetup("", "", "Trial");

            this.setupCompany();
            this.Text = string.Format("{0}: (no company file)", DALROTIXInfo.CurrentInfo.ApplicationName);
        }

        /// <summary>
        /// Static, so it can be called without a form instance; it shows a fixed message together
        /// with the exception.
        /// </summary>
        protected static void displayPermissionError(DALROTIXPermissionException rootex) {
            using (DALROTIXError dialog = new DALROTIXError("The application cannot work with the Common Location you have chosen. Either change Windows permissions here, or select Help/Tech Support/Change Common Location from the application menu and pick another location.", rootex)) {
                dialog.ShowDialog();
            }
        }

		#endregion
        #region Main Open Menu
        private void mnuOpenCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Child forms are closed first; a failure stops the loop and is logged as an
                // error, and the forced open still runs.
                foreach (System.Windows.Forms.Form childForm in this.MdiChildren) {
                    childForm.Close();
                }
            } catch (System.Exception ex) {
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
            openCompany(true);
        }
        #endregion
        #region Main Window Menu
        private void mnuCascade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void mnuTile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Arranges the child windows horizontally.
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }
        /// <summary>
        /// Enables Cascade and Tile only while MDI is on, and stores the inverse in SuppressMDI so
        /// the next open restores the choice.
        /// </summary>
        private void mnuMDIEnabled_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (mnuMDIEnabled.Down) {
                mnuCascade.Enabled = true;
                mnuTile.Enabled = true;
            } else {
                mnuCascade.Enabled = false;
                mnuTile.Enabled = false;
            }
            // Allows toggling before any open has created the parameters object.
            if (parmApplication != null)
                parmApplication.SuppressMDI = !mnuMDIEnabled.Down;
            // Switching IsMdiContainer changes how child forms can be hosted. DALROTIXFormControl
            // is told so new forms follow the same mode.
            this.IsMdiContainer = mnuMDIEnabled.Down;
            DALROTIXFormControl.Enabled(mnuMDIEnabled.Down);
        }
        #endregion
        #region Debugging menu
        private void mnuLogging_EditValueChanged(object sender, System.EventArgs e) {
            // Maps the combo text (CRITICAL, ERROR, VERBOSE or NONE) through
            // BaseLogger.loglevelTrans into the parameters object, which must already exist.
            parmApplication.LogLevel = BaseLogger.loglevelTrans((string)mnuLogging.EditValue);
        }

        private void mnuDebugging_Popup(object sender, System.EventArgs e) {
            // Resyncs the combo and check marks from the global state every time the submenu
            // opens.
            if (DALROTIXInfo.CurrentLogger != null)
                mnuLogging.EditValue = DALROTIXInfo.CurrentLogger.LogLevel.ToString();
            mnuXMLDisplay.Checked = DALROTIXInfo.ShowXML;
            mnuXMLSave.Checked = DALROTIXInfo.SaveXML;
        }

        private void mnuViewLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            string temp;
            // viewLog returns false and puts a message into temp; that message is shown as a note.
            if (!DALROTIXInfo.CurrentLogger.viewLog(out temp)) {
                DALROTIXError.Note(temp);
            }
        }

        private void mnuClearLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The log is cleared only after a Yes.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to clear the log?", "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                DALROTIXInfo.CurrentLogger.clearLog();
            }
        }

        private void mnuSupportFiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The wait window stays up while the save runs synchronously and closes before the
            // location message appears.
            Waiting wait = new Waiting("Saving support files");
            DALROTIXInfo.SaveErrorFiles();
            wait.Close();
            DALROTIXError.Info(string.Format("Support files are located in {0}", DALROTIXInfo.LocalDocumentPath));
        }

        private void mnuResetCommonLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // After the reset, the non-forced open builds a fresh CCRQParmUser that reads the
            // reset location.
            parmApplication.ResetCommonLocation();
            openCompany();
        }

        private void mnuClearGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Cancel is the default button, so Enter alone does not delete anything.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to clear all saved grid layouts?",
                "Clear Grid Layouts", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK) {
                try {
                    // find all files named "DALROTIXForm*.xml" in the local parameter path
                    string[] files = System.IO.Directory.GetFiles(DALROTIXInfo.LocalParmPath, "DALROTIXForm*.XML");
                    if (files != null && files.Length > 0) {
                        foreach (string file in files) {
                            // The first delete that throws skips the remaining files; the
                            // exception is logged as critical and "Cleared" is still shown.
                            System.IO.File.Delete(file);
                        }
                    }
                } catch (Exception ex) {
                    DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                }
                DALROTIXError.Info("Cleared");
            }
        }

        private void mnuDebugMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Copies the check state into the global DebugMode flag.
            DALROTIXInfo.DebugMode = mnuDebugMode.Checked;
		}
		#endregion

	} // CCRQAppBase
} // DALROTIX
