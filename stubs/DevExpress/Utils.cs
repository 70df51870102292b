// Stand-in for outside code: a small replacement of the DevExpress.Utils types the program uses
// (appearance values, tool tips), plus the shared preview / PDF helpers of the other stand-ins.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        /// <summary>
        /// Nothing reads this here, so text never wraps, as DevExpress would wrap it with Wrap.
        /// </summary>
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        // Puts the values that are switched on onto a control.
        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseFont && Font != null) control.Font = Font;
        }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem { }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem item in Items)
                lines.Add(new string(' ', Math.Max(0, item.LeftIndent / 3)) + item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    // Helpers shared by the grid, tree, report and designer stand-ins.
    internal static class StandIn
    {
        // One line a row: the column captions first, then each row's values.
        internal static List<string> TableLines(DataTable table)
        {
            List<string> lines = new List<string>();
            List<string> cells = new List<string>();
            foreach (DataColumn col in table.Columns) cells.Add(col.Caption);
            lines.Add(string.Join(" | ", cells));
            foreach (DataRow row in table.Rows)
            {
                cells.Clear();
                foreach (DataColumn col in table.Columns) cells.Add(Convert.ToString(row[col]));
                lines.Add(string.Join(" | ", cells));
            }
            return lines;
        }

        // A preview window holding the given content (a grid of rows or a text).
        internal static Form Preview(string title, Control content)
        {
            Form form = new Form();
            form.Name = "PrintPreview";
            form.Text = title;
            form.Size = new Size(700, 500);
            form.StartPosition = FormStartPosition.CenterScreen;
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            return form;
        }

        internal static DataGridView RowsView(DataTable table)
        {
            return new DataGridView { DataSource = table, ReadOnly = true, AllowUserToAddRows = false };
        }

        internal static TextBox TextView(IEnumerable<string> lines)
        {
            return new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = string.Join(Environment.NewLine, lines) };
        }

        // Writes the lines as a plain PDF document (Helvetica, 60 lines a page).
        internal static void WritePdf(string fileName, IList<string> textLines)
        {
            const int perPage = 60;
            List<string> lines = new List<string>();
            foreach (string text in textLines) lines.AddRange((text ?? "").Replace("\r", "").Split('\n'));
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++) kids.AppendFormat("{0} 0 R ", 4 + 2 * p);
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), pages));
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder text = new StringBuilder("BT /F1 9 Tf 12 TL 40 812 Td\n");
                for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++)
                    text.Append('(').Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                text.Append("ET");
                objects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", 5 + 2 * p));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Latin1.GetByteCount(text.ToString()), text));
            }
            using (MemoryStream pdf = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Write(pdf, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(pdf.Position);
                    Write(pdf, string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
                }
                long xref = pdf.Position;
                Write(pdf, string.Format("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1));
                foreach (long offset in offsets) Write(pdf, string.Format("{0:D10} 00000 n \n", offset));
                Write(pdf, string.Format("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref));
                File.WriteAllBytes(fileName, pdf.ToArray());
            }
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        static void Write(Stream stream, string text)
        {
            byte[] bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
