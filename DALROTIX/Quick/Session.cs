/*
 * Connects to QuickBooks through the QBXMLRP2 request processor. The constructor creates the
 * processor and reads its version. Open connects, begins a session on a company file, picks the
 * highest usable qbXML version and reads host details; Close ends the session. Between those
 * calls, MakeRequest and the AppendRequest overloads build qbXML request documents, and Response
 * sends one with the session ticket, parses the reply and turns its status code into a result, a
 * message or an exception. The ticket, the chosen version and the country are shared state that
 * request building and Response rely on, so Open must succeed before requests are made. Static
 * members hold process-wide options, parsed command-line values and the active session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;
using Interop.QBXMLRP2;

namespace DALROTIX.Quick {
    /// <summary>
    /// One connection and session with the request processor, plus the helpers that build and send
    /// qbXML through it. The instance is usable for requests only after a successful Open, and it
    /// is released again by Close, Dispose or the finalizer.
    /// </summary>
    public class Session : IDisposable, ICCRBaseObject {
        /// <summary>
        /// Read by Open to choose the personal-data preference; it has no effect on a session that
        /// is already open.
        /// </summary>
        private static bool _allowPersonalDataAccess = false;
        /// <summary>
        /// Read by Open to choose between single-user and "do not care" file modes when the session
        /// begins.
        /// </summary>
        private static bool _forceSingleUserMode = false;
        /// <summary>
        /// Set to this instance at the end of a successful Open. Close clears it to null whichever
        /// instance was active, and the public setter can also replace it.
        /// </summary>
        protected static Session activeSession = null;

        public static bool AllowPersonalDataAccess {
            set { _allowPersonalDataAccess = value; }
            get { return _allowPersonalDataAccess; }
        }

        public static bool ForceSingleUserMode {
            set { _forceSingleUserMode = value; }
            get { return _forceSingleUserMode; }
        }

        public static Session ActiveSession {
            set { activeSession = value; }
            get { return activeSession; }
        }

        public string AppName {
            get { return applicationName; }
        }

        public bool AllowBlanks {
            set { allowBlanks = value; }
        }

        public bool IsAutomaticLogin {
            get { return isAutomaticLogin; }
        }

        public int StatusCode {
            get { return _statusCode; }
        }
        public string StatusSeverity {
            get { return _statusSeverity; }
        }
        public string StatusMessage {
            get { return _statusMessage; }
        }

        /// <summary>
        /// The Company object is created on first access if Open did not create one. If Open
        /// created it but its Find call failed, the existing object is returned as it is.
        /// </summary>
        public string CompanyName {
            get {
                if (_currentCompany == null) {
                    _currentCompany = new Company(this);
                }
                return _currentCompany.FullName;
            }
        }

        public bool FileModeSingle {
            get { return fileModeSingle; }
        }

        public int MajorVersion {
            get { return majorVersion; }
        }

        public int MinorVersion {
            get { return minorVersion; }
        }
        public string ProductName {
            get { return productName; }
        }

        public enQBProduct QBProduct {
            get { return _qbProduct; }
        }

        /// <summary>
        /// Fixed at 3.0. Open refuses any session whose qbXML versions are all below it.
        /// </summary>
        public double MinimumVersionNo {
            get { return minimumVersionNo; }
        }
        public string SupportedVersion {
            get { return supportedVersion; }
        }

        public short SupportedVersionMajor {
            get { return supportedVersionMajor; }
        }

        public short SupportedVersionMinor {
            get { return supportedVersionMinor; }
        }

        public double SupportedVersionNo {
            get { return supportedVersionNo; }
        }

        public string CurrentCountry {
            get { return currentCountry; }
        }

        /// <summary>
        /// Exact, case-sensitive match on the country code. It is "US" by default until Open reads
        /// the version list and the host reply.
        /// </summary>
        public bool IsUSA {
            get {
                if (currentCountry == "US") {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True only when Open saw a version string prefixed with "CA", or when the host reply's
        /// Country element is exactly "CA".
        /// </summary>
        public bool IsCanada {
            get {
                if (currentCountry == "CA") {
                    return true;
                }
                return false;
            }
        }

        public bool IsOpen {
            get { return isOpen; }
        }
        /// <summary>
        /// Single-use flag: the next Response call that reaches status parsing clears it, whatever
        /// status comes back.
        /// </summary>
        public bool Ignore3180 {
            get { return ignore3180; }
            set { ignore3180 = value; }
        }

        public RequestProcessor2 QBSession {
            get { return sessManager; }
        }

        /// <summary>
        /// Chosen only by the supported version number. For example, 0.5 gives the first path, 3.0
        /// gives the Program Files path, and 13.0 or any value of 6 or more gives the company-files
        /// path.
        /// </summary>
        public string QBBaseLocation {
            get {
                if (supportedVersionNo < 1) {
                    return @"C:\Documents and Settings\All Users\Documents";
                }
                if (supportedVersionNo < 6) {
                    return "c:\\Program Files\\Intuit";
                }
                return "C:\\Documents and Settings\\All Users\\Documents\\Intuit\\QuickBooks\\Company Files";
            }
        }

        public QBPreference Preferences {
            get { return _Preferences; }
        }

        private QBPreference _Preferences;

        /// <summary>
        /// For subclasses. active stays false, so Open throws 1001 unless a subclass sets it.
        /// </summary>
        protected Session() {
            active = false;
        }

        /// <summary>
        /// When the application type is not QuickBooks, the constructor returns early, leaving
        /// active false and no processor, so a later Open throws 1001.
        /// </summary>
        public Session(string inApplication, string helpFileName) {
            if (DALROTIXInfo.ApplicationType != ENAppType.QuickBooks) {
                return;
            }
            helpName = helpFileName;
            // Making a connection to QuickBooks
            try {
                // Creating the COM processor is where a missing installation shows up, and that is
                // caught below.
                sessManager = new RequestProcessor2Class();
                supportedVersionMajor = sessManager.MajorVersion;
                supportedVersionMinor = sessManager.MinorVersion;
                // Builds the processor's version as text, for example major 13 and minor 0 give
                // "13.0", which DALROTIXConvert.Double turns into 13.0. Open later replaces both
                // values with the session's own.
                supportedVersion = string.Format("{0}.{1}", supportedVersionMajor, supportedVersionMinor);
                supportedVersionNo = DALROTIXConvert.Double(supportedVersion);
                QuickField.ResetListFields();
            }
            catch (System.Runtime.InteropServices.COMException e) {
                // COM failures while creating the request processor become DALROTIXException 1000,
                // and active stays false.
                throw new DALROTIXException(this, 1000, "Cannot access QuickBooks. Most likely due to a component missing (an installation error)", e);
            }
            // Reached only if the processor was created without a COM error.
            active = true;
            applicationName = inApplication;
        }

        /// <summary>
        /// Close does nothing when the session is not open, so running after an explicit Close or
        /// Dispose has no further effect.
        /// </summary>
        ~Session() {
            Close();
        }
        public virtual string ClassName() {
            return "Session";
        }
        /// <summary>
        /// Lazily creates one shared instance built from the current application name with an empty
        /// help name. It is separate from ActiveSession and is not opened here.
        /// </summary>
        public static Session getInstance() {
            if (sessionMgr == null) {
                sessionMgr = new Session(DALROTIXInfo.CurrentInfo.ApplicationName, "");
            }
            return sessionMgr;
        }

        /// <summary>
        /// Default true, so empty strings are still written as empty elements unless AllowBlanks is
        /// set to false.
        /// </summary>
        private bool allowBlanks = true;
        private RequestProcessor2 sessManager;
        /// <summary>
        /// Returned by BeginSession in Open. Every ProcessRequest call and EndSession in Close pass
        /// it back.
        /// </summary>
        private string ticket;
        private string currentCountry = "US";
        protected bool active;
        protected bool isOpen;
        private string supportedVersion = "";
        protected double supportedVersionNo;
        private short supportedVersionMajor;
        private short supportedVersionMinor;
        /// <summary>
        /// Filled only from the SupportedQBXMLVersion elements of the host reply, as raw strings
        /// that may keep a "CA" prefix.
        /// </summary>
        public ArrayList supportedVersionList;
        private double minimumVersionNo = 3.0;
        private int majorVersion, minorVersion;

        private string productName = "";

        private enQBProduct _qbProduct = enQBProduct.Premier;

        private bool fileModeSingle = true;

        private bool isAutomaticLogin = false;

        private Company _currentCompany = null;
        protected string companyFile = "";
        public static string CommandlineCompany {
            get { return CommandLineValue("-c"); }
        }
        private DALROTIXGuid[] applicationGuid;
        protected string applicationName = "";
        protected int _statusCode = 0;
        protected string _statusMessage = "";
        protected string _statusSeverity = "";
        protected string helpName = null;
        /// <summary>
        /// Shared by all sessions. CommandLine fills it, and CommandLineValue and CommandLineExist
        /// read it.
        /// </summary>
        private static Dictionary<string, string> commandLineValues = new Dictionary<string, string>();

        /// <summary>
        /// Every argument of two or more characters is split into a lower-cased two-character key
        /// and the rest as its value, with no check for a leading dash. For example, "-cBooks.qbw"
        /// gives "-c"→"Books.qbw", "-X" gives "-x"→"", and "a" is skipped.
        /// </summary>
        public static void CommandLine(string[] args) {
            try {
                if (args == null) {
                    return;
                }
                for (int i = 0; i < args.Length; i++) {
                    if (args[i].Length < 2) { // needs -X name at least
                        continue;
                    }
                    string key, value = "";
                    // Keys are stored lower-cased while lookups are not, so callers must ask for
                    // lower-case keys such as "-c".
                    key = args[i].Substring(0, 2).ToLower();
                    if (args[i].Length > 2) {
                        value = args[i].Substring(2);
                    }
                    // If a key repeats, the first occurrence wins and later ones are ignored
                    // without any message.
                    if (!commandLineValues.ContainsKey(key)) {
                        commandLineValues.Add(key, value);
                    }
                }
            }
            catch (Exception ex) {
                if (DALROTIXInfo.CurrentLogger != null) {
                    DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns null when the key was never given and an empty string when it was given with no
        /// value, so callers can tell the two apart.
        /// </summary>
        public static string CommandLineValue(string key) {
            string value = null;
            try {
                commandLineValues.TryGetValue(key, out value);
            }
            catch {
            }
            return value;
        }
        public static bool CommandLineExist(string key) {
            try {
                return commandLineValues.ContainsKey(key);
            }
            catch {

            }
            return false;
        }
        /// <summary>
        /// True when the needed version is no higher than the session's: for example, 12.0 against
        /// 13.0 gives true and 14.0 gives false.
        /// </summary>
        public bool VersionTest(double inVersion) {
            if (inVersion > SupportedVersionNo) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only an open session is torn down: cached datasets and list fields are reset before the
        /// session ends and the connection closes. COM errors are logged, and the finally block
        /// still marks the session closed and clears ActiveSession.
        /// </summary>
        public virtual void Close() {
            if (IsOpen) {
                try {
                    DALROTIXDataset.Reinit();
                    QuickField.ResetListFields();
                    sessManager.EndSession(ticket);
                    sessManager.CloseConnection();
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    DALROTIXInfo.CurrentLogger.logError(e.Message);
                }
                finally {
                    isOpen = false;
                    activeSession = null;
                }
            }
        }
        /// <summary>
        /// The steps must run in order: connect, set the preferences, begin the session, choose a
        /// qbXML version, query the host, and only then mark the session open. Failures before
        /// isOpen becomes true throw DALROTIXException with a distinct number; failures in the
        /// later company, log and preference steps are ignored or only logged.
        /// </summary>
        public virtual void Open(string inCompanyFile) {
            XmlDocument xdoc;
            XmlElement xrequest;
            XmlDocument xdocResponse;
            XmlNodeList xnlist;
            string message;
            bool ok2go = false;
            string[] qbVersions;
            string smessage;
            double val;
            string supported;

            // active is false when the constructor returned early or the processor could not be
            // created.
            if (!active) {
                throw new DALROTIXException(this, 1001, "Session not active");
            }
            companyFile = inCompanyFile;
            // The connection is opened with an empty application ID and the stored application
            // name, for a local desktop install.
            sessManager.OpenConnection2("", applicationName, QBXMLRPConnectionType.localQBD);
            // Unattended mode is always requested as optional; the personal-data preference
            // depends on the static switch.
            sessManager.AuthPreferences.PutUnattendedModePref(QBXMLRPUnattendedModePrefType.umpOptional);
            if (AllowPersonalDataAccess) {
                sessManager.AuthPreferences.PutPersonalDataPref(QBXMLRPPersonalDataPrefType.pdpOptional);
            }
            else {
                sessManager.AuthPreferences.PutPersonalDataPref(QBXMLRPPersonalDataPrefType.pdpNotNeeded);
            }
            // Create a session (begin)
            uint code;
            DALROTIXError error;
            try {
                // An empty file name skips the existence check and is passed to BeginSession as it
                // is. A named file that is missing closes the connection and throws 1020 before
                // any session begins.
                if (companyFile != "" && !File.Exists(companyFile)) {
                    sessManager.CloseConnection();
                    throw new DALROTIXException(this, 1020, string.Format("The file that you are requesting does not exist: {0}", companyFile));
                }
                if (ForceSingleUserMode) {
                    ticket = sessManager.BeginSession(companyFile, QBFileMode.qbFileOpenSingleUser);
                }
                else {
                    ticket = sessManager.BeginSession(companyFile, QBFileMode.qbFileOpenDoNotCare);
                }
            }
            catch (System.Runtime.InteropServices.COMException ex) {
                sessManager.CloseConnection();
                code = (uint)ex.ErrorCode;
                switch (code) {
                    case 0x80040403:
                        throw new DALROTIXException(this, 1002, "We cannot open this QuickBooks company file. If you are using Windows Vista, this may be caused by a file that you converted from Windows XP (or earlier). Contact our technical support department for assistance in how to prepare this company file.", ex);
                    case 0x80040414:
                        throw new DALROTIXException(this, 1003, "QuickBooks has a dialog window open that won't let this application connect. Close the window in QuickBooks and try again.", ex);
                    case 0x80040416:
                        throw new DALROTIXException(this, 1004, "QuickBooks isn't running, so it doesn't know which Company file you want to work with. Either start QuickBooks before running this application, or select a company from the FILE menu.", ex);
                    case 0x80040417:
                        throw new DALROTIXException(this, 1005, "The QuickBooks Company must be open before running this application.", ex);
                    case 0x80040418:
                        throw new DALROTIXException(this, 1006, "The QuickBooks Administrator has not given permission to this application yet. See the installation instructions in the help file.", ex);
                    case 0x80040420:
                        throw new DALROTIXException(this, 1007, "The QuickBooks Administrator has denied permission to this application for the Company file that you have selected. Ask the administrator to change theIntegrated Application preferences in QuickBooks for this application.", ex);
                    case 0x80040422:
                        throw new DALROTIXException(this, 1008, "This QuickBooks company file is open in single user mode and another application is already accessing it.  Please exit the other application and run this application again.", ex);
                    case 0x8004041a:
                        throw new DALROTIXException(this, 1021, "This application does not have permisson to open the QuickBooks Company file that you have selected. Ask the administrator to change the Integrated Application preferences in QuickBooks for this application.", ex);
                    default:
                        throw new DALROTIXException(this, 1009, "Cannot open this QuickBooks Company" + Environment.NewLine + Environment.NewLine + ex.Message + " (" + code.ToString("x") + ")", ex);
                }
            }

            // find QB version
            supportedVersionNo = 0;
            try {
                qbVersions = sessManager.get_QBXMLVersionsForSession(ticket);
                // Keeps the highest parseable version and whether any version reaches the minimum.
                // For example, {"2.0","CA3.0","13.0"} sets the country to CA, makes ok2go true and
                // keeps 13.0 as "13.0". If "CA13.0" were highest, the stored text would keep its
                // prefix.
                foreach (string version in qbVersions) {
                    try {
                        if (version.StartsWith("CA")) {
                            currentCountry = "CA";
                            val = double.Parse(version.Substring(2), CultureInfo.InvariantCulture);
                        }
                        else {
                            val = double.Parse(version, CultureInfo.InvariantCulture);
                        }
                        if (val >= minimumVersionNo) {
                            ok2go = true;
                        }
                        if (val > supportedVersionNo) {
                            supportedVersionNo = val;
                            supportedVersion = version;
                        }
                    }
                    catch (Exception ex) {
                        DALROTIXInfo.CurrentLogger.logError(string.Format("Retrieve Versions: {0}", ex.Message));
                    }
                }
            }
            catch (Exception ex) {
                using (error = new DALROTIXError("Cannot open this QuickBooks file. Did you just update QuickBooks? Try reinstalling this application", ex)) {
                    error.ShowDialog();
                }
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                sessManager.CloseConnection();
            }
            if (!ok2go) {
                smessage = string.Format("This version of QuickBooks does not support QBXML {0}", minimumVersionNo);
                throw new DALROTIXException(this, 1010, smessage);
            }

            supportedVersionList = new ArrayList();

            // Built through SessionRequest rather than MakeRequest, because isOpen is still false
            // at this point and MakeRequest would throw 1012.
            xdoc = SessionRequest("HostQueryRq", out xrequest);
            // Set to -1 first so that StatusCode stays -1 if Response throws before it parses a
            // status.
            _statusCode = -1;
            _statusMessage = "";
            _statusSeverity = "";
            try {
                // The host reply is read only when it holds exactly one HostRet element. Each
                // known child element updates its field, and unknown children are ignored.
                if (Response(xdoc, "HostQueryRs", "Session Open", minimumVersionNo, out xdocResponse, out xnlist, out message)) {
                    if (xnlist.Count == 1 && xnlist.Item(0).Name.Equals("HostRet")) {
                        XmlNodeList list = xnlist.Item(0).ChildNodes;
                        foreach (XmlNode node in list) {
                            if (node.Name.Equals("ProductName")) {
                                productName = node.InnerText;
                                // "Pro" is tested before "Enterprise", and anything matching
                                // neither counts as Premier.
                                if (productName.Contains("Pro")) {
                                    _qbProduct = enQBProduct.Pro;
                                }
                                else if (productName.Contains("Enterprise")) {
                                    _qbProduct = enQBProduct.Enterprise;
                                }
                                else {
                                    _qbProduct = enQBProduct.Premier;
                                }
                            }
                            else if (node.Name.Equals("MajorVersion")) {
                                try {
                                    // Non-numeric version text leaves the previous value, which is
                                    // 0 on a first open.
                                    majorVersion = int.Parse(node.InnerText);
                                }
                                catch {
                                    ;
                                }
                            }
                            else if (node.Name.Equals("MinorVersion")) {
                                try {
                                    minorVersion = int.Parse(node.InnerText);
                                }
                                catch {
                                    ;
                                }
                            }
                            else if (node.Name.Equals("Country")) {
                                // The host's Country value replaces whatever the version prefixes
                                // set earlier.
                                currentCountry = node.InnerText;
                            }
                            else if (node.Name.Equals("SupportedQBXMLVersion")) {
                                supported = node.InnerText;
                                supportedVersionList.Add(supported);
                                // Unparseable text counts as 0.0, so it can never raise the chosen
                                // version. The raw text is still added to supportedVersionList.
                                try {
                                    if (supported.StartsWith("CA")) {
                                        val = double.Parse(supported.Substring(2), CultureInfo.InvariantCulture);
                                    }
                                    else {
                                        val = double.Parse(supported, CultureInfo.InvariantCulture);
                                    }
                                }
                                catch {
                                    val = 0.0;
                                }
                                if (val > supportedVersionNo) {
                                    supportedVersionNo = val;
                                    supportedVersion = supported;
                                }
                            }
                            else if (node.Name.Equals("IsAutomaticLogin")) {
                                // Only the exact lowercase text "true" counts; any other value
                                // gives false.
                                if (node.InnerText == "true") {
                                    isAutomaticLogin = true;
                                }
                                else {
                                    isAutomaticLogin = false;
                                }
                            }
                            else if (node.Name.Equals("QBFileMode")) {
                                if (node.InnerText == "SingleUser") {
                                    fileModeSingle = true;
                                }
                                else {
                                    fileModeSingle = false;
                                }
                            }
                        }
                    }
                }
                else {
                    DALROTIXInfo.CurrentLogger.logError(string.Format("Response: {0}", message));
                }
            }
            catch (Exception ex) {
                DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
                throw ex;
            }
            // A second guard after the host query, since a host reply can also change
            // supportedVersionNo. It closes the connection and throws 1011.
            if (supportedVersionNo < minimumVersionNo) {
                string smessage2 = string.Format("This version of QuickBooks does not support QBXML {0}", minimumVersionNo);
                sessManager.CloseConnection();
                throw new DALROTIXException(this, 1011, smessage2);
            }
            // From here on, MakeRequest accepts requests and ActiveSession points at this
            // instance.
            isOpen = true;
            activeSession = this;
            // Get Company information 
            try {
                // A failure here leaves the session open. A Company created before Find failed is
                // kept and reused by the CompanyName getter.
                _currentCompany = new Company(this);
                _currentCompany.Find();
            }
            catch {
                // ignore exception - may have been thrown by getting all data.
            }
            // Setup Log
            try {
                // Builds a summary of the session for DALROTIXInfo. A failure is only logged and
                // never stops the open.
                XmlDocument xdocInfo = new XmlDocument();
                XmlElement xinfo = xdocInfo.CreateElement("SessionInfo");
                xdocInfo.AppendChild(xinfo);
                xinfo.AppendChild(xdocInfo.CreateElement("CompanyName")).InnerText = CompanyName;
                xinfo.AppendChild(xdocInfo.CreateElement("AutomaticLogin")).InnerText = IsAutomaticLogin.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("FileModeSingle")).InnerText = FileModeSingle.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("QBProduct")).InnerText = productName;
                xinfo.AppendChild(xdocInfo.CreateElement("CurrentCountry")).InnerText = CurrentCountry;
                xinfo.AppendChild(xdocInfo.CreateElement("AllowPersonalDataAccess")).InnerText = AllowPersonalDataAccess.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("QBMajorVersion")).InnerText = MajorVersion.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("QBMinorVersion")).InnerText = MinorVersion.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("MinimumVersion")).InnerText = MinimumVersionNo.ToString();
                xinfo.AppendChild(xdocInfo.CreateElement("SupportedVersion")).InnerText = SupportedVersionNo.ToString();
                DALROTIXInfo.CurrentInfo.SessionInfo = xdocInfo;
            }
            catch (Exception ex) {
                DALROTIXInfo.CurrentLogger.logError(string.Format("DALROTIXInfo Setup: {0}", ex.Message));
            }
            // Does this file have a preferences element?
            try {
                // Preferences stays null if QBPreference cannot be constructed, and the error is
                // swallowed.
                _Preferences = new QBPreference(this);
                _Preferences.Find();
            }
            catch {
            }
        }
        /// <summary>
        /// Builds the common envelope: an XML declaration with iso-8859-1 encoding, a qbxml
        /// processing instruction with the chosen version text, QBXML, then QBXMLMsgsRq with
        /// onError="stopOnError". The named request element is placed inside and handed back
        /// through xelmRequest for callers to fill.
        /// </summary>
        private XmlDocument SessionRequest(string request, out XmlElement xelmRequest) {
            string smessage2 = string.Format("version=\"{0}\"", SupportedVersion);
            XmlDocument xdocReq = new XmlDocument();
            xdocReq.AppendChild(xdocReq.CreateXmlDeclaration("1.0", "iso-8859-1", null));
            xdocReq.AppendChild(xdocReq.CreateProcessingInstruction("qbxml", smessage2));
            XmlElement xqbxml = xdocReq.CreateElement("QBXML");
            xdocReq.AppendChild(xqbxml);
            XmlElement xqbxmlmsgsrq2 = xdocReq.CreateElement("QBXMLMsgsRq");
            xqbxml.AppendChild(xqbxmlmsgsrq2);
            xqbxmlmsgsrq2.SetAttribute("onError", "stopOnError");
            xelmRequest = xdocReq.CreateElement(request);
            xqbxmlmsgsrq2.AppendChild(xelmRequest);
            return xdocReq;
        }
        /// <summary>
        /// The public entry for building requests. It refuses with 1012 until Open has completed.
        /// </summary>
        public XmlDocument MakeRequest(string request, out XmlElement xelmRequest) {
            if (!IsOpen) {
                throw new DALROTIXException(this, 1012, "The company file is not open");
            }
            return SessionRequest(request, out xelmRequest);
        }
        /// <summary>
        /// Nests one more level: "A" and "B" give QBXMLMsgsRq/A/B, and the returned element is B,
        /// so callers fill the inner element.
        /// </summary>
        public XmlDocument MakeRequest(string highRequest, string nextRequest, out XmlElement xelmRequest) {
            XmlElement high;
            XmlDocument doc = MakeRequest(highRequest, out high);
            xelmRequest = doc.CreateElement(nextRequest);
            high.AppendChild(xelmRequest);
            return doc;
        }

        /// <summary>
        /// A null value is always skipped. An empty value is written as an empty element unless
        /// allowBlanks is false.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, string inValue) {
            if (inValue == null) { return; }
            if (!allowBlanks && inValue.Length < 1) { return; }
            xelmRequest.AppendChild(xdocRequest.CreateElement(request)).InnerText = inValue;
        }
        /// <summary>
        /// Uses the invariant culture so that, for example, 12.5 is written as "12.5" and never as
        /// "12,5" under a comma-decimal culture. Any failure is swallowed and leaves no element.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, double inValue) {
            try {
                xelmRequest.AppendChild(xdocRequest.CreateElement(request)).InnerText = inValue.ToString(CultureInfo.InvariantCulture);
            }
            catch {
                ;
            }
        }
        /// <summary>
        /// Always writes an element with lowercase "true" or "false", never skipping it.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, bool inValue) {
            if (inValue) {
                xelmRequest.AppendChild(xdocRequest.CreateElement(request)).InnerText = "true";
            }
            else {
                xelmRequest.AppendChild(xdocRequest.CreateElement(request)).InnerText = "false";
            }
        }

        /// <summary>
        /// Skipped when null, or when ListID is empty and FullName is blank. Otherwise a wrapper
        /// element gets a ListID child and then a FullName child, each only when that string is
        /// non-empty.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, FullNameListID inValue) {
            if (inValue == null) {
                return;
            }
            if (inValue.ListID.Length <= 0 && DALROTIXConvert.IsBlank(inValue.FullName)) {
                return;
            }
            XmlElement xelmList = xdocRequest.CreateElement(request);
            xelmRequest.AppendChild(xelmList);
            if (hasString(inValue.ListID)) {
                xelmList.AppendChild(xdocRequest.CreateElement("ListID")).InnerText = inValue.ListID;
            }
            if (hasString(inValue.FullName)) {
                xelmList.AppendChild(xdocRequest.CreateElement("FullName")).InnerText = inValue.FullName;
            }
        }
        /// <summary>
        /// Zero ticks is the default DateTime, used here to mean no date; other values are written
        /// as four-digit year, month and day separated by dashes.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, DateTime inValue) {
            if (inValue.Ticks == 0) {
                return;
            }
            xelmRequest.AppendChild(xdocRequest.CreateElement(request)).InnerText = inValue.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Skipped when null or when HasValue is false. Each line is written only when non-empty,
        /// in the order Addr1 to Addr4, City, State or Province, PostalCode, Country.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement xelmRequest, string request, Address inValue) {
            if (inValue == null) {
                return;
            }
            if (!inValue.HasValue) {
                return;
            }
            XmlElement xelmList = xdocRequest.CreateElement(request);
            xelmRequest.AppendChild(xelmList);
            if (hasString(inValue.Address1)) {
                xelmList.AppendChild(xdocRequest.CreateElement("Addr1")).InnerText = inValue.Address1;
            }
            if (hasString(inValue.Address2)) {
                xelmList.AppendChild(xdocRequest.CreateElement("Addr2")).InnerText = inValue.Address2;
            }
            if (hasString(inValue.Address3)) {
                xelmList.AppendChild(xdocRequest.CreateElement("Addr3")).InnerText = inValue.Address3;
            }
            // Addr4 is also dropped when the session's qbXML version is below 2.0.
            if (hasString(inValue.Address4) && SupportedVersionNo >= 2.0) {
                xelmList.AppendChild(xdocRequest.CreateElement("Addr4")).InnerText = inValue.Address4;
            }
            if (hasString(inValue.City)) {
                xelmList.AppendChild(xdocRequest.CreateElement("City")).InnerText = inValue.City;
            }
            // State is written only for US sessions and Province only for Canadian ones, so the
            // wrong one for the country is dropped.
            if (hasString(inValue.State) && IsUSA) {
                xelmList.AppendChild(xdocRequest.CreateElement("State")).InnerText = inValue.State;
            }
            if (hasString(inValue.Province) && IsCanada) {
                xelmList.AppendChild(xdocRequest.CreateElement("Province")).InnerText = inValue.Province;
            }
            if (hasString(inValue.PostalCode)) {
                xelmList.AppendChild(xdocRequest.CreateElement("PostalCode")).InnerText = inValue.PostalCode;
            }
            if (hasString(inValue.Country)) {
                xelmList.AppendChild(xdocRequest.CreateElement("Country")).InnerText = inValue.Country;
            }
        }
        /// <summary>
        /// True only for a string of at least one character; null and "" both give false.
        /// </summary>
        private bool hasString(string inValue) {
            if (inValue == null) {
                return false;
            }
            if (inValue.Length < 1) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends the request directly with the ticket and shows the request and response in
        /// dialogs. If sending fails, the request is exported instead, and every other error is
        /// swallowed. It does not check IsOpen or parse any status.
        /// </summary>
        public void TestXML(XmlDocument xdocRequest) {
            try {
                string smessage = xdocRequest.OuterXml;
                string response;
                XmlDocument xdocResponse;
                try {
                    response = sessManager.ProcessRequest(ticket, smessage);
                }
                catch (Exception) {
                    DALROTIXInfo.exportXML(xdocRequest);
                    return;
                }
                xdocResponse = new XmlDocument();
                xdocResponse.LoadXml(response);
                using (DALROTIXDisplayXML qRequest = new DALROTIXDisplayXML(xdocRequest)) {
                    qRequest.ShowDialog();
                }
                using (DALROTIXDisplayXML qResponse = new DALROTIXDisplayXML(xdocResponse)) {
                    qResponse.ShowDialog();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Tiered check: a Pro need always passes, a Premier need fails only on Pro, and an
        /// Enterprise need, or any other value, passes only on Enterprise. For example, Premier
        /// needed on Enterprise gives true.
        /// </summary>
        public bool ProductLevelOK(enQBProduct productNeeded) {
            if (productNeeded == enQBProduct.Pro) {
                return true;
            }
            if (productNeeded == enQBProduct.Premier) {
                if (QBProduct == enQBProduct.Pro) { 
                    return false; 
                }
                return true;
            }
            if (QBProduct == enQBProduct.Enterprise) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a request with the session ticket and reads the status attributes of the first
        /// element named response. Status 0 returns true with its children. Listed soft failures
        /// return false with a message. Status 3260 and unknown statuses throw, as do transport
        /// failures and a version below minVersion.
        /// </summary>
        public bool Response(XmlDocument xdocRequest, string response, string source, double minVersion, out XmlDocument xdocResponse, out XmlNodeList xnlistRetList, out string message) {
            bool ok = true;
            xnlistRetList = null;
            string smessage;

            // The check runs before anything is sent: with SupportedVersionNo 2.0 and minVersion
            // 3.0, it logs and throws 1013.
            if (SupportedVersionNo < minVersion) {
                smessage = "this < minVersion " + minimumVersionNo.ToString() + " " + minVersion.ToString();
                DALROTIXInfo.CurrentLogger.logCritical(smessage);
                throw new DALROTIXException(this, 1013, "Current QuickBooks program does not support this feature", 0, xdocRequest, null);
            }
            // The outgoing text passes through StripSearch.ReverseAll, and the reply passes
            // through StripSearch.ReplaceAll before it is parsed.
            string request = StripSearch.ReverseAll(xdocRequest.OuterXml);
            string response2;
            try {
                response2 = sessManager.ProcessRequest(ticket, request);
            }
            catch (System.Runtime.InteropServices.COMException ex) {
                uint code = (uint)ex.ErrorCode;
                switch (code) {
                    // This COM code gets its own message; any other gets the COM message and the
                    // code in hex. Both throw 1014, after showing the request if ShowXML is set.
                    case 0x8004040d:
                        smessage = "We have lost connection with QuickBooks - you should exit the program";
                        break;
                    default:
                        smessage = "We are having trouble communicating with QuickBooks: " + ex.Message + " (" + code.ToString("x") + ")";
                        break;
                }
                if (DALROTIXInfo.ShowXML) {
                    using (DALROTIXDisplayXML qRequest = new DALROTIXDisplayXML(xdocRequest)) {
                        qRequest.ShowDialog();
                    }
                }
                throw new DALROTIXException(this, 1014, smessage, 0, xdocRequest, null, ex);
            }
            catch (Exception ex) {
                throw new DALROTIXException(this, 1015, "XML Failure", 0, xdocRequest, null, ex);
            }
            xdocResponse = new XmlDocument();
            response2 = StripSearch.ReplaceAll(response2);
            xdocResponse.LoadXml(response2);
            if (DALROTIXInfo.SaveXML) {
                DALROTIXInfo.exportXML(xdocRequest);
                DALROTIXInfo.exportXML(xdocResponse);
            }
            if (DALROTIXInfo.ShowXML) {
                using (DALROTIXDisplayXML qRequest = new DALROTIXDisplayXML(xdocRequest)) {
                    qRequest.ShowDialog();
                }
                using (DALROTIXDisplayXML qResponse = new DALROTIXDisplayXML(xdocResponse)) {
                    qResponse.ShowDialog();
                }
            }
            // Only the first matching element is used. If there is none, false is returned with
            // "Null response", and the status fields keep their previous values.
            XmlNodeList list = xdocResponse.GetElementsByTagName(response);
            if (list.Count < 1) {
                message = "Null response";
                DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.Failure, "Null response", xdocRequest);
                return false;
            }
            XmlAttributeCollection att = list.Item(0).Attributes;
            // statusCode, statusSeverity and statusMessage are taken from the reply. The status
            // fields are overwritten here and stay readable after the call.
            string codeS = att.GetNamedItem("statusCode").Value;
            _statusCode = int.Parse(codeS);
            _statusSeverity = att.GetNamedItem("statusSeverity").Value;
            _statusMessage = att.GetNamedItem("statusMessage").Value;
            // When the flag is set, it is cleared on this call, and a 3180 status then returns
            // false without reaching the switch. Any other status goes on through the switch as
            // usual.
            if (ignore3180) {
                ignore3180 = false;
                if (_statusCode == 3180) {
                    message = "3180 error";
                    DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.Normal, "3180 error", xdocRequest);
                    return false;
                }
            }
            switch (_statusCode) {
                case 0:
                    message = "";
                    // Only status 0 fills xnlistRetList; every other path leaves it null.
                    xnlistRetList = list.Item(0).ChildNodes;
                    break;
                case 1:
                    message = "Not found";
                    ok = false;
                    break;
                case 500:
                    // Count
                    message = "Not found";
                    ok = false;
                    break;
                case 3100:
                    message = "Cannot add, already in use";
                    ok = false;
                    break;
                case 3120:
                    message = "Cannot update, can't find the record, possibly deleted by another user? (3120)";
                    ok = false;
                    break;
                // Returns true with an empty message but a null list, so callers that get true
                // must still check the list for null.
                case 3121:
                    // ignore this error - seems to happen with copyFrom customer
                    DALROTIXInfo.CurrentLogger.logError("3121, owner GUID not found for data extensions - is this an error?");
                    message = "";
                    break;
                case 3160:
                    message = "Cannot delete (3160)";
                    ok = false;
                    break;
                case 3175:
                    message = "Cannot update, in use by another user (3175)";
                    ok = false;
                    break;
                case 3200:
                    message = "Cannot update, updated by another user (3200)";
                    ok = false;
                    break;
                case 3250:
                    message = "This feature is not enabled, or not available in this version of QuickBooks (3250)";
                    ok = false;
                    break;
                // Both documents are logged as failures before throwing 1016 with the status code
                // attached.
                case 3260:
                    message = "You don't have sufficient permission to perform this action, see your Administrator (3260)";
                    DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.Failure, message, xdocRequest);
                    DALROTIXInfo.CurrentLogger.logAll(ENLogRequest.Failure, message, xdocResponse);
                    throw new DALROTIXException(this, 1016, message + "", _statusCode, xdocRequest, xdocResponse);
                // Any unlisted status throws 1017, naming the source and the status code and
                // message.
                default:
                    string message2 = string.Format("Response error: {0}, status code {1}:{2}", source, _statusCode, _statusMessage);
                    throw new DALROTIXException(this, 1017, message2 + "", _statusCode, xdocRequest, xdocResponse);
            }

            // Successful exchanges are logged at Message level and soft failures at Normal level,
            // with both documents.
            ENLogRequest et = ENLogRequest.Message;
            if (!ok) {
                et = ENLogRequest.Normal;
            }
            DALROTIXInfo.CurrentLogger.logAll(et, string.Format("Transaction Request/Response: {0}", message), xdocRequest, xdocResponse);
            return ok;
        }
        public DALROTIXGuid[] getGuid() {
            return applicationGuid;
        }

        /// <summary>
        /// Replaces the whole array; with no arguments it stores an empty array.
        /// </summary>
        public void setGuid(params DALROTIXGuid[] inGuid) {
            applicationGuid = inGuid;
        }
        private static Session sessionMgr = null;
        /// <summary>
        /// Default false. Set through Ignore3180 and cleared by the next Response that reads a
        /// status.
        /// </summary>
        private bool ignore3180 = false;
        #region IDisposable Members

        /// <summary>
        /// Same as Close, so disposing twice or disposing an unopened session does nothing more.
        /// </summary>
        public void Dispose() {
            this.Close();
        }

        #endregion
    }
}
