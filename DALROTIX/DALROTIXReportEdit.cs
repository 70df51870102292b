/*
 * Runs a report from a modal dialog. The combo lists the standard layout first and then the
 * report's saved layout names. The radio group picks the print choice, and Run passes the layout,
 * the data set and that choice to the report's Print. After a run the dialog closes in AskOnce
 * mode; otherwise the layout list is refilled so that names saved in the meantime appear.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Report dialog: choose a layout (the standard one or a saved one of the report's prefix) and
    /// what to do with it: preview, print, print with the print dialog, design or PDF. The data set
    /// is the report's data. With enReportPrint.AlwaysShow the dialog stays open after each run
    /// until Close; with AskOnce it closes after the first run.
    /// </summary>
    public class DALROTIXReportEdit : BaseDialogAdv
    {
        /// <summary>
        /// First combo entry; Run maps it to a null FileName, so Print falls back to the standard
        /// definition.
        /// </summary>
        private const string standardLayout = "(Standard)";

        private System.ComponentModel.IContainer components = null;
        private LabelControl lblLayout;
        private ComboBoxEdit comboLayout;
        private RadioGroup rgAction;
        private SimpleButton btnRun;
        private SimpleButton btnClose;

        private enReportPrint askMode;
        private DataSet reportData;
        private DALROTIXReportBase report;

        /// <summary>
        /// The report carries its own prefix and parameters (the folder of its saved layouts), so
        /// inPrefix and inParm name the same ones as the report's.
        /// </summary>
        public DALROTIXReportEdit(string inPrefix, enReportPrint inAsk, DataSet inData, DALROTIXParmBase inParm, DALROTIXReportBase inReport)
        {
            InitializeComponent();

            askMode = inAsk;
            reportData = inData;
            report = inReport;

            this.Text = report.Title;
            FillLayouts();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLayout = new DevExpress.XtraEditors.LabelControl();
            this.comboLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAction = new DevExpress.XtraEditors.RadioGroup();
            this.btnRun = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // lblLayout
            //
            this.lblLayout.Location = new System.Drawing.Point(12, 15);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(60, 16);
            this.lblLayout.TabIndex = 0;
            this.lblLayout.Text = "Layout";
            //
            // comboLayout
            //
            this.comboLayout.Location = new System.Drawing.Point(80, 12);
            this.comboLayout.Name = "comboLayout";
            this.comboLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboLayout.Size = new System.Drawing.Size(280, 22);
            this.comboLayout.TabIndex = 1;
            //
            // rgAction
            //
            this.rgAction.EditValue = enReportPrint.PrintPreview;
            this.rgAction.Location = new System.Drawing.Point(12, 44);
            this.rgAction.Name = "rgAction";
            this.rgAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(enReportPrint.PrintPreview, "Preview"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(enReportPrint.Print, "Print"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(enReportPrint.PrintDialog, "Print..."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(enReportPrint.Design, "Design"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(enReportPrint.PrintPDF, "PDF")});
            this.rgAction.Size = new System.Drawing.Size(348, 30);
            this.rgAction.TabIndex = 2;
            //
            // btnRun
            //
            this.btnRun.Location = new System.Drawing.Point(204, 86);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 3;
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(285, 86);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            //
            // DALROTIXReportEdit
            //
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(372, 121);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.comboLayout);
            this.Controls.Add(this.rgAction);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Name = "DALROTIXReportEdit";
            ((System.ComponentModel.ISupportInitialize)(this.comboLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The standard layout first, then the saved ones. The choice in force is kept when it is
        /// still there, so a layout saved from the designer can be picked on the next run.
        /// </summary>
        private void FillLayouts()
        {
            object current = comboLayout.EditValue;
            comboLayout.Properties.Items.Clear();
            comboLayout.Properties.Items.Add(standardLayout);
            comboLayout.Properties.Items.AddRange(report.ReportNames());
            // On the first fill EditValue is still null, so the standard layout is chosen; a name
            // no longer in the folder also falls back to it.
            comboLayout.EditValue = (current != null && comboLayout.Properties.Items.Contains(current)) ? current : standardLayout;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Never null here: FillLayouts always sets a value and the editor allows no typing.
            string layout = comboLayout.EditValue.ToString();
            report.FileName = (layout == standardLayout) ? null : layout;
            report.DataSource = reportData;
            // rgAction holds the enReportPrint value of the chosen item, starting at PrintPreview.
            report.Print((enReportPrint)rgAction.EditValue);

            if (askMode == enReportPrint.AskOnce)
            {
                // Setting DialogResult on the modal dialog closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Refilled so that a layout saved from the designer on this run can be picked
                // next, with the current choice kept.
                FillLayouts();
            }
        }
    }
}
