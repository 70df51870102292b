using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Base of the modal dialogs: an OK button that closes the dialog with DialogResult.OK and a
    /// help provider for the application's help file. Derived forms place btnOK themselves.
    /// </summary>
    public class BaseDialog : XtraForm
    {
        protected DevExpress.XtraEditors.SimpleButton btnOK;
        protected System.Windows.Forms.HelpProvider helpBaseDialog;

        /// <summary>
        /// The help file comes from DALROTIXInfo.CurrentInfo when one exists.
        /// </summary>
        public BaseDialog()
        {
            InitializeComponent();
            if (DALROTIXInfo.CurrentInfo != null)
                helpBaseDialog.HelpNamespace = DALROTIXInfo.CurrentInfo.HelpFile;
        }

        public BaseDialog(string helpFileName)
        {
            InitializeComponent();
            if (helpFileName != null)
                helpBaseDialog.HelpNamespace = helpFileName;
        }

        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.helpBaseDialog = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(135, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // BaseDialog
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(350, 280);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseDialog";
            this.ResumeLayout(false);
        }
    }
}
