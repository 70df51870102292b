// Stand-in for outside code: the company data behind the accounting host's request processor
// (Interop.QBXMLRP2), which cannot be had here. A company file is an XML document whose root
// element (any name) holds the host's records as qbXML *Ret elements: HostRet, CompanyRet,
// PreferencesRet, DataExtDefRet, CustomerRet, the item kinds (ItemInventoryRet, ItemServiceRet, ...),
// InvoiceRet, SalesOrderRet, EstimateRet with their *LineRet lines, each record with its DataExtRet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace Interop.QBXMLRP2
{
    /// <summary>A request the host answers with an error status instead of records.</summary>
    internal class HostError : Exception
    {
        internal readonly int Code;

        internal HostError(int code, string message) : base(message)
        {
            Code = code;
        }
    }

    internal partial class HostCompany
    {
        internal const int ParseError = unchecked((int)0x80040400);
        internal const int CannotOpenFile = unchecked((int)0x80040403);

        /// <summary>The records that ItemQueryRq, ListDataExtType Item and the item kinds share.</summary>
        static readonly string[] ItemKinds = {
            "ItemServiceRet", "ItemNonInventoryRet", "ItemOtherChargeRet", "ItemInventoryRet",
            "ItemInventoryAssemblyRet", "ItemFixedAssetRet", "ItemSubtotalRet", "ItemDiscountRet",
            "ItemPaymentRet", "ItemSalesTaxRet", "ItemSalesTaxGroupRet", "ItemGroupRet" };

        readonly string path;
        readonly XmlDocument doc;
        bool changed;

        HostCompany(string inPath, XmlDocument inDoc)
        {
            path = inPath;
            doc = inDoc;
        }

        internal static HostCompany Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(path);
            }
            catch (Exception e)
            {
                throw new COMException("Could not open the company file " + path + ": " + e.Message, CannotOpenFile);
            }
            if (doc.DocumentElement == null)
                throw new COMException("Could not open the company file " + path + ": no records", CannotOpenFile);
            return new HostCompany(path, doc);
        }

        void Save()
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), OmitXmlDeclaration = !(doc.FirstChild is XmlDeclaration) };
            using (XmlWriter writer = XmlWriter.Create(path, settings))
                doc.Save(writer);
        }

        /// <summary>The qbXML versions the host supports: HostRet's SupportedQBXMLVersion list.</summary>
        internal string[] Versions()
        {
            XmlElement host = Records("HostRet").FirstOrDefault();
            return host == null ? new string[0]
                : Children(host).Where(e => e.Name == "SupportedQBXMLVersion").Select(e => e.InnerText).ToArray();
        }

        IEnumerable<XmlElement> Records(string retName)
        {
            if (retName == "ItemRet")
                return Children(doc.DocumentElement).Where(e => ItemKinds.Contains(e.Name));
            return Children(doc.DocumentElement).Where(e => e.Name == retName);
        }

        /// <summary>
        /// Answers a qbXML request message. Each request element gets one response element, in
        /// order; with onError stopOnError (or rollbackOnError) the first error status ends the
        /// message, and rollbackOnError then keeps the file unchanged.
        /// </summary>
        internal string Process(string request)
        {
            XmlDocument rq = new XmlDocument();
            try
            {
                rq.LoadXml(request);
            }
            catch (XmlException e)
            {
                throw new COMException("The request is not well-formed XML: " + e.Message, ParseError);
            }
            XmlElement msgs = rq.DocumentElement != null && rq.DocumentElement.Name == "QBXML" ? rq.DocumentElement["QBXMLMsgsRq"] : null;
            if (msgs == null)
                throw new COMException("The request holds no QBXML/QBXMLMsgsRq element", ParseError);

            XmlDocument rs = new XmlDocument();
            rs.AppendChild(rs.CreateXmlDeclaration("1.0", null, null));
            XmlElement rsMsgs = (XmlElement)rs.AppendChild(rs.CreateElement("QBXML")).AppendChild(rs.CreateElement("QBXMLMsgsRs"));
            string onError = msgs.GetAttribute("onError");
            if (onError.Length > 0)
                rsMsgs.SetAttribute("onError", onError);
            bool failed = false;
            foreach (XmlElement one in Children(msgs))
            {
                XmlElement answer = Answer(rs, one);
                rsMsgs.AppendChild(answer);
                if (answer.GetAttribute("statusSeverity") == "Error")
                {
                    failed = true;
                    if (onError != "continueOnError")
                        break;
                }
            }
            if (changed && !(failed && onError == "rollbackOnError"))
                Save();
            return rs.OuterXml;
        }

        XmlElement Answer(XmlDocument rs, XmlElement rq)
        {
            string name = rq.Name;
            string rsName = name.EndsWith("Rq") ? name.Substring(0, name.Length - 2) + "Rs" : name + "Rs";
            XmlElement answer = rs.CreateElement(rsName);
            string requestID = rq.GetAttribute("requestID");
            if (requestID.Length > 0)
                answer.SetAttribute("requestID", requestID);
            try
            {
                List<XmlElement> records;
                if (name.EndsWith("QueryRq") && !name.EndsWith("ReportQueryRq"))
                    records = Query(rs, rq);
                else if (name == "DataExtDefAddRq")
                    records = DataExtDefAdd(rs, rq);
                else if (name == "DataExtAddRq")
                    records = DataExtChange(rs, rq, true);
                else if (name == "DataExtModRq")
                    records = DataExtChange(rs, rq, false);
                else
                    throw new HostError(3250, "The request \"" + name + "\" is not supported by this host stand-in");
                if (records.Count == 0)
                {
                    Status(answer, 1, "Info", "A query request did not find a matching object in the company file");
                }
                else
                {
                    Status(answer, 0, "Info", "Status OK");
                    foreach (XmlElement record in records)
                        answer.AppendChild(record);
                }
            }
            catch (HostError e)
            {
                Status(answer, e.Code, "Error", e.Message);
            }
            return answer;
        }

        static void Status(XmlElement answer, int code, string severity, string message)
        {
            answer.SetAttribute("statusCode", code.ToString());
            answer.SetAttribute("statusSeverity", severity);
            answer.SetAttribute("statusMessage", message);
        }

        static IEnumerable<XmlElement> Children(XmlNode parent)
        {
            return parent.ChildNodes.OfType<XmlElement>();
        }

        /// <summary>The text of the first child element with this name, or null when there is none.</summary>
        static string Text(XmlNode parent, string name)
        {
            XmlElement child = parent == null ? null : Children(parent).FirstOrDefault(e => e.Name == name);
            return child == null ? null : child.InnerText;
        }

        static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Inserts a child after the last sibling of its name, or at the end.</summary>
        static void Insert(XmlElement parent, XmlElement child)
        {
            XmlElement last = Children(parent).LastOrDefault(e => e.Name == child.Name);
            if (last == null)
                parent.AppendChild(child);
            else
                parent.InsertAfter(child, last);
        }

        static XmlElement Element(XmlDocument owner, string name, string text)
        {
            XmlElement e = owner.CreateElement(name);
            e.InnerText = text;
            return e;
        }
    }
}
