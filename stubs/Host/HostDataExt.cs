// Stand-in for outside code: the data extension requests of the accounting host's request
// processor (Interop.QBXMLRP2) on a company file. DataExtDefAddRq adds a DataExtDefRet;
// DataExtAddRq and DataExtModRq add or change a DataExtRet on a list record, a transaction or one
// of its lines. Each change is written back to the company file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Interop.QBXMLRP2
{
    internal partial class HostCompany
    {
        static readonly string[] DataExtTypes = {
            "AMTTYPE", "DATETIMETYPE", "INTTYPE", "PERCENTTYPE", "PRICETYPE", "QUANTYPE", "STR1024TYPE", "STR255TYPE" };

        /// <summary>
        /// Adds a definition: OwnerID, DataExtName, DataExtType, AssignToObject*. A name already
        /// defined for the owner is status 3100. The assignments are kept as given and returned
        /// by DataExtDefQueryRq; the stand-in does not hold DataExtAdd to them.
        /// </summary>
        List<XmlElement> DataExtDefAdd(XmlDocument rs, XmlElement rq)
        {
            XmlElement add = Body(rq, "DataExtDefAdd", "OwnerID", "DataExtName", "DataExtType", "AssignToObject");
            string owner = Required(add, "OwnerID"), name = Required(add, "DataExtName"), type = Required(add, "DataExtType");
            if (!DataExtTypes.Contains(type))
                throw new HostError(3000, "The value \"" + type + "\" of DataExtType is invalid");
            if (Definition(owner, name) != null)
                throw new HostError(3100, "The name \"" + name + "\" of the list element is already in use.");
            int next = Records("DataExtDefRet").Select(d => { int id; return int.TryParse(Text(d, "DataExtID"), out id) ? id : 0; })
                .DefaultIfEmpty(0).Max() + 1;
            XmlElement def = doc.CreateElement("DataExtDefRet");
            def.AppendChild(Element(doc, "OwnerID", owner));
            def.AppendChild(Element(doc, "DataExtID", next.ToString()));
            def.AppendChild(Element(doc, "DataExtName", name));
            def.AppendChild(Element(doc, "DataExtType", type));
            foreach (XmlElement assign in Children(add).Where(e => e.Name == "AssignToObject"))
                def.AppendChild(Element(doc, "AssignToObject", assign.InnerText));
            Insert(doc.DocumentElement, def);
            changed = true;
            return new List<XmlElement> { (XmlElement)rs.ImportNode(def, true) };
        }

        /// <summary>
        /// DataExtAdd / DataExtMod: OwnerID, DataExtName, the object (ListDataExtType + ListObjRef,
        /// or TxnDataExtType + TxnID [+ TxnLineID]) and DataExtValue.
        /// No definition for the owner and name, or an add where the object already has a value,
        /// is status 3180; an object not found, or a mod where it has no value, is 3120.
        /// </summary>
        List<XmlElement> DataExtChange(XmlDocument rs, XmlElement rq, bool add)
        {
            XmlElement body = Body(rq, add ? "DataExtAdd" : "DataExtMod", "OwnerID", "DataExtName", "ListDataExtType", "ListObjRef",
                "TxnDataExtType", "TxnID", "TxnLineID", "DataExtValue");
            string owner = Required(body, "OwnerID"), name = Required(body, "DataExtName"), value = Required(body, "DataExtValue");
            XmlElement def = Definition(owner, name);
            if (def == null)
                throw new HostError(3180, "There was an error when saving the data extension \"" + name + "\": owner " + owner + " defines no such data extension");
            name = Text(def, "DataExtName");
            CheckValue(Text(def, "DataExtType"), name, value);
            XmlElement target = DataExtTarget(body);
            XmlElement ext = Children(target).FirstOrDefault(e => e.Name == "DataExtRet" && Text(e, "OwnerID") == owner && SameName(Text(e, "DataExtName"), name));
            if (add)
            {
                if (ext != null)
                    throw new HostError(3180, "There was an error when saving the data extension \"" + name + "\": the object already has a value for it");
                ext = doc.CreateElement("DataExtRet");
                ext.AppendChild(Element(doc, "OwnerID", owner));
                ext.AppendChild(Element(doc, "DataExtName", name));
                ext.AppendChild(Element(doc, "DataExtType", Text(def, "DataExtType")));
                ext.AppendChild(Element(doc, "DataExtValue", value));
                Insert(target, ext);
            }
            else
            {
                if (ext == null)
                    throw new HostError(3120, "The data extension \"" + name + "\" of the object specified in the request cannot be found.");
                XmlElement stored = ext["DataExtValue"];
                if (stored == null)
                    stored = (XmlElement)ext.AppendChild(doc.CreateElement("DataExtValue"));
                stored.InnerText = value;
            }
            changed = true;
            return new List<XmlElement> { (XmlElement)rs.ImportNode(ext, true) };
        }

        XmlElement Definition(string owner, string name)
        {
            return Records("DataExtDefRet").FirstOrDefault(d => Text(d, "OwnerID") == owner && SameName(Text(d, "DataExtName"), name));
        }

        /// <summary>The record (or transaction line) that a DataExtAdd / DataExtMod names.</summary>
        XmlElement DataExtTarget(XmlElement body)
        {
            string listType = Text(body, "ListDataExtType"), txnType = Text(body, "TxnDataExtType");
            XmlElement target;
            string key;
            if (listType != null)
            {
                XmlElement objRef = body["ListObjRef"];
                string listID = Text(objRef, "ListID"), fullName = Text(objRef, "FullName");
                key = listID ?? fullName;
                if (key == null)
                    throw new HostError(3000, "ListObjRef needs a ListID or a FullName");
                target = Records(listType + "Ret").FirstOrDefault(r => listID != null ? Text(r, "ListID") == listID : SameName(Text(r, "FullName"), fullName));
            }
            else if (txnType != null)
            {
                key = Required(body, "TxnID");
                string lineID = Text(body, "TxnLineID");
                target = Records(txnType + "Ret").FirstOrDefault(r => Text(r, "TxnID") == key);
                if (target != null && lineID != null)
                {
                    key = lineID;
                    target = target.GetElementsByTagName("*").OfType<XmlElement>()
                        .FirstOrDefault(e => e.Name.EndsWith("LineRet") && Text(e, "TxnLineID") == lineID);
                }
            }
            else
                throw new HostError(3000, "A data extension request needs ListDataExtType or TxnDataExtType");
            if (target == null)
                throw new HostError(3120, "Object \"" + key + "\" specified in the request cannot be found.");
            return target;
        }

        /// <summary>The value must suit the definition's type: strings up to 255 (1024) characters, numbers, dates.</summary>
        static void CheckValue(string type, string name, string value)
        {
            bool ok;
            switch (type)
            {
                case "STR1024TYPE": ok = value.Length <= 1024; break;
                case "INTTYPE": ok = int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int _); break;
                case "DATETIMETYPE": ok = DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _); break;
                case "AMTTYPE":
                case "PERCENTTYPE":
                case "PRICETYPE":
                case "QUANTYPE": ok = decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal _); break;
                default: ok = value.Length <= 255; break;
            }
            if (!ok)
                throw new HostError(3000, "The value \"" + value + "\" does not suit the data extension \"" + name + "\" (" + type + ")");
        }

        /// <summary>The request's single body element (e.g. DataExtAdd), holding only the given elements.</summary>
        static XmlElement Body(XmlElement rq, string bodyName, params string[] allowed)
        {
            XmlElement body = rq[bodyName];
            if (body == null)
                throw new HostError(3000, rq.Name + " holds no " + bodyName);
            XmlElement other = Children(body).FirstOrDefault(e => !allowed.Contains(e.Name));
            if (other != null)
                throw new HostError(3250, "The element \"" + other.Name + "\" of " + bodyName + " is not supported by this host stand-in");
            return body;
        }

        static string Required(XmlElement parent, string name)
        {
            string text = Text(parent, name);
            if (text == null)
                throw new HostError(3000, parent.Name + " needs " + name);
            return text;
        }
    }
}
