// Stand-in for outside code: a small replacement of the DevExpress editors (XtraEditors) that the
// program uses, each built on the matching System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { Default, NoBorder }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is dropped in this stub, unlike DevExpress, where it sets the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        internal object Value { get; }
        internal string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // The settings of an editor; its editor takes them over when initialisation ends.
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal event EventHandler Changed;

        public void BeginInit() { }
        public void EndInit() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    // The list of a combo box; its editor takes each change over at once.
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(IEnumerable<object> items)
        {
            foreach (object item in items) Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DateTime MinValue { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
    }

    public class RepositoryItemCheckEdit : RepositoryItem { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnHandleCreated(EventArgs e)
        {
            Appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }

        // On Windows a form's Load runs inside its window procedure, so an exception thrown by a
        // Load handler reaches Application.ThreadException and the form stays open; Mono calls
        // Load directly. This keeps the Windows path.
        protected override void OnLoad(EventArgs e)
        {
            try { base.OnLoad(e); }
            catch (Exception ex) { Application.OnThreadException(ex); }
        }

        // Windows closes a form that code closes while another form is shown modally; Mono ignores
        // that close (ShowDialog disables the other forms, and a disabled form keeps its close).
        // This closes it as Windows does: closing events, then closed events and disposal.
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x10;
            if (m.Msg != WM_CLOSE || Modal || !Application.OpenForms.Cast<Form>().Any(f => f != this && f.Modal && f.Visible && !f.Contains(this)))
            {
                base.WndProc(ref m);
                return;
            }
#pragma warning disable 618
            CancelEventArgs closing = new CancelEventArgs();
            OnClosing(closing);
            FormClosingEventArgs formClosing = new FormClosingEventArgs(CloseReason.UserClosing, closing.Cancel);
            OnFormClosing(formClosing);
            if (formClosing.Cancel) return;
            OnClosed(EventArgs.Empty);
#pragma warning restore 618
            OnFormClosed(new FormClosedEventArgs(CloseReason.UserClosing));
            Dispose();
        }
    }

    public static class XtraMessageBox
    {
        // Hook for tests: when set, Show hands the text and caption to it and returns its answer
        // instead of opening a message box.
        public static Func<string, string, DialogResult> Responder;

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (Responder != null)
                return Responder(text, caption);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class SimpleButton : Button
    {
        // Windows closes a modal form only after the Click handlers have run; Mono closes it as soon
        // as the button sets the form's DialogResult, before them. This keeps the Windows order.
        // A handler that sets the form's DialogResult itself keeps its value, as on Windows.
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            Form form = FindForm();
            DialogResult before = form == null ? DialogResult.None : form.DialogResult;
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form != null && !form.IsDisposed && result != DialogResult.None && form.DialogResult == before) form.DialogResult = result;
        }

        // The caption is drawn across the whole button: Mono leaves it out where the forms,
        // scaled down to its smaller default font, make a button too low for its own margins.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ClientSize.Height < Font.Height + 10)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : System.Drawing.SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        private System.Windows.Forms.ToolTip tips;
        private string toolTip;
        private SuperToolTip superTip;

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ShowTip(value); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; if (string.IsNullOrEmpty(toolTip)) ShowTip(value == null ? null : value.ToString()); }
        }

        private void ShowTip(string text)
        {
            if (tips == null) tips = new System.Windows.Forms.ToolTip();
            tips.SetToolTip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tips != null) tips.Dispose();
            base.Dispose(disposing);
        }
    }

    public enum LabelAutoSizeMode { Default, Vertical }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored without effect in this stub; in DevExpress this setting changes how the label
        /// sizes itself to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            Appearance.ApplyTo(this);
            base.OnHandleCreated(e);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += delegate { ApplyProperties(); };
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        /// <summary>
        /// Stored but never read in this stub; in DevExpress it supplies the menus the editor
        /// shows.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>
        /// In this stub the value is always the box's text: an int set here reads back as its
        /// string, and null reads back as "". DevExpress instead keeps the object that was set.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        private void ApplyProperties()
        {
            PasswordChar = properties.PasswordChar;
            ReadOnly = properties.ReadOnly;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            ApplyProperties();
            base.OnHandleCreated(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        private object editValue;
        private bool showing;

        public ComboBoxEdit()
        {
            properties.Items.Changed += TakeItems;
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        private void ShowValue()
        {
            showing = true;
            try { Text = editValue == null ? "" : editValue.ToString(); }
            finally { showing = false; }
        }

        // The list holds Properties.Items as they change, so it shows them when it first opens.
        private void TakeItems(object sender, EventArgs e)
        {
            showing = true;
            try
            {
                Items.Clear();
                Items.AddRange(properties.Items.ToArray());
            }
            finally { showing = false; }
            ShowValue();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!showing) EditValue = Text;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        private object editValue;
        private bool showing;

        public DateEdit() { ShowValue(); }

        public RepositoryItemDateEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // DateTime.MinValue while the editor is empty.
        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged;

        private void ShowValue()
        {
            showing = true;
            try
            {
                if (editValue is DateTime && (DateTime)editValue >= MinDate && (DateTime)editValue <= MaxDate)
                {
                    Format = DateTimePickerFormat.Short;
                    Value = (DateTime)editValue;
                }
                else
                {
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = " ";
                }
            }
            finally { showing = false; }
        }

        // A date picked below Properties.MinValue is raised to it.
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (showing) return;
            EditValue = Value < properties.MinValue ? properties.MinValue : Value;
        }
    }

    public class HyperLinkEdit : LinkLabel
    {
        private readonly RepositoryItemHyperLinkEdit properties = new RepositoryItemHyperLinkEdit();
        private object editValue;

        public HyperLinkEdit() { properties.Changed += delegate { ShowCaption(); }; }

        public RepositoryItemHyperLinkEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; ShowCaption(); }
        }

        private void ShowCaption()
        {
            Text = string.IsNullOrEmpty(properties.Caption) ? Convert.ToString(editValue) : properties.Caption;
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (editValue != null)
                Process.Start(editValue.ToString());
        }
    }

    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private object editValue;

        public RadioGroup() { properties.Changed += delegate { BuildButtons(); }; }

        public RepositoryItemRadioGroup Properties { get { return properties; } }

        /// <summary>
        /// No event is raised when the value changes in this stub, unlike DevExpress, whose
        /// RadioGroup raises EditValueChanged and SelectedIndexChanged.
        /// </summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (RadioButton button in Controls)
                    button.Checked = Equals(button.Tag, editValue);
            }
        }

        // One radio button an item, side by side; checking one sets EditValue to its value.
        private void BuildButtons()
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (RadioGroupItem item in properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description, Tag = item.Value, Checked = Equals(item.Value, editValue) };
                button.CheckedChanged += delegate { if (button.Checked) EditValue = button.Tag; };
                Controls.Add(button);
            }
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int count = Controls.Count;
            for (int i = 0; i < count; i++)
                Controls[i].SetBounds(i * Width / count, 0, Width / count, Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }
    }
}
