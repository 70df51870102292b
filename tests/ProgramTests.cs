/*
 * Drives the main Dalbelio window through its button handlers and menu items, on a company file
 * written for each test. Private fields are read and handlers called through ProgramRun, and modal
 * dialogs are answered through Modal. Open starts a run; Start also calls Grant, which enables the
 * jobs, and Dispose clears the static message-box responder and closes the window. A dialog a test
 * expects is read and closed; any other has its type name added to unexpected, which most tests
 * assert empty. Results are checked in the window's grids and data sets, and in the company file
 * the program saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;
using Xunit;
using static Dalbelio.Tests.CompanyFile;

namespace Dalbelio.Tests
{
    /// <summary>The items, orders, report, forms and preferences jobs of the Dalbelio window, from
    /// behind the licence check.</summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// Captured once when the class loads, so every date in a run comes from the same day even
        /// if the run crosses midnight.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// Set by Open and disposed in Dispose; stays null when a test never opens a window.
        /// </summary>
        DALROTIX.Dalbelio window;
        /// <summary>
        /// The path of the written company file, reloaded as XML to check what the program saved.
        /// </summary>
        string company;
        /// <summary>
        /// Type names, or message texts, of dialogs that no test asked for.
        /// </summary>
        readonly List<string> unexpected = new List<string>();

        // "Both" prints both sets, "Neither" has instructions but no flag set.
        static readonly string[] Items = {
            Item("Service", "I1", "Both", "Both flags", true,
                Ext("Instruction0100", "Cut"), Ext("Instruction0103", "Pack"), Ext("Instruction0200", "Paint"),
                Ext("Set1ToPrint", "1"), Ext("Set2ToPrint", "1"), Ext("Color", "Red", "0")),
            Item("Inventory", "I2", "Neither", "No flags", false,
                Ext("Instruction0100", "Skip"), Ext("Set1ToPrint", "0")) };

        /// <summary>A new program run on a company of these records: the last run's MDI parent and
        /// command line (kept in statics for the life of a process) have gone.</summary>
        void Open(string[] records)
        {
            // Writes records to a new company file, keeps its path in company, and starts the
            // program on it.
            window = ProgramRun.Open(company = Write(records));
        }

        void Start(params string[] records)
        {
            Open(records);
            // Start is Open plus Grant. PlainStart_LeavesTheJobsClosed calls Open alone to see the
            // window as it is before Grant.
            ProgramRun.Grant(window);
        }

        public void Dispose()
        {
            // Cleared first, even when no window was opened, because Responder is static and one
            // test's answer would otherwise reach later tests.
            XtraMessageBox.Responder = null;
            if (window == null) return;
            // A window that the test already closed is only disposed; DoEvents then processes the
            // messages queued by the close.
            if (!window.IsDisposed) window.Close();
            window.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private field of the window by name and casts it to T.
        /// </summary>
        T Get<T>(string field) => (T)ProgramRun.Field(window, field);

        /// <summary>
        /// Single throws when no row, or more than one row, has that ItemID, so each call also
        /// checks that the item appears once.
        /// </summary>
        ItemRep.ItemDataRow ItemRow(string id) =>
            Get<ItemRep>("dsItemRep").ItemData.Rows.Cast<ItemRep.ItemDataRow>().Single(r => r.ItemID == id);

        /// <summary>Runs a handler that opens a T dialog modally, closes it, and gives back what look
        /// read from it (null when none opened); any other dialog counts as unexpected.</summary>
        object Shown<T>(Action run, Func<T, object> look) where T : Form
        {
            object seen = null;
            using (Modal.Answer(f =>
            {
                // Only a T is read. Any other form is logged as unexpected, and every form is
                // closed so the modal call inside run can return.
                if (f is T) seen = look((T)f);
                else unexpected.Add(f.GetType().Name);
                f.Close();
            }))
                run();
            // Null when run opened no T, as when the item report has no items listed.
            return seen;
        }

        /// <summary>
        /// The editor's reportData field is the data set the handler passed in, so tests can
        /// compare it with the window's own data set.
        /// </summary>
        DataSet ReportData(Action run) => (DataSet)Shown<DALROTIXReportEdit>(run, d => ProgramRun.Field(d, "reportData"));

        [Fact]
        public void PlainStart_LeavesTheJobsClosed()
        {
            Open(Items);
            // Without Grant, companyParm is never created, and every job button and the Forms menu
            // stay disabled.
            Assert.Null(Get<DalbelioParm>("companyParm"));
            foreach (string button in new[] { "btnItemEdit", "btnItemPrint", "btnItemRefresh", "btnOrders", "btnPrint" })
                Assert.False(Get<Control>(button).Enabled, button);
            Assert.False(Get<BarItem>("mnuForms").Enabled);
        }

        [Fact]
        public void ItemRefresh_FillsTheGridFromTheCompany()
        {
            Start(Items);
            // Names the first custom item column before the refresh. The refresh should read that
            // field into ItemCustom001 and use the name as the column caption.
            Get<DalbelioParm>("companyParm").ItemOption001.Value = "Color";
            ProgramRun.Call(window, "btnItemRefresh_Click", window, EventArgs.Empty);

            var grid = (GridView)Get<DevExpress.XtraGrid.GridControl>("dgItems").MainView;
            Assert.Equal(2, grid.RowCount);
            var both = ItemRow("Both");
            // There are eight instruction slots, 0100 to 0103 and 0200 to 0203; a slot with no
            // extension on the item comes back as an empty string.
            Assert.Equal(new[] { "Cut", "", "", "Pack", "Paint", "", "", "" }, new[] {
                both.Instruction0100, both.Instruction0101, both.Instruction0102, both.Instruction0103,
                both.Instruction0200, both.Instruction0201, both.Instruction0202, both.Instruction0203 });
            // PrintSet1 and PrintSet2 follow the Set1ToPrint and Set2ToPrint flags, and IsActive
            // follows the item's active status.
            Assert.True(both.PrintSet1 && both.PrintSet2 && both.IsActive);
            Assert.Equal("Both flags", both.Description);
            Assert.Equal("Red", both.ItemCustom001);
            Assert.Equal("Color", Get<DevExpress.XtraGrid.Columns.GridColumn>("colItemCustom001").Caption);
            var neither = ItemRow("Neither");
            // Neither's Set1ToPrint of "0" reads as false, and its missing Set2ToPrint reads as
            // false too.
            Assert.False(neither.PrintSet1 || neither.PrintSet2 || neither.IsActive);
            Assert.Equal("Skip", neither.Instruction0100);
        }

        [Fact]
        public void ItemEdit_WritesTheDataExtensionsAndRefreshShowsThem()
        {
            Start(Items);
            ProgramRun.Call(window, "btnItemRefresh_Click", window, EventArgs.Empty);
            var grid = (GridView)Get<DevExpress.XtraGrid.GridControl>("dgItems").MainView;
            // The row for Both is found by searching the grid's data rows, so the test doesn't
            // depend on row order.
            grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetDataRow(i)["ItemID"] == "Both"));

            string shown = null;
            using (Modal.Answer(f =>
            {
                // Any dialog other than the item editor is logged and closed, so the edit handler
                // can return.
                if (!(f is DalbelioItemEdit1)) { unexpected.Add(f.GetType().Name); f.Close(); return; }
                // The boxes are in slot order: 0 is Instruction0100, 4 is Instruction0200 and 7 is
                // Instruction0203.
                var text = (TextEdit[])ProgramRun.Field(f, "txtInstruction");
                shown = text[0].Text + "/" + text[4].Text;
                // BeginInvoke makes the edits run after the dialog is shown and its boxes are
                // loaded; the OK click then closes the dialog.
                f.BeginInvoke((Action)(() =>
                {
                    text[0].Text = "Trim";      // changes an existing extension
                    text[7].Text = "Ship";      // adds a new one
                    ((CheckBox)ProgramRun.Field(f, "chkPrintSet1")).Checked = false;
                    ((Button)ProgramRun.Field(f, "btnOK")).PerformClick();
                }));
            }))
                ProgramRun.Call(window, "btnItemEdit_Click", window, EventArgs.Empty);

            Assert.Empty(unexpected);
            Assert.Equal("Cut/Paint", shown);
            // Reads the saved extensions straight from the company file, keyed by name, to see the
            // changed value, the new one and Set1ToPrint written as "0".
            var exts = XElement.Load(company).Elements("ItemServiceRet").Single().Elements("DataExtRet")
                .ToDictionary(e => (string)e.Element("DataExtName"), e => (string)e.Element("DataExtValue"));
            Assert.Equal("Trim", exts["Instruction0100"]);
            Assert.Equal("Ship", exts["Instruction0203"]);
            Assert.Equal("0", exts["Set1ToPrint"]);

            // A second refresh shows the saved values come back through the data layer, and that
            // untouched fields such as Instruction0103 and Set2ToPrint keep their values.
            ProgramRun.Call(window, "btnItemRefresh_Click", window, EventArgs.Empty);
            var both = ItemRow("Both");
            Assert.Equal(new[] { "Trim", "Pack", "Paint", "Ship" }, new[] { both.Instruction0100, both.Instruction0103, both.Instruction0200, both.Instruction0203 });
            Assert.False(both.PrintSet1);
            Assert.True(both.PrintSet2);
        }

        /// <summary>
        /// Three orders for each kind: today, thirty days back and ten days ahead. A range from
        /// seven days ago to today therefore holds only the -IN order.
        /// </summary>
        static string[] Orders(string kind) => new[] {
            Order(kind, kind + "1", kind + "-IN", Today, "Abel", "Both"),
            Order(kind, kind + "2", kind + "-OLD", Today.AddDays(-30), "Abel", "Both"),
            Order(kind, kind + "3", kind + "-NEXT", Today.AddDays(10), "Abel", "Both") };

        void GetOrders(string kind, string period)
        {
            // The custom dates are set on every call; the "Today" row of the theory expects the
            // same single order as the custom range.
            Get<RadioGroup>("rgOrders").EditValue = kind;
            Get<ComboBoxEdit>("comboOrderDate").EditValue = period;
            Get<DateEdit>("dateBegin").DateTime = Today.AddDays(-7);
            Get<DateEdit>("dateEnd").DateTime = Today;
            // Any dialog that opens while orders are fetched is closed and logged as unexpected.
            using (Modal.CloseAll(f => unexpected.Add(f.GetType().Name)))
                ProgramRun.Call(window, "btnOrders_Click", window, EventArgs.Empty);
        }

        /// <summary>
        /// Reads RefNumber in the order dvOrderView presents; SelectOrder uses these positions as
        /// row indexes.
        /// </summary>
        string[] OrderRefs() => Get<DataView>("dvOrderView").Cast<DataRowView>().Select(r => (string)r["RefNumber"]).ToArray();

        [Theory]
        [InlineData("Invoice", "Custom", "Invoice-IN")]
        [InlineData("SalesOrder", "Custom", "SalesOrder-IN")]
        [InlineData("Estimate", "Custom", "Estimate-IN")]
        [InlineData("Invoice", "Today", "Invoice-IN")]
        public void GetOrders_ListsTheKindInTheDateRange(string kind, string period, string expected)
        {
            // All three kinds go into one file, so every theory row also checks that the other two
            // kinds are left out.
            Start(Items.Concat(Orders("Invoice")).Concat(Orders("SalesOrder")).Concat(Orders("Estimate")).ToArray());
            GetOrders(kind, period);
            Assert.Empty(unexpected);
            Assert.Equal(new[] { expected }, OrderRefs());
            Assert.True(Get<Control>("btnPrint").Enabled);
        }

        void SelectOrder(string refNumber)
        {
            var view = (GridView)Get<DevExpress.XtraGrid.GridControl>("dgOrders").MainView;
            // Clearing first means each print covers only the order just selected.
            view.ClearSelection();
            view.SelectRow(Array.IndexOf(OrderRefs(), refNumber));
        }

        [Fact]
        public void Report_BuildsOneRowPerPrintedSetOfTheSelectedOrders()
        {
            // SO-1 has a Neither line and then a Both line; SO-2 has only a Neither line. Neither
            // has no print flag set, so only Both should produce report rows.
            Start(Items.Concat(new[] {
                Order("SalesOrder", "S1", "SO-1", Today, "Abel", "Neither", "Both"),
                Order("SalesOrder", "S2", "SO-2", Today, "Baker", "Neither") }).ToArray());
            GetOrders("SalesOrder", "Today");
            string warning = null;
            // Records the text of any message box and answers OK, so a warning is captured instead
            // of blocking the test.
            XtraMessageBox.Responder = (text, caption) => { warning = text; return DialogResult.OK; };

            SelectOrder("SO-1");
            DataSet shown = ReportData(() => ProgramRun.Call(window, "btnPrint_Click", window, EventArgs.Empty));
            var rows = Get<Instructions>("dsInstruct").SetData.Rows.Cast<Instructions.SetDataRow>().ToArray();
            // The editor is handed dsInstruct itself, not a copy.
            Assert.Same(Get<Instructions>("dsInstruct"), shown);
            Assert.Equal(new[] { "Cut", "Paint" }, rows.Select(r => r.Instruction00));
            Assert.Equal(new[] { "Pack", "" }, rows.Select(r => r.Instruction03));
            Assert.All(rows, r => Assert.Equal(("SO-1", 2, "Both", "Abel", 2.0), (r.OrderRef, r.OrderLine, r.ItemID, r.Customer, r.Quantity)));
            Assert.Null(warning);
            // The progress bar has gone from the status bar, where the Layout menu now sits.
            Assert.False(window.Controls.OfType<StatusStrip>().Single().Items.OfType<ToolStripProgressBar>().Single().ProgressBar.Visible);

            SelectOrder("SO-2");
            // SO-2's only item prints no set, so no row is built, the editor never opens and the
            // user is told there is nothing to print.
            Assert.Null(ReportData(() => ProgramRun.Call(window, "btnPrint_Click", window, EventArgs.Empty)));
            Assert.Empty(Get<Instructions>("dsInstruct").SetData.Rows);
            Assert.Equal("No orders to print", warning);
            Assert.Empty(unexpected);
        }

        [Fact]
        public void ItemReportAndFormsMenu_OpenTheReportEditorWithTheirDataSet()
        {
            Start(Items);
            Action itemPrint = () => ProgramRun.Call(window, "btnItemPrint_Click", window, EventArgs.Empty);
            Assert.Null(ReportData(itemPrint));     // no items listed yet: no report

            ProgramRun.Call(window, "btnItemRefresh_Click", window, EventArgs.Empty);
            DataSet items = ReportData(itemPrint);
            // After a refresh, the editor is handed dsItemRep itself, holding both items.
            Assert.Same(Get<ItemRep>("dsItemRep"), items);
            Assert.Equal(2, ((ItemRep)items).ItemData.Count);

            DataTable previewed = null;     // Preview on the standard layout shows the listed items
            using (Modal.Answer(f =>
            {
                // Picks the Standard layout with print preview and closes the editor. The preview
                // form is recognised by its Name, and its grid's data source is read.
                if (f is DALROTIXReportEdit) RunReport((DALROTIXReportEdit)f, "(Standard)", enReportPrint.PrintPreview, true);
                else if (f.Name == "PrintPreview") { previewed = (DataTable)f.Controls.OfType<DataGridView>().Single().DataSource; f.Close(); }
                else { unexpected.Add(f.GetType().Name); f.Close(); }
            }))
                itemPrint();
            // The preview is bound to dsItemRep's own ItemData table.
            Assert.Same(Get<ItemRep>("dsItemRep").ItemData, previewed);

            // The Forms menu hands the editor an ItemRep with no rows even though dsItemRep was
            // filled above, so it is not the window's data set.
            Assert.Empty(Assert.IsType<ItemRep>(ReportData(() => Get<BarItem>("mnuFormsItems").PerformClick())).ItemData.Rows);
            Assert.Empty(Assert.IsType<Instructions>(ReportData(() => Get<BarItem>("mnuFormsInstructions").PerformClick())).SetData.Rows);
            Assert.Empty(unexpected);
        }

        /// <summary>Picks a layout and an action in the report editor and clicks Run (then Close when close).</summary>
        static void RunReport(DALROTIXReportEdit edit, string layout, enReportPrint action, bool close = false) => edit.BeginInvoke((Action)(() =>
        {
            ((ComboBoxEdit)ProgramRun.Field(edit, "comboLayout")).EditValue = layout;
            ((RadioGroup)ProgramRun.Field(edit, "rgAction")).EditValue = action;
            ((SimpleButton)ProgramRun.Field(edit, "btnRun")).PerformClick();
            // Only the preview run passes true; in Design the editor stays open while the designer
            // is shown.
            if (close) edit.Close();
        }));

        [Fact]
        public void FormsMenu_DesignSavesAsANamedLayoutThenSavesItBack()
        {
            Start(Items);
            // A random eight-character name keeps the layout file new, so it can't clash with one
            // left from another run. Its path joins companyParm's BaseDirectory, the instruction
            // prefix, the name and .repx.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Get<DalbelioParm>("companyParm").BaseDirectory, DalbelioParm.InstructionPrefix + name + ".repx");
            // Any message box during design is unexpected here; its text is logged and answered
            // OK.
            XtraMessageBox.Responder = (text, caption) => { unexpected.Add(text); return DialogResult.OK; };
            string[] offered = null;
            // The Forms > Orders editor in Design on the layout; inDesigner acts in the designer, then it closes.
            Action<string, Action<XRDesignPanel>> design = (layout, inDesigner) =>
            {
                using (Modal.Answer(f =>
                {
                    if (f is DALROTIXReportEdit)
                    {
                        // Records the layouts offered each time the editor opens, to check that
                        // the new name is absent before the save and present after it.
                        offered = ((ComboBoxEdit)ProgramRun.Field(f, "comboLayout")).Properties.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                        RunReport((DALROTIXReportEdit)f, layout, enReportPrint.Design);
                    }
                    else if (f is XRDesignFormEx)
                        f.BeginInvoke((Action)(() => { inDesigner(((XRDesignFormEx)f).DesignPanel); f.Close(); }));
                    else if (f is AskQuestion)
                        f.BeginInvoke((Action)(() => { ((AskQuestion)f).Answer = name; ((Button)ProgramRun.Field(f, "btnOK")).PerformClick(); }));
                    else { unexpected.Add(f.GetType().Name); f.Close(); }
                }))
                    Get<BarItem>("mnuFormsInstructions").PerformClick();
            };
            try
            {
                // Saves the Standard layout under the new name. Because offered was read before
                // the save, the name is not listed yet.
                design("(Standard)", panel => panel.ExecCommand(ReportCommand.SaveFileAs));
                Assert.True(File.Exists(file));
                Assert.DoesNotContain(name, offered);

                design(name, panel =>
                {
                    panel.Report.Parameters.Add(new Parameter { Name = "Shop", Value = "North" });
                    panel.ExecCommand(ReportCommand.SaveFile);     // a saved layout: written back, no name asked
                });
                Assert.Contains(name, offered);
                // The layout reopened by name is saved in place, so the file's Parameter element
                // for Shop now holds North.
                Assert.Equal("North", (string)XElement.Load(file).Elements("Parameter").Single(p => (string)p.Attribute("Name") == "Shop").Attribute("Value"));
                Assert.Empty(unexpected);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void PreferencesMenu_OpensDalbelioPreference()
        {
            // The host's own custom fields (owner 0): the weight rows offer the item and customer ones.
            Start(Items.Concat(new[] {
                "<DataExtDefRet><OwnerID>0</OwnerID><DataExtID>20</DataExtID><DataExtName>Weight</DataExtName><DataExtType>STR255TYPE</DataExtType><AssignToObject>Item</AssignToObject></DataExtDefRet>",
                "<DataExtDefRet><OwnerID>0</OwnerID><DataExtID>21</DataExtID><DataExtName>Load</DataExtName><DataExtType>STR255TYPE</DataExtType><AssignToObject>Customer</AssignToObject></DataExtDefRet>" }).ToArray());
            object[] seen = (object[])Shown<DalbelioPreference>(() => Get<BarItem>("mnuFormsPreferences").PerformClick(), d => new[] { ProgramRun.Field(d, "localParm"),
                ((RepositoryItemComboBox)ProgramRun.Field(d, "comboUnitWeightField")).Items.Cast<object>().ToArray(),
                ((RepositoryItemComboBox)ProgramRun.Field(d, "comboTotalWeight")).Items.Cast<object>().ToArray() });
            // The preferences dialog works on the window's own companyParm, not a copy.
            Assert.Same(Get<DalbelioParm>("companyParm"), seen[0]);
            // Each list holds one entry: Weight, the Item definition, for unit weight and Load,
            // the Customer definition, for total weight. None of the item extensions from Items
            // appear.
            Assert.Equal(new object[] { "Weight" }, seen[1]);
            Assert.Equal(new object[] { "Load" }, seen[2]);
            Assert.Empty(unexpected);
        }
    }
}
