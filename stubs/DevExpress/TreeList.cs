// Stand-in for outside code: a small replacement of the DevExpress tree list (XtraTreeList). The
// nodes show in a TreeView, each as its visible columns' values; the layout goes to an XML file and
// the nodes to a PDF file or a preview window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        private int visibleIndex = -1;

        internal TreeList TreeList { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        /// <summary>
        /// ColumnEdit and AppearanceCell are stored but never applied. The TreeView shows plain
        /// text whatever editor or appearance a column has, unlike DevExpress, which uses both for
        /// its cells.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                    visibleIndex = value ? (TreeList == null ? 0 : TreeList.Columns.Count(c => c.Visible)) : -1;
            }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.TreeList = treeList;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly object[] values;

        internal TreeListNode(object[] values)
        {
            this.values = values ?? new object[0];
            ViewNode = new TreeNode();
        }

        internal TreeNode ViewNode { get; }

        internal List<TreeListNode> Nodes { get; } = new List<TreeListNode>();

        // The value of the column at this position in the tree's Columns.
        internal object GetValue(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsPrint
    {
        /// <summary>
        /// This stub ignores the setting: export and preview always list every node, whereas in
        /// DevExpress a false value outputs only the expanded nodes.
        /// </summary>
        public bool PrintAllNodes { get; set; }
    }

    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly TreeView view = new TreeView();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public TreeListColumnCollection Columns { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        internal List<TreeListNode> Nodes { get; } = new List<TreeListNode>();

        public void BeginInit() { }
        public void EndInit() { }

        public TreeListNode AppendNode(object[] nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(nodeData);
            node.ViewNode.Text = NodeText(node);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            (parentNode == null ? view.Nodes : parentNode.ViewNode.Nodes).Add(node.ViewNode);
            return node;
        }

        public void BeginUnboundLoad() { view.BeginUpdate(); }
        public void EndUnboundLoad() { view.EndUpdate(); }
        public void ExpandAll() { view.ExpandAll(); }

        public void ExportToPdf(string filePath)
        {
            // Writes each node as an indented line of its visible values, with no column headers
            // or cell styling, unlike DevExpress, which renders the tree list itself.
            StandIn.WritePdf(filePath, Lines());
        }

        public void ShowPrintPreview()
        {
            StandIn.Preview(Name, StandIn.TextView(Lines())).Show();
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's name, visible index and width are stored, in this stub's own XML
            // shape, which DevExpress layout files do not follow.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("TreeListLayout");
            doc.AppendChild(root);
            foreach (TreeListColumn column in Columns)
            {
                XmlElement element = doc.CreateElement("Column");
                element.SetAttribute("Name", column.Name);
                element.SetAttribute("VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(element);
            }
            doc.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Column"))
            {
                TreeListColumn column = Columns.FirstOrDefault(c => c.Name == element.GetAttribute("Name"));
                if (column == null) continue;
                column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                column.Width = int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture);
            }
            Retext(Nodes);
        }

        private void Retext(List<TreeListNode> nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.ViewNode.Text = NodeText(node);
                Retext(node.Nodes);
            }
        }

        // The visible columns' values in their order, e.g. "Source: DALROTIX".
        private string NodeText(TreeListNode node)
        {
            return string.Join(": ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Select(c => Convert.ToString(node.GetValue(Columns.IndexOf(c)))));
        }

        private List<string> Lines()
        {
            List<string> lines = new List<string>();
            AddLines(lines, Nodes, 0);
            return lines;
        }

        private void AddLines(List<string> lines, List<TreeListNode> nodes, int depth)
        {
            foreach (TreeListNode node in nodes)
            {
                lines.Add(new string(' ', depth * 4) + NodeText(node));
                AddLines(lines, node.Nodes, depth + 1);
            }
        }
    }
}
