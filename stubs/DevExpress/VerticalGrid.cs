// Stand-in for outside code: a small replacement of the DevExpress vertical grid (XtraVerticalGrid):
// one line a row, its caption beside an editor (combo box, check box or text box) that edits the
// row's Properties.Value; category rows fold their child rows in and out.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        private object value;

        public string Caption { get; set; }
        public RepositoryItem RowEdit { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; if (Shown != null) Shown(value); }
        }

        // Puts a new value into the editor that shows the row.
        internal Action<object> Shown;
    }

    public class RowCollection : List<BaseRow> { }

    public abstract class BaseRow
    {
        public string Name { get; set; }
        public bool Expanded { get; set; } = true;
        public RowProperties Properties { get; } = new RowProperties();
        public RowCollection ChildRows { get; } = new RowCollection();
    }

    public class CategoryRow : BaseRow { }

    public class EditorRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { SingleRecordView, MultiRow }

    public class VGridControl : Panel, ISupportInitialize
    {
        private const int RowHeight = 24;

        public VGridControl()
        {
            AutoScroll = true;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public RowCollection Rows { get; } = new RowCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// The value is only stored: the grid always lays rows out one caption-and-editor line
        /// each, whatever LayoutStyle says.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;

        public void BeginInit() { }
        /// <summary>
        /// The row controls are built only here and after a category click, so rows added to or
        /// removed from Rows later are not shown until then, unlike DevExpress, which redraws as
        /// rows change.
        /// </summary>
        public void EndInit() { ShowRows(); }

        private void ShowRows()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int top = 0;
            AddRows(Rows, ref top, 0);
            ResumeLayout();
        }

        private void AddRows(RowCollection rows, ref int top, int indent)
        {
            foreach (BaseRow row in rows)
            {
                Label caption = new Label { Text = row.Properties.Caption, AutoEllipsis = true };
                caption.SetBounds(indent, top, RowHeaderWidth - indent, RowHeight);
                Controls.Add(caption);
                if (row is CategoryRow)
                {
                    BaseRow category = row;
                    caption.Text = (row.Expanded ? "- " : "+ ") + caption.Text;
                    caption.Font = new Font(Font, FontStyle.Bold);
                    caption.Width = RowHeaderWidth + RecordWidth - indent;
                    caption.Click += delegate { category.Expanded = !category.Expanded; BeginInvoke((Action)ShowRows); };
                }
                else
                {
                    Control editor = CreateEditor(row.Properties);
                    editor.SetBounds(RowHeaderWidth, top, RecordWidth, RowHeight);
                    Controls.Add(editor);
                }
                top += RowHeight;
                if (row.Expanded) AddRows(row.ChildRows, ref top, indent + 8);
            }
        }

        private static Control CreateEditor(RowProperties properties)
        {
            if (properties.RowEdit is RepositoryItemCheckEdit)
            {
                CheckBox check = new CheckBox { Checked = properties.Value is bool && (bool)properties.Value };
                check.CheckedChanged += delegate { properties.Value = check.Checked; };
                properties.Shown = value => check.Checked = value is bool && (bool)value;
                return check;
            }
            RepositoryItemComboBox items = properties.RowEdit as RepositoryItemComboBox;
            Control editor;
            if (items != null)
            {
                ComboBox combo = new ComboBox();
                // The list is taken from the row's combo box settings each time it opens.
                combo.DropDown += delegate
                {
                    string text = combo.Text;
                    combo.Items.Clear();
                    combo.Items.AddRange(items.Items.ToArray());
                    combo.Text = text;
                };
                combo.KeyPress += (sender, e) => e.Handled = items.TextEditStyle != TextEditStyles.Standard;
                editor = combo;
            }
            else
            {
                RepositoryItemTextEdit settings = properties.RowEdit as RepositoryItemTextEdit;
                editor = new TextBox { PasswordChar = settings == null ? '\0' : settings.PasswordChar };
            }
            editor.Text = Convert.ToString(properties.Value);
            editor.TextChanged += delegate { properties.Value = editor.Text; };
            properties.Shown = value =>
            {
                string text = Convert.ToString(value);
                if (editor.Text != text) editor.Text = text;
            };
            return editor;
        }
    }
}
