/*
 * A modal dialog that sets, changes or disables the password held by a ParmletAuthorize object.
 * The Change and Disable buttons carry DialogResult OK and Abort, so a click also tries to close
 * the form. Their handlers first validate the text boxes and call ParmletAuthorize, setting
 * OKToLeave to record success. PasswordChange_FormClosing then cancels the close if the last
 * attempt failed, so the user can correct the input. Cancel always lets the dialog close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace DALROTIX
{
    /// <summary>
    /// Summary description for PasswordChange.
    /// </summary>
    public class PasswordChange : BaseDialogAdv
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtOldPassword;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNewPassword;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtNewPasswordConfirm;
        private DevExpress.XtraEditors.SimpleButton btnChange;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnDisable;
        private ParmletAuthorize parmAuthorize;
        // when leaving the dialog - we want to be certain that the old password is
        // correct, the new password matches the confirm, and the passwords are right
        private bool OKToLeave = true;

        private PasswordChange()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The ParmletAuthorize passed in is kept and changed directly by the Change and Disable
        /// handlers.
        /// </summary>
        public PasswordChange(ParmletAuthorize inparmAuthorize)
        {
            parmAuthorize = inparmAuthorize;
            InitializeComponent();

            if (!parmAuthorize.Enabled)
            { // nothing is enabled yet, so there is no old password to enter or disable
                btnDisable.Enabled = false;
                txtOldPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPasswordConfirm = new DevExpress.XtraEditors.TextEdit();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDisable = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPasswordConfirm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Old Password";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(167, 10);
            this.txtOldPassword.MenuManager = this.BaseFormBarManager;
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Properties.PasswordChar = '*';
            this.txtOldPassword.Size = new System.Drawing.Size(250, 22);
            this.txtOldPassword.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "New Password";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(167, 41);
            this.txtNewPassword.MenuManager = this.BaseFormBarManager;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(250, 22);
            this.txtNewPassword.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(141, 16);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "New Password (confirm)";
            // 
            // txtNewPasswordConfirm
            // 
            this.txtNewPasswordConfirm.Location = new System.Drawing.Point(167, 69);
            this.txtNewPasswordConfirm.MenuManager = this.BaseFormBarManager;
            this.txtNewPasswordConfirm.Name = "txtNewPasswordConfirm";
            this.txtNewPasswordConfirm.Properties.PasswordChar = '*';
            this.txtNewPasswordConfirm.Size = new System.Drawing.Size(250, 22);
            this.txtNewPasswordConfirm.TabIndex = 9;
            // 
            // btnChange
            // 
            this.btnChange.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChange.Location = new System.Drawing.Point(12, 120);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(133, 23);
            this.btnChange.TabIndex = 10;
            this.btnChange.Text = "Change Password";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(151, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(133, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.ToolTip = "Leave without changing";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnDisable.Location = new System.Drawing.Point(290, 120);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(133, 23);
            toolTipTitleItem1.Text = "Disable Password";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Select this to disable the password feature";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "You must enter the \"old\" password";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnDisable.SuperTip = superToolTip1;
            this.btnDisable.TabIndex = 12;
            this.btnDisable.Text = "Disable Passwords";
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // PasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 204);
            this.Controls.Add(this.btnDisable);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.txtNewPasswordConfirm);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.labelControl1);
            this.Name = "PasswordChange";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Change Password/Authorization";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordChange_FormClosing);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtOldPassword, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtNewPassword, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtNewPasswordConfirm, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnDisable, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPasswordConfirm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btnChange_Click(object sender, System.EventArgs e)
        {

            // Cleared first so that every early return below leaves the dialog open. Only reaching
            // the end of the method sets it back to true.
            OKToLeave = false;
            if (parmAuthorize.Enabled)
            { // if it is enabled - we have to get the old one
                if (DALROTIXConvert.IsBlank(txtOldPassword.Text))
                {
                    DALROTIXError.Warning("Please enter the old password");
                    return;
                }
            }
            
            if (DALROTIXConvert.IsBlank(txtNewPassword.Text))
            {
                DALROTIXError.Warning("You cannot leave the new password blank");
                return;
            }
            // The new and confirm values are trimmed before they are compared and stored, so "abc
            // " matches "abc". The old password is passed to Update untrimmed.
            string newPassword = txtNewPassword.Text.Trim();

            if (DALROTIXConvert.IsBlank(txtNewPasswordConfirm.Text))
            {
                DALROTIXError.Warning("Please enter the new password a second time to confirm");
                return;
            }
            string confirmPassword = txtNewPasswordConfirm.Text.Trim();
            if (newPassword != confirmPassword)
            {
                DALROTIXError.Warning("The confirmation doesn't match the new password");
                return;
            }

            // When passwords are enabled, Update checks the old password and stores the new one in
            // a single call, and a false result is reported as a wrong old password. Otherwise
            // NewPassword sets the first password.
            if (parmAuthorize.Enabled)
            {
                if (!parmAuthorize.Update(txtOldPassword.Text, newPassword))
                {
                    DALROTIXError.Warning("Please enter the correct old password");
                    return;
                }
            }
            else if (!parmAuthorize.NewPassword(newPassword))
            {
                DALROTIXError.Warning("Cannot enable this password");
                return;
            }
            OKToLeave = true;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Setting OKToLeave here lets Cancel close the dialog even after a failed Change or
            // Disable attempt left it false.
            OKToLeave = true;
            this.Close();
        }

        private void btnDisable_Click(object sender, System.EventArgs e)
        {
            // Follows the same pattern as btnChange_Click. The constructor disables this button
            // when passwords are not enabled, so Disable is only reached with an old password to
            // check.
            OKToLeave = false;
            if (DALROTIXConvert.IsBlank(txtOldPassword.Text))
            {
                DALROTIXError.Warning("Please enter the old password");
                return;
            }
            if (!parmAuthorize.Disable(txtOldPassword.Text))
            {
                DALROTIXError.Warning("Please enter the correct old password");
                return;
            }
            OKToLeave = true;
        }

        /// <summary>
        /// Runs for every close, including the title-bar close button, so after a failed attempt
        /// the form stays open until a later button succeeds or Cancel is pressed.
        /// </summary>
        private void PasswordChange_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!OKToLeave)
            { // if we choose a button that fails, ignore it
                e.Cancel = true;
            }
        }

    }
}
