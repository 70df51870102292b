using System;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace DALROTIX
{
    /// <summary>
    /// First-run authorization wizard: tells the user how to let this program reach the company
    /// in the accounting host. Finish gives DialogResult.OK, Cancel gives Cancel; the caller then
    /// opens the current company.
    /// </summary>
    public partial class CCRQAuthWiz : BaseDialogAdv
    {
        public CCRQAuthWiz()
        {
            InitializeComponent();
        }
    }
}
