using System ;
using System.Windows.Forms ;
using System.ComponentModel ;
using DALROTIX.Quick ;

namespace DALROTIX
{
	/// <summary>
	/// Preferences dialog for password, weight-field, template and default-date settings.
	/// </summary>
	public class DalbelioPreference : DALROTIX.Preferences
	{
		#region Designer Stuff
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowOldPW;
		/// <summary>
		/// One masked editor serves all three password rows, so every password entry shows '*'.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edTextPW;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowNewPW1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edRowNewPW2;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catPassword;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow catWeight;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowWeight;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkboxEdit;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowUnitWeightField;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboUnitWeightField;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowTotalWeight;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboTotalWeight;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowTemplateSO;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowTemplateEst;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboDate;
		private DalbelioParm	localParm;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboTemplateSO;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboTemplateEst;

		public DalbelioPreference(DalbelioParm inParm)
			: base(inParm)
		{
			InitializeComponent();
			// The parameter is also kept here, after the designer setup, for use by this subclass.
			localParm	= inParm;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing_)
		{
			// Only managed designer components are released, and only on an explicit dispose.
			if( disposing_ && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing_);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.edrowOldPW = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edTextPW = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.edrowNewPW1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edRowNewPW2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catPassword = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.catWeight = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowWeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.checkboxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.edrowUnitWeightField = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.comboUnitWeightField = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.edrowTotalWeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.comboTotalWeight = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.edrowTemplateSO = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.comboTemplateSO = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.edrowTemplateEst = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.comboTemplateEst = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.edrowDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.comboDate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			((System.ComponentModel.ISupportInitialize)(this.vgPreferences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edTextPW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboUnitWeightField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTotalWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTemplateSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTemplateEst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDate)).BeginInit();
			this.SuspendLayout();
			// 
			// vgPreferences
			// 
			this.vgPreferences.Name = "vgPreferences";
			this.vgPreferences.RecordWidth = 101;
			this.vgPreferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.edTextPW,
																												 this.checkboxEdit,
																												 this.comboUnitWeightField,
																												 this.comboTotalWeight,
																												 this.comboDate,
																												 this.comboTemplateSO,
																												 this.comboTemplateEst});
			this.vgPreferences.RowHeaderWidth = 99;
			this.vgPreferences.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								this.catPassword,
																								this.catWeight});
			this.vgPreferences.Size = new System.Drawing.Size(368, 232);
			// 
			// catGeneral
			// 
			this.catGeneral.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								  this.edrowTemplateSO,
																								  this.edrowTemplateEst,
																								  this.edrowDate});
			this.catGeneral.Properties.Caption = "General";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(197, 248);
			this.btnOK.Name = "btnOK";
			// 
			// edrowOldPW
			// 
			this.edrowOldPW.Name = "edrowOldPW";
			this.edrowOldPW.Properties.Caption = "Old Password";
			this.edrowOldPW.Properties.RowEdit = this.edTextPW;
			// 
			// edTextPW
			// 
			this.edTextPW.AutoHeight = false;
			this.edTextPW.Name = "edTextPW";
			this.edTextPW.PasswordChar = '*';
			// 
			// edrowNewPW1
			// 
			this.edrowNewPW1.Name = "edrowNewPW1";
			this.edrowNewPW1.Properties.Caption = "New Password";
			this.edrowNewPW1.Properties.RowEdit = this.edTextPW;
			// 
			// edRowNewPW2
			// 
			this.edRowNewPW2.Name = "edRowNewPW2";
			this.edRowNewPW2.Properties.Caption = "New Password (confirm)";
			this.edRowNewPW2.Properties.RowEdit = this.edTextPW;
			// 
			// catPassword
			// 
			this.catPassword.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									this.edrowOldPW,
																									this.edrowNewPW1,
																									this.edRowNewPW2});
			this.catPassword.Name = "catPassword";
			this.catPassword.Properties.Caption = "Password";
			// 
			// catWeight
			// 
			this.catWeight.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								 this.edrowWeight,
																								 this.edrowUnitWeightField,
																								 this.edrowTotalWeight});
			this.catWeight.Name = "catWeight";
			this.catWeight.Properties.Caption = "Weight";
			// 
			// edrowWeight
			// 
			this.edrowWeight.Name = "edrowWeight";
			this.edrowWeight.Properties.Caption = "Enabled";
			this.edrowWeight.Properties.RowEdit = this.checkboxEdit;
			// 
			// checkboxEdit
			// 
			this.checkboxEdit.AutoHeight = false;
			this.checkboxEdit.Name = "checkboxEdit";
			// 
			// edrowUnitWeightField
			// 
			this.edrowUnitWeightField.Name = "edrowUnitWeightField";
			this.edrowUnitWeightField.Properties.Caption = "Unit Weight";
			this.edrowUnitWeightField.Properties.RowEdit = this.comboUnitWeightField;
			// 
			// comboUnitWeightField
			// 
			this.comboUnitWeightField.AutoHeight = false;
			this.comboUnitWeightField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboUnitWeightField.Name = "comboUnitWeightField";
			// 
			// edrowTotalWeight
			// 
			this.edrowTotalWeight.Name = "edrowTotalWeight";
			this.edrowTotalWeight.Properties.Caption = "Total Weight";
			this.edrowTotalWeight.Properties.RowEdit = this.comboTotalWeight;
			// 
			// comboTotalWeight
			// 
			this.comboTotalWeight.AutoHeight = false;
			this.comboTotalWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboTotalWeight.Name = "comboTotalWeight";
			// 
			// edrowTemplateSO
			// 
			this.edrowTemplateSO.Name = "edrowTemplateSO";
			this.edrowTemplateSO.Properties.Caption = "Sales Order Template";
			this.edrowTemplateSO.Properties.RowEdit = this.comboTemplateSO;
			// 
			// comboTemplateSO
			// 
			this.comboTemplateSO.AutoHeight = false;
			this.comboTemplateSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboTemplateSO.Name = "comboTemplateSO";
			this.comboTemplateSO.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// edrowTemplateEst
			// 
			this.edrowTemplateEst.Name = "edrowTemplateEst";
			this.edrowTemplateEst.Properties.Caption = "Estimate Template";
			this.edrowTemplateEst.Properties.RowEdit = this.comboTemplateEst;
			// 
			// comboTemplateEst
			// 
			this.comboTemplateEst.AutoHeight = false;
			this.comboTemplateEst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboTemplateEst.Name = "comboTemplateEst";
			this.comboTemplateEst.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// edrowDate
			// 
			this.edrowDate.Name = "edrowDate";
			this.edrowDate.Properties.Caption = "Default Query Date";
			this.edrowDate.Properties.RowEdit = this.comboDate;
			// 
			// comboDate
			// 
			this.comboDate.AutoHeight = false;
			this.comboDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboDate.Name = "comboDate";
			this.comboDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// DalbelioPreference
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
			this.ClientSize = new System.Drawing.Size(488, 292);
			this.Name = "TemplatePreference";
			this.helpBaseDialog.SetShowHelp(this, true);
			((System.ComponentModel.ISupportInitialize)(this.vgPreferences)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edTextPW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboUnitWeightField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTotalWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTemplateSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboTemplateEst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void PrefClose(object sender_, System.ComponentModel.CancelEventArgs e)
		{

        }


		protected override void PrefLoad()
		{
			try
			{
				// Both lists must load: the unit weight is an item field and the total weight an
				// order (customer) field. If the item list fails, the customer list is not
				// attempted.
				comboUnitWeightField.Items.AddRange(QuickField.ListItemNames(companyParm.ApplicationParm.CurrentSession));
				comboTotalWeight.Items.AddRange(QuickField.ListCustomerNames(companyParm.ApplicationParm.CurrentSession));
			}
			catch (Exception ex_)
			{
				// The using block disposes the error dialog as soon as the user dismisses it.
				using(DALROTIXError err = new DALROTIXError("Cannot load preferences", ex_, helpBaseDialog.HelpNamespace))
					err.ShowDialog();

				// Once the error has been shown the dialog closes, so the preferences are never
				// edited when either list fails to load.
				Close();
			}			
		}
	}
}
