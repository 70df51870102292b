/*
 * Provides a base form that, when built, takes an application icon, an MDI parent and a help file,
 * and offers a status bar with a progress indicator, status text, an info button and two menus.
 * The parmlet windows passed to SetParmlet are the shared state behind the menus: EnableActivity
 * and every menu handler loop over that array, so SetParmlet must be called first or they do
 * nothing. The status methods write to this form or to the MDI parent's status item and share a
 * flag that lets a later message undo the wait cursor set by StatusWait.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Text;


namespace DALROTIX
{
    /// <summary>
    /// DALROTIX Applications Base Form with Standard Menu Bar
    /// Inherit from this class for all new applications
    /// </summary>
	public partial class BaseIIForm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Set only by SetParmlet; while it is null, the menu handlers do nothing and
        /// EnableActivity ignores what it is given.
        /// </summary>
        ParmletWindow[] baseParmlet = null;
        /// <summary>
        /// Direction of ProgBarStep, +1 while rising and -1 while falling.
        /// </summary>
        int progBarIncrement;
        int progBarMaximum;
	    /// <summary>
	    /// Lines shown by the info button; set through InfoMessage, which also makes that button
	    /// visible.
	    /// </summary>
	    string[] infobuttonMessage = null;
	    /// <summary>
	    /// Set when StatusBaseWait shows the wait cursor, so that the next StatusBase call restores
	    /// the default cursor.
	    /// </summary>
	    bool resetCursor = false;

        /// <summary>
        /// Uses the help file from DALROTIXInfo.CurrentInfo when one exists; otherwise the help
        /// namespace stays as the designer left it.
        /// </summary>
        public BaseIIForm()
        {
            string helpFile = null;
            // Must run before BaseFormSetup, which writes to helpBaseForm and sets the icon on
            // controls the designer creates.
            InitializeComponent();
            if (DALROTIXInfo.CurrentInfo != null) helpFile = DALROTIXInfo.CurrentInfo.HelpFile;
            BaseFormSetup(true, helpFile);
        }

	    public BaseIIForm(string helpFileName)
	    {
	        InitializeComponent();
	        BaseFormSetup(true, helpFileName);
	    }

	    public BaseIIForm(bool isMDI, string helpFileName)
	    {
	        InitializeComponent();
	        BaseFormSetup(isMDI, helpFileName);
	    }

        public BaseIIForm(bool isMDI)
        {
            string helpFile = null;
            InitializeComponent();
            if (DALROTIXInfo.CurrentInfo != null) helpFile = DALROTIXInfo.CurrentInfo.HelpFile;
            BaseFormSetup(isMDI, helpFile);
        }

	    /////////////////////////////////////////////////////////////
        private void BaseFormSetup(bool isMDI, string helpFileName)
        {
            // Change the icon!
            Icon icon = DALROTIXFormControl.GetIcon();
            // A null icon keeps the one loaded from resources.
            if (icon != null) Icon = icon;
 
            // Set the MdiForm Parent
            if (isMDI)
            {
                Form mdiForm = DALROTIXFormControl.GetMDIForm();
                // With no MDI form the form stays top-level, even when isMDI is true.
                if (mdiForm != null) { this.MdiParent = mdiForm; }
            }

            // Set up help
            if (helpFileName != null) helpBaseForm.HelpNamespace = helpFileName;
        } //BaseFormSetup

        /////////////////////////////////////////////////////////////
        public void ProgBarStart(int maximum)
        {
            // A maximum of 0 or less becomes 1, so ProgBarStep always has a range to move in.
            if (maximum < 1) maximum = 1;
            baseEditBarProgress.Step = 1;
            // Kept in a field as well, because ProgBarStep compares against it.
            baseEditBarProgress.Maximum = progBarMaximum = maximum; 
            baseBarProgress.EditValue = 0;
            baseBarProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            progBarIncrement = 1;
        } //ProgBarStart

        /////////////////////////////////////////////////////////////
        public void ProgBarEnd()
        {
            // Only hides the bar; the next ProgBarStart sets the value back to 0.
            baseBarProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        } //ProgBarEnd

        /////////////////////////////////////////////////////////////
        public void ProgBarStep()
        {
            try
            {
                // The value bounces between 0 and the maximum; with maximum 3 the steps give 1, 2,
                // 3, then 2, 1, 0, then 1 again. If EditValue does not hold an int, the cast
                // throws and the catch below swallows it.
                int pos = (int)baseBarProgress.EditValue + progBarIncrement;
                baseBarProgress.EditValue = pos;
                if (pos >= progBarMaximum) progBarIncrement = -1;
                if (pos <= 0) progBarIncrement = 1;
                baseBarProgress.Refresh();
            }
            catch
            {
                //Silence fails
            }
        } //ProgBarStep

        /////////////////////////////////////////////////////////////
        public void SetParmlet(params ParmletWindow[] inParm)
        {
            // A call with no arguments stores an empty array; the Layout menu is shown anyway, and
            // a new call replaces the earlier windows.
            baseParmlet = inParm;
            baseParmMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        } //SetParmlet

        /////////////////////////////////////////////////////////////
        public bool EnableActivity
        {
            set
            {
                // With no parmlets (null or empty) the setter changes nothing, so calling it
                // before SetParmlet has no effect.
                if (baseParmlet != null && baseParmlet.Length > 0)
                {
                    if (value == true)
                    {
                        // Both items are hidden first, then each is shown if any parmlet supports
                        // it; one parmlet that can print and another that can export make both
                        // visible.
                        baseActivityMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        baseActivityMenuExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        baseActivityMenuPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        foreach (ParmletWindow parmlet in baseParmlet)
                        {
                            try
                            {
                                if (parmlet.CanExportExcel) baseActivityMenuExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                if (parmlet.CanPrint) baseActivityMenuPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                            catch (Exception eX)
                            {
                                // A failing parmlet is logged and the loop goes on to the next
                                // one.
                                DALROTIXInfo.CurrentLogger.logError(eX.Message);
                            }
                        }
                    }
                    else
                    {
                        // Only the submenu is hidden; its items keep their visibility for the next
                        // time it is enabled.
                        baseActivityMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }

                } //if any parmlets

            } //Set
        } //EnableActivity

        /////////////////////////////////////////////////////////////
        private void BaseParmMenuSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The try wraps the whole loop, so the first parmlet whose Save throws ends the pass
            // and the rest are not saved; the error is only logged.
            try
            {
                //Step throug Parmlet Array
                if (baseParmlet != null)
                {
                    foreach (ParmletWindow parmlet in baseParmlet)
                    {
                        parmlet.Save();
                    }
                }
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //BaseParmMenuSave_ItemClick

        /////////////////////////////////////////////////////////////
        private void BaseParmMenuReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls Disable on each parmlet in turn, and one exception stops the remaining calls
            // in the same way as Save.
            try
            {
                //Step throug Parmlet Array
                if (baseParmlet != null)
                {
                    foreach (ParmletWindow parmlet in baseParmlet)
                    {
                        parmlet.Disable();
                    }
                }
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //BaseParmMenuReset_ItemClick

        /////////////////////////////////////////////////////////////
        private void baseActivityMenuPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls Print on every parmlet, not only those whose CanPrint is true.
            try
            {
                if (baseParmlet != null)
                {
                    foreach (ParmletWindow parmlet in baseParmlet)
                    {
                        parmlet.Print();
                    }
                }
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //baseActivityMenuPrint_ItemClick

        /////////////////////////////////////////////////////////////
        private void baseActivityMenuExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls ExportExcel on every parmlet, whatever CanExportExcel says.
            try
            {
                //Step throug Parmlet Array
                if (baseParmlet != null)
                {
                    foreach (ParmletWindow parmlet in baseParmlet)
                    {
                        parmlet.ExportExcel();
                    }
                }
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //baseActivityMenuExcel_ItemClick

        /////////////////////////////////////////////////////////////
        private void StatusBase(string message, BaseIIForm tempForm)
        {
            try
            {
                // A null target means this form, which covers StatusMain calls made when there is
                // no MDI form.
                if (tempForm == null) tempForm = this;
                // The flag belongs to this form, so the cursor is restored even when the text goes
                // to another form's status item.
                if (resetCursor)
                {
                    Cursor.Current = Cursors.Default;
                    resetCursor = false;
                }
                // baseStatus is private but reachable here because tempForm is of the same class.
                tempForm.baseStatus.Caption = message;
                tempForm.baseStatus.Refresh();
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //StatusBase

        /////////////////////////////////////////////////////////////
        private void StatusBaseWait(string message, BaseIIForm tempForm)
        {
            try
            {
                if (tempForm == null) tempForm = this;
                StatusBase(message, tempForm);
                // StatusBase has already restored any earlier wait cursor; a null or empty message
                // shows the text without setting the cursor again.
                if (message != null && message != String.Empty)
                {
                    resetCursor = true;
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
            catch (Exception eX)
            {
                DALROTIXInfo.CurrentLogger.logError(eX.Message);
            }
        } //StatusBaseWait

        /////////////////////////////////////////////////////////////
        private void StatusBaseClose(BaseIIForm tempForm)
        {
            if (tempForm == null) tempForm = this;
            // Clears the text to a single space and, through StatusBase, also ends a pending wait
            // cursor.
            StatusBase(" ", tempForm);
        } //StatusBaseClose

        /////////////////////////////////////////////////////////////
        public void StatusMessage(string message)
        {
            StatusBase(message, this);
        } //StatusMessage

        /////////////////////////////////////////////////////////////
        public void StatusWait(string message)
        {
            StatusBaseWait(message, this);
        } //StatusWait

        /////////////////////////////////////////////////////////////
        public void StatusClose()
        {
            StatusBaseClose(this);
        } //StatusClose

        /////////////////////////////////////////////////////////////
        public void StatusMainMessage(string message)
        {
            // A null MDI form falls back to this form in StatusBase; an MDI form that is not a
            // BaseIIForm makes this cast throw outside any try.
            BaseIIForm tempForm = (BaseIIForm)DALROTIXFormControl.GetMDIForm();
            StatusBase(message,tempForm);
        } //StatusMainMessage
        
        /////////////////////////////////////////////////////////////
        public void StatusMainWait(string message)
        {
            BaseIIForm tempForm = (BaseIIForm)DALROTIXFormControl.GetMDIForm();
            StatusBaseWait(message,tempForm);
        } //StatusMainWait

        /////////////////////////////////////////////////////////////
        public void StatusMainClose()
        {
            BaseIIForm tempForm = (BaseIIForm)DALROTIXFormControl.GetMDIForm();
            StatusBaseClose(tempForm);
        } //StatusMainClose

        /////////////////////////////////////////////////////////////
        public string[] InfoMessage
        {
            set 
            { 
                // Write-only; there is no getter, and the button becomes visible even for an empty
                // array.
                infobuttonMessage = value;
                basebarInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        } //InfoMessage

        /////////////////////////////////////////////////////////////
        private void basebarInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            StringBuilder message=new StringBuilder();
            // Each line is followed by a newline, so {"a", "b"} becomes "a", newline, "b",
            // newline.
            foreach (string str in infobuttonMessage) message.AppendFormat("{0}{1}",str,Environment.NewLine);
            DevExpress.XtraEditors.XtraMessageBox.Show(message.ToString(), "How to use this form", MessageBoxButtons.OK, MessageBoxIcon.Information);
        } //basebarInfo_ItemClick

    } //classBase
} //namespace
