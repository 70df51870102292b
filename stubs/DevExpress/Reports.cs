// Stand-in for outside code: a plain renderer in place of the DevExpress reports (XtraReports).
// A report keeps its data source, data member and parameters; its layout file is an XML file of
// the report's type, data member and parameters; preview, PDF and print show the data rows as
// text. The designer edits the report's properties and saves through the command handlers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem
    {
        /// <summary>
        /// Kept as a value only: nothing in this stub reads it, unlike DevExpress, where it
        /// controls the warning about margins outside the printable area.
        /// </summary>
        public bool ShowMarginsWarning { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter> { }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>
        /// Nothing in this stub reads this flag, so preview never asks for parameter values, unlike
        /// DevExpress, which prompts for them when it is true.
        /// </summary>
        public bool RequestParameters { get; set; } = true;
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>
        /// Saves only the report's type, data member and parameters, not a DevExpress report layout
        /// with its bands and controls.
        /// </summary>
        public void SaveLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ReportLayout");
            root.SetAttribute("Type", GetType().AssemblyQualifiedName);
            root.SetAttribute("DataMember", DataMember ?? "");
            doc.AppendChild(root);
            foreach (Parameter parameter in Parameters)
            {
                XmlElement element = doc.CreateElement("Parameter");
                element.SetAttribute("Name", parameter.Name);
                element.SetAttribute("Value", Convert.ToString(parameter.Value));
                root.AppendChild(element);
            }
            doc.Save(fileName);
        }

        public void LoadLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            DataMember = doc.DocumentElement.GetAttribute("DataMember");
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Parameter"))
            {
                Parameter parameter = Parameters.FirstOrDefault(p => p.Name == element.GetAttribute("Name"));
                if (parameter == null) Parameters.Add(parameter = new Parameter { Name = element.GetAttribute("Name") });
                parameter.Value = element.GetAttribute("Value");
            }
        }

        // A report of the type that the layout file names, with that layout loaded.
        public static XtraReport FromFile(string path, bool loadState)
        {
            // The loadState argument is ignored here.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            Type type = Type.GetType(doc.DocumentElement.GetAttribute("Type"), true);
            XtraReport report = (XtraReport)Activator.CreateInstance(type);
            report.LoadLayout(path);
            return report;
        }

        public void ShowPreviewDialog()
        {
            using (Form preview = StandIn.Preview(Title, StandIn.RowsView(Rows())))
                preview.ShowDialog();
        }

        public void ExportToPdf(string path)
        {
            StandIn.WritePdf(path, Lines());
        }

        public void Print()
        {
            using (PrintDocument document = Document())
                document.Print();
        }

        public void PrintDialog()
        {
            using (PrintDocument document = Document())
            using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog { Document = document })
            {
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            }
        }

        private string Title
        {
            get { return GetType().Name; }
        }

        // The rows of the data member's table (or the data source's first table).
        private DataTable Rows()
        {
            DataSet set = DataSource as DataSet;
            if (set != null)
                return !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember]
                    : set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
            if (DataSource is DataView) return ((DataView)DataSource).ToTable();
            return DataSource as DataTable ?? new DataTable();
        }

        private List<string> Lines()
        {
            List<string> lines = new List<string> { Title };
            foreach (Parameter parameter in Parameters)
                lines.Add(string.Format("{0}: {1}", parameter.Name, parameter.Value));
            lines.Add("");
            lines.AddRange(StandIn.TableLines(Rows()));
            return lines;
        }

        private PrintDocument Document()
        {
            List<string> lines = Lines();
            int next = 0;
            PrintDocument document = new PrintDocument { DocumentName = Title };
            document.PrintPage += (sender, e) =>
            {
                using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                }
                e.HasMorePages = next < lines.Count;
            };
            return document;
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Opened, Changed, Saved }

    public enum ReportCommand { SaveFile, SaveFileAs }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
        bool CanHandleCommand(ReportCommand command);
    }

    // Shows the open report's properties for editing.
    public class XRDesignPanel : UserControl
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        private readonly PropertyGrid properties = new PropertyGrid();

        public XRDesignPanel()
        {
            properties.Dock = DockStyle.Fill;
            properties.PropertyValueChanged += delegate { ReportState = ReportState.Changed; };
            Controls.Add(properties);
        }

        public XtraReport Report { get; private set; }
        public ReportState ReportState { get; set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
            properties.SelectedObject = report;
            ReportState = ReportState.Opened;
        }

        public void CloseReport()
        {
            Report = null;
            properties.SelectedObject = null;
            ReportState = ReportState.None;
        }

        public void AddCommandHandler(ICommandHandler handler)
        {
            handlers.Add(handler);
        }

        // Runs a command (the designer's Save and Save As buttons do this): the handlers are asked
        // in turn, the last added first, until one handles it.
        public void ExecCommand(ReportCommand command)
        {
            bool handled = false;
            for (int i = handlers.Count - 1; i >= 0 && !handled; i--)
                if (handlers[i].CanHandleCommand(command))
                    handlers[i].HandleCommand(command, new object[0], ref handled);
        }
    }

    public class XRDesignFormEx : Form
    {
        public XRDesignFormEx()
        {
            Text = "Report Designer";
            Size = new Size(600, 500);
            StartPosition = FormStartPosition.CenterScreen;
            DesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            ToolStrip tools = new ToolStrip();
            tools.Items.Add("Save", null, delegate { DesignPanel.ExecCommand(ReportCommand.SaveFile); });
            tools.Items.Add("Save As", null, delegate { DesignPanel.ExecCommand(ReportCommand.SaveFileAs); });
            Controls.Add(DesignPanel);
            Controls.Add(tools);
        }

        public XRDesignPanel DesignPanel { get; }
    }
}
