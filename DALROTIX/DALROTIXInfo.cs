using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;

namespace DALROTIX
{
    /// <summary>
    /// What the whole application shares: the application and licence names, the help file, the
    /// logger, the user's folders, the files kept for technical support and the debugging switches.
    /// </summary>
    public class DALROTIXInfo
    {
        /// <summary>
        /// Files copied by SaveErrorFiles, each file once.
        /// </summary>
        static private List<DALROTIXErrorFile> errorFiles = new List<DALROTIXErrorFile>();

        /// <summary>
        /// Numbers the exported XML files of this run.
        /// </summary>
        static private int exportCount = 0;

        private string helpFile;
        private string applicationName;
        private string versionName;
        private string copyrightName = "";
        private string userName = "";
        private string organizationName = "";
        private string serialName = "";
        private XmlDocument applicationInfo;
        private XmlDocument licenseInfo;

        /// <param name="helpFileName">the application's help file, or null</param>
        public DALROTIXInfo(string helpFileName)
        {
            helpFile = helpFileName;
            // Every part is built into one assembly, so its name and version are the application's.
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            applicationName = assembly.Name;
            versionName = assembly.Version.ToString();
            MAX_LOG_FILESIZE = 1048576;
        }

        #region static gets/sets
        static public DALROTIXInfo CurrentInfo { get; set; }

        static public DALROTIXLogger CurrentLogger { get; set; }

        static public ENAppType ApplicationType { get; set; }

        /// <summary>
        /// Show each host request and response in a window.
        /// </summary>
        static public bool ShowXML { get; set; }

        /// <summary>
        /// Save each host request and response with exportXML.
        /// </summary>
        static public bool SaveXML { get; set; }

        static public bool DebugMode { get; set; }

        /// <summary>
        /// The user's own folder for settings and logs (application data), created when missing.
        /// </summary>
        static public string LocalParmPath
        {
            get
            {
                return UserFolder(Environment.SpecialFolder.ApplicationData);
            }
        }

        /// <summary>
        /// The user's own folder for documents: support files, exports, saved XML (my documents),
        /// created when missing.
        /// </summary>
        static public string LocalDocumentPath
        {
            get
            {
                return UserFolder(Environment.SpecialFolder.MyDocuments);
            }
        }
        #endregion

        #region gets/sets
        public string ApplicationName
        {
            get
            {
                return applicationName;
            }
        }

        public string VersionName
        {
            get
            {
                return versionName;
            }
        }

        public string CopyrightName
        {
            get
            {
                return copyrightName;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
        }

        public string OrganizationName
        {
            get
            {
                return organizationName;
            }
        }

        public string SerialName
        {
            get
            {
                return serialName;
            }
        }

        public string HelpFile
        {
            get
            {
                return helpFile;
            }
        }

        /// <summary>
        /// Size in bytes at which the logger starts a new log file; 0 turns logging off.
        /// </summary>
        public int MAX_LOG_FILESIZE { get; set; }

        /// <summary>
        /// Application, licence, session and other details, shown with an error.
        /// </summary>
        public XmlDocument ApplicationInfo
        {
            get
            {
                return applicationInfo;
            }
        }

        public XmlDocument LicenseInfo
        {
            get
            {
                return licenseInfo;
            }
        }

        public XmlDocument SessionInfo { get; set; }

        public XmlDocument OtherInfo { get; set; }
        #endregion

        /// <summary>
        /// Sets the copyright and describes the application in ApplicationInfo.
        /// </summary>
        public void ApplicationSetup(string copyright)
        {
            copyrightName = copyright;
            applicationInfo = Describe("ApplicationInfo",
                "ApplicationName", applicationName,
                "Version", versionName,
                "Copyright", copyrightName,
                "HelpFile", helpFile,
                "OSVersion", Environment.OSVersion.ToString(),
                "CLRVersion", Environment.Version.ToString());
        }

        /// <summary>
        /// Sets the licence holder and serial number and describes them in LicenseInfo.
        /// </summary>
        public void LicenseSetup(string user, string organization, string serial)
        {
            userName = user;
            organizationName = organization;
            serialName = serial;
            licenseInfo = Describe("LicenseInfo",
                "UserName", userName,
                "OrganizationName", organizationName,
                "SerialName", serialName);
        }

        /// <summary>
        /// Registers a file for SaveErrorFiles; a file already registered is not added again.
        /// </summary>
        static public void AddErrorFile(DALROTIXErrorFile inFile)
        {
            foreach (DALROTIXErrorFile errorFile in errorFiles)
            {
                if (errorFile.FileName == inFile.FileName)
                {
                    return;
                }
            }
            errorFiles.Add(inFile);
        }

        /// <summary>
        /// Copies every registered file into LocalDocumentPath. A file that cannot be copied is
        /// logged and the others are still copied.
        /// </summary>
        static public void SaveErrorFiles()
        {
            string folder = LocalDocumentPath;
            foreach (DALROTIXErrorFile errorFile in errorFiles)
            {
                try
                {
                    errorFile.Save(folder);
                }
                catch (Exception ex)
                {
                    if (CurrentLogger != null)
                    {
                        CurrentLogger.logError(string.Format("Cannot save {0}: {1}", errorFile.FileName, ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Saves an XML document (a host request or response) in LocalDocumentPath as
        /// XML&lt;date and time&gt;-&lt;number&gt;.xml. A failure is logged, not thrown, so the
        /// request goes on.
        /// </summary>
        static public void exportXML(XmlDocument inDoc)
        {
            exportCount++;
            string file = Path.Combine(LocalDocumentPath, string.Format("XML{0:yyyyMMddHHmmss}-{1}.xml", DateTime.Now, exportCount));
            try
            {
                inDoc.Save(file);
            }
            catch (Exception ex)
            {
                if (CurrentLogger != null)
                {
                    CurrentLogger.logError(string.Format("Cannot save {0}: {1}", file, ex.Message));
                }
            }
        }

        /// <summary>
        /// Names the method that called the caller of MethodReference, as "Class.Method"; the
        /// logger uses it to tell where an entry comes from.
        /// </summary>
        static public string MethodReference()
        {
            // Frame 0 is this method and frame 1 the logging method that asks.
            MethodBase method = new StackFrame(2, false).GetMethod();
            if (method == null)
            {
                return "";
            }
            if (method.DeclaringType == null)
            {
                return method.Name;
            }
            return method.DeclaringType.Name + "." + method.Name;
        }

        /// <summary>
        /// The folder named after the application inside the user's special folder, created when
        /// missing.
        /// </summary>
        static private string UserFolder(Environment.SpecialFolder special)
        {
            string path = Path.Combine(Environment.GetFolderPath(special), Assembly.GetExecutingAssembly().GetName().Name);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// Builds a document whose root has one element for each name/value pair.
        /// </summary>
        static private XmlDocument Describe(string root, params string[] namesAndValues)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement main = doc.CreateElement(root);
            doc.AppendChild(main);
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
            {
                main.AppendChild(doc.CreateElement(namesAndValues[i])).InnerText = namesAndValues[i + 1];
            }
            return doc;
        }
    }
}
