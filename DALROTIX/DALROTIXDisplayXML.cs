/*
 * Writes the given XmlDocument into a StringWriter through an XmlTextWriter set to indented
 * formatting. It then shows that text in a read-only memo that grows with the resizable window.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// Shows an XML document (a host request or response), indented, read only.
    /// </summary>
    public class DALROTIXDisplayXML : BaseDialog
    {
        private DevExpress.XtraEditors.MemoEdit txtXML;

        public DALROTIXDisplayXML(XmlDocument inDoc)
        {
            InitializeComponent();
            StringWriter text = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(text);
            writer.Formatting = Formatting.Indented;
            inDoc.WriteTo(writer);
            // Flush moves buffered output into the StringWriter before its text is read.
            writer.Flush();
            txtXML.Text = text.ToString();
        }

        private void InitializeComponent()
        {
            this.txtXML = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXML.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(260, 436);
            // 
            // txtXML
            // 
            this.txtXML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXML.Location = new System.Drawing.Point(8, 8);
            this.txtXML.Name = "txtXML";
            this.txtXML.Properties.ReadOnly = true;
            this.txtXML.Size = new System.Drawing.Size(584, 420);
            this.txtXML.TabIndex = 0;
            // 
            // DALROTIXDisplayXML
            // 
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.txtXML);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "DALROTIXDisplayXML";
            this.Text = "XML Display";
            this.Controls.SetChildIndex(this.txtXML, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtXML.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
