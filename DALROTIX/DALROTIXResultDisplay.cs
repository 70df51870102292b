/*
 * A read-only results dialog that shows the rows of the caller's dataResult in a grid. The grid
 * has three visible columns and five hidden option columns, and callers can rename any column
 * through write-only heading properties. When the form loads, it derives a save name and an Excel
 * file name from saveName. It passes them, with the user parameters and the grid, to a
 * ParmletGrid, which it registers through SetParmlet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DALROTIX;
using DevExpress.XtraGrid;

namespace DALROTIX
{
	/// <summary>
	/// Summary description for DALROTIXResultDisplay.
	/// </summary>
	public class DALROTIXResultDisplay : BaseIIForm
	{
		// DALROTIXResultDisplay is a fairly generic tool for displaying messages/errors/warnings following the 
		// execution of a process.  It features the option to save the grid data to a .XLS file for use
		// outside the application.
		DALROTIXParmUser localUserParm;
		string saveName;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DALROTIX.dataResult dataResult1;

		private DevExpress.XtraGrid.GridControl dgResult;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colReference;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colComment;
		private DevExpress.XtraGrid.Columns.GridColumn colOption001;
		private DevExpress.XtraGrid.Columns.GridColumn colOption002;
		private DevExpress.XtraGrid.Columns.GridColumn colOption003;
		private DevExpress.XtraGrid.Columns.GridColumn colOption004;
		private DevExpress.XtraGrid.Columns.GridColumn colOption005;

		/// <summary>
		/// Only runs InitializeComponent and leaves localUserParm and saveName unset, so callers
		/// outside the class must use the four-argument constructor.
		/// </summary>
		private DALROTIXResultDisplay()
		{
			InitializeComponent();
		}

		public DALROTIXResultDisplay(String title, String insaveName, DALROTIXParmUser inParm, dataResult inData) : base(false)
		{

			InitializeComponent();

			localUserParm = inParm;
			// Replaces the designer binding to dataResult1.ResultData with the caller's table, so
			// the grid shows inData's rows and inData must not be null.
			dgResult.DataSource = inData.ResultData;
			Text = title;
			saveName = insaveName;
		}

		/// <summary>
		/// Each heading setter changes only a column caption. The option columns stay hidden
		/// whatever caption they get, because nothing here sets their Visible flag.
		/// </summary>
		public String ReferenceHeading
		{
			set
			{
				colReference.Caption = value;
			}
		}

		public String StatusHeading
		{
			set
			{
				colStatus.Caption = value;
			}
		}

		public String CommentHeading
		{
			set
			{
				colComment.Caption = value;
			}
		}

		public String Option001Heading
		{
			set
			{
				colOption001.Caption = value;
			}
		}

		public String Option002Heading
		{
			set
			{
				colOption002.Caption = value;
			}
		}

		public String Option003Heading
		{
			set
			{
				colOption003.Caption = value;
			}
		}

		public String Option004Heading
		{
			set
			{
				colOption004.Caption = value;
			}
		}

		public String Option005Heading
		{
			set
			{
				colOption005.Caption = value;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void InitializeComponent()
		{
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.dataResult1 = new DALROTIX.dataResult();
			this.dgResult = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOption001 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOption002 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOption003 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOption004 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOption005 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataResult1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// sbarStatus
			// 
			this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
			this.sbarStatus.OptionsBar.DrawDragBorder = false;
			this.sbarStatus.OptionsBar.UseWholeRow = true;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClose.Location = new System.Drawing.Point(207, 307);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(62, 20);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "Close";
			this.btnClose.ToolTip = "Close this window";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// dataResult1
			// 
			this.dataResult1.DataSetName = "dataResult";
			this.dataResult1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataResult1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dgResult
			// 
			this.dgResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dgResult.DataSource = this.dataResult1.ResultData;
			this.dgResult.Location = new System.Drawing.Point(0, 3);
			this.dgResult.MainView = this.gridView1;
			this.dgResult.Name = "dgResult";
			this.dgResult.Size = new System.Drawing.Size(484, 298);
			this.dgResult.TabIndex = 7;
			this.dgResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colReference,
																							 this.colStatus,
																							 this.colComment,
																							 this.colOption001,
																							 this.colOption002,
																							 this.colOption003,
																							 this.colOption004,
																							 this.colOption005});
			this.gridView1.GridControl = this.dgResult;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			// 
			// colReference
			// 
			this.colReference.Caption = "Reference";
			this.colReference.FieldName = "Reference";
			this.colReference.Name = "colReference";
			this.colReference.Visible = true;
			this.colReference.VisibleIndex = 0;
			// 
			// colStatus
			// 
			this.colStatus.Caption = "Status";
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 1;
			// 
			// colComment
			// 
			this.colComment.Caption = "Comment";
			this.colComment.FieldName = "Comment";
			this.colComment.Name = "colComment";
			this.colComment.Visible = true;
			this.colComment.VisibleIndex = 2;
			// 
			// colOption001
			// 
			this.colOption001.Caption = "Option001";
			this.colOption001.FieldName = "Option001";
			this.colOption001.Name = "colOption001";
			// 
			// colOption002
			// 
			this.colOption002.Caption = "Option002";
			this.colOption002.FieldName = "Option002";
			this.colOption002.Name = "colOption002";
			// 
			// colOption003
			// 
			this.colOption003.Caption = "Option003";
			this.colOption003.FieldName = "Option003";
			this.colOption003.Name = "colOption003";
			// 
			// colOption004
			// 
			this.colOption004.Caption = "Option004";
			this.colOption004.FieldName = "Option004";
			this.colOption004.Name = "colOption004";
			// 
			// colOption005
			// 
			this.colOption005.Caption = "Option005";
			this.colOption005.FieldName = "Option005";
			this.colOption005.Name = "colOption005";
			// 
			// DALROTIXResultDisplayII
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.ClientSize = new System.Drawing.Size(484, 364);
			this.Controls.Add(this.dgResult);
			this.Controls.Add(this.btnClose);
			this.Name = "DALROTIXResultDisplayII";
			this.helpBaseForm.SetShowHelp(this, true);
			this.ShowInTaskbar = true;
			this.Text = "Results";
			this.Load += new System.EventHandler(this.DALROTIXResultDisplayII_Load);
			this.Controls.SetChildIndex(this.btnClose, 0);
			this.Controls.SetChildIndex(this.dgResult, 0);
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataResult1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#region DALROTIXResultDisplayII_Load
		private void DALROTIXResultDisplayII_Load(object sender, System.EventArgs e)
		{
			String localSaveName;

			// A null or empty saveName gives "ResultDisplay" and "results.xls". For example,
			// "Import" gives "ResultDisplayImport" and "resultsImport.xls".
			if (saveName == null || saveName == "")
			{
				localSaveName = "ResultDisplay";
			}
			else
			{
				localSaveName = "ResultDisplay" + saveName;
			}

			ParmletGrid parmlet1;
			// Uses localUserParm, which only the public constructor sets.
			parmlet1 = new ParmletGrid(localSaveName, localUserParm, dgResult, this);

			if (saveName == null || saveName == "")
			{
				parmlet1.ExcelFileName = "results.xls";
			}
			else
			{
				parmlet1.ExcelFileName = "results" + saveName + ".xls";
			}
			SetParmlet(parmlet1);

			// Set after SetParmlet, so the parmlet is registered before activity is enabled.
			this.EnableActivity = true;
			
		}
		#endregion

	}
}
