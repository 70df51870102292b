/*
 * A shared base form puts a DevExpress status bar on every form that inherits it. The bar holds a
 * hidden progress bar, a Layout menu, an Activities menu, an info button and a status caption.
 * Each constructor runs the designer setup first, then sets the icon, the MDI parent and the help
 * file. Derived forms register ParmletWindow objects through SetParmlet, and each menu click
 * passes Save, Disable, Print or ExportExcel on to all of them, logging any exceptions.
 * ParmletWindow keeps a window's size in a "Window" settings node, and ParmletTreeList also writes
 * its tree layout to its own XML file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace DALROTIX {
    public class BaseForm : XtraForm {
        protected HelpProvider helpBaseForm;
        public BarManager BaseFormBarManager;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        public Bar sbarStatus;
        private BarEditItem baseBarProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar baseEditBarProgress;
        private System.ComponentModel.IContainer components;
        private BarSubItem baseParmMenu;
        private BarButtonItem BaseParmMenuSave;
        private BarButtonItem BaseParmMenuReset;
        protected BarSubItem baseActivityMenu;
        private BarButtonItem baseActivityMenuPrint;
        private BarButtonItem baseActivityMenuExcel;
        /// <summary>
        /// Set when StatusWait shows a non-empty message and turns on the wait cursor. The next
        /// status call clears it, and Dispose restores the default cursor if it is still set.
        /// </summary>
        bool resetCursor = false;
        /// <summary>
        /// Stays null until SetParmlet is called, so each menu handler checks for null before
        /// looping.
        /// </summary>
        private ParmletWindow[] baseParmlet;
        /// <summary>
        /// Holds the direction of the progress bar, +1 or -1, which ProgBarStep flips at either
        /// end.
        /// </summary>
        private int progBarIncrement;
        /// <summary>
        /// Keeps the same value as the progress editor's Maximum, so ProgBarStep can compare
        /// without reading the editor.
        /// </summary>
        private int progBarMaximum;
        private BarButtonItem basebarInfo;
        /// <summary>
        /// Holds the lines shown by the info button, one line each in the message box.
        /// </summary>
        private String[] infobuttonMessage;
        private BarButtonItem baseStatus;
        private ImageList BaseFormImageList;
        private BarButtonItem barButtonItem1;
        private BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;

        /// <summary>
        /// The help file comes from DALROTIXInfo.CurrentInfo when one exists, and is null otherwise.
        /// </summary>
        public BaseForm() {
            string helpNamespace = null;
            InitializeComponent();
            if (DALROTIXInfo.CurrentInfo != null)
                helpNamespace = DALROTIXInfo.CurrentInfo.HelpFile;
            BaseFormSetup(true, helpNamespace);
        }

        /// <summary>
        /// Uses the given help file; passing null keeps the help namespace set by the designer.
        /// </summary>
        public BaseForm(String helpFileName) {
            InitializeComponent();
            BaseFormSetup(true, helpFileName);
        }

        /// <summary>
        /// With isMDI false, the MDI form lookup is skipped and the form stays top-level.
        /// </summary>
        public BaseForm(bool isMDI, String helpFileName) {
            InitializeComponent();
            BaseFormSetup(isMDI, helpFileName);
        }

        public BaseForm(bool isMDI) {
            string helpNamespace = null;
            InitializeComponent();
            if (DALROTIXInfo.CurrentInfo != null)
                helpNamespace = DALROTIXInfo.CurrentInfo.HelpFile;
            BaseFormSetup(isMDI, helpNamespace);
        }

        /// <summary>
        /// The icon and MDI parent change only when DALROTIXFormControl returns a value. A null help
        /// file keeps the designer's help namespace.
        /// </summary>
        private void BaseFormSetup(bool isMDI, String helpFileName) {
            Icon tempIcon = DALROTIXFormControl.GetIcon();
            if (tempIcon != null)
                this.Icon = tempIcon;
            if (isMDI) {
                Form tempForm = DALROTIXFormControl.GetMDIForm();
                if (tempForm != null)
                    this.MdiParent = tempForm;
            }
            if (helpFileName != null)
                helpBaseForm.HelpNamespace = helpFileName;
        }
        /// <summary>
        /// Restores the cursor here so that closing a form during a wait does not leave the wait
        /// cursor showing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (resetCursor)
                    Cursor.Current = Cursors.Default;
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Status bar links run in order: info, progress, Layout, Activities, status caption. All
        /// but the caption start hidden, and the methods below show them.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.helpBaseForm = new System.Windows.Forms.HelpProvider();
            this.BaseFormBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.sbarStatus = new DevExpress.XtraBars.Bar();
            this.basebarInfo = new DevExpress.XtraBars.BarButtonItem();
            this.baseBarProgress = new DevExpress.XtraBars.BarEditItem();
            this.baseEditBarProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.baseParmMenu = new DevExpress.XtraBars.BarSubItem();
            this.BaseParmMenuSave = new DevExpress.XtraBars.BarButtonItem();
            this.BaseParmMenuReset = new DevExpress.XtraBars.BarButtonItem();
            this.baseActivityMenu = new DevExpress.XtraBars.BarSubItem();
            this.baseActivityMenuPrint = new DevExpress.XtraBars.BarButtonItem();
            this.baseActivityMenuExcel = new DevExpress.XtraBars.BarButtonItem();
            this.baseStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BaseFormImageList = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEditBarProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFormBarManager
            // 
            this.BaseFormBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.sbarStatus});
            this.BaseFormBarManager.DockControls.Add(this.barDockControlTop);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlBottom);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlLeft);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlRight);
            this.BaseFormBarManager.Form = this;
            this.BaseFormBarManager.Images = this.BaseFormImageList;
            this.BaseFormBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.baseBarProgress,
            this.baseParmMenu,
            this.BaseParmMenuSave,
            this.BaseParmMenuReset,
            this.baseActivityMenu,
            this.baseActivityMenuPrint,
            this.baseActivityMenuExcel,
            this.basebarInfo,
            this.baseStatus,
            this.barButtonItem1,
            this.barEditItem1});
            this.BaseFormBarManager.MaxItemId = 18;
            this.BaseFormBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.baseEditBarProgress,
            this.repositoryItemProgressBar1});
            this.BaseFormBarManager.StatusBar = this.sbarStatus;
            // 
            // sbarStatus
            // 
            this.sbarStatus.BarName = "Status Bar";
            this.sbarStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.sbarStatus.DockCol = 0;
            this.sbarStatus.DockRow = 0;
            this.sbarStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.sbarStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.basebarInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.baseBarProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.baseParmMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.baseActivityMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.baseStatus)});
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            this.sbarStatus.Text = "Status Bar";
            // 
            // basebarInfo
            // 
            this.basebarInfo.Caption = "barButtonItem1";
            this.basebarInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("basebarInfo.Glyph")));
            this.basebarInfo.Id = 8;
            this.basebarInfo.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("basebarInfo.LargeGlyph")));
            this.basebarInfo.Name = "basebarInfo";
            this.basebarInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.basebarInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.basebarInfo_ItemClick);
            // 
            // baseBarProgress
            // 
            this.baseBarProgress.Caption = "baseBarProgress";
            this.baseBarProgress.Edit = this.baseEditBarProgress;
            this.baseBarProgress.Id = 1;
            this.baseBarProgress.Name = "baseBarProgress";
            this.baseBarProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.baseBarProgress.Width = 100;
            // 
            // baseEditBarProgress
            // 
            this.baseEditBarProgress.AutoHeight = true;
            this.baseEditBarProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.baseEditBarProgress.Name = "baseEditBarProgress";
            // 
            // baseParmMenu
            // 
            this.baseParmMenu.Caption = "Layout";
            this.baseParmMenu.Id = 2;
            this.baseParmMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BaseParmMenuSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.BaseParmMenuReset)});
            this.baseParmMenu.Name = "baseParmMenu";
            this.baseParmMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BaseParmMenuSave
            // 
            this.BaseParmMenuSave.Caption = "Save Layout";
            this.BaseParmMenuSave.Id = 3;
            this.BaseParmMenuSave.Name = "BaseParmMenuSave";
            this.BaseParmMenuSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BaseParmMenuSave_ItemClick);
            // 
            // BaseParmMenuReset
            // 
            this.BaseParmMenuReset.Caption = "Reset";
            this.BaseParmMenuReset.Id = 4;
            this.BaseParmMenuReset.Name = "BaseParmMenuReset";
            this.BaseParmMenuReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BaseParmMenuReset_ItemClick);
            // 
            // baseActivityMenu
            // 
            this.baseActivityMenu.Caption = "Activities";
            this.baseActivityMenu.Id = 5;
            this.baseActivityMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.baseActivityMenuPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.baseActivityMenuExcel)});
            this.baseActivityMenu.Name = "baseActivityMenu";
            this.baseActivityMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // baseActivityMenuPrint
            // 
            this.baseActivityMenuPrint.Caption = "Print Grid";
            this.baseActivityMenuPrint.Id = 6;
            this.baseActivityMenuPrint.Name = "baseActivityMenuPrint";
            this.baseActivityMenuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.baseActivityMenuPrint_ItemClick);
            // 
            // baseActivityMenuExcel
            // 
            this.baseActivityMenuExcel.Caption = "Export to Excel";
            this.baseActivityMenuExcel.Id = 7;
            this.baseActivityMenuExcel.Name = "baseActivityMenuExcel";
            this.baseActivityMenuExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.baseActivityMenuExcel_ItemClick);
            // 
            // baseStatus
            // 
            this.baseStatus.Id = 15;
            this.baseStatus.Name = "baseStatus";
            // 
            // BaseFormImageList
            // 
            this.BaseFormImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BaseFormImageList.ImageStream")));
            this.BaseFormImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BaseFormImageList.Images.SetKeyName(0, "");
            this.BaseFormImageList.Images.SetKeyName(1, "");
            this.BaseFormImageList.Images.SetKeyName(2, "");
            this.BaseFormImageList.Images.SetKeyName(3, "");
            this.BaseFormImageList.Images.SetKeyName(4, "");
            this.BaseFormImageList.Images.SetKeyName(5, "");
            this.BaseFormImageList.Images.SetKeyName(6, "");
            this.BaseFormImageList.Images.SetKeyName(7, "");
            this.BaseFormImageList.Images.SetKeyName(8, "");
            this.BaseFormImageList.Images.SetKeyName(9, "CopyN.ico");
            this.BaseFormImageList.Images.SetKeyName(10, "Customer.ico");
            this.BaseFormImageList.Images.SetKeyName(11, "PrintQ.ico");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "TestBar";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 17;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // BaseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(464, 326);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.helpBaseForm.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BaseForm";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BaseForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEditBarProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// KeyPreview is true, so Enter typed in any child control arrives here and becomes Tab,
        /// which moves focus to the next control. base.OnKeyPress raises KeyPress first, and
        /// BaseForm_KeyPress already marks Enter as handled, so each Enter sends only one Tab.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            if (!e.Handled && e.KeyChar == '\r') {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void BaseForm_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A maximum below 1 is raised to 1; for example, 0 gives a bar from 0 to 1. The bar
        /// restarts at 0, moving upward.
        /// </summary>
        public void ProgBarStart(int maximum) {
            if (maximum < 1)
                maximum = 1;
            baseEditBarProgress.Step = 1;
            baseEditBarProgress.Maximum = progBarMaximum = maximum;
            baseBarProgress.EditValue = 0;
            baseBarProgress.Visibility = BarItemVisibility.Always;
            progBarIncrement = 1;
        }
        public void ProgBarEnd() {
            baseBarProgress.Visibility = BarItemVisibility.Never;
        }
        /// <summary>
        /// Runs the bar back and forth instead of stopping at the end. With a maximum of 3 the
        /// values go 0,1,2,3, then the direction flips to 2,1,0, and then it climbs again. If
        /// EditValue is not an int, for example before ProgBarStart, the cast throws and the step
        /// does nothing.
        /// </summary>
        public void ProgBarStep() {
            try {
                int tempValue = (int)baseBarProgress.EditValue;
                tempValue = tempValue + progBarIncrement;
                baseBarProgress.EditValue = tempValue;
                if (tempValue >= progBarMaximum)
                    progBarIncrement = -1;
                if (tempValue <= 0)
                    progBarIncrement = 1;
                baseBarProgress.Refresh();
            }
            catch {
            }
        }
        /// <summary>
        /// Replaces any earlier array and shows the Layout menu, even when no parmlets are passed.
        /// </summary>
        public void SetParmlet(params ParmletWindow[] inParm) {
            baseParmlet = inParm;
            baseParmMenu.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Has no effect until SetParmlet has supplied at least one parmlet. With true, both items
        /// are hidden first, then each is shown if any parmlet supports it. A parmlet that throws
        /// is logged, and the loop goes on to the next one.
        /// </summary>
        public bool EnableActivity {
            set {
                if (baseParmlet != null && baseParmlet.Length > 0) {
                    if (value == true) {
                        baseActivityMenu.Visibility = BarItemVisibility.Always;
                        baseActivityMenuExcel.Visibility = BarItemVisibility.Never;
                        baseActivityMenuPrint.Visibility = BarItemVisibility.Never;
                        foreach (ParmletWindow tempParm in baseParmlet) {
                            try {
                                if (tempParm.CanExportExcel)
                                    baseActivityMenuExcel.Visibility = BarItemVisibility.Always;
                                if (tempParm.CanPrint)
                                    baseActivityMenuPrint.Visibility = BarItemVisibility.Always;
                            }
                            catch (Exception theException) {
                                DALROTIXInfo.CurrentLogger.logError(theException.Message);
                            }
                        }
                    }
                    else
                        baseActivityMenu.Visibility = BarItemVisibility.Never;
                }
            }
        }
        /// <summary>
        /// The try wraps the whole loop, so an exception from one parmlet is logged and the
        /// parmlets after it are not saved.
        /// </summary>
        void BaseParmMenuSave_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (baseParmlet != null) {
                    foreach (ParmletWindow tempParm in baseParmlet)
                        tempParm.Save();
                }
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        /// <summary>
        /// Reset calls Disable on each parmlet, which clears its stored size and, for tree lists,
        /// deletes the layout file.
        /// </summary>
        void BaseParmMenuReset_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (baseParmlet != null) {
                    foreach (ParmletWindow tempParm in baseParmlet)
                        tempParm.Disable();
                }
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        void baseActivityMenuPrint_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (baseParmlet != null) {
                    foreach (ParmletWindow tempParm in baseParmlet)
                        tempParm.Print();
                }
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        void baseActivityMenuExcel_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (baseParmlet != null) {
                    foreach (ParmletWindow tempParm in baseParmlet)
                        tempParm.ExportExcel();
                }
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        /// <summary>
        /// A null target falls back to this form. The cursor flag belongs to this form, even when
        /// the caption goes to another form.
        /// </summary>
        void StatusBase(string message, BaseForm tempForm) {
            try {
                if (tempForm == null)
                    tempForm = this;
                if (resetCursor == true) {
                    Cursor.Current = Cursors.Default;
                    resetCursor = false;
                }
                tempForm.baseStatus.Caption = message;
                tempForm.baseStatus.Refresh();
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        /// <summary>
        /// Only a non-empty message turns on the wait cursor. A null or empty message just sets the
        /// caption, and StatusBase has already cleared any earlier wait.
        /// </summary>
        void StatusBaseWait(string message, BaseForm tempForm) {
            try {
                if (tempForm == null)
                    tempForm = this;
                StatusBase(message, tempForm);
                if (message != null && message != "") {
                    resetCursor = true;
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
            catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
            }
        }
        /// <summary>
        /// Closing writes a single space rather than an empty caption, and it also resets the
        /// cursor through StatusBase.
        /// </summary>
        void StatusBaseClose(BaseForm tempForm) {
            if (tempForm == null)
                tempForm = this;
            StatusBase(" ", tempForm);
        }
        public void StatusMessage(string message) {
            StatusBase(message, this);
        }
        public void StatusWait(string message) {
            StatusBaseWait(message, this);
        }
        public void StatusClose() {
            StatusBaseClose(this);
        }
        /// <summary>
        /// The MDI form must be a BaseForm, because this cast sits outside StatusBase's try. If the
        /// lookup returns null, StatusBase falls back to this form.
        /// </summary>
        public void StatusMainMessage(string message) {
            BaseForm tempForm = (BaseForm)DALROTIXFormControl.GetMDIForm();
            StatusBase(message, tempForm);
        }
        public void StatusMainWait(string message) {
            BaseForm tempForm = (BaseForm)DALROTIXFormControl.GetMDIForm();
            StatusBaseWait(message, tempForm);
        }
        public void StatusMainClose() {
            BaseForm tempForm = (BaseForm)DALROTIXFormControl.GetMDIForm();
            StatusBaseClose(tempForm);
        }
        /// <summary>
        /// Setting the lines also makes the info button visible; nothing hides it again.
        /// </summary>
        public string[] InfoMessage {
            set {
                infobuttonMessage = value;
                basebarInfo.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Each line is followed by a newline before the whole text is shown in one box.
        /// </summary>
        private void basebarInfo_ItemClick(object sender, ItemClickEventArgs e) {
            StringBuilder tempInfo = new System.Text.StringBuilder();
            foreach (string s in infobuttonMessage) {
                tempInfo.AppendFormat("{0}{1}", s, Environment.NewLine);
            }
            XtraMessageBox.Show(tempInfo.ToString(), "How to use this form", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

/// <summary>
/// Stores one window's size under a "Window" element whose Name attribute is the window name, and
/// gives subclasses empty print and export hooks.
/// </summary>
public class ParmletWindow : Parmlet {
    Size dimension;
    string windowName;
    XtraForm workForm;
    protected bool canPrint = false;
    protected bool canExportExcel = false;
    protected string excelFileName="export.xls";

    /// <summary>
    /// When a matching node exists, stored height and width are loaded, and a missing element is
    /// added with the form's current value. The form is then resized to the clamped size. Any
    /// exception is swallowed, so a failure partway leaves whatever was set up to that point.
    /// </summary>
    public ParmletWindow(string name, DALROTIXParmUser inParm, XtraForm inForm)
        : base(inParm) {
        windowName = name;
        try {
            workForm = inForm;
            if (workForm != null) {
                dimension = workForm.Size;

                workingNode = baseParm.GetByAttribute("Window", "Name", name);
                if (workingNode != null) {
                    Enabled = true;
                    string stringValue;
                    if (baseParm.FindElement(workingNode, "height", out stringValue)) {
                        this.Height = DALROTIXConvert.Int(stringValue);
                    }
                    else {
                        baseParm.AddElement(workingNode, "height", "height", Height.ToString());
                    }
                    if (baseParm.FindElement(workingNode, "width", out stringValue)) {
                        this.Width = DALROTIXConvert.Int(stringValue);
                    }
                    else {
                        baseParm.AddElement(workingNode, "width", "width", Width.ToString());
                    }
                    if (inForm != null) { inForm.Size = this.Dimension; }
                }
            }
        }
        catch {
        }

    }
    public override string ClassName() {
        return "ParmletWindow";
    }
    /// <summary>
    /// Every assignment sets Enabled, including the one Save makes when it captures the form size.
    /// Values below 200 are raised; for example, 150 becomes 200.
    /// </summary>
    public int Height {
        get {
            return dimension.Height;
        }
        set {
            Enabled = true;
            if (value < 200)
                value = 200;
            dimension.Height = value;
        }
    }
    public int Width {
        get {
            return dimension.Width;
        }
        set {
            Enabled = true;
            if (value < 200)
                value = 200;
            dimension.Width = value;
        }
    }
    /// <summary>
    /// Assigning goes through Width and then Height, so both minimums apply.
    /// </summary>
    public Size Dimension {
        get {
            return new Size(this.Width, this.Height);
        }
        set {
            this.Width = value.Width;
            this.Height = value.Height;
        }
    }

    /// <summary>
    /// Does nothing when no settings node was found or created.
    /// </summary>
    public virtual void Disable() {
        if (workingNode != null) {
            Enabled = false;
            baseParm.DeleteChildren(workingNode);
        }
    }

    /// <summary>
    /// The live form size is captured first. A missing node is created with the window name and
    /// then looked up again before the height and width are written and the settings are saved.
    /// </summary>
    public override void Save() {
        if (workForm == null)
            return;
        this.Dimension = workForm.Size;
        if (Enabled == false)
            return;
        if (workingNode == null) {
            baseParm.AddMainElementAttribute("Window", "Name", windowName);
            workingNode = baseParm.GetByAttribute("Window", "Name", windowName);
        }

        baseParm.AddElement(workingNode, "height", "height", Height.ToString());
        baseParm.AddElement(workingNode, "width", "width", Width.ToString());
        baseParm.WriteSettings();
    }
    public bool CanPrint {
        get {
            return canPrint;
        }
        set {
            canPrint = value;
        }
    } public bool CanExportExcel {
        get {
            return canExportExcel;
        }
        set {
            canExportExcel = value;
        }
    }
    /// <summary>
    /// Empty in this class; ParmletTreeList overrides Print, and ExportExcel stays empty here.
    /// </summary>
    public virtual void Print() {
    }
    public virtual void ExportExcel() {
    }
    /// <summary>
    /// Write-only; the value is kept in excelFileName, which starts as "export.xls".
    /// </summary>
    public string ExcelFileName {
        set {
            excelFileName = value;
        }
    }
}
/// <summary>
/// Adds a TreeList layout file to the window size handling of its base.
/// </summary>
public class ParmletTreeList : ParmletWindow {
    DevExpress.XtraTreeList.TreeList theTree;
    string fileName;
    public ParmletTreeList(string name, DALROTIXParmUser inParm, DevExpress.XtraTreeList.TreeList inTree, XtraForm inForm)
        : base(name, inParm, inForm) {
            // The layout file name is BaseDirectory plus "DALROTIXForm" plus the name plus ".XML".
            // The name "Orders" gives DALROTIXFormOrders.XML in that directory.
            fileName = baseParm.BaseDirectory + System.IO.Path.DirectorySeparatorChar + "DALROTIXForm" + name + ".XML";
        // Printing is enabled and the layout restored only when a tree is given. A missing or
        // unreadable file is ignored, so the tree keeps its designer layout.
        if (inTree != null) {
            theTree = inTree;
            this.CanPrint = true;
            try {
                theTree.RestoreLayoutFromXml(fileName);
            }
            catch {
            }
        }

    }
    public override string ClassName() {
        return "ParmletTreeList";
    }
    /// <summary>
    /// The tree layout goes to its file before the base class writes the size settings.
    /// </summary>
    public override void Save() {
        if (theTree != null) {
            theTree.SaveLayoutToXml(fileName);
        }
        base.Save();
    }
    /// <summary>
    /// The file is deleted only when a tree is attached; an exception from the base or from the
    /// delete is logged.
    /// </summary>
    public override void Disable() {
        try {
            base.Disable();
            if (theTree != null)
                System.IO.File.Delete(fileName);
        }
        catch (Exception theException) {
                DALROTIXInfo.CurrentLogger.logError(theException.Message);
        }
    }
    /// <summary>
    /// Shows the tree's print preview only when printing is enabled and a tree is attached; errors
    /// are logged.
    /// </summary>
    public override void Print() {
        try {
            if (this.CanPrint && theTree != null) {
                theTree.ShowPrintPreview();
            }
        }
        catch (Exception theException) {
            DALROTIXInfo.CurrentLogger.logError(theException.Message);
        }
    }
} 


}//end namespace
