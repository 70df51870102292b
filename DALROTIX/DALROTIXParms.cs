using System;
using System.IO;
using System.Xml;
using System.ComponentModel;

namespace DALROTIX
{
    /// <summary>
    /// Every application uses its own Parameter database. Parameter files should
    /// be accessed thruogh DALROTIXParm.
    /// </summary>
    public class DALROTIXParmBase : ICCRBaseObject
    {
        /// <summary>
        /// xml secondary element name
        /// </summary>
        private const string secondary = "Company";

        /// <summary>
        /// Settings file
        /// </summary>
        private FileInfo fiSettingsFile;

        /// <summary>
        /// Most of the time this is the same as the executables directory unless the application 
        /// is a sequenced job.
        /// </summary>
        private string baseDirectory;

        /// <summary>
        /// XML database
        /// </summary>
        protected XmlDocument docData;

        /// <summary>
        /// Name of Parameter File
        /// </summary>
        protected string fileName;

        /// <summary>
        /// Help file's name to be applied
        /// </summary>
        protected string helpName;

        /// <summary>
        /// Name of the root element. New files get "Parameters"; ReadSettings replaces it with
        /// whatever root an existing file has, so paths built from it follow the file on disk.
        /// </summary>
        protected string primary = "Parameters";

        /// <summary>
        /// Set to true by SetCompany when the company was not found in the file; nothing here
        /// resets it to false.
        /// </summary>
        protected bool isNew;

        /// <summary>
        /// Company element that AddCompanyElement writes under. It is null until FindCompany
        /// succeeds, and AddElement then returns null without adding anything.
        /// </summary>
        protected XmlNode companyNode;

        /// <summary>
        /// Static, so it pauses WriteSettings for every parameter file in the process, not only
        /// this one. Changes made while it is set stay in memory until a later WriteSettings call
        /// runs.
        /// </summary>
        static private bool holdOffOnWriting;

        /// <summary>
        /// Holds the company name
        /// </summary>
        string companyName;

        /// <summary>
        /// Path of the form "&lt;strPath&gt;\&lt;strFile&gt;.xml"; empty until Init runs.
        /// </summary>
        protected string fullFileName;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strPath">executables path</param>
        /// <param name="strFile">normally application name</param>
        /// <param name="helpFileName">file name for help</param>
        public DALROTIXParmBase(string strPath, string strFile, string helpFileName)
        {
            // Init opens or creates the file at once, so constructing this object can throw a
            // permission or parameter-file exception.
            Init(strPath, strFile, helpFileName);
        }

        /// <summary>
        /// Constructor for dervived classes
        /// </summary>
        public DALROTIXParmBase()
        {
            // Derived classes must call Init themselves. Until then fiSettingsFile and docData are
            // null and most members log or throw.
            fullFileName = "";
        }

        #region ICCRBaseObject Members

        public virtual string ClassName()
        {
            return "DALROTIXParmBase";
        }

        #endregion

        #region gets set
        public string FullFileName
        {
            get
            {
                return fullFileName;
            }
        }
        public string BaseDirectory
        {
            get
            {
                return baseDirectory;
            }
        }

        public bool IsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }

        static public bool HoldOffOnWriting
        {
            get
            {
                return holdOffOnWriting;
            }
            set
            {
                holdOffOnWriting = value;
            }
        }
        #endregion

        protected void Init(string strPath, string strFile, string helpFileName)
        {
            helpName = helpFileName;
            try
            {
                // A null path means the current working directory. A missing directory is created
                // so the file can be written below.
                if (strPath == null)
                {
                    strPath = ".";
                }
                else if (!System.IO.Directory.Exists(strPath))
                {
                	System.IO.Directory.CreateDirectory(strPath);
                }

                baseDirectory = strPath;
                if (strFile == null)
                {
                    // A null file name falls back to "DALROTIX.xml".
                    strFile = "DALROTIX";
                }
                fileName = strFile;
                // The system's separator is used. Example: "C:\App" and "Tool" give "C:\App\Tool.xml".
                fullFileName = Path.Combine(strPath, strFile + ".xml");
                DALROTIXInfo.AddErrorFile(new DALROTIXErrorFile(fullFileName));
                fiSettingsFile = new FileInfo(fullFileName);

                if (fiSettingsFile.Exists)
                {
                    ReadSettings();
                }
                else
                {
                    docData = new XmlDocument();
                    // A new file starts as just an empty root element and is written to disk at
                    // once, so the file exists after the first run.
                    Create();
                    WriteSettings();
                }
            }
            catch (DALROTIXPermissionException ex)
            {
                // Permission failures are rethrown as they are so callers can tell them apart.
                // Everything else is wrapped by the general catch below.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new DALROTIXException(this, (int)enCreExceptionID.CreateNewParameterFileFailed, "Cannot Open/Create a parameter file", ex);
            }
        }
        /// <summary>
        /// Creates a new XML document with the main element named by primary. This
        /// can be modified in derived classes.
        /// </summary>
        protected virtual void Create()
        {
            // This only logs. If fiSettingsFile is null, work goes on and may fail later.
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            XmlElement eMain = docData.CreateElement(primary);
            docData.AppendChild(eMain);
        }

