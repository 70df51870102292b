// Stand-in for outside code: a small replacement of the DevExpress grid (XtraGrid). A GridControl
// shows its DataSource's rows through its GridView's visible columns (a DataGridView inside); the
// GridView answers for the bound rows and keeps the row selection, also while nothing is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraExport
{
    public class ExportXlsProvider
    {
        public ExportXlsProvider(string fileName) { FileName = fileName; }
        internal string FileName { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string caption;
        private int visibleIndex = -1;
        private int width = 75;

        internal GridView View { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        // -1 while hidden; a column made visible goes after the visible ones.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                    VisibleIndex = value ? (View == null ? 0 : View.VisibleColumns.Count) : -1;
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        internal void ShownWidth(int value) { width = value; }

        private void Changed()
        {
            if (View != null && View.GridControl != null) View.GridControl.ShowColumns();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        /// <summary>
        /// Does nothing in this stub; in DevExpress it holds back the view's updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit()
        {
            if (GridControl != null) GridControl.ShowColumns();
        }

        public abstract void SaveLayoutToXml(string xmlFile, object options = null);
        public abstract void RestoreLayoutFromXml(string xmlFile);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridView : BaseView
    {
        private readonly SortedSet<int> selected = new SortedSet<int>();
        // Until rows are selected the first row counts as selected (it has the focus).
        private bool selectionSet;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        // The rows of the grid's DataSource, in the order the grid shows them.
        internal IList Rows
        {
            get { return GridControl == null || GridControl.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource) as IList; }
        }

        internal List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public int RowCount
        {
            get { IList rows = Rows; return rows == null ? 0 : rows.Count; }
        }

        // The replacement neither groups nor filters, so every row is a data row.
        public int DataRowCount
        {
            get { return RowCount; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            object row = Rows[rowHandle];
            return row is DataRowView ? ((DataRowView)row).Row : row as DataRow;
        }

        public int[] GetSelectedRows()
        {
            int count = RowCount;
            if (!selectionSet) return count > 0 ? new[] { 0 } : new int[0];
            return selected.Where(i => i < count).ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect) selected.Clear();
            selected.Add(rowHandle);
            selectionSet = true;
            if (GridControl != null) GridControl.ShowSelection();
        }

        public void ClearSelection()
        {
            selected.Clear();
            selectionSet = true;
            if (GridControl != null) GridControl.ShowSelection();
        }

        internal void TakeSelection(IEnumerable<int> rows)
        {
            selected.Clear();
            selected.UnionWith(rows);
            selectionSet = true;
        }

        internal void ResetSelection()
        {
            selected.Clear();
            selectionSet = false;
        }

        public GridViewExportLink CreateExportLink(ExportXlsProvider provider)
        {
            return new GridViewExportLink(this, provider);
        }

        // The visible columns' values of every row (column captions as captions).
        internal DataTable VisibleTable()
        {
            DataTable table = new DataTable(Name);
            IList rows = Rows;
            if (rows == null) return table;
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(rows);
            List<PropertyDescriptor> shown = new List<PropertyDescriptor>();
            foreach (GridColumn column in VisibleColumns)
            {
                PropertyDescriptor field = fields.Find(column.FieldName, true);
                if (field == null) continue;
                shown.Add(field);
                DataColumn added = table.Columns.Add(column.FieldName, Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType);
                added.Caption = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
            }
            foreach (object row in rows)
                table.Rows.Add(shown.Select(f => f.GetValue(row) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Saves only each column's name, field name, visible index and width and ignores options;
        /// DevExpress saves the view's full layout in its own XML format, so the files do not
        /// match.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile, object options = null)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            root.SetAttribute("View", Name);
            doc.AppendChild(root);
            foreach (GridColumn column in Columns)
            {
                XmlElement element = doc.CreateElement("Column");
                element.SetAttribute("Name", column.Name);
                element.SetAttribute("FieldName", column.FieldName);
                element.SetAttribute("VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(element);
            }
            doc.Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Column"))
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Name == element.GetAttribute("Name"));
                if (column == null) continue;
                column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                column.Width = int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Export
{
    // Writes the view's visible columns and rows as a tab-separated sheet.
    public class GridViewExportLink
    {
        private readonly GridView view;
        private readonly ExportXlsProvider provider;

        internal GridViewExportLink(GridView view, ExportXlsProvider provider)
        {
            this.view = view;
            this.provider = provider;
        }

        // False writes the cells' values (invariant culture) instead of their shown text.
        public bool ExportCellsAsDisplayText { get; set; } = true;

        /// <summary>
        /// Writes plain tab-separated text lines to the provider's file and ignores
        /// createExportFile, whereas the DevExpress export link writes an XLS workbook through the
        /// provider.
        /// </summary>
        public void ExportTo(bool createExportFile)
        {
            CultureInfo culture = ExportCellsAsDisplayText ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture;
            DataTable table = view.VisibleTable();
            List<string> lines = new List<string>();
            lines.Add(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.Caption)));
            foreach (DataRow row in table.Rows)
                lines.Add(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v, culture))));
            File.WriteAllLines(provider.FileName, lines);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;
        private IBindingList watched;
        private bool showing;
        private int initializing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.SelectionChanged += GridSelectionChanged;
            grid.ColumnWidthChanged += GridColumnWidthChanged;
            Controls.Add(grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (watched != null) watched.ListChanged -= RowsChanged;
                watched = value == null ? null : ListBindingHelper.GetList(value) as IBindingList;
                if (watched != null) watched.ListChanged += RowsChanged;
                GridView view = mainView as GridView;
                if (view != null) view.ResetSelection();
                showing = true;
                try { grid.DataSource = value; }
                finally { showing = false; }
                ShowColumns();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; ShowColumns(); }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public Control EmbeddedNavigator { get; } = new Control();

        public void BeginInit() { initializing++; }
        public void EndInit()
        {
            initializing = Math.Max(0, initializing - 1);
            ShowColumns();
        }

        // A preview window of the visible columns' rows.
        public void ShowPrintPreview()
        {
            GridView view = mainView as GridView;
            if (view != null) StandIn.Preview(Name, StandIn.RowsView(view.VisibleTable())).Show();
        }

        private void RowsChanged(object sender, ListChangedEventArgs e)
        {
            GridView view = mainView as GridView;
            if (view != null && e.ListChangedType == ListChangedType.Reset) view.ResetSelection();
        }

        internal void ShowColumns()
        {
            GridView view = mainView as GridView;
            if (view == null || initializing > 0) return;
            showing = true;
            try
            {
                grid.Columns.Clear();
                IList rows = view.Rows;
                PropertyDescriptorCollection fields = rows == null ? null : ListBindingHelper.GetListItemProperties(rows);
                foreach (GridColumn column in view.VisibleColumns)
                {
                    PropertyDescriptor field = fields == null ? null : fields.Find(column.FieldName, true);
                    DataGridViewColumn shown = field != null && field.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.DataPropertyName = column.FieldName;
                    shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    shown.Width = column.Width;
                    shown.Tag = column;
                    grid.Columns.Add(shown);
                }
                grid.ReadOnly = !view.OptionsBehavior.Editable;
                grid.MultiSelect = view.OptionsSelection.MultiSelect;
            }
            finally { showing = false; }
            ShowSelection();
        }

        internal void ShowSelection()
        {
            GridView view = mainView as GridView;
            if (view == null) return;
            showing = true;
            try
            {
                grid.ClearSelection();
                foreach (int row in view.GetSelectedRows())
                    if (row < grid.Rows.Count) grid.Rows[row].Selected = true;
            }
            finally { showing = false; }
        }

        private void GridSelectionChanged(object sender, EventArgs e)
        {
            GridView view = mainView as GridView;
            if (!showing && view != null)
                view.TakeSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        private void GridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (!showing && column != null) column.ShownWidth(e.Column.Width);
        }
    }
}
