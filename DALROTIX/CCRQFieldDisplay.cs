/*
 * A session's fields are shown in a read-only style popup grid with Name, Owner, Type and
 * ObjectType columns. The constructor fetches the rows through QuickField.DataList, first with a
 * new DALROTIXGuidCustom and then again with the caller's guids, passing the first result back in.
 * The grid is then bound to the FieldData table of whatever dataset comes back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using DALROTIX.Quick;

namespace DALROTIX
{
  public class CCRQFieldDisplay : BaseDialog
  {
    #region Designer Generated

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

    private DALROTIXQuickField dsFields;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colOwner;
    private DevExpress.XtraGrid.Columns.GridColumn colType;
    private DevExpress.XtraGrid.Columns.GridColumn colObjectType;
    private DevExpress.XtraGrid.GridControl dgFieldGrid;
    #endregion

    private Session localSession;
    
    // Popup of the fields avaiable for the supplied session
    public CCRQFieldDisplay()
        : base()
    {
        InitializeComponent();
    }
    public CCRQFieldDisplay(Session inSession, string helpname, params DALROTIXGuid[] inGuid)
      : base(helpname)
    {
        // For the standard QuickField functions to run, they 
        //   have to have a ______Guid suppled which signifies that
        //   they are the field.

        DALROTIXGuidCustom guid = new DALROTIXGuidCustom();

        InitializeComponent();
        localSession = inSession;
        
        // This replaces the dataset the designer created in InitializeComponent, so the grid's
        // designer binding still points at the old one until it is rebound below.
        dsFields = QuickField.DataList(inSession, null, guid);
        // Calling with no guids still yields an empty, non-null params array, so this second call
        // runs unless the caller passes null explicitly.
        if (inGuid != null)
        {
            dsFields = QuickField.DataList(inSession, dsFields, inGuid);
        }


        // Rebinding is required because dsFields now refers to the dataset returned by DataList,
        // not the designer's instance.
        this.dgFieldGrid.DataSource = dsFields.FieldData;
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.dgFieldGrid = new DevExpress.XtraGrid.GridControl();
            this.dsFields = new DALROTIX.DALROTIXQuickField();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgFieldGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgFieldGrid
            // 
            this.dgFieldGrid.DataSource = this.dsFields.FieldData;
            this.dgFieldGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFieldGrid.EmbeddedNavigator.Name = "";
            this.dgFieldGrid.Location = new System.Drawing.Point(0, 0);
            this.dgFieldGrid.MainView = this.gridView1;
            this.dgFieldGrid.Name = "dgFieldGrid";
            this.dgFieldGrid.Size = new System.Drawing.Size(440, 336);
            this.dgFieldGrid.TabIndex = 4;
            this.dgFieldGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsFields
            // 
            this.dsFields.DataSetName = "DALROTIXQuickField";
            this.dsFields.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsFields.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOwner,
            this.colType,
            this.colObjectType});
            this.gridView1.GridControl = this.dgFieldGrid;
            this.gridView1.Name = "gridView1";
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colOwner
            // 
            this.colOwner.Caption = "Owner";
            this.colOwner.FieldName = "Owner";
            this.colOwner.Name = "colOwner";
            this.colOwner.Visible = true;
            this.colOwner.VisibleIndex = 1;
            // 
            // colType
            // 
            this.colType.Caption = "Type";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // colObjectType
            // 
            this.colObjectType.Caption = "ObjectType";
            this.colObjectType.FieldName = "ObjectType";
            this.colObjectType.Name = "colObjectType";
            this.colObjectType.Visible = true;
            this.colObjectType.VisibleIndex = 3;
            // 
            // CCRQFieldDisplay
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
            this.ClientSize = new System.Drawing.Size(440, 336);
            this.Controls.Add(this.dgFieldGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "CCRQFieldDisplay";
            this.helpBaseDialog.SetShowHelp(this, true);
            this.Text = "Custom Fields";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.dgFieldGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgFieldGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

  }

}
