/*
 * Represents a shipping method list record read through the ShipMethodQueryRq and
 * ShipMethodQueryRs exchange at level 1.0. TransferIn maps the reply's ListID and Name into the
 * base ID and name, and keeps the timestamps, edit sequence and active flag in this class. List
 * and NameList both run the query with caller filters. List builds one ShipMethod per returned
 * node, and NameList returns names from the base name query.
 */
namespace DALROTIX.Quick
{
    using DALROTIX;
    using System;
    using System.Xml;

    public class ShipMethod : BaseFileObject
    {
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        /// <summary>
        /// Defaults to false on new objects, since Clear does not set it.
        /// </summary>
        private bool fldIsActive;

        public ShipMethod(Session inSession) : base("", inSession)
        {
            this.Clear();
        }

        /// <summary>
        /// Clear runs here and again inside TransferIn; only base state is affected either time.
        /// </summary>
        private ShipMethod(XmlNode inData, Session inSession) : base("", inSession)
        {
            this.Clear();
            this.TransferIn(inData);
        }

        /// <summary>
        /// Only base state is reset; the timestamps, edit sequence and active flag keep their
        /// values unless incoming XML supplies them.
        /// </summary>
        protected override void Clear()
        {
            base.Clear();
        }

        public override string ClassName()
        {
            return "ShipMethod";
        }

        /// <summary>
        /// Not an override; filters pass straight to the base name query with the Name element.
        /// </summary>
        public string[] NameList(Filter[] inFilter)
        {
            return base.NameListQuery("Name", null, inFilter);
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.ShipMethod;
        }

        /// <summary>
        /// Unlike QBClass, there is no Canada branch here: every session is tested against 1.0.
        /// </summary>
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            XmlNodeList nodes = this.Query(MinLevel(), inFilter);
            return nodes;
        }

        /// <summary>
        /// Null when no node list comes back; a node that fails to convert leaves a null slot.
        /// Failures are logged and rethrown with code 0xd48, using the exception constructor that
        /// takes no object.
        /// </summary>
        public ShipMethod[] List(Filter[] inFilter)
        {
            int count;
            ShipMethod[] items;
            XmlNodeList nodes;
            try
            {
                nodes = this.Query(inFilter);
                if (nodes != null)
                {
                    items = new ShipMethod[nodes.Count];
                    count = 0;
                    while (count < nodes.Count)
                    {
                        try
                        {
                            items[count] = new ShipMethod(nodes[count], base.localSession);
                        }
                        catch
                        {
                        }
                        count++;
                    }
                    return items;
                }
                return null;
            }
            catch (Exception exception)
            {
                DALROTIXInfo.CurrentLogger.logCritical(exception.Message);
                throw new DALROTIXException(0xd48, "Cannot create a list of ShipMethod records", exception);
            }
        }

        protected override string QueryRequest()
        {
            return "ShipMethodQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ShipMethodQueryRs";
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        /// <summary>
        /// Clears base state, stores the node even when null, then copies known child elements.
        /// Unknown elements are ignored, and a bad value in one element is logged so the rest still
        /// load.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            this.Clear();
            base.originalData = inData;
            if (inData != null)
            {
                if (inData.HasChildNodes)
                {
                    foreach (XmlNode node in inData.ChildNodes)
                    {
                        try
                        {
                            if (node.Name.Equals("ListID"))
                            {
                                this.SetID(node.InnerText);
                            }
                            else if (node.Name.Equals("TimeCreated"))
                            {
                                this.fldTimeCreated = xmlToDateTime(node.InnerText);
                            }
                            else if (node.Name.Equals("TimeModified"))
                            {
                                this.fldTimeModified = xmlToDateTime(node.InnerText);
                            }
                            else if (node.Name.Equals("EditSequence"))
                            {
                                this.fldEditSequence = node.InnerText;
                            }
                            else if (node.Name.Equals("IsActive"))
                            {
                                this.fldIsActive = xmlToBool(node.InnerText);
                            }
                            else if (node.Name.Equals("Name"))
                            {
                                // Here the short Name element becomes the base name, unlike
                                // QBClass, which uses FullName.
                                this.SetName(node.InnerText);
                            }
                        }
                        catch (Exception exception)
                        {
                            DALROTIXInfo.CurrentLogger.logError(exception.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used by both Query and PassMinLevel.
        /// </summary>
        public static double MinLevel()
        {
            return 1.0;
        }

        public bool IsActive
        {
            get
            {
                return this.fldIsActive;
            }
            set
            {
                this.fldIsActive = value;
            }
        }
    }
}
