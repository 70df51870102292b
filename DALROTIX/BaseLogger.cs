/*
 * Writes timestamped, level-filtered lines to a per-product text log in
 * DALROTIXInfo.LocalParmPath, rotating it to a single "Old" copy once it grows past the configured
 * size. Every public logging call goes through log, which filters by the current level and then
 * calls checkLogFileSize. That check may rotate the file, call InitializeLog, or change LogLevel.
 * A change of LogLevel writes a header through log again. The writer is opened and closed on each
 * write, so no file handle is held between calls. readLog and viewLog expose the file for display.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;

namespace DALROTIX
{
	public class BaseLogger
    {
        private const string LogLevelKey = "LogLevel";

		private string _productName = "";

        private string _productVersion = "";

        /// <summary>
        /// File Name and Path
        /// </summary>
        private string _logFileName = "";

        private string _oldLogFileName = "";

        /// <summary>
        /// Read from DALROTIXInfo once at construction; checkLogFileSize compares the file length
        /// against this cached value.
        /// </summary>
        private int _maxLogFileSize;

        private ENLogLevel _logLevel;

        /// <summary>
        /// Opened and closed on each write, so between calls it is only a closed writer.
        /// </summary>
        private StreamWriter _str;

        private bool useUTC = false;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filename">a flavor specific log name (like ProductLog)</param>
        /// <param name="startLogLevel">starting LogLevel (NONE, CRITICAL, ERROR or VERBOSE)</param>
        public BaseLogger(string filename, ENLogLevel startLogLevel)
        {
            // Product name and version are set before InitializeLog because logHeader, which
            // InitializeLog calls, writes them into the file.
            _productName = DALROTIXInfo.CurrentInfo.ApplicationName;
            _productVersion = DALROTIXInfo.CurrentInfo.VersionName;
            _maxLogFileSize = DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE;
            _logLevel = startLogLevel;

			// Spaces are stripped and "Log.txt" is appended, so "Product Log" gives
			// "ProductLogLog.txt" and, on the next line, "ProductLogLogOld.txt".
			_logFileName = Path.Combine(DALROTIXInfo.LocalParmPath, filename.Replace(" ", "") + "Log.txt");
			_oldLogFileName = Path.Combine(DALROTIXInfo.LocalParmPath, filename.Replace(" ", "") + "LogOld.txt");
            // The paths must already be set here, since InitializeLog creates the directory and
            // file from _logFileName.
            InitializeLog();
			DALROTIXInfo.AddErrorFile(new DALROTIXErrorFile(_logFileName));
        }

        #region gets/sets
        public ENLogLevel LogLevel
        {
            get
            {
                return _logLevel;
            }
            set
            {
                // A header is written only when the level actually changes, which records the new
                // level in the file; setting the same level again writes nothing.
                bool levelChanged = false;
                if (value != _logLevel)
                {
                    levelChanged = true;
                }
                _logLevel = value;
                if (levelChanged)
                {
                    logHeader();
                }
            }
        }

        public string LogFile
        {
            get
            {
                return _logFileName;
            }
        }

        /// <summary>
        /// The application's logger, the one DALROTIXInfo holds.
        /// </summary>
        static public BaseLogger CurrentLogger
        {
            get
            {
                return DALROTIXInfo.CurrentLogger;
            }
        }
        #endregion
        /// <summary>
        /// Clear the Log file.
        /// </summary>
        public void clearLog()
        {
			// Only an existing file is cleared. CreateText truncates it to zero length, and the
			// header is then written into the empty file.
			if (File.Exists(_logFileName))
			{
				_str = File.CreateText(_logFileName);
				_str.Close();
				logHeader();
			}
        }

        /// <summary>
        /// Translate string to LogLevel
        /// </summary>
        /// <param name="inlevel"></param>
        /// <returns>ENLogLevel</returns>
        static public ENLogLevel loglevelTrans(string inlevel)
        {
            // The match is case-sensitive. Any unmatched value, such as "CRITICAL", "error" or
            // null, falls to the default and gives CRITICAL.
            switch (inlevel)
            {
                case "ERROR":
                    return ENLogLevel.ERROR;
                case "VERBOSE":
                    return ENLogLevel.VERBOSE;
                case "NONE":
                    return ENLogLevel.NONE;
                default:
                    return ENLogLevel.CRITICAL;
            }
        }

        /// <summary>
        /// Returns XmlDocument instance of the log file. The card counter field
        /// becomes the elemnt name for each log entry line.
        /// </summary>
        /// <returns>XmlDocument</returns>
        public XmlDocument readLog()
        {
            int i = 0;
            XmlDocument doc = new XmlDocument();
            XmlElement main = doc.CreateElement("Log");
            doc.AppendChild(main);

            using (StreamReader sr = File.OpenText(_logFileName))
            {
                string s = "";
                while ((s = sr.ReadLine()) != null)
                {
                    // Each line becomes an element named after the counter, with a letter prefix
                    // so the name is a valid XML name. i is never incremented, so every element
                    // is named "L0".
                    XmlNode node = main.AppendChild(doc.CreateElement("L" + i.ToString()));
                    node.InnerText = s;
                }
            }
            return doc;
        }
        /// <summary>
        /// View the log with the default text editor set to open with system file .txt
        /// </summary>
        /// <param name="message">returns error messages</param>
        /// <returns>true if succeeds</returns>
        public bool viewLog(out string message)
        {
            bool status = true;
            message = "";
            try
            {
                // Starting a .txt path opens it with the program the system associates with that
                // file type.
                Process.Start(_logFileName);
            }
            catch (Exception ex)
            {
                // A missing file is recreated and the open is retried once. If the retry fails,
                // the returned message still quotes the first exception.
                if (ex.Message.IndexOf("The system cannot find the file specified") >= 0)
                {
                    try
                    {
                        InitializeLog();
                        Process.Start(_logFileName);
                    }
                    catch
                    {
                        status = false;
                        message = string.Format("Cannot view log: {0}", ex.Message);
                    }
                }
                else
                {
                    status = false;
                    message = string.Format("Cannot view log: {0}", ex.Message);
                }
            }
            return status;
        }

        #region log
        public void logAll(ENLogRequest inLogLevel, string logText)
        {
            string messout;
            log(inLogLevel, DALROTIXInfo.MethodReference(), logText, out messout); 
        }

        public void logAll(ENLogRequest inLogLevel, string method, string logText)
        {
            string messout;
            log(inLogLevel, method, logText, out messout);
        }

        public void logAll(ENLogRequest inLogLevel, params XmlDocument[] inDoc)
        {
            logAll(inLogLevel, "", inDoc);
        }

        public void logAll(ENLogRequest inLogLevel, string inMessage, params XmlDocument[] inDoc)
        {
            string logText = inMessage;
            string messout;
            // Null documents in the array are skipped, but the closing caret line is still added
            // whenever the array is non-empty. For example, "msg" with one document gives "msg",
            // the "=" line, the indented XML, and then the "^" line.
            if (inDoc != null && inDoc.Length > 0)
            {
                foreach (XmlDocument doc in inDoc)
                {
                    if (doc != null)
                    {
                        logText = logText + Environment.NewLine + "==============================" + Environment.NewLine
                             + createLogXML(inLogLevel, doc);
                    }
                }
                logText = logText + Environment.NewLine + "^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^";
            }
            log(inLogLevel, DALROTIXInfo.MethodReference(), logText, out messout); 
        }

        private string createLogXML(ENLogRequest inLogLevel, XmlDocument inDoc)
        {
            string formattedXML = "";
            if (inDoc == null)
            {
                return formattedXML;
            }
            // To pretty print an XML document, we need to create a specialized XmlTextWriter object. 
            // This object does all the work of justifying the output to keep the 
            // XML nesting structure readable.
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(mstream, System.Text.Encoding.Unicode);

            try
            {
                // We're putting our output directly into a .NET MemoryStream object, 
                // so we can use a StreamReader to get at the content.
                writer.Formatting = Formatting.Indented;
                inDoc.WriteContentTo(writer);
                writer.Flush();
                mstream.Flush();
                // After writing, the stream sits at its end, and reading from there would return
                // an empty string.
                mstream.Position = 0; // this IS necessary
                StreamReader sreader = new StreamReader(mstream);
                formattedXML = sreader.ReadToEnd();
            }
            catch (XmlException)
            {
                // If indenting fails, the unformatted inner XML is logged instead.
                formattedXML = inDoc.InnerXml;
            }
            mstream.Close();
            writer.Close();
            return formattedXML;
        }

        public void logCritical(string logText)
        {
            string messout;
            log(ENLogRequest.CRITICAL, DALROTIXInfo.MethodReference(), logText, out messout); 
        }

        public void logError(string logText)
        {
            string messout;
            log(ENLogRequest.ERROR, DALROTIXInfo.MethodReference(), logText, out messout); 
        }

        public void logInfo(string logText)
        {
            string messout;
            log(ENLogRequest.INFO, DALROTIXInfo.MethodReference(), logText, out messout); 
        }

        public void logAlways(string logText)
        {
            string messout;
            log(ENLogRequest.ALWAYS, DALROTIXInfo.MethodReference(), logText, out messout);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="inLogLevel">requested log level</param>
        /// <param name="method">calling method</param>
        /// <param name="logText">any string you want to write</param>
        /// <param name="message">error message</param>
        /// <returns></returns>
        private bool log(ENLogRequest inLogLevel, string method, string logText, out string message)
        {
            bool result = true;
            message = "";
            // Levels admit requests in the order NONE < CRITICAL < ERROR < VERBOSE. INFO and
            // unknown requests pass only at VERBOSE, ERROR passes at ERROR or VERBOSE, CRITICAL
            // passes at every level except NONE, and ALWAYS is never filtered.
            switch (inLogLevel)
            {
                case ENLogRequest.INFO:
                default:
                    {
                        if (_logLevel != ENLogLevel.VERBOSE)
                        {
                            return result;
                        }
                        break;
                    }
                case ENLogRequest.ERROR:
                    {
                        if (_logLevel == ENLogLevel.NONE || _logLevel == ENLogLevel.CRITICAL)
                        {
                            return result;
                        }
                        break;
                    }
                case ENLogRequest.CRITICAL:
                    {
                        if (_logLevel == ENLogLevel.NONE)
                        {
                            return result;
                        }
                        break;
                    }
                case ENLogRequest.ALWAYS:
                    {
                        break;
                    }
            }
            string levelcheck;
            switch (inLogLevel)
            {
                case ENLogRequest.INFO:
                    {
                        levelcheck = "[INFO]";
                        break;
                    }
                case ENLogRequest.ERROR:
                    {
                        levelcheck = "[ERROR]";
                        break;
                    }
                case ENLogRequest.CRITICAL:
                    {
                        levelcheck = "[CRITICAL]";
                        break;
                    }
                case ENLogRequest.ALWAYS:
                    {
                        // ALWAYS entries carry the same "[INFO]" tag as INFO entries.
                        levelcheck = "[INFO]";
                        break;
                    }
                default:
                    {
                        levelcheck = "[INFO]";
                        break;
                    }
            }
            try
            {
                // The size check may rotate the file before the append. If the file is missing,
                // FileInfo.Length throws a "Could not find file" exception, which the catch below
                // handles.
                checkLogFileSize();
                _str = File.AppendText(_logFileName);
                // With an empty method, as logHeader passes, the line reads "<date>: [INFO] :
                // <text>".
                string outLine = String.Format("{0}: {1}{2} : {3}", nowLong(), levelcheck, method, logText);
                _str.WriteLine(outLine);
                _str.Close();
            }
            catch (Exception ex)
            {
                // InitializeLog recreates the file with its header. The entry that failed is not
                // written again, and other exceptions leave result true with no message.
                if (ex.Message.IndexOf("Could not find file") >= 0)
                {
                    try
                    {
                        InitializeLog();
                    }
                    catch
                    {
                        result = false;
                        message = "[DALROTIXLogger.Log] Unable to create save log entry:\n" + ex.Message + "\n\nLog Text:\n" + logText;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Returns a long date
        /// </summary>
        /// <returns></returns>
        private string nowLong()
        {
            if (useUTC)
            {
                DateTime now = DateTime.Now.ToUniversalTime();
                return now.ToLongDateString() + " - " + now.ToShortTimeString() + " UTC  ";
            }
            DateTime timenow = DateTime.Now;
            return timenow.ToLongDateString() + " - " + timenow.ToShortTimeString();
        }

        private void checkLogFileSize()
        {
            FileInfo fi = new FileInfo(_logFileName);
            long fileSize = fi.Length;
            // The switch on zero or negative values reads the live setting, while the size
            // comparison uses the cached _maxLogFileSize. If the setting is 0, LogLevel becomes
            // NONE. If the level changes, the header logged through log re-enters this method,
            // finds the level already NONE, and returns without further recursion.
            int maxSize = DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE;

            if (maxSize == 0)
            {
                LogLevel = ENLogLevel.NONE;
                return;
            }
            if (maxSize < 0)
            {
                LogLevel = ENLogLevel.CRITICAL;
                return;
            }
            // Rotation keeps one generation. The old copy is deleted, the current file is renamed
            // to it, and a fresh file is started. If the rename fails, the method returns and the
            // append goes to the oversized file.
            if (fileSize > _maxLogFileSize)
            {
                try
                {
                    File.Delete(_oldLogFileName);
                }
                catch
                {
                    // no-op
                }
                try
                {
                    File.Move(_logFileName, _oldLogFileName);
                }
                catch
                {
                    return;
                }
                try
                {
                    InitializeLog();
                    string messout;
                    // This note is an INFO request, so it reaches the new file only at VERBOSE.
                    log(ENLogRequest.INFO, DALROTIXInfo.MethodReference(), "Log file full, start new log and rename old log to " + _oldLogFileName, out messout);
                }
                catch
                {
                    // no-op
                }
            }
        }
        #endregion

        /// <summary>
        /// Initialize the log file with a heading
        /// </summary>
        private void InitializeLog()
        {
            string messout;

            // Make sure the directory exists....
            string dirName = Path.GetDirectoryName(_logFileName);
            if (!System.IO.Directory.Exists(dirName))
            {
                System.IO.Directory.CreateDirectory(dirName);
            }

            // Opening and closing ensures the file exists without truncating an existing log.
            if (File.Exists(_logFileName))
            {
                _str = File.AppendText(_logFileName);
            }
            else
            {
                _str = File.CreateText(_logFileName);
            }
            _str.Close();
            logHeader();
            // A limit of 1024 bytes or less turns logging off. For example, with a limit of 1000,
            // an INFO note is written only at VERBOSE, and setting NONE then writes a header
            // recording the new level.
            if (_maxLogFileSize <= 1024 && _logLevel != ENLogLevel.NONE)
            {
                log(ENLogRequest.INFO, DALROTIXInfo.MethodReference(), "Log file size only " + _maxLogFileSize + " bytes. Setting LogLevel to NONE for no logging.", out messout);
                LogLevel = ENLogLevel.NONE;
            }
        }

        private void logHeader()
        {
            string messout;
            // Both header lines use ALWAYS so they are written whatever the current level is.
            log(ENLogRequest.ALWAYS, "", "Log file initialized at " + nowLong(), out messout); 
            log(ENLogRequest.ALWAYS, "", "\"" + _productName + "\" version: " +
                                        _productVersion + ", has been initialized with its logging status to _logLevel = "
                                        + _logLevel.ToString() + ".", out messout); 
        }
	}
}
