namespace DALROTIX {
    partial class DALROTIXReportCustomFields {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.comboItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comboVendor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.catItem = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrowItem001 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowItem002 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowItem003 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowItem004 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowItem005 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catCustomer = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrowCustomer001 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer002 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer003 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer004 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer005 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer006 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowCustomer007 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catVendor = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrowVendor001 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor002 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor003 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor004 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor005 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor006 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowVendor007 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVendor)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Location = new System.Drawing.Point(13, 13);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RecordWidth = 183;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboItem,
            this.comboCustomer,
            this.comboVendor});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catItem,
            this.catCustomer,
            this.catVendor});
            this.vGridControl1.Size = new System.Drawing.Size(312, 227);
            this.vGridControl1.TabIndex = 4;
            // 
            // comboItem
            // 
            this.comboItem.AutoHeight = false;
            this.comboItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboItem.Name = "comboItem";
            this.comboItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboCustomer
            // 
            this.comboCustomer.AutoHeight = false;
            this.comboCustomer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCustomer.Name = "comboCustomer";
            this.comboCustomer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboVendor
            // 
            this.comboVendor.AutoHeight = false;
            this.comboVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboVendor.Name = "comboVendor";
            // 
            // catItem
            // 
            this.catItem.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowItem001,
            this.edrowItem002,
            this.edrowItem003,
            this.edrowItem004,
            this.edrowItem005});
            this.catItem.Expanded = false;
            this.catItem.Name = "catItem";
            this.catItem.Properties.Caption = "Item List (order detail)";
            // 
            // edrowItem001
            // 
            this.edrowItem001.Name = "edrowItem001";
            this.edrowItem001.Properties.Caption = "001";
            this.edrowItem001.Properties.RowEdit = this.comboItem;
            // 
            // edrowItem002
            // 
            this.edrowItem002.Name = "edrowItem002";
            this.edrowItem002.Properties.Caption = "002";
            this.edrowItem002.Properties.RowEdit = this.comboItem;
            // 
            // edrowItem003
            // 
            this.edrowItem003.Name = "edrowItem003";
            this.edrowItem003.Properties.Caption = "003";
            this.edrowItem003.Properties.RowEdit = this.comboItem;
            // 
            // edrowItem004
            // 
            this.edrowItem004.Name = "edrowItem004";
            this.edrowItem004.Properties.Caption = "004";
            this.edrowItem004.Properties.RowEdit = this.comboItem;
            // 
            // edrowItem005
            // 
            this.edrowItem005.Name = "edrowItem005";
            this.edrowItem005.Properties.Caption = "005";
            this.edrowItem005.Properties.RowEdit = this.comboItem;
            // 
            // catCustomer
            // 
            this.catCustomer.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowCustomer001,
            this.edrowCustomer002,
            this.edrowCustomer003,
            this.edrowCustomer004,
            this.edrowCustomer005,
            this.edrowCustomer006,
            this.edrowCustomer007});
            this.catCustomer.Expanded = false;
            this.catCustomer.Name = "catCustomer";
            this.catCustomer.Properties.Caption = "Customer List (order)";
            // 
            // edrowCustomer001
            // 
            this.edrowCustomer001.Name = "edrowCustomer001";
            this.edrowCustomer001.Properties.Caption = "001";
            this.edrowCustomer001.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer002
            // 
            this.edrowCustomer002.Name = "edrowCustomer002";
            this.edrowCustomer002.Properties.Caption = "002";
            this.edrowCustomer002.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer003
            // 
            this.edrowCustomer003.Name = "edrowCustomer003";
            this.edrowCustomer003.Properties.Caption = "003";
            this.edrowCustomer003.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer004
            // 
            this.edrowCustomer004.Name = "edrowCustomer004";
            this.edrowCustomer004.Properties.Caption = "004";
            this.edrowCustomer004.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer005
            // 
            this.edrowCustomer005.Name = "edrowCustomer005";
            this.edrowCustomer005.Properties.Caption = "005";
            this.edrowCustomer005.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer006
            // 
            this.edrowCustomer006.Name = "edrowCustomer006";
            this.edrowCustomer006.Properties.Caption = "006";
            this.edrowCustomer006.Properties.RowEdit = this.comboCustomer;
            // 
            // edrowCustomer007
            // 
            this.edrowCustomer007.Name = "edrowCustomer007";
            this.edrowCustomer007.Properties.Caption = "007";
            this.edrowCustomer007.Properties.RowEdit = this.comboCustomer;
            // 
            // catVendor
            // 
            this.catVendor.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowVendor001,
            this.edrowVendor002,
            this.edrowVendor003,
            this.edrowVendor004,
            this.edrowVendor005,
            this.edrowVendor006,
            this.edrowVendor007});
            this.catVendor.Expanded = false;
            this.catVendor.Name = "catVendor";
            this.catVendor.Properties.Caption = "Vendor List";
            // 
            // edrowVendor001
            // 
            this.edrowVendor001.Name = "edrowVendor001";
            this.edrowVendor001.Properties.Caption = "001";
            this.edrowVendor001.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor002
            // 
            this.edrowVendor002.Name = "edrowVendor002";
            this.edrowVendor002.Properties.Caption = "002";
            this.edrowVendor002.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor003
            // 
            this.edrowVendor003.Name = "edrowVendor003";
            this.edrowVendor003.Properties.Caption = "003";
            this.edrowVendor003.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor004
            // 
            this.edrowVendor004.Name = "edrowVendor004";
            this.edrowVendor004.Properties.Caption = "004";
            this.edrowVendor004.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor005
            // 
            this.edrowVendor005.Name = "edrowVendor005";
            this.edrowVendor005.Properties.Caption = "005";
            this.edrowVendor005.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor006
            // 
            this.edrowVendor006.Name = "edrowVendor006";
            this.edrowVendor006.Properties.Caption = "006";
            this.edrowVendor006.Properties.RowEdit = this.comboVendor;
            // 
            // edrowVendor007
            // 
            this.edrowVendor007.Name = "edrowVendor007";
            this.edrowVendor007.Properties.Caption = "007";
            this.edrowVendor007.Properties.RowEdit = this.comboVendor;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 247);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(235, 16);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Map the custom fields to the report fields";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(115, 269);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DALROTIXReportCustomFields
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(339, 326);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.vGridControl1);
            this.Name = "DALROTIXReportCustomFields";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Custom Field Report Map";
            this.Load += new System.EventHandler(this.DALROTIXReportCustomFields_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DALROTIXReportCustomFields_FormClosing);
            this.Controls.SetChildIndex(this.vGridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVendor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catItem;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowItem001;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCustomer;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catVendor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowItem002;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowItem003;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowItem004;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowItem005;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer001;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer002;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer003;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer004;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer005;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboItem;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer006;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCustomer007;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor001;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor002;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor003;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor004;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor005;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor006;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowVendor007;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboCustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboVendor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
