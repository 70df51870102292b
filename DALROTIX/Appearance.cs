/*
 * Lets the user pick an appearance style from a radio group and a skin name from a combo box,
 * starting from the values held in the DALROTIXParmUser the caller passes in. The constructor
 * loads the current values into the editors, and the OK click handler writes them back. Any
 * failure while saving is shown in an error dialog and logged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Help > Appearance: picks the look of the program and its skin. OK writes both into the
    /// user settings (DALROTIXParmUser Appearance and Skin), which apply the look at once.
    /// </summary>
    public class Appearance : BaseDialog
    {
        private DevExpress.XtraEditors.RadioGroup rgAppearance;
        private DevExpress.XtraEditors.LabelControl lblSkin;
        private DevExpress.XtraEditors.ComboBoxEdit comboSkin;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.ComponentModel.Container components = null;

        private DALROTIXParmUser parmUser;

        public Appearance(DALROTIXParmUser inParm, string inHelp)
            : base(inHelp)
        {
            InitializeComponent();
            parmUser = inParm;
            // The radio items' values are the enAppearance member names, so ToString here and
            // Enum.Parse in btnOK_Click carry the choice both ways.
            rgAppearance.EditValue = parmUser.Appearance.ToString();
            comboSkin.EditValue = parmUser.Skin;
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
            this.rgAppearance = new DevExpress.XtraEditors.RadioGroup();
            this.lblSkin = new DevExpress.XtraEditors.LabelControl();
            this.comboSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgAppearance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSkin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(392, 96);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rgAppearance
            // 
            this.rgAppearance.Location = new System.Drawing.Point(8, 8);
            this.rgAppearance.Name = "rgAppearance";
            this.rgAppearance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("XP", "System theme"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Flat", "Flat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("UltraFlat", "Ultra flat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Style3D", "3D"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Office2003", "2003 style"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Skin", "Skin")});
            this.rgAppearance.Size = new System.Drawing.Size(560, 32);
            this.rgAppearance.TabIndex = 0;
            // 
            // lblSkin
            // 
            this.lblSkin.Location = new System.Drawing.Point(8, 59);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.Size = new System.Drawing.Size(40, 16);
            this.lblSkin.TabIndex = 4;
            this.lblSkin.Text = "Skin:";
            // 
            // comboSkin
            // 
            this.comboSkin.Location = new System.Drawing.Point(56, 56);
            this.comboSkin.Name = "comboSkin";
            this.comboSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSkin.Properties.Items.AddRange(new string[] {
            "Glass Oceans"});
            this.comboSkin.Size = new System.Drawing.Size(216, 22);
            this.comboSkin.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(485, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // Appearance
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(576, 136);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.comboSkin);
            this.Controls.Add(this.lblSkin);
            this.Controls.Add(this.rgAppearance);
            this.Name = "Appearance";
            helpBaseDialog.SetShowHelp(this, true);
            this.Text = "Appearance";
            this.Controls.SetChildIndex(this.rgAppearance, 0);
            this.Controls.SetChildIndex(this.lblSkin, 0);
            this.Controls.SetChildIndex(this.comboSkin, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rgAppearance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSkin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The skin is stored first: storing the appearance applies the look at once.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If no skin is chosen, the stored skin is kept.
                if (comboSkin.EditValue != null)
                    parmUser.Skin = comboSkin.EditValue.ToString();
                // If the radio value is not an enAppearance name, Enum.Parse throws and the catch
                // reports it. The skin written above stays saved, and the dialog still closes,
                // because btnOK carries DialogResult.OK.
                parmUser.Appearance = (enAppearance)Enum.Parse(typeof(enAppearance), rgAppearance.EditValue.ToString());
            }
            catch (Exception ex)
            {
                using (DALROTIXError err = new DALROTIXError("Cannot save the appearance", ex))
                    err.ShowDialog();
                DALROTIXInfo.CurrentLogger.logError(string.Format("Appearance: {0}", ex.Message));
            }
        }
    }
}
