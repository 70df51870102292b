/*
 * Represents an accounting class record: a list entry with a name, full name, parent reference,
 * nesting sublevel, active flag and change stamps. Records come from the ClassQueryRq and
 * ClassQueryRs exchange. Query runs it at MinLevel, Find loads the first match for a full name
 * into this object, and List builds one QBClass per returned node. TransferIn is the single path
 * from XML into the fields; it clears first so every element the reply omits keeps its default.
 * ParentName and ParentID read and write through the one parent reference that Clear creates.
 */
namespace DALROTIX.Quick
{
    using DALROTIX;
    using System;
    using System.Xml;

    public class QBClass : BaseFileObject
    {
        private System.DateTime fldTimeCreated;
        private System.DateTime fldTimeModified;
        private string fldEditSequence;
        private string fldName;
        private bool fldIsActive;
        /// <summary>
        /// Never null after Clear or TransferIn, which the parent properties rely on; a ParentRef
        /// element replaces it with one built from that node.
        /// </summary>
        private FullNameListID fldParent;
        /// <summary>
        /// Stays 0 unless the reply has a Sublevel element.
        /// </summary>
        private int fldSubLevel;

        public QBClass(Session inSession) : base("", inSession)
        {
            this.Clear();
        }

        /// <summary>
        /// Used by List; TransferIn runs Clear itself, so this constructor needs no separate call.
        /// </summary>
        private QBClass(XmlNode inData, Session inSession) : base("", inSession)
        {
            this.TransferIn(inData);
        }

        /// <summary>
        /// New records start active, stamped with the local current time, with an empty edit
        /// sequence and name and an empty parent.
        /// </summary>
        protected virtual void Clear()
        {
            base.Clear();
            this.IsActive = true;
            this.fldTimeCreated = System.DateTime.Now;
            this.fldTimeModified = System.DateTime.Now;
            this.fldEditSequence = "";
            this.Name = "";
            this.fldParent = new FullNameListID();
            this.fldSubLevel = 0;
        }

        /// <summary>
        /// Queries by full name and copies the first match into this object, returning true. A null
        /// or empty result returns false and leaves the object as it was; query failures are logged
        /// and rethrown as DALROTIXException with code 50.
        /// </summary>
        public bool Find(string inReference)
        {
            bool found;
            XmlNodeList nodes;
            try
            {
                nodes = this.Query(new Filter(enFilterType.FullName, inReference));
                if (nodes == null)
                {
                    found = false;
                }
                else if (nodes.Count < 1)
                {
                    found = false;
                }
                else
                {
                    // Extra matches beyond the first are ignored.
                    this.TransferIn(nodes[0]);
                    return true;
                }
            }
            catch (Exception exception)
            {
                string message = "Cannot find Class: ";
                DALROTIXInfo.CurrentLogger.logCritical(exception.Message);
                throw new DALROTIXException(this, 50, message, exception);
            }
            return found;
        }

        public override string ClassName()
        {
            return "QBClass";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.Class;
        }

        /// <summary>
        /// Canada sessions are tested against 2.0, others against MinLevel, which is 1.0.
        /// </summary>
        public override bool PassMinLevel()
        {
            if (base.localSession.IsCanada)
            {
                return CurrentSession.VersionTest(2.0);
            }
            return CurrentSession.VersionTest(MinLevel());
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            XmlNodeList nodes = this.Query(MinLevel(), inFilter);
            return nodes;
        }

        /// <summary>
        /// Null when the query yields no node list; a node that fails to convert leaves a null
        /// slot. Query failures are logged with the message prefix and rethrown with code 0x1e.
        /// </summary>
        public QBClass[] List(Filter[] inFilter)
        {
            int count;
            QBClass[] items;
            XmlNodeList nodes;
            string message;
            try
            {
                nodes = this.Query(inFilter);
                if (nodes != null)
                {
                    items = new QBClass[nodes.Count];
                    count = 0;
                    while (count < nodes.Count)
                    {
                        try
                        {
                            items[count] = new QBClass(nodes[count], base.localSession);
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
                message = "Cannot create a list of Class records: ";
                DALROTIXInfo.CurrentLogger.logCritical(message + exception.Message);
                throw new DALROTIXException(this, 0x1e, message, exception);
            }
        }

        protected override string QueryRequest()
        {
            return "ClassQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ClassQueryRs";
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
        /// Clearing first means values from a previously loaded record never carry into this one.
        /// originalData is kept even when null. Unknown elements are ignored, and a bad value in
        /// one element is logged and skipped so the rest still load.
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
                            // FullName goes to the base name through SetName, while Name only sets
                            // the Name property, so the two are kept apart.
                            if (node.Name.Equals("FullName"))
                            {
                                this.SetName(node.InnerText);
                            }
                            else if (node.Name.Equals("Name"))
                            {
                                this.fldName = node.InnerText;
                            }
                            else if (node.Name.Equals("ListID"))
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
                                // An IsActive element overrides the true default that Clear sets.
                                this.fldIsActive = xmlToBool(node.InnerText);
                            }
                            else if (node.Name.Equals("ParentRef"))
                            {
                                this.fldParent = new FullNameListID(node);
                            }
                            else if (node.Name.Equals("Sublevel"))
                            {
                                this.fldSubLevel = xmlToInt(node.InnerText);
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
        /// Used by Query for every session and by PassMinLevel for non-Canada sessions.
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

        public System.DateTime TimeCreated
        {
            get
            {
                return this.fldTimeCreated;
            }
        }

        public System.DateTime TimeModified
        {
            get
            {
                return this.fldTimeModified;
            }
        }

        public string EditSequence
        {
            get
            {
                return this.fldEditSequence;
            }
        }

        public string Name
        {
            get
            {
                return this.fldName;
            }
            set
            {
                this.fldName = value;
            }
        }

        /// <summary>
        /// Parent name and ID are set separately on the same object, so changing one leaves the
        /// other as it was.
        /// </summary>
        public string ParentName
        {
            get
            {
                return this.fldParent.FullName;
            }
            set
            {
                this.fldParent.FullName = value;
            }
        }

        public string ParentID
        {
            get
            {
                return this.fldParent.ListID;
            }
            set
            {
                this.fldParent.ListID = value;
            }
        }
    }
}
