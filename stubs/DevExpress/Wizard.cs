// Stand-in for outside code: a small replacement of the DevExpress wizard (XtraWizard). The control
// shows one page at a time with Back, Next (Finish on the last page) and Cancel buttons; Finish and
// Cancel close the form with DialogResult OK or Cancel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }

    public class BaseWizardPage : Panel { }

    public class WelcomeWizardPage : BaseWizardPage { }

    public class CompletionWizardPage : BaseWizardPage { }

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        internal WizardPageChangingEventArgs(BaseWizardPage page) { Page = page; }
        // The page about to be shown.
        public BaseWizardPage Page { get; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Label title = new Label();
        private readonly Button back = new Button { Name = "btnBack", Text = "< Back" };
        private readonly Button next = new Button { Name = "btnNext", Text = "Next >" };
        private readonly Button cancel = new Button { Name = "btnCancel", Text = "Cancel" };
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            title.Dock = DockStyle.Top;
            title.Height = 32;
            title.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, next, back });
            back.Click += delegate { GoBy(-1); };
            next.Click += delegate { GoBy(1); };
            cancel.Click += delegate { CloseForm(DialogResult.Cancel); };
            Controls.Add(buttons);
            Controls.Add(title);
        }

        public List<BaseWizardPage> Pages { get; } = new List<BaseWizardPage>();
        /// <summary>
        /// The value is only stored; the look of the control does not change with it, unlike
        /// DevExpress.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }

        public event WizardPageChangingEventHandler SelectedPageChanging;

        // Choosing another page raises SelectedPageChanging with that page before it shows; a
        // handler that sets Cancel keeps the current page.
        private BaseWizardPage SelectedPage
        {
            // SelectedPage is private in this stub, unlike DevExpress, where it is public, so here
            // only the Back and Next buttons change the page.
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                WizardPageChangingEventArgs e = new WizardPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (!e.Cancel) ShowPage(value);
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (selectedPage == null && Pages.Count > 0) ShowPage(Pages[0]);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.Visible = e.Control == selectedPage;
                Controls.SetChildIndex(e.Control, 0);
            }
        }

        private void ShowPage(BaseWizardPage page)
        {
            selectedPage = page;
            foreach (BaseWizardPage each in Pages) each.Visible = each == page;
            int index = Pages.IndexOf(page);
            title.Text = page == null ? "" : page.Text;
            back.Enabled = index > 0;
            next.Text = index == Pages.Count - 1 ? "Finish" : "Next >";
        }

        private void GoBy(int step)
        {
            int index = Pages.IndexOf(selectedPage) + step;
            if (index >= Pages.Count) CloseForm(DialogResult.OK);
            else if (index >= 0) SelectedPage = Pages[index];
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null) return;
            form.DialogResult = result;
            if (!form.Modal) form.Close();
        }
    }
}
