/*
 * Reads items and orders from the session held in companyParm, shows them in an Items grid and an
 * Orders grid, and builds instruction reports from them. companyParm is assigned in setupCompany
 * and is dereferenced by Dalbelio_Load, itemRefresh and every button handler, so it must be set
 * before any of them runs. itemRefresh turns every item into an ItemRep row, using the companyParm
 * maps for eight instruction fields and two print flags. btnOrders_Click fetches orders of the
 * chosen type and date range and records that type in three flags. btnPrint_Click then rebuilds
 * dsInstruct by passing each selected order row to ProcessRows, which refetches the order with its
 * lines and calls AddDetail once for each flagged instruction set of each line's item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

using Xheo.Licensing;

using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// The provider named here is the one consulted when setupCompany calls LicenseManager.Validate
    /// for this type.
    /// </summary>
    [LicenseProvider(typeof(ExtendedLicenseProvider))]
    public class Dalbelio : CCRQAppBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl dgItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DataView dvItems;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private SimpleButton btnItemEdit;
        private SimpleButton btnItemPrint;
        private SimpleButton btnItemRefresh;
        private GroupControl groupControl1;
        private RadioGroup rgOrders;
        private ComboBoxEdit comboOrderDate;
        private SimpleButton btnOrders;
        private SimpleButton btnPrint;
        private DevExpress.XtraGrid.GridControl dgOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrders;
        /// <summary>
        /// Reloaded at the start of every ProcessRows call and then read by AddDetail for the
        /// custom order-line columns, so it always reflects the order being processed.
        /// </summary>
        List<ParmletQValue> orderparmList;
        DalbelioParm companyParm;
        /// <summary>
        /// The designer creates an instance, but itemRefresh replaces it on every call.
        /// btnItemPrint reports whichever instance is current.
        /// </summary>
        ItemRep dsItemRep;
        /// <summary>
        /// Replaced by btnOrders_Click with the fetched list. After that, dgOrders is bound through
        /// dvOrderView instead of the designer's InvoiceData binding.
        /// </summary>
        DALROTIXQuickInvoice dsOrders;

        private DevExpress.XtraGrid.Columns.GridColumn colRefNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsToBePrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colARAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesRep;
        private DevExpress.XtraGrid.Columns.GridColumn colShipMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAddress3;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAddress4;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCity;
        private DevExpress.XtraGrid.Columns.GridColumn colBillState;
        private DevExpress.XtraGrid.Columns.GridColumn colBillPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBillCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAddress3;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAddress4;
        private DevExpress.XtraGrid.Columns.GridColumn colShipCity;
        private DevExpress.XtraGrid.Columns.GridColumn colShipState;
        private DevExpress.XtraGrid.Columns.GridColumn colShipPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShipCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerSalesTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFOB;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DataView dvOrderView;
        /// <summary>
        /// Recreated at the start of each btnPrint_Click, so a report holds only rows for the
        /// orders selected at that moment. AddDetail appends to it.
        /// </summary>
        private Instructions dsInstruct;
        /// <summary>
        /// Kept from the last itemRefresh and passed to the item edit dialog.
        /// </summary>
        private ItemDataList listOfItems;

        /// <summary>
        /// useInvoice, useSalesOrder and useEstimate are all cleared and then exactly one is set by
        /// a successful btnOrders_Click. ProcessRows reads them to refetch each order as the same
        /// type. If the radio group changes after Get Orders, printing still uses the type of the
        /// last fetch.
        /// </summary>
        private bool useInvoice;
        private bool useSalesOrder;

        private DevExpress.XtraBars.BarSubItem mnuForms;
        private DevExpress.XtraBars.BarButtonItem mnuFormsInstructions;
        private DevExpress.XtraBars.BarButtonItem mnuFormsItems;
        private DevExpress.XtraBars.BarButtonItem mnuFormsPreferences;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0100;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0101;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0102;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0103;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintSet1;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0200;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0201;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0202;
        private DevExpress.XtraGrid.Columns.GridColumn colInstruction0203;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintSet2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustom001;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustom002;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustom003;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustom004;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustom005;
        private System.Windows.Forms.BindingSource bindingSourceItemRep;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private bool useEstimate;

        public Dalbelio(string[] args)
            : base(args)
        {
            InitializeComponent();

            // The icon is read from this form's own resources under the designer's standard key
            // and handed to the shared form control.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Dalbelio));
            DALROTIXFormControl.SetIcon((System.Drawing.Icon)resources.GetObject("$this.Icon"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The items view is read-only and single-select. The orders view is read-only with
        /// MultiSelect on, which btnPrint_Click relies on. Both date editors share
        /// dateFrom_EditValueChanged, the order-date combo's value change goes to
        /// comboDate_SelectedIndexChanged, and the menu item captioned Orders is wired to
        /// mnuFormsOrders_ItemClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgItems = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceItemRep = new System.Windows.Forms.BindingSource(this.components);
            this.dsItemRep = new ItemRep();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintSet1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0200 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0201 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0202 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstruction0203 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintSet2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustom001 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustom002 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustom003 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustom004 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustom005 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dvItems = new System.Data.DataView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.dgOrders = new DevExpress.XtraGrid.GridControl();
            this.dsOrders = new DALROTIXQuickInvoice();
            this.gridViewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRefNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsToBePrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesRep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerSalesTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFOB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrders = new DevExpress.XtraEditors.SimpleButton();
            this.comboOrderDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgOrders = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnItemRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnItemPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnItemEdit = new DevExpress.XtraEditors.SimpleButton();
            this.dvOrderView = new System.Data.DataView();
            this.dsInstruct = new Instructions();
            this.mnuForms = new DevExpress.XtraBars.BarSubItem();
            this.mnuFormsInstructions = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsItems = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsPreferences = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsItemRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrders.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOrderView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInstruct)).BeginInit();
            this.SuspendLayout();
            //
            // MainMenu
            //
            this.MainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.mnuForms)});
            this.MainMenu.OptionsBar.UseWholeRow = true;
            //
            // BaseFormBarManager
            //
            this.BaseFormBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuForms,
            this.mnuFormsInstructions,
            this.mnuFormsItems,
            this.mnuFormsPreferences});
            this.BaseFormBarManager.MaxItemId = 36;
            //
            // sbarStatus
            //
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            //
            // dgItems
            //
            this.dgItems.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgItems.DataSource = this.bindingSourceItemRep;
            this.dgItems.Location = new System.Drawing.Point(0, 40);
            this.dgItems.MainView = this.gridViewItems;
            this.dgItems.Name = "dgItems";
            this.dgItems.Size = new System.Drawing.Size(615, 195);
            this.dgItems.TabIndex = 4;
            this.dgItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            //
            // bindingSourceItemRep
            //
            this.bindingSourceItemRep.DataMember = "ItemData";
            this.bindingSourceItemRep.DataSource = this.dsItemRep;
            //
            // dsItemRep
            //
            this.dsItemRep.DataSetName = "ItemRep";
            this.dsItemRep.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsItemRep.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // gridViewItems
            //
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemID,
            this.colIsActive,
            this.colDescription,
            this.colInstruction0100,
            this.colInstruction0101,
            this.colInstruction0102,
            this.colInstruction0103,
            this.colPrintSet1,
            this.colInstruction0200,
            this.colInstruction0201,
            this.colInstruction0202,
            this.colInstruction0203,
            this.colPrintSet2,
            this.colItemCustom001,
            this.colItemCustom002,
            this.colItemCustom003,
            this.colItemCustom004,
            this.colItemCustom005});
            this.gridViewItems.GridControl = this.dgItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            //
            // colItemID
            //
            this.colItemID.Caption = "Item";
            this.colItemID.FieldName = "ItemID";
            this.colItemID.Name = "colItemID";
            this.colItemID.Visible = true;
            this.colItemID.VisibleIndex = 0;
            //
            // colIsActive
            //
            this.colIsActive.Caption = "Is Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            //
            // colDescription
            //
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            //
            // colInstruction0100
            //
            this.colInstruction0100.FieldName = "Instruction0100";
            this.colInstruction0100.Name = "colInstruction0100";
            this.colInstruction0100.Visible = true;
            this.colInstruction0100.VisibleIndex = 2;
            //
            // colInstruction0101
            //
            this.colInstruction0101.FieldName = "Instruction0101";
            this.colInstruction0101.Name = "colInstruction0101";
            this.colInstruction0101.Visible = true;
            this.colInstruction0101.VisibleIndex = 3;
            //
            // colInstruction0102
            //
            this.colInstruction0102.FieldName = "Instruction0102";
            this.colInstruction0102.Name = "colInstruction0102";
            this.colInstruction0102.Visible = true;
            this.colInstruction0102.VisibleIndex = 4;
            //
            // colInstruction0103
            //
            this.colInstruction0103.FieldName = "Instruction0103";
            this.colInstruction0103.Name = "colInstruction0103";
            this.colInstruction0103.Visible = true;
            this.colInstruction0103.VisibleIndex = 5;
            //
            // colPrintSet1
            //
            this.colPrintSet1.FieldName = "PrintSet1";
            this.colPrintSet1.Name = "colPrintSet1";
            this.colPrintSet1.Visible = true;
            this.colPrintSet1.VisibleIndex = 6;
            //
            // colInstruction0200
            //
            this.colInstruction0200.FieldName = "Instruction0200";
            this.colInstruction0200.Name = "colInstruction0200";
            this.colInstruction0200.Visible = true;
            this.colInstruction0200.VisibleIndex = 7;
            //
            // colInstruction0201
            //
            this.colInstruction0201.FieldName = "Instruction0201";
            this.colInstruction0201.Name = "colInstruction0201";
            this.colInstruction0201.Visible = true;
            this.colInstruction0201.VisibleIndex = 8;
            //
            // colInstruction0202
            //
            this.colInstruction0202.FieldName = "Instruction0202";
            this.colInstruction0202.Name = "colInstruction0202";
            this.colInstruction0202.Visible = true;
            this.colInstruction0202.VisibleIndex = 9;
            //
            // colInstruction0203
            //
            this.colInstruction0203.FieldName = "Instruction0203";
            this.colInstruction0203.Name = "colInstruction0203";
            this.colInstruction0203.Visible = true;
            this.colInstruction0203.VisibleIndex = 10;
            //
            // colPrintSet2
            //
            this.colPrintSet2.FieldName = "PrintSet2";
            this.colPrintSet2.Name = "colPrintSet2";
            this.colPrintSet2.Visible = true;
            this.colPrintSet2.VisibleIndex = 11;
            //
            // colItemCustom001
            //
            this.colItemCustom001.FieldName = "ItemCustom001";
            this.colItemCustom001.Name = "colItemCustom001";
            //
            // colItemCustom002
            //
            this.colItemCustom002.FieldName = "ItemCustom002";
            this.colItemCustom002.Name = "colItemCustom002";
            //
            // colItemCustom003
            //
            this.colItemCustom003.FieldName = "ItemCustom003";
            this.colItemCustom003.Name = "colItemCustom003";
            //
            // colItemCustom004
            //
            this.colItemCustom004.FieldName = "ItemCustom004";
            this.colItemCustom004.Name = "colItemCustom004";
            //
            // colItemCustom005
            //
            this.colItemCustom005.FieldName = "ItemCustom005";
            this.colItemCustom005.Name = "colItemCustom005";
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 29);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(621, 269);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.dateEnd);
            this.xtraTabPage1.Controls.Add(this.dateBegin);
            this.xtraTabPage1.Controls.Add(this.dgOrders);
            this.xtraTabPage1.Controls.Add(this.btnPrint);
            this.xtraTabPage1.Controls.Add(this.btnOrders);
            this.xtraTabPage1.Controls.Add(this.comboOrderDate);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(614, 237);
            this.xtraTabPage1.Text = "Orders";
            //
            // dateEnd
            //
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(316, 72);
            this.dateEnd.MenuManager = this.BaseFormBarManager;
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(136, 22);
            this.dateEnd.TabIndex = 6;
            this.dateEnd.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
            //
            // dateBegin
            //
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(174, 72);
            this.dateBegin.MenuManager = this.BaseFormBarManager;
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(136, 22);
            this.dateBegin.TabIndex = 5;
            this.dateBegin.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
            //
            // dgOrders
            //
            this.dgOrders.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgOrders.DataSource = this.dsOrders.InvoiceData;
            this.dgOrders.Location = new System.Drawing.Point(8, 104);
            this.dgOrders.MainView = this.gridViewOrders;
            this.dgOrders.Name = "dgOrders";
            this.dgOrders.Size = new System.Drawing.Size(603, 131);
            this.dgOrders.TabIndex = 4;
            this.dgOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrders});
            //
            // dsOrders
            //
            this.dsOrders.DataSetName = "DALROTIXQuickInvoice";
            this.dsOrders.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrders.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // gridViewOrders
            //
            this.gridViewOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRefNumber,
            this.colTransDate,
            this.colIsToBePrinted,
            this.colDueDate,
            this.colShipDate,
            this.colCustomer,
            this.colClass,
            this.colARAccount,
            this.colTerms,
            this.colSalesRep,
            this.colShipMethod,
            this.colCustomerMsg,
            this.colBillAddress1,
            this.colBillAddress2,
            this.colBillAddress3,
            this.colBillAddress4,
            this.colBillCity,
            this.colBillState,
            this.colBillPostalCode,
            this.colBillCountry,
            this.colShipAddress1,
            this.colShipAddress2,
            this.colShipAddress3,
            this.colShipAddress4,
            this.colShipCity,
            this.colShipState,
            this.colShipPostalCode,
            this.colShipCountry,
            this.colCustomerTaxCode,
            this.colCustomerSalesTaxCode,
            this.colPONumber,
            this.colFOB,
            this.colMemo});
            this.gridViewOrders.GridControl = this.dgOrders;
            this.gridViewOrders.Name = "gridViewOrders";
            this.gridViewOrders.OptionsBehavior.Editable = false;
            this.gridViewOrders.OptionsSelection.MultiSelect = true;
            //
            // colRefNumber
            //
            this.colRefNumber.Caption = "RefNumber";
            this.colRefNumber.FieldName = "RefNumber";
            this.colRefNumber.Name = "colRefNumber";
            this.colRefNumber.Visible = true;
            this.colRefNumber.VisibleIndex = 0;
            //
            // colTransDate
            //
            this.colTransDate.Caption = "TransDate";
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 1;
            //
            // colIsToBePrinted
            //
            this.colIsToBePrinted.Caption = "To Print";
            this.colIsToBePrinted.FieldName = "IsToBePrinted";
            this.colIsToBePrinted.Name = "colIsToBePrinted";
            this.colIsToBePrinted.Visible = true;
            this.colIsToBePrinted.VisibleIndex = 2;
            //
            // colDueDate
            //
            this.colDueDate.Caption = "DueDate";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 3;
            //
            // colShipDate
            //
            this.colShipDate.Caption = "ShipDate";
            this.colShipDate.FieldName = "ShipDate";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 4;
            //
            // colCustomer
            //
            this.colCustomer.Caption = "Customer";
            this.colCustomer.FieldName = "CustomerFullName";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 5;
            //
            // colClass
            //
            this.colClass.Caption = "Class";
            this.colClass.FieldName = "Class";
            this.colClass.Name = "colClass";
            //
            // colARAccount
            //
            this.colARAccount.Caption = "ARAccount";
            this.colARAccount.FieldName = "ARAccount";
            this.colARAccount.Name = "colARAccount";
            //
            // colTerms
            //
            this.colTerms.Caption = "Terms";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            //
            // colSalesRep
            //
            this.colSalesRep.Caption = "SalesRep";
            this.colSalesRep.FieldName = "SalesRep";
            this.colSalesRep.Name = "colSalesRep";
            //
            // colShipMethod
            //
            this.colShipMethod.Caption = "ShipMethod";
            this.colShipMethod.FieldName = "ShipMethod";
            this.colShipMethod.Name = "colShipMethod";
            //
            // colCustomerMsg
            //
            this.colCustomerMsg.Caption = "CustomerMsg";
            this.colCustomerMsg.FieldName = "CustomerMsg";
            this.colCustomerMsg.Name = "colCustomerMsg";
            //
            // colBillAddress1
            //
            this.colBillAddress1.Caption = "BillAddress1";
            this.colBillAddress1.FieldName = "BillAddress1";
            this.colBillAddress1.Name = "colBillAddress1";
            //
            // colBillAddress2
            //
            this.colBillAddress2.Caption = "BillAddress2";
            this.colBillAddress2.FieldName = "BillAddress2";
            this.colBillAddress2.Name = "colBillAddress2";
            //
            // colBillAddress3
            //
            this.colBillAddress3.Caption = "BillAddress3";
            this.colBillAddress3.FieldName = "BillAddress3";
            this.colBillAddress3.Name = "colBillAddress3";
            //
            // colBillAddress4
            //
            this.colBillAddress4.Caption = "BillAddress4";
            this.colBillAddress4.FieldName = "BillAddress4";
            this.colBillAddress4.Name = "colBillAddress4";
            //
            // colBillCity
            //
            this.colBillCity.Caption = "BillCity";
            this.colBillCity.FieldName = "BillCity";
            this.colBillCity.Name = "colBillCity";
            //
            // colBillState
            //
            this.colBillState.Caption = "BillState";
            this.colBillState.FieldName = "BillState";
            this.colBillState.Name = "colBillState";
            //
            // colBillPostalCode
            //
            this.colBillPostalCode.Caption = "BillPostalCode";
            this.colBillPostalCode.FieldName = "BillPostalCode";
            this.colBillPostalCode.Name = "colBillPostalCode";
            //
            // colBillCountry
            //
            this.colBillCountry.Caption = "BillCountry";
            this.colBillCountry.FieldName = "BillCountry";
            this.colBillCountry.Name = "colBillCountry";
            //
            // colShipAddress1
            //
            this.colShipAddress1.Caption = "ShipAddress1";
            this.colShipAddress1.FieldName = "ShipAddress1";
            this.colShipAddress1.Name = "colShipAddress1";
            //
            // colShipAddress2
            //
            this.colShipAddress2.Caption = "ShipAddress2";
            this.colShipAddress2.FieldName = "ShipAddress2";
            this.colShipAddress2.Name = "colShipAddress2";
            //
            // colShipAddress3
            //
            this.colShipAddress3.Caption = "ShipAddress3";
            this.colShipAddress3.FieldName = "ShipAddress3";
            this.colShipAddress3.Name = "colShipAddress3";
            //
            // colShipAddress4
            //
            this.colShipAddress4.Caption = "ShipAddress4";
            this.colShipAddress4.FieldName = "ShipAddress4";
            this.colShipAddress4.Name = "colShipAddress4";
            //
            // colShipCity
            //
            this.colShipCity.Caption = "ShipCity";
            this.colShipCity.FieldName = "ShipCity";
            this.colShipCity.Name = "colShipCity";
            //
            // colShipState
            //
            this.colShipState.Caption = "ShipState";
            this.colShipState.FieldName = "ShipState";
            this.colShipState.Name = "colShipState";
            //
            // colShipPostalCode
            //
            this.colShipPostalCode.Caption = "ShipPostalCode";
            this.colShipPostalCode.FieldName = "ShipPostalCode";
            this.colShipPostalCode.Name = "colShipPostalCode";
            //
            // colShipCountry
            //
            this.colShipCountry.Caption = "ShipCountry";
            this.colShipCountry.FieldName = "ShipCountry";
            this.colShipCountry.Name = "colShipCountry";
            //
            // colCustomerTaxCode
            //
            this.colCustomerTaxCode.Caption = "CustomerTaxCode";
            this.colCustomerTaxCode.FieldName = "CustomerTaxCode";
            this.colCustomerTaxCode.Name = "colCustomerTaxCode";
            //
            // colCustomerSalesTaxCode
            //
            this.colCustomerSalesTaxCode.Caption = "CustomerSalesTaxCode";
            this.colCustomerSalesTaxCode.FieldName = "CustomerSalesTaxCode";
            this.colCustomerSalesTaxCode.Name = "colCustomerSalesTaxCode";
            //
            // colPONumber
            //
            this.colPONumber.Caption = "PONumber";
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.Name = "colPONumber";
            //
            // colFOB
            //
            this.colFOB.Caption = "FOB";
            this.colFOB.FieldName = "FOB";
            this.colFOB.Name = "colFOB";
            //
            // colMemo
            //
            this.colMemo.Caption = "Memo";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            //
            // btnPrint
            //
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(532, 71);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Report";
            this.btnPrint.ToolTip = "Print a report for the selected orders";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnOrders
            //
            this.btnOrders.Location = new System.Drawing.Point(532, 41);
            this.btnOrders.Name = "btnOrders";
            this.btnOrders.Size = new System.Drawing.Size(75, 23);
            this.btnOrders.TabIndex = 2;
            this.btnOrders.Text = "Get Orders";
            this.btnOrders.Click += new System.EventHandler(this.btnOrders_Click);
            //
            // comboOrderDate
            //
            this.comboOrderDate.EditValue = "This Week";
            this.comboOrderDate.Location = new System.Drawing.Point(8, 72);
            this.comboOrderDate.Name = "comboOrderDate";
            this.comboOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderDate.Size = new System.Drawing.Size(160, 22);
            this.comboOrderDate.TabIndex = 1;
            this.comboOrderDate.EditValueChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.rgOrders);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(368, 56);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Order Type";
            //
            // rgOrders
            //
            this.rgOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgOrders.EditValue = "SalesOrder";
            this.rgOrders.Location = new System.Drawing.Point(2, 24);
            this.rgOrders.Name = "rgOrders";
            this.rgOrders.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SalesOrder", "Sales Order"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Invoice", "Invoice"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Estimate", "Estimate")});
            this.rgOrders.Size = new System.Drawing.Size(364, 30);
            this.rgOrders.TabIndex = 0;
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.btnItemRefresh);
            this.xtraTabPage2.Controls.Add(this.btnItemPrint);
            this.xtraTabPage2.Controls.Add(this.btnItemEdit);
            this.xtraTabPage2.Controls.Add(this.dgItems);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(614, 237);
            this.xtraTabPage2.Text = "Items";
            //
            // btnItemRefresh
            //
            this.btnItemRefresh.Location = new System.Drawing.Point(200, 8);
            this.btnItemRefresh.Name = "btnItemRefresh";
            this.btnItemRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnItemRefresh.TabIndex = 7;
            this.btnItemRefresh.Text = "Refresh";
            this.btnItemRefresh.Click += new System.EventHandler(this.btnItemRefresh_Click);
            //
            // btnItemPrint
            //
            this.btnItemPrint.Location = new System.Drawing.Point(104, 8);
            this.btnItemPrint.Name = "btnItemPrint";
            this.btnItemPrint.Size = new System.Drawing.Size(75, 23);
            this.btnItemPrint.TabIndex = 6;
            this.btnItemPrint.Text = "Report";
            this.btnItemPrint.Click += new System.EventHandler(this.btnItemPrint_Click);
            //
            // btnItemEdit
            //
            this.btnItemEdit.Location = new System.Drawing.Point(8, 8);
            this.btnItemEdit.Name = "btnItemEdit";
            this.btnItemEdit.Size = new System.Drawing.Size(75, 23);
            this.btnItemEdit.TabIndex = 5;
            this.btnItemEdit.Text = "Edit";
            this.btnItemEdit.Click += new System.EventHandler(this.btnItemEdit_Click);
            //
            // dsInstruct
            //
            this.dsInstruct.DataSetName = "Instructions";
            this.dsInstruct.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsInstruct.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // mnuForms
            //
            this.mnuForms.Caption = "Forms";
            this.mnuForms.Id = 32;
            this.mnuForms.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsInstructions),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsPreferences)});
            this.mnuForms.Name = "mnuForms";
            //
            // mnuFormsInstructions
            //
            this.mnuFormsInstructions.Caption = "Orders";
            this.mnuFormsInstructions.Id = 33;
            this.mnuFormsInstructions.Name = "mnuFormsInstructions";
            this.mnuFormsInstructions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsOrders_ItemClick);
            //
            // mnuFormsItems
            //
            this.mnuFormsItems.Caption = "Items";
            this.mnuFormsItems.Id = 34;
            this.mnuFormsItems.Name = "mnuFormsItems";
            this.mnuFormsItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsItems_ItemClick);
            //
            // mnuFormsPreferences
            //
            this.mnuFormsPreferences.Caption = "Preferences";
            this.mnuFormsPreferences.Id = 35;
            this.mnuFormsPreferences.Name = "mnuFormsPreferences";
            this.mnuFormsPreferences.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsPreferences_ItemClick);
            //
            // Dalbelio
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(621, 328);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Dalbelio";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Dalbelio";
            this.Load += new System.EventHandler(this.Dalbelio_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsItemRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgOrders.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOrderView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInstruct)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Runs in this order: open the company, register grid settings, fill the date choices,
        /// load items, then set up the date editors. The combo's designer default is "This Week".
        /// </summary>
        private void Dalbelio_Load(object sender, EventArgs e)
        {
            openCompany();

            // Grid settings are keyed by name under the application parm. The item entry passes
            // null for its grid control and form arguments.
            base.SetParmlet(new ParmletGridAdv[] {
                new ParmletGridAdv("DalbelioOrder",companyParm.ApplicationParm,dgOrders,this,gridViewOrders),
                new ParmletGridAdv("DalbelioItem",companyParm.ApplicationParm,null,null,gridViewItems)
            });


            // The display names are added at load time, so the combo is empty until this runs.
            comboOrderDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);

            itemRefresh();

            // Setting both editors to today fires dateFrom_EditValueChanged. The explicit MinValue
            // keeps the end date from being set before the begin date.
            dateBegin.DateTime = dateEnd.DateTime = DateTime.Today;
            dateEnd.Properties.MinValue = dateBegin.DateTime;
            // The range editors take part only when the selected option is the custom one.
            // btnOrders_Click makes the same test.
            if (DALROTIXDate.IsCustomDate((string)comboOrderDate.EditValue))
            {
                dateBegin.Enabled = dateEnd.Enabled = true;
            }
            else
            {
                dateBegin.Enabled = dateEnd.Enabled = false;
            }

        }


        protected override void setupCompany()
        {
            // The wait window is closed in the finally below, whether setup succeeds or throws.
            Waiting wait = new Waiting("While we get ready");
            try
            {
                try
                {
                    wait.Show();

                    // The cast uses 'as', so lic is null if the provider returns some other
                    // license type.
                    _license = LicenseManager.Validate(typeof(Dalbelio), this);
                    ExtendedLicense lic = _license as ExtendedLicense;

                    DALROTIXInfo.CurrentInfo.LicenseSetup(lic.User, lic.Organization, lic.SerialNumber);

                    // The parm is built from the application name, the application parm and the
                    // help namespace. A new parm is saved at once so it is stored for later
                    // sessions.
                    companyParm = new DalbelioParm(DALROTIXInfo.CurrentInfo.ApplicationName, parmApplication, helpBaseForm.HelpNamespace);

                    if (companyParm.IsNew)
                    { companyParm.Save(); }

                    // These calls are reached only when validation and parm setup both succeed. A
                    // LicenseException or permission error skips them.
                    setupOpt1(true);
                    RefreshData();

                    MenuActivate();

                }
                catch (LicenseException)
                {
                }
                catch (DALROTIXPermissionException ex)
                {
                    displayPermissionError(ex);
                }
            }
            finally
            {
                wait.Close();
            }
        }
        /// <summary>
        /// Initialize all buttons related to first option.
        /// </summary>
        /// <param name="value">True makes buttons for option available.</param>
        protected override void setupOpt1(bool value)
        {
            // btnPrint is not in this list. It is enabled only by btnOrders_Click after orders
            // load, so the type flags are set before printing is possible.
            btnItemEdit.Enabled = value;
            btnItemPrint.Enabled = value;
            btnItemRefresh.Enabled = value;
            btnOrders.Enabled = value;
            mnuForms.Enabled = value;
        }

        /// <summary>
        /// General refresh of item list.
        /// </summary>
        private void itemRefresh()
        {
            // The status message is paired with StatusMainClose in the finally below, so it clears
            // even if loading throws.
            StatusMainWait("Loading the item list");
            try
            {
                Item workingItem = new Item(companyParm.CurrentSession);

                DalbelioGuid dalbelioGuid = new DalbelioGuid();

                // Custom field definitions are set before any item is read, so ItemCustomField
                // below can resolve them.
                Item.SetCustomFieldDefinitions(companyParm);

                // Item report options numbered 1 to 5 rename the five custom columns. Any other
                // number is ignored, and unmatched columns keep their designer caption.
                List<ParmletQValue> itemParmList = ParmletQValue.ReportParmList(companyParm, DALROTIX.Quick.enQParmUserType.Item);
                foreach (ParmletQValue qValue in itemParmList)
                {
                    switch (qValue.OptionNumber)
                    {
                        case 1:
                            colItemCustom001.Caption = qValue.Value;
                            break;
                        case 2:
                            colItemCustom002.Caption = qValue.Value;
                            break;
                        case 3:
                            colItemCustom003.Caption = qValue.Value;
                            break;
                        case 4:
                            colItemCustom004.Caption = qValue.Value;
                            break;
                        case 5:
                            colItemCustom005.Caption = qValue.Value;
                            break;
                    }
                }

                listOfItems = workingItem.AllDataLists(null, true, true,new Filter(dalbelioGuid),new Filter(new DALROTIXGuidCustom()));
                // A fresh dataset means rows do not accumulate across refreshes. The old one is
                // simply dropped and the grid is rebound at the end.
                dsItemRep = new ItemRep();

                // Rows are added in the key order of SortList.
                foreach (KeyValuePair<string, Item> workPair in listOfItems.SortList)
                {
                    // Each item is wrapped on its own. One item that fails is logged and skipped,
                    // and the rest still load.
                    try
                    {
                        ItemRep.ItemDataRow rowItemData;
                        rowItemData = dsItemRep.ItemData.NewItemDataRow();

                        rowItemData.ItemID = workPair.Value.FullName;
                        rowItemData.Description = workPair.Value.Description;
                        // Map indexes 0 to 3 form instruction set 1 and indexes 4 to 7 form set 2.
                        // ProcessRows uses the same split when printing.
                        rowItemData.Instruction0100 = workPair.Value.getField(companyParm.mapInstructionSet[0]);
                        rowItemData.Instruction0101 = workPair.Value.getField(companyParm.mapInstructionSet[1]);
                        rowItemData.Instruction0102 = workPair.Value.getField(companyParm.mapInstructionSet[2]);
                        rowItemData.Instruction0103 = workPair.Value.getField(companyParm.mapInstructionSet[3]);
                        rowItemData.Instruction0200 = workPair.Value.getField(companyParm.mapInstructionSet[4]);
                        rowItemData.Instruction0201 = workPair.Value.getField(companyParm.mapInstructionSet[5]);
                        rowItemData.Instruction0202 = workPair.Value.getField(companyParm.mapInstructionSet[6]);
                        rowItemData.Instruction0203 = workPair.Value.getField(companyParm.mapInstructionSet[7]);
                        rowItemData.PrintSet1 = workPair.Value.getFieldBool(companyParm.mapSet1ToPrint);
                        rowItemData.PrintSet2 = workPair.Value.getFieldBool(companyParm.mapSet2ToPrint);
                        rowItemData.IsActive = workPair.Value.IsActive;

                        // Custom slots 1 to 5 are copied only when present. A missing key leaves
                        // that column unset on the row.
                        Dictionary<int, string> itemCustomList = workPair.Value.ItemCustomField();
                        string tempString;
                        if (itemCustomList.TryGetValue(1, out tempString))
                        { rowItemData.ItemCustom001 = tempString; }
                        if (itemCustomList.TryGetValue(2, out tempString))
                        { rowItemData.ItemCustom002 = tempString; }
                        if (itemCustomList.TryGetValue(3, out tempString))
                        { rowItemData.ItemCustom003 = tempString; }
                        if (itemCustomList.TryGetValue(4, out tempString))
                        { rowItemData.ItemCustom004 = tempString; }
                        if (itemCustomList.TryGetValue(5, out tempString))
                        { rowItemData.ItemCustom005 = tempString; }

                        dsItemRep.ItemData.AddItemDataRow(rowItemData);
                    }
                    catch (System.Exception labelException)
                    { DALROTIXInfo.CurrentLogger.logError(labelException.Message); }
                }

                // The binding source is pointed straight at the new table, replacing the
                // designer's dataset plus DataMember pairing.
                bindingSourceItemRep.DataSource = dsItemRep.ItemData;
                
            }
            finally
            {
                StatusMainClose();
            }
        }

        private void btnItemEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view;
                view = (DevExpress.XtraGrid.Views.Grid.GridView)dgItems.MainView;

                // The items view does not enable MultiSelect, so this normally yields just the
                // focused row. One modal dialog opens per row in turn. The grid is not reloaded
                // afterwards; the Refresh button calls itemRefresh.
                foreach (int i in view.GetSelectedRows())
                {
                    ItemRep.ItemDataRow drow = (ItemRep.ItemDataRow)view.GetDataRow(i);

                    using (DalbelioItemEdit1 dialog = new DalbelioItemEdit1(listOfItems, companyParm.CurrentSession, companyParm, drow))
                    {
                        dialog.ShowDialog();
                    }
                }
            }
            catch (System.Exception)
            {

            }
            
        }

        private void btnItemRefresh_Click(object sender, EventArgs e)
        {
            itemRefresh();
        }

        private void btnItemPrint_Click(object sender, System.EventArgs e)
        {
            // With no item rows, nothing happens and no message is shown. The report dialog uses
            // AlwaysShow, unlike the menu entry, which uses AskOnce.
            if (dsItemRep.ItemData.Count > 0)
            {
                rptItemList report = new rptItemList();
                DALROTIXReportExpress Express = new DALROTIXReportExpress(DalbelioParm.ItemPrefix, "Item List", companyParm, report);

                using (DALROTIXReportEdit dialog = new DALROTIXReportEdit(DalbelioParm.ItemPrefix, enReportPrint.AlwaysShow, dsItemRep, companyParm, Express))
                { dialog.ShowDialog(); }
            }
        }

        private void btnOrders_Click(object sender, System.EventArgs e)
        {
            Order workingOrder;
            // The wait window is shown before the try so that the finally can always close it.
            Waiting wait = new Waiting("Loading Orders");
            wait.Show();
            try
            {
                try
                {
                    DALROTIX.Quick.Filter workingFilter = new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.NoFilter);

                    // Resetting all three flags first ensures exactly one is true after the
                    // switch.
                    useInvoice = useSalesOrder = useEstimate = false;
                    // Any value other than "Estimate" or "SalesOrder" falls to the default branch
                    // and is fetched as an invoice.
                    switch (rgOrders.EditValue.ToString())
                    {
                        case "Estimate":
                            workingOrder = new Estimate(companyParm.CurrentSession);
                            useEstimate = true;
                            break;
                        case "SalesOrder":
                            workingOrder = new SalesOrder(companyParm.CurrentSession);
                            useSalesOrder = true;
                            break;
                        default:
                            workingOrder = new Invoice(companyParm.CurrentSession);
                            useInvoice = true;
                            break;
                    }

                    enDateOption optDate;
                    optDate = DALROTIXDate.Search(comboOrderDate.EditValue.ToString());

                    workingFilter = new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.DateFilter, optDate);
                    // For the custom option, the filter uses the two editors' dates, which
                    // dateFrom_EditValueChanged keeps ordered. Otherwise the named period from the
                    // combo is looked up.
                    if (DALROTIXDate.IsCustomDate((string)comboOrderDate.EditValue))
                    {
                        workingFilter = new DALROTIX.Quick.Filter(dateBegin.DateTime, dateEnd.DateTime);
                    }
                    else
                    {
                        workingFilter = new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.DateFilter, DALROTIXDate.Search(comboOrderDate.EditValue.ToString()));
                    }

                    // The fetched dataset replaces dsOrders and is wrapped in a new view bound to
                    // the grid, so selected row handles map back to these rows.
                    dsOrders = DALROTIX.Quick.Order.DataList(companyParm.CurrentSession, workingOrder.ObjectType(), workingFilter);
                    dvOrderView = new DataView(dsOrders.InvoiceData);
                    dgOrders.DataSource = dvOrderView;
                    // This is reached only on success. On an error the dialog is shown and the
                    // button keeps its previous state.
                    btnPrint.Enabled = true;

                }
                catch (System.Exception ex)
                {
                    using (DALROTIXError Err = new DALROTIXError(ex, helpBaseForm.HelpNamespace))
                    { Err.ShowDialog(); }
                }
            }
            finally
            {
                wait.Close();
            }
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // This is discarded and rebuilt on every click, so a report never mixes rows from
            // earlier selections.
            dsInstruct = new Instructions();

            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view;
                view = (DevExpress.XtraGrid.Views.Grid.GridView)dgOrders.MainView;

                // The bar's range is the selected row count, and ProcessRows calls ProgBarStep
                // once per row.
                ProgBarStart(view.SelectedRowsCount);
                foreach (int i in view.GetSelectedRows())
                {
                    // ProcessRows catches its own errors, so one failing order shows a dialog and
                    // the loop continues with the next.
                    ProcessRows(view.GetDataRow(i));
                }
            }
            catch (System.Exception prgEx)
            {
                using (DALROTIXError dialog = new DALROTIXError("Report Error", prgEx, helpBaseForm.HelpNamespace))
                { dialog.ShowDialog(); }
                // Returning here still runs the finally that ends the progress bar, but no report
                // is built.
                return;
            }
            finally
            {
                ProgBarEnd();
            }

            // An example: two selected orders, where only one line's item has both print flags
            // set, gives two SetData rows. If no item flags a set, the count stays 0 and only a
            // warning appears.
            if (dsInstruct.SetData.Count > 0)
            {
                rptInstructions report = new rptInstructions();
                DALROTIXReportExpress Express = new DALROTIXReportExpress(DalbelioParm.InstructionPrefix, "Instructions", companyParm, report);
                using (DALROTIXReportEdit dialog = new DALROTIXReportEdit(DalbelioParm.InstructionPrefix, enReportPrint.AlwaysShow, dsInstruct, companyParm, Express))
                { dialog.ShowDialog(); }
            }
            else
            { DALROTIXError.Warning("No orders to print"); }
        }

        private void ProcessRows(System.Data.DataRow workingRow)
        {
            string orderNumber;
            Order workingOrder;
            // All four entries are overwritten before every AddDetail call. The array is reused
            // for both instruction sets and for every line.
            string[] instructions = { " ", " ", " ", " " };
            Item workingItem;
            DalbelioGuid dalbelioGuid;

            // Both Tall and ShortLong options are loaded here. AddDetail uses only the ShortLong
            // ones.
            orderparmList = ParmletQValue.ReportParmList(companyParm, DALROTIX.Quick.enQParmUserType.Tall, DALROTIX.Quick.enQParmUserType.ShortLong);

            workingItem = new Item(companyParm.CurrentSession);
            Item.SetCustomFieldDefinitions(companyParm);

            dalbelioGuid = new DalbelioGuid();

            ProgBarStep();
            orderNumber = (string) workingRow["RefNumber"];
            try
            {
                // The type comes from the flags set by the last Get Orders, not from the radio
                // group's current value.
                if (useEstimate)
                {
                    workingOrder = new Estimate(companyParm.CurrentSession);
                }
                else if (useSalesOrder)
                {
                    workingOrder = new SalesOrder(companyParm.CurrentSession);
                }
                else
                {
                    workingOrder = new Invoice(companyParm.CurrentSession);
                }

                // The order is refetched by RefNumber with its line items. If it is not found, for
                // example because it closed after the fetch, no rows are added and no message is
                // shown.
                if (workingOrder.Find(new Filter(enFilterType.RefNumber, orderNumber),new Filter(enFilterType.NotClosed),new Filter(enFilterType.IncludeLineItems),new Filter(new DALROTIXGuidCustom())))

                {
                    workingOrder.SetCustomFieldMaps(orderparmList.ToArray());
                    // i counts every detail line, including those whose item lookup fails, so
                    // lineNo matches the line's position. For example, the third line reports 3
                    // even if the second was skipped.
                    int i = 0;
                    foreach (OrderDetail detail in workingOrder.DetailLines)
                    {
                        i++;
                        detail.SetCustomFieldMaps(orderparmList.ToArray());

                        // This must match an item by the line's item reference, filtered in the
                        // same way as itemRefresh.
                        if(workingItem.Find(new Filter(enFilterType.ItemRef,detail.ItemRefName),new Filter(dalbelioGuid),new Filter(new DALROTIXGuidCustom())))
                        {
                            // The two flags are tested independently, so one line can produce
                            // zero, one or two report rows.
                            if (workingItem.getFieldBool(companyParm.mapSet1ToPrint))
                            {
                                instructions[0] = workingItem.getField(companyParm.mapInstructionSet[0]);
                                instructions[1] = workingItem.getField(companyParm.mapInstructionSet[1]);
                                instructions[2] = workingItem.getField(companyParm.mapInstructionSet[2]);
                                instructions[3] = workingItem.getField(companyParm.mapInstructionSet[3]);
                                AddDetail(workingOrder, detail, i, workingItem, instructions);
                            }

                            if (workingItem.getFieldBool(companyParm.mapSet2ToPrint))
                            {
                                instructions[0] = workingItem.getField(companyParm.mapInstructionSet[4]);
                                instructions[1] = workingItem.getField(companyParm.mapInstructionSet[5]);
                                instructions[2] = workingItem.getField(companyParm.mapInstructionSet[6]);
                                instructions[3] = workingItem.getField(companyParm.mapInstructionSet[7]);
                                AddDetail(workingOrder, detail, i, workingItem, instructions);
                            }
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                using (DALROTIXError errBox = new DALROTIXError("Order Error", ex, helpBaseForm.HelpNamespace))
                { errBox.ShowDialog(); }
            }
        }

        /// <summary>
        /// Builds and appends one SetData row from order header fields, line fields, the four
        /// instruction strings and the item ID. If any header assignment throws, the row is dropped
        /// and an error dialog is shown.
        /// </summary>
        private void AddDetail(Order workingOrder, OrderDetail workingDetail, int lineNo, Item workingItem, string[] instructions)
        {
            Instructions.SetDataRow workingInstruct;

            try 
            {
                workingInstruct = dsInstruct.SetData.NewSetDataRow();
                workingInstruct.OrderRef = workingOrder.FullName;
                workingInstruct.OrderLine = lineNo;
                workingInstruct.OrderDate = workingOrder.TxnDate;
                workingInstruct.Customer = workingOrder.CustomerName;
                workingInstruct.Description = workingDetail.Description;
                workingInstruct.CustomerPO = workingOrder.PONumber;
                workingInstruct.Rep = workingOrder.SalesRep;
                workingInstruct.ShipDate = workingOrder.ShipDate;
                workingInstruct.Quantity = workingDetail.Quantity;
                workingInstruct.Instruction00 = instructions[0];
                workingInstruct.Instruction01 = instructions[1];
                workingInstruct.Instruction02 = instructions[2];
                workingInstruct.Instruction03 = instructions[3];
                workingInstruct.ItemID = workingItem.FullName;

                // Left null until the first ProcessRows call, and reloaded for each order
                // thereafter.
                if (orderparmList != null)
                {
                    string tempValue;
                    foreach (ParmletQValue qValue in orderparmList)
                    {
                        // Each option is guarded on its own. A bad mapping is logged and only that
                        // custom column stays empty.
                        try
                        {
                            // Only ShortLong options fill the custom columns, with option numbers
                            // 1 to 5 mapped to ItemCustom001 to 005. Tall options and other
                            // numbers are passed over.
                            if (qValue.OptionType == Quick.enQParmUserType.ShortLong)
                            {
                                tempValue = workingDetail.getField(qValue.mapClassification());
                                switch (qValue.OptionNumber)
                                {
                                    case 1:
                                        workingInstruct.ItemCustom001 = tempValue;
                                        break;
                                    case 2:
                                        workingInstruct.ItemCustom002 = tempValue;
                                        break;
                                    case 3:
                                        workingInstruct.ItemCustom003 = tempValue;
                                        break;
                                    case 4:
                                        workingInstruct.ItemCustom004 = tempValue;
                                        break;
                                    case 5:
                                        workingInstruct.ItemCustom005 = tempValue;
                                        break;
                                }
                            }
                        }
                        catch (System.Exception labelException)
                        { DALROTIXInfo.CurrentLogger.logError(labelException.Message); }
                    }
                }

                // Strings are copied into the row's columns here, so later overwrites of the
                // shared instructions array do not change earlier rows.
                dsInstruct.SetData.AddSetDataRow(workingInstruct);
                
            }
            catch (System.Exception ex)
            {
                using (DALROTIXError errBox = new DALROTIXError("Cannot add detail line", ex, helpBaseForm.HelpNamespace))
                { errBox.ShowDialog(); }
            }
        }

        private void MenuActivate()
        {

        }
        
        public void RefreshData()
        {
            
        }

        private void mnuFormsItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the report dialog a new, empty dataset with AskOnce, so it opens without
            // loaded data, unlike btnItemPrint, which passes dsItemRep.
            ItemRep RunReport = new ItemRep();
            rptItemList report = new rptItemList();
            DALROTIXReportExpress Express = new DALROTIXReportExpress(DalbelioParm.ItemPrefix, "Item List", companyParm, report);

            using (DALROTIXReportEdit dialog = new DALROTIXReportEdit(DalbelioParm.ItemPrefix, enReportPrint.AskOnce, RunReport, companyParm, Express))
            { dialog.ShowDialog(); }
        }

        private void mnuFormsOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same pattern as the items menu: an empty Instructions dataset and AskOnce,
            // independent of dsInstruct.
            Instructions RunReport = new Instructions();
            rptInstructions report = new rptInstructions();
            DALROTIXReportExpress Express = new DALROTIXReportExpress(DalbelioParm.InstructionPrefix, "Instructions", companyParm, report);

            using (DALROTIXReportEdit dialog = new DALROTIXReportEdit(DalbelioParm.InstructionPrefix, enReportPrint.AskOnce, RunReport, companyParm, Express))
            { dialog.ShowDialog(); }
        }

        private void mnuFormsPreferences_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the same companyParm. itemRefresh and ProcessRows read its maps
            // on each call, but the item grid changes only after the next refresh.
            using (DalbelioPreference dialog = new DalbelioPreference(companyParm))
            { dialog.ShowDialog(); }
        }

        /// <summary>
        /// Shared by both date editors. For example, begin set to the 10th with end on the 5th
        /// moves end to the 10th; then end's minimum follows begin.
        /// </summary>
        private void dateFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEnd.DateTime < dateBegin.DateTime)
            {
                dateEnd.DateTime = dateBegin.DateTime;
            }

            dateEnd.Properties.MinValue = dateBegin.DateTime;
        }

        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired to the combo's value change. It toggles the range editors with the same
            // custom-date test used in Dalbelio_Load and btnOrders_Click.
            if (DALROTIXDate.IsCustomDate((string)comboOrderDate.EditValue))
            {
                dateBegin.Enabled = dateEnd.Enabled = true;
            }
            else
            {
                dateBegin.Enabled = dateEnd.Enabled = false;
            }

        }

    }
}
