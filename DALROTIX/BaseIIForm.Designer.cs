namespace DALROTIX
{
  partial class BaseIIForm
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

  #region Windows Form Designer generated code

///	<summary>
///	Required method for Designer support - do not modify
///	the contents of this method with the code editor.
///	</summary>
private void InitializeComponent()
{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALROTIX.BaseIIForm));
            this.BaseFormImageList = new System.Windows.Forms.ImageList(this.components);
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
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.helpBaseForm = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderBase = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEditBarProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFormImageList
            // 
            this.BaseFormImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BaseFormImageList.ImageStream")));
            this.BaseFormImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BaseFormImageList.Images.SetKeyName(0, "New.ico");
            this.BaseFormImageList.Images.SetKeyName(1, "Print.ico");
            this.BaseFormImageList.Images.SetKeyName(2, "Refresh.ico");
            this.BaseFormImageList.Images.SetKeyName(3, "Save.ico");
            this.BaseFormImageList.Images.SetKeyName(4, "Exit.ico");
            this.BaseFormImageList.Images.SetKeyName(5, "Search.ico");
            this.BaseFormImageList.Images.SetKeyName(6, "Cascade.ico");
            this.BaseFormImageList.Images.SetKeyName(7, "Tile.ico");
            this.BaseFormImageList.Images.SetKeyName(8, "Transform.ico");
            this.BaseFormImageList.Images.SetKeyName(9, "CopyN.ico");
            this.BaseFormImageList.Images.SetKeyName(10, "Customer.ico");
            this.BaseFormImageList.Images.SetKeyName(11, "PrintQ.ico");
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
            this.baseStatus});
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
            this.basebarInfo.Caption = "basebarInfo";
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
            // barDockControlTop
            // 
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // dxErrorProviderBase
            // 
            this.dxErrorProviderBase.ContainerControl = this;
            // 
            // BaseIIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 448);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BaseIIForm";
            this.helpBaseForm.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.Text = "BaseIIForm";
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEditBarProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            this.ResumeLayout(false);

}
  #endregion

        private System.Windows.Forms.ImageList BaseFormImageList;
        public DevExpress.XtraBars.BarManager BaseFormBarManager;
        public DevExpress.XtraBars.Bar sbarStatus;
        private DevExpress.XtraBars.BarButtonItem basebarInfo;
        private DevExpress.XtraBars.BarEditItem baseBarProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar baseEditBarProgress;
        private DevExpress.XtraBars.BarSubItem baseParmMenu;
        private DevExpress.XtraBars.BarButtonItem BaseParmMenuSave;
        private DevExpress.XtraBars.BarButtonItem BaseParmMenuReset;
        protected DevExpress.XtraBars.BarSubItem baseActivityMenu;
        private DevExpress.XtraBars.BarButtonItem baseActivityMenuPrint;
        private DevExpress.XtraBars.BarButtonItem baseActivityMenuExcel;
        private DevExpress.XtraBars.BarButtonItem baseStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        protected System.Windows.Forms.HelpProvider helpBaseForm;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderBase;
}
}
