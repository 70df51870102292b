// Stand-in for outside code: a small replacement of the DevExpress tab control (XtraTab), built on
// the Windows Forms TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;

        // A page chosen before it is added is selected once it is there.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (TabPages.Contains(value)) SelectedTab = value;
                else pending = value;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (pending != null && TabPages.Contains(pending)) SelectedTab = pending;
            pending = null;
        }
    }
}
