// Stand-in for outside code: a small replacement of the DevExpress bars (XtraBars). A BarManager
// turns its bars into a MenuStrip (main menu), a StatusStrip (status bar) or ToolStrips on the
// form it is given; each bar item becomes a menu entry or button that raises the item's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarButtonStyle { Default, Check }

    public enum BarDockStyle { None, Top, Bottom }

    public enum BarCanDockStyle { All, Bottom }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// The arguments carry nothing in this stub, unlike DevExpress, where they give the clicked
    /// Item and its Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    // Holds the place where the original draws its bars; the strips of the manager do that here.
    public class BarDockControl : Control
    {
        public BarDockControl() { Visible = false; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        // The strips are (re)built whenever an initialisation ends, so bars and links that a
        // derived form adds in its own designer code show too.
        public void EndInit()
        {
            Form form = Form as Form;
            if (form == null) return;
            form.SuspendLayout();
            foreach (ToolStrip old in strips)
            {
                form.Controls.Remove(old);
                old.Dispose();
            }
            strips.Clear();
            foreach (BarItem item in Items) item.ClearLinks();
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Name = bar.BarName;
                strip.Text = bar.Text;
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                AddLinks(strip, strip.Items, bar.LinksPersistInfo, null);
                strips.Add(strip);
                form.Controls.Add(strip);
                if (bar == MainMenu) form.MainMenuStrip = (MenuStrip)strip;
            }
            form.ResumeLayout();
        }

        private void AddLinks(ToolStrip strip, ToolStripItemCollection target, LinksInfo links, ToolStripDropDownItem owner)
        {
            foreach (LinkPersistInfo info in links)
            {
                if (info.Item is BarMdiChildrenListItem)
                {
                    // The menu lists the MDI children below its own entries.
                    if (strip is MenuStrip && owner is ToolStripMenuItem)
                        ((MenuStrip)strip).MdiWindowListItem = (ToolStripMenuItem)owner;
                    continue;
                }
                if (info.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                info.Item.Manager = this;
                ToolStripItem link = info.Item.CreateLink(owner != null || strip is MenuStrip);
                info.Item.AddLink(link);
                target.Add(link);
                BarSubItem sub = info.Item as BarSubItem;
                if (sub != null)
                    AddLinks(strip, ((ToolStripDropDownItem)link).DropDownItems, sub.LinksPersistInfo, (ToolStripDropDownItem)link);
            }
        }
    }

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        internal BarManager Manager { get; set; }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Refresh(); }
        }

        /// <summary>
        /// Only the item's own ItemClick is raised in this stub; DevExpress also raises the
        /// BarManager's ItemClick for a click on any of its items.
        /// </summary>
        public event ItemClickEventHandler ItemClick;

        // Clicks the item from code, as a click on its menu entry does (nothing while disabled).
        public void PerformClick()
        {
            if (enabled) OnClick();
        }

        public void Refresh()
        {
            foreach (ToolStripItem link in links) UpdateLink(link);
        }

        internal virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        internal void ClearLinks() { links.Clear(); }

        internal void AddLink(ToolStripItem link)
        {
            links.Add(link);
            UpdateLink(link);
        }

        internal virtual ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += delegate { OnClick(); };
            return link;
        }

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Name = Name;
            link.Text = caption;
            link.Enabled = enabled;
            link.Available = visibility != BarItemVisibility.Never;
            // Mono leaves the control that an item hosts (a progress bar) on show when the item goes.
            if (link is ToolStripControlHost) ((ToolStripControlHost)link).Control.Visible = link.Available;
            link.ToolTipText = Hint;
            ImageList images = Manager == null ? null : Manager.Images as ImageList;
            link.Image = Glyph ?? (images != null && ImageIndex >= 0 && ImageIndex < images.Images.Count ? images.Images[ImageIndex] : null);
        }

        internal static void ShowChecked(ToolStripItem link, bool value)
        {
            if (link is ToolStripMenuItem) ((ToolStripMenuItem)link).Checked = value;
            if (link is ToolStripButton) ((ToolStripButton)link).Checked = value;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                Refresh();
                DownChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        public event ItemClickEventHandler DownChanged;

        internal override void OnClick()
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            ShowChecked(link, down);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            ShowChecked(link, isChecked);
        }
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public int MergeOrder { get; set; }

        // Raised when the sub menu opens (PerformClick opens it from code).
        public event EventHandler Popup;

        internal override void OnClick()
        {
            Popup?.Invoke(this, EventArgs.Empty);
        }

        internal override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripDropDownItem link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            link.DropDownOpening += delegate { OnClick(); };
            return link;
        }
    }

    // Lists the MDI children in the menu that holds it.
    public class BarMdiChildrenListItem : BarItem { }

    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool showing;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        // A drop-down list for a combo box, a progress bar, or else a text box.
        internal override ToolStripItem CreateLink(bool inMenu)
        {
            RepositoryItemComboBox combo = Edit as RepositoryItemComboBox;
            if (combo != null)
            {
                ToolStripComboBox box = new ToolStripComboBox();
                box.DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                box.Items.AddRange(combo.Items.ToArray());
                box.SelectedIndexChanged += delegate { if (!showing) EditValue = box.SelectedItem; };
                return box;
            }
            if (Edit is RepositoryItemProgressBar)
                return new ToolStripProgressBar();
            ToolStripTextBox text = new ToolStripTextBox();
            text.TextChanged += delegate { if (!showing) EditValue = text.Text; };
            return text;
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            string shown = editValue == null ? "" : editValue.ToString();
            showing = true;
            try
            {
                base.UpdateLink(link);
                if (Width > 0)
                {
                    link.AutoSize = false;
                    link.Width = Width;
                }
                if (link is ToolStripComboBox)
                {
                    ToolStripComboBox box = (ToolStripComboBox)link;
                    box.SelectedIndex = box.Items.IndexOf(shown);
                    if (box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = shown;
                }
                else if (link is ToolStripProgressBar)
                {
                    ToolStripProgressBar bar = (ToolStripProgressBar)link;
                    RepositoryItemProgressBar settings = (RepositoryItemProgressBar)Edit;
                    bar.Maximum = settings.Maximum;
                    bar.Step = settings.Step;
                    bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, editValue is int ? (int)editValue : 0));
                }
                else
                    link.Text = shown;
            }
            finally { showing = false; }
        }
    }
}