        /// <summary>
        /// Return true if file Exists
        /// </summary>
        [Browsable(false)]
        public bool Exists
        {
            get
            {
                return fiSettingsFile.Exists;
            }
        }

        public void ReadSettings()
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            // The old document is dropped before reading, so a failed read leaves an empty
            // document, not the old contents.
            docData = new XmlDocument();

            try
            {
                if (!fiSettingsFile.Exists)
                {
                    // Create only builds the root in memory and does not write the file. Unlike
                    // Init, this path does not save.
                    Create();
                    //  No reason to continue if there was nothing to read....
                    return;
                }

                XmlTextReader tr = new XmlTextReader(fiSettingsFile.ToString());
                docData.Load(tr);
                // The reader is closed only on success. If Load throws, the file handle stays open
                // until the reader is collected.
                tr.Close();
                XmlElement eMain = docData.DocumentElement;
                // Takes the root name from the file so paths like "/{primary}/..." match files
                // whose root is not "Parameters".
                primary = eMain.LocalName;
                DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.INFO, docData);
            }
            catch (UnauthorizedAccessException uae)
            {
                throw new DALROTIXPermissionException(this, (int)enCreExceptionID.ParameterFileReadFailed, "You are being denied permission to read informationfrom this location. You must have read/write/create permission at " + baseDirectory, uae);
            }
            catch (Exception ex)
            {
                throw new DALROTIXException(this, (int)enCreExceptionID.ReadSettingsFailed, "Cannot read application settings", ex);
            }
        }

        /// <summary>
        /// Save the Parameter File
        /// </summary>
        public void WriteSettings()
        {
            // Returns without saving while HoldOffOnWriting is set.
            if (HoldOffOnWriting)
            {
                return;
            }
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            if (docData == null)
            {
                //  If we have nothing to write....
                return;
            }
            try
            { 
                // Create a text writer with default encoding at the specified path (which doesn't
                // have to exist, but the directory does have to exist).
                XmlTextWriter tw = new XmlTextWriter(fiSettingsFile.ToString(), System.Text.Encoding.Default);
                tw.Indentation = 4;
                tw.Formatting = Formatting.Indented;
                docData.Save(tw);
                // As with reading, the writer is closed only when Save succeeds.
                tw.Close();
                DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.INFO, docData);
            }
            catch (UnauthorizedAccessException uae)
            {
                throw new DALROTIXPermissionException(this, (int)enCreExceptionID.ParameterFileWriteFailed, "You are being denied permission to write information to this location. You must have read/write/create permission at " + baseDirectory, uae);
            }
            catch (Exception ex)
            {
                throw new DALROTIXException(this, (int)enCreExceptionID.WriteSettingsFailed, "Cannot save application settings", ex);
            }
        }

        /// <summary>
        /// Adds a new main element
        /// </summary>
        /// <param name="name">Element</param>
        /// <param name="val">value</param>
        public void AddMainElement(string name, string val)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            // Absolute path from the root, so only a direct child of the root named "name" counts
            // as existing.
            string newLevel = string.Format("/{0}/{1}", primary, name);
            XmlNode eMain = docData.DocumentElement;
            AddElement(eMain, newLevel, name, val);
        }

        /// <summary>
        /// Adds a new empty main element with an attribute
        /// </summary>
        /// <param name="elemname">Element Node Name</param>
        public void AddMainElementAttribute(string elemname, string attribname, string attribval)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            if (docData == null || elemname == null || attribname == null)
            {
                return;
            }
            XmlElement eMain = docData.DocumentElement;
            XmlElement NewMain = docData.CreateElement(elemname);
            // Always appends a new element, even if one with the same name and attribute exists,
            // and does not save. Callers such as AddCompany write afterwards.
            eMain.AppendChild(NewMain);
            NewMain.SetAttribute(attribname, attribval);
        }

        public XmlNode AddElementAttribute(XmlNode targetNode, string elemname, string attribname, string attribval)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            if (targetNode == null || elemname == null || attribname == null)
            {
                return null;
            }
            XmlNode newNode;
            XmlElement NewElement = docData.CreateElement(elemname);
            // Like AddMainElementAttribute, this neither checks for duplicates nor saves.
            newNode = targetNode.AppendChild(NewElement);
            NewElement.SetAttribute(attribname, attribval);
            return newNode;
        }

        /// <summary>
        /// Add element to Node if level does not exist or return
        /// the found value.
        /// </summary>
        /// <param name="level">xpath version 1.0 to path</param>
        /// <param name="name">name of the element</param>
        /// <returns>Returns XmlNode to new or existing element</returns>
        public XmlNode AddElement(XmlNode targetNode, string level, string name, string val)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }

            if (targetNode == null || name == null)
            {
                return null;
            }
            // "level" is an XPath relative to targetNode unless it starts with "/", and "name" is
            // used only when nothing matches. The two must agree, or repeated calls keep adding
            // new elements.
            XmlNode node = targetNode.SelectSingleNode(level);
            if (node != null)
            {
                // A null val leaves an existing element's text unchanged rather than clearing it.
                if (val != null)
                {
                    node.InnerText = val;
                }
            }
            else
            {
                node = docData.CreateElement(name);
                if (val != null)
                {
                    node.InnerText = val;
                }
                targetNode.AppendChild(node);
            }
            // Saves on every call, even when nothing changed.
            WriteSettings();
            return node;
        }

        public void DeleteChildren(XmlNode targetNode)
        {
            // RemoveAll also removes the node's attributes, such as a company's "Name". Also
            // throws on a null node.
            targetNode.RemoveAll();
            WriteSettings();
        }

        /// <summary>
        /// Add element to Node if level does not exist or return
        /// the found value.
        /// </summary>
        /// <param name="level">xpath version 1.0 to path</param>
        /// <param name="name">name of the element</param>
        /// <returns>Returns XmlNode to new or existing element</returns>
        public XmlNode AddElement(XmlNode targetNode, string level, string name)
        {
            return AddElement(targetNode, level, name, null);
        }

        /// <summary>
        /// Version 1.0.47 - Changed to not create a new element if not found
        /// </summary>
        /// <param name="targetNode">node to search</param>
        /// <param name="name">xpath version 1.0 to element</param>
        /// <param name="result">value</param>
        /// <returns>true if element found</returns>
        public bool FindElement(XmlNode targetNode, string name, out string result)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            result = "";
            if (targetNode == null || name == null)
            {
                return false;
            }
            // "name" is an XPath expression, not just an element name. Only the first match is
            // read.
            XmlNode node = targetNode.SelectSingleNode(name);

            if (node == null)
            {
                return false;
            }
            result = node.InnerText;
            return true;
        }

        /// <summary>
        /// Delete element from path
        /// </summary>
        /// <param name="targetNode">node holding the element</param>
        /// <param name="name">name of the element</param>
        public void DeleteElement(XmlNode targetNode, string name)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            if (targetNode == null || name == null)
            {
                return;
            }
            try
            {
                XmlNode node = targetNode.SelectSingleNode(name);

                if (node == null)
                {
                    return;
                }
                // RemoveChild needs the match to be a direct child of targetNode. A deeper match
                // throws, and the catch below only logs it.
                targetNode.RemoveChild(node);
                WriteSettings();
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
            }
        }

        protected XmlNodeList GetNodes(string elemname)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            string strPath = string.Format("/{0}/{1}", primary, elemname);
            // Root-relative path, so only direct children of the root are searched.
            return docData.SelectNodes(strPath);			
        }

        /// <summary>
        /// Get node by searching for an attribute that match attribname, attribval
        /// </summary>
        public XmlNode GetByAttribute(string elemname, string attribname, string attribval)
        {
            if (fiSettingsFile == null)
            {
                DALROTIXInfo.CurrentLogger.logError("fiSettingsFile null");
            }
            string result;
            XmlAttributeCollection attrs;

            XmlNodeList nodes = GetNodes(elemname);
            if (nodes == null)
            {
                return null;
            }
            foreach (XmlNode node in nodes)
            {
                attrs = node.Attributes;
                try
                {
                    // Nodes without the attribute cause a NullReferenceException, which is caught
                    // and skipped. The first match wins.
                    result = attrs.GetNamedItem(attribname).Value;
                    if (result == attribval)
                    {
                        return node;
                    }
                }
                catch
                {
                    // ignore, not the node you were looking for....
                }
            }			
            return null;
        }

        /// <summary>
        /// Get node by searching for an attribute that match attribname, attribval
        /// </summary>
        public XmlNode GetByAttribute(XmlNode searchNode, string elemname, string attribname, string attribval)
        {
            string result;
            XmlAttributeCollection attrs;

            // Relative to searchNode, and unlike the overload above a null searchNode throws.
            XmlNodeList nodes = searchNode.SelectNodes(elemname);
            if (nodes == null)
            {
                return null;
            }
            foreach (XmlNode node in nodes)
            {
                attrs = node.Attributes;
                try
                {
                    result = attrs.GetNamedItem(attribname).Value;
                    if (result == attribval)
                    {
                        return node;
                    }
                }
                catch
                {
                    // ignore, not the node you were looking for....
                }
            }			
            return null;
        }

        /// <summary>
        /// Set the company and application name
        /// </summary>
        public XmlNode SetCompany(string appName, string inCompanyName)
        {
            // Company lookup matches on the "Name" attribute of direct "Company" children of the
            // root.
            if (!FindCompany(inCompanyName))
            {
                // This is a brand new Company Name
                IsNew = true;
                // AddCompany saves and then finds the company again, so companyNode points at the
                // new element before the application element is added.
                AddCompany(inCompanyName);
            }
            // Add application node to company
            return AddCompanyElement(appName);
        }

        public bool FindCompany(string inCompanyName)
        {
            // Cleared first so a failed lookup never leaves a previous company selected.
            companyNode = null;
            companyNode = GetByAttribute(secondary, "Name", inCompanyName);
            if (companyNode == null)
            {
                return false;
            }
            // companyName is updated only on success. After a miss it still holds the last company
            // found.
            companyName = inCompanyName;
            return true;
        }

        /// <summary>
        /// Adds a new empty Company element
        /// </summary>
        public void AddCompany(string inCompanyName)
        {
            // Writes even if a company with this name already exists, which creates a duplicate.
            // SetCompany checks first.
            AddMainElementAttribute(secondary, "Name", inCompanyName);
            WriteSettings();
            FindCompany(inCompanyName);
        }

        /// <summary>
        /// Adds a new element to the Company element
        /// </summary>
        /// <param name="name">Element</param>
        public XmlNode AddCompanyElement(string name, string val)
        {
            // The name also serves as the relative XPath, so it must be a valid XPath step.
            string newLevel = name;
            return AddElement(companyNode, newLevel, name, val);
        }

        /// <summary>
        /// Adds a new empty element to the Company element
        /// </summary>
        /// <param name="name">Element</param>
        public XmlNode AddCompanyElement(string name)
        {
            string newLevel = name;
            return AddElement(companyNode, newLevel, name);
        }
    }

    /// <summary>
    /// One setting held as a child element of workingNode. Being present in the file means enabled,
    /// and its text is the value.
    /// </summary>
    public class Parmlet : ICCRBaseObject
    {
        protected FieldMap Names;

        private bool enabled;

        protected DALROTIXParmBase baseParm;

        protected XmlNode workingNode;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of the property</param>
        /// <param name="inParm">Parm file handler</param>
        /// <param name="inNode">xmlNode</param>
        public Parmlet(string name, DALROTIXParmBase inParm, XmlNode inNode)
        {
            string result = "";
            enabled = false;
            baseParm = inParm;
            workingNode = inNode;
            try
            {
                // Enabled only if the element exists in the file, whatever its text.
                enabled = baseParm.FindElement(workingNode, name, out result);
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
            if (!enabled)
            {
                // When the setting is absent, the external name defaults to the setting's own
                // name.
                result = name;
            }
            // FieldMap takes the external name first and the internal name second.
            Names = new FieldMap(result, name);
        }

        /// <summary>
        /// Creates empty Parmlet
        /// </summary>
        /// <param name="inParm"></param>
        public Parmlet(DALROTIXParmBase inParm)
        {
            enabled = false;
            baseParm = inParm;
            // workingNode stays null, so Save adds nothing, and deleting just returns.
            Names = new FieldMap("", "");
        }

        public Parmlet(string name, DALROTIXParmBase inParm)
        {
            enabled = false;
            baseParm = inParm;
            // workingNode stays null, so Save has no effect.
            Names = new FieldMap("", name);
        }

        public virtual string ClassName()
        {
            return "Parmlet";
        }

        #region gets set
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                if (!enabled)
                {
                    // Disabling clears the value, so turning it back on brings back nothing unless
                    // Value is set again.
                    Names.ExternalName = null;
                }
            }
        }

        public FieldMap MAP
        {
            get
            {
                return Names;
            }
        }
        #endregion

        public virtual void Save()
        {
            if (enabled)
            {
                // The base class saves the element name with no text. ParmletValue overrides this
                // to store the value.
                baseParm.AddElement(workingNode, Names.InternalName, Names.InternalName);
            }
            else
            {
                baseParm.DeleteElement(workingNode, Names.InternalName);
            }
        }
    }

    /// <summary>
    /// Creates name/value pair where V(name) is property name and V(Value) is the value
    /// of the property.
    /// </summary>
    public class ParmletValue : Parmlet
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of the property</param>
        /// <param name="inParm">Parm file handler</param>
        /// <param name="inNode">xmlNode</param>
        public ParmletValue(string name, DALROTIXParmBase inParm, XmlNode inNode)
            : base(name, inParm, inNode)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name of the property</param>
        /// <param name="inParm">Parm file handler</param>
        /// <param name="inNode">xmlNode</param>
        /// <param name="defaultValue">value if not found</param>
        public ParmletValue(string name, DALROTIXParmBase inParm, XmlNode inNode, string defaultValue)
            : base(name, inParm, inNode)
        {
            // The default applies only when the element is missing from the file. An empty default
            // is not stored and leaves the setting disabled.
            if (!Enabled && defaultValue != null)
            {
                Value = defaultValue;
            }
        }

        public override string ClassName()
        {
            return "ParmletValue";
        }


        #region gets/sets
        /// <summary>
        /// Gets the value of the parmlet
        /// </summary>
        public virtual string Value
        {
            get
            {
                return Names.ExternalName;
            }
            set
            {
                // The value is stored first. A null or empty value then disables the setting,
                // which clears the value again through Enabled.
                Names.ExternalName = value;
                if (value == null)
                {
                    Enabled = false;
                    return;
                }
                if (value.Length < 1)
                {
                    Enabled = false;
                    return;
                }
                Enabled = true;
            }
        }

        public string ParmValue
        {
            get
            {
                // Returns "" rather than null, so it can be passed straight to conversion helpers.
                if (!Enabled || Value == null)
                {
                    return "";
                }
                else
                {
                    return Value;
                }
            }
        }
        #endregion
        public override void Save()
        {
            if (Enabled)
            {
                // The element name is both the path and the name, and the text is the value. This
                // writes to disk at once.
                baseParm.AddElement(workingNode, Names.InternalName, Names.InternalName, Names.ExternalName);
            }
            else
            {
                baseParm.DeleteElement(workingNode, Names.InternalName);
            }
        }

    }
    /// <summary>
    /// Map to a name pair.
    /// </summary>
    public class FieldMap : ICCRBaseObject
    {
        /// <summary>
        /// Name of the setting as it appears in the file.
        /// </summary>
        protected string internalName;
        /// <summary>
        /// Value or display side of the pair. For a Parmlet it holds the setting's value.
        /// </summary>
        protected string externalName;
        /// <summary>
        /// Set only by Enable, and only when both names are non-empty. It never returns to false,
        /// and it is separate from Parmlet.Enabled.
        /// </summary>
        protected bool enabled;

        public FieldMap()
        {
            enabled = false;
        }

        /// <param name="inExternal">External Name of field</param>
        /// <param name="inInternal">Internal Name of field</param>
        public FieldMap(string inExternal, string inInternal)
        {
            Enable(inExternal, inInternal);
        }

        public virtual string ClassName()
        {
            return "FieldMap";
        }

        #region gets/sets
        public bool Enabled
        {
            get
            {
                return enabled;
            }
        }

        public string ExternalName
        {
            get
            {
                return externalName;
            }
            set
            {
                externalName = value;
            }
        }

        public string InternalName
        {
            get
            {
                return internalName;
            }
        }
        #endregion

        /// <param name="inExternal">External Name of field</param>
        /// <param name="inInternal">Internal Name of field</param>
        public void Enable(string inExternal, string inInternal)
        {
            if (inExternal == null)
            {
                inExternal = "";
            }
            if (inInternal == null)
            {
                inInternal = "";
            }
            // Enabled needs both names. Nulls become "", so a missing name leaves it disabled
            // without throwing.
            if (inExternal.Length > 0 && inInternal.Length > 0)
            {
                enabled = true;
            }
            internalName = inInternal;
            externalName = inExternal;
        }
    }
}
