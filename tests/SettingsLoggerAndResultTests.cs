/*
 * Exercises the settings files, the logger, the converting helpers and DALROTIXResult on the local
 * disk, with no host session. The constructors call TestEnv.Init before anything reads
 * DALROTIXInfo. The program's logger, its level and MAX_LOG_FILESIZE are shared by every test,
 * because xUnit makes a fresh class instance per test but these values live on DALROTIXInfo. Tests
 * that change them therefore save the old value first and put it back in a finally block. Settings
 * and log files get a new Guid in their names so that tests never read each other's files, and
 * they are deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using DALROTIX;
using Xunit;

namespace Dalbelio.Tests
{
    /// <summary>Settings files: DALROTIXParmBase and the user settings DALROTIXParmUser.</summary>
    public class SettingsTests
    {
        public SettingsTests() { TestEnv.Init(); }

        /// <summary>Opens user settings under a name of their own in the user's settings folder,
        /// then removes the file and puts back the logger level that opening them changes.</summary>
        static void WithUserSettings(Action<string> test)
        {
            // The "N" format gives 32 hex digits with no hyphens. The name is unique per call and
            // usable as a file name, so every test starts from a settings file that does not exist
            // yet.
            string name = "SettingsUser" + Guid.NewGuid().ToString("N");
            // Opening user settings applies their log level to the program's logger, as the check
            // at the end of UserSettingsKeepAppearanceSkinAndLogLevel shows. The level is saved
            // here and restored in finally so that later tests log at the level they expect.
            ENLogLevel before = DALROTIXInfo.CurrentLogger.LogLevel;
            try { test(name); }
            finally
            {
                DALROTIXInfo.CurrentLogger.LogLevel = before;
                // User settings live at LocalParmPath plus name plus ".xml". File.Delete does not
                // throw when the file is absent, so a test that failed before anything was written
                // still cleans up.
                File.Delete(Path.Combine(DALROTIXInfo.LocalParmPath, name + ".xml"));
            }
        }

        [Fact]
        public void SettingsFileIsWrittenAndReadBack()
        {
            // This folder does not exist yet and has a space in its name. The test checks that the
            // constructor creates the folder as well as the file.
            string dir = Path.Combine(TestEnv.TempDir(), "new folder");
            var parm = new DALROTIXParmBase(dir, "Settings", null);
            Assert.True(File.Exists(parm.FullFileName));    // a missing file and folder are created at once
            // The ampersand must be escaped in the XML. Asking again for the same company and
            // application on a fresh instance only finds it (IsNew false) if the name came back
            // from disk unchanged.
            XmlNode app = parm.SetCompany("Dalbelio", "Acme & Sons");
            Assert.True(parm.IsNew);
            // FindElement later finds this value under app2.ParentNode. The element therefore goes
            // one level above the application node that SetCompany returns.
            parm.AddCompanyElement("Common", "/shared/common");
            // The last argument is the default. Save writes it, so the stored 1.5 later beats the
            // reread's default of 9.
            new ParmletValue("Rate", parm, app, "1.5").Save();
            new ParmletValue("Gone", parm, app, "x").Save();

            // A second instance on the same folder and name reads the file written above, so each
            // check from here on tests what reached the disk.
            var reread = new DALROTIXParmBase(dir, "Settings", null);
            XmlNode app2 = reread.SetCompany("Dalbelio", "Acme & Sons");
            Assert.False(reread.IsNew);
            Assert.True(reread.FindElement(app2.ParentNode, "Common", out string common));
            Assert.Equal("/shared/common", common);
            var rate = new ParmletValue("Rate", reread, app2, "9");
            Assert.Equal("1.5", rate.Value);                 // the stored value wins over the default
            // No default is given here: the value and Enabled come only from the file.
            var gone = new ParmletValue("Gone", reread, app2);
            gone.Enabled = false;
            gone.Save();                                     // a disabled setting leaves the file

            // A third instance shows that the disabled setting's Save removed it from the file
            // rather than only from memory.
            var third = new DALROTIXParmBase(dir, "Settings", null);
            XmlNode app3 = third.SetCompany("Dalbelio", "Acme & Sons");
            Assert.False(new ParmletValue("Gone", third, app3).Enabled);
            var doc = new XmlDocument();
            doc.Load(third.FullFileName);
            // SetCompany ran three times under the same names, yet there is still one Company
            // element. It finds the existing company instead of adding another.
            Assert.Single(doc.SelectNodes("/Parameters/Company").Cast<XmlNode>());
        }

        [Fact]
        public void UserSettingsKeepAppearanceSkinAndLogLevel()
        {
            WithUserSettings(name =>
            {
                var user = new DALROTIXParmUser(name, null);
                Assert.Equal(enAppearance.XP, user.Appearance);      // new settings start as XP
                user.Appearance = enAppearance.Office2003;
                user.Skin = "Glass Oceans";
                user.LogLevel = ENLogLevel.Error;
                // The logger is forced to NONE so that the next open, not the setter, is what must
                // bring it back to the saved level.
                DALROTIXInfo.CurrentLogger.LogLevel = ENLogLevel.NONE;

                var reread = new DALROTIXParmUser(name, null);
                Assert.Equal(enAppearance.Office2003, reread.Appearance);
                Assert.Equal("Glass Oceans", reread.Skin);
                // Only Error was set, yet the settings return Error and the logger reports ERROR.
                // These are the two spellings that the Theory below requires to mean the same
                // level.
                Assert.Equal(ENLogLevel.Error, reread.LogLevel);
                Assert.Equal(ENLogLevel.ERROR, DALROTIXInfo.CurrentLogger.LogLevel);   // opening applies the user's level
            });
        }

        /// <summary>The Logging menu offers NONE/CRITICAL/ERROR/VERBOSE and shows the logger's level
        /// by its name; the user settings keep None/Normal/Error/Verbose. A level set under either
        /// name must come back as the same level through loglevelTrans and through the settings file.</summary>
        [Theory]
        [InlineData("NONE")]
        [InlineData("CRITICAL")]
        [InlineData("ERROR")]
        [InlineData("VERBOSE")]
        public void LogLevelReadsBackTheSameUnderBothSpellings(string menuText)
        {
            // loglevelTrans maps the menu text to a level. The check below requires ToString of
            // that level to give the same text back, e.g. "CRITICAL" to CRITICAL, so the Logging
            // menu can show it.
            ENLogLevel level = BaseLogger.loglevelTrans(menuText);
            Assert.Equal(menuText, level.ToString());        // mnuDebugging_Popup shows the level by this name
            WithUserSettings(name =>
            {
                // Setting LogLevel on one instance writes the file. A second instance under the
                // same name must read the level back, and opening it must leave the program's
                // logger at that level too.
                new DALROTIXParmUser(name, null).LogLevel = level;
                Assert.Equal(level, new DALROTIXParmUser(name, null).LogLevel);
                Assert.Equal(level, DALROTIXInfo.CurrentLogger.LogLevel);
            });
        }

        [Fact]
        public void SettingsFileThatCannotBeReadOrWrittenThrows()
        {
            string dir = TestEnv.TempDir();
            // The XML is cut off inside an attribute, so it cannot be parsed.
            File.WriteAllText(Path.Combine(dir, "Broken.xml"), "<Parameters><Company Name=");
            // The read failure (ReadSettingsFailed) is wrapped as the inner exception of
            // CreateNewParameterFileFailed, so both IDs are checked.
            var ex = Assert.Throws<DALROTIXException>(() => new DALROTIXParmBase(dir, "Broken", null));
            Assert.Equal((int)enCreExceptionID.CreateNewParameterFileFailed, ex.ID);
            Assert.Equal((int)enCreExceptionID.ReadSettingsFailed, ((DALROTIXException)ex.InnerException).ID);

            // A folder where the file should be: the file cannot be created.
            Directory.CreateDirectory(Path.Combine(dir, "Blocked.xml"));
            // A directory with the file's name stops the file from being created. This comes out
            // as the permission exception with ParameterFileWriteFailed, not as the read failure
            // above.
            var denied = Assert.Throws<DALROTIXPermissionException>(() => new DALROTIXParmBase(dir, "Blocked", null));
            Assert.Equal((int)enCreExceptionID.ParameterFileWriteFailed, denied.ID);
        }
    }

    /// <summary>The logger: BaseLogger, which the program makes as DALROTIXLogger.</summary>
    public class LoggerTests
    {
        public LoggerTests() { TestEnv.Init(); }

        /// <summary>A logger on a file of its own, as DALROTIXResult.SetLogger makes one; removed afterwards.</summary>
        static void WithLogger(ENLogLevel level, Action<BaseLogger> test)
        {
            // The log file name is this name followed by "Log.txt". OldLog and the clean-up below
            // rely on that suffix.
            var log = new BaseLogger("LoggerLog" + Guid.NewGuid().ToString("N"), level);
            try { test(log); }
            finally
            {
                File.Delete(log.LogFile);
                // Rollover leaves a second file, so it is deleted too; File.Delete ignores it when
                // it was never made.
                File.Delete(OldLog(log));
            }
        }

        /// <summary>
        /// For a logger named LoggerLog&lt;guid&gt; the file LoggerLog&lt;guid&gt;Log.txt becomes
        /// LoggerLog&lt;guid&gt;LogOld.txt. The prefix holds no "Log.txt", so only the suffix
        /// changes.
        /// </summary>
        static string OldLog(BaseLogger log) => log.LogFile.Replace("Log.txt", "LogOld.txt");

        [Fact]
        public void ProgramLoggerWritesEntriesAndDocumentsIntoItsFile()
        {
            BaseLogger logger = DALROTIXInfo.CurrentLogger;
            ENLogLevel before = logger.LogLevel;
            string marker = Guid.NewGuid().ToString("N");
            var doc = new XmlDocument();
            doc.LoadXml("<ItemQueryRq><Name>" + marker + "</Name></ItemQueryRq>");
            try
            {
                // At ERROR both logError and the Failure request are written. logAll with a
                // document writes the message, a line of '=' and then the XML.
                logger.LogLevel = ENLogLevel.ERROR;
                logger.logError("error " + marker);
                logger.logAll(ENLogRequest.Failure, "Null response", doc);   // as Session logs a failed request
                string text = File.ReadAllText(logger.LogFile);
                Assert.Equal(Path.Combine(DALROTIXInfo.LocalParmPath, DALROTIXInfo.CurrentInfo.ApplicationName + "Log.txt"), logger.LogFile);
                // The entry carries the level tag and the calling class and method, which the
                // logger finds by itself; the test passes only the text.
                Assert.Contains("[ERROR]LoggerTests.ProgramLoggerWritesEntriesAndDocumentsIntoItsFile : error " + marker, text);
                Assert.Contains("Null response" + Environment.NewLine + "==============================", text);
                Assert.Contains("<Name>" + marker + "</Name>", text);
            }
            finally { logger.LogLevel = before; }
        }

        /// <summary>
        /// Each level writes its own entries and those of the levels above it: CRITICAL writes one
        /// kind, ERROR two, and VERBOSE all, including posted results.
        /// </summary>
        [Theory]
        [InlineData(ENLogLevel.NONE, false, false, false)]
        [InlineData(ENLogLevel.CRITICAL, true, false, false)]
        [InlineData(ENLogLevel.ERROR, true, true, false)]
        [InlineData(ENLogLevel.VERBOSE, true, true, true)]
        public void LoggerWritesOnlyWhatItsLevelAllows(ENLogLevel level, bool critical, bool error, bool info)
        {
            WithLogger(level, log =>
            {
                log.logCritical("critical-entry");
                log.logError("error-entry");
                log.logInfo("info-entry");
                log.logAll(ENLogRequest.LogGlobal, "posted-entry");        // posted results are info entries
                string text = File.ReadAllText(log.LogFile);
                Assert.Contains("Log file initialized", text);             // the header is written at every level
                Assert.Equal(critical, text.Contains("critical-entry"));
                Assert.Equal(error, text.Contains("error-entry"));
                Assert.Equal(info, text.Contains("info-entry"));
                Assert.Equal(info, text.Contains("posted-entry"));
            });
        }

        [Fact]
        public void LoggerRollsOverItsFileAtMaxLogFileSize()
        {
            // The limit is global, so it is restored in finally whatever the test does.
            int before = DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE;
            // Each entry is over 200 bytes, so about twenty entries push the file past 4096 bytes.
            DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE = 4096;
            try
            {
                WithLogger(ENLogLevel.VERBOSE, log =>
                {
                    int i = 0;
                    // The loop stops at the first entry after which the old file exists. The cap
                    // of 100 ends it if no rollover ever happens, and the assertion below then
                    // fails instead of hanging.
                    for (; !File.Exists(OldLog(log)) && i < 100; i++)
                        log.logCritical("entry " + i + " " + new string('x', 200));
                    // The old file is longer than the limit, so the rollover happens once the file
                    // has grown past it, not before an entry would overflow it.
                    Assert.True(new FileInfo(OldLog(log)).Length > 4096);
                    string fresh = File.ReadAllText(log.LogFile);
                    Assert.Contains("Log file full", fresh);
                    // After the loop, i - 1 is the last entry written: the one that caused the
                    // rollover.
                    Assert.Contains("entry " + (i - 1) + " ", fresh);    // the entry that filled the file goes on in the new one
                    // The new file holds only the header, the "Log file full" note and that entry,
                    // far below the limit.
                    Assert.True(fresh.Length < 4096);
                });
            }
            finally { DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE = before; }
        }

        /// <summary>A limit of 1024 bytes or less stops logging at once; a limit changed to 0 stops it
        /// at the next entry, a negative one keeps only critical entries.</summary>
        [Theory]
        [InlineData(1024, 1024, ENLogLevel.NONE)]
        [InlineData(1048576, 0, ENLogLevel.NONE)]
        [InlineData(1048576, -1, ENLogLevel.CRITICAL)]
        public void SmallOrOffLogLimitLowersTheLevel(int limitAtStart, int limitLater, ENLogLevel expected)
        {
            int before = DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE;
            DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE = limitAtStart;
            try
            {
                WithLogger(ENLogLevel.VERBOSE, log =>
                {
                    // The logger was made under the starting limit. The new limit takes effect at
                    // the next entry: 0 turns logging off and -1 keeps only critical entries. A
                    // starting limit of 1024 has already set NONE when the logger was made.
                    DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE = limitLater;
                    log.logCritical("entry");
                    Assert.Equal(expected, log.LogLevel);
                });
            }
            finally { DALROTIXInfo.CurrentInfo.MAX_LOG_FILESIZE = before; }
        }

        [Fact]
        public void LoggerRecreatesItsFileWhenItIsGone()
        {
            WithLogger(ENLogLevel.ERROR, log =>
            {
                // The file is removed under a running logger. The next write must make it again
                // with its header, and the write after that must still reach it.
                File.Delete(log.LogFile);
                log.logError("lost");
                Assert.Contains("Log file initialized", File.ReadAllText(log.LogFile));
                log.logError("kept");
                Assert.Contains("kept", File.ReadAllText(log.LogFile));
            });
        }
    }

    /// <summary>Converting and rounding helpers that the data layer uses on the host's values.</summary>
    public class ConvertTests
    {
        /// <summary>
        /// RoundingType reads the name in any case. Nearest uses Math.Round, so 2.5 to 0 digits
        /// gives 2. Up to 2 digits takes 1.231 to 1.24, and Down takes 1.239 to 1.23.
        /// </summary>
        [Theory]
        [InlineData("Nearest", 0, 2.5, 2.0)]        // Math.Round: to even
        [InlineData("up", 2, 1.231, 1.24)]
        [InlineData("DOWN", 2, 1.239, 1.23)]
        public void RoundingFollowsItsType(string type, int precision, double value, double expected)
        {
            Assert.Equal(expected, DALROTIXConvert.Rounding(DALROTIXConvert.RoundingType(type), precision, value));
        }

        [Fact]
        public void ConvertHelpersFallBackOnBadInput()
        {
            // Unreadable text gives 0 rather than an exception. "12x" gives 0 too, so no leading
            // digits are taken.
            Assert.Equal(10.5, DALROTIXConvert.Double("10.50"));
            Assert.Equal(0, DALROTIXConvert.Double("n/a"));
            Assert.Equal(0, DALROTIXConvert.Int("12x"));
            // ToDateTime does not throw on bad text. IsValidDateTime is what tells a parsed date
            // from the fallback value.
            Assert.True(DALROTIXConvert.IsValidDateTime(DALROTIXConvert.ToDateTime("2024-03-05")));
            Assert.False(DALROTIXConvert.IsValidDateTime(DALROTIXConvert.ToDateTime("not a date")));
            // Whitespace-only text counts as blank, but text with any other character does not.
            Assert.True(DALROTIXConvert.IsBlank(null) && DALROTIXConvert.IsBlank("") && DALROTIXConvert.IsBlank(" \t"));
            Assert.False(DALROTIXConvert.IsBlank(" a"));
            // maxString passes null through and cuts longer text to the maximum, e.g. "abcdef" to
            // 3 gives "abc".
            Assert.Null(DALROTIXConvert.maxString(null, 3));
            Assert.Equal("abc", DALROTIXConvert.maxString("abc", 5));
            Assert.Equal("abc", DALROTIXConvert.maxString("abcdef", 3));
            // Each single quote is doubled, so the text can sit inside a quoted search value.
            Assert.Equal("O''Neil", DALROTIXConvert.SearchString("O'Neil"));
        }
    }

    /// <summary>DALROTIXResult collecting results and showing them in DALROTIXResultDisplay.</summary>
    public class ResultTests
    {
        public ResultTests() { TestEnv.Init(); }

        [Fact]
        public void ResultCollectsPostsAndShowsThem()
        {
            string name = "ResultsUser" + Guid.NewGuid().ToString("N");
            ENLogLevel before = DALROTIXInfo.CurrentLogger.LogLevel;
            // Making the user settings writes their file and applies their log level to the
            // program's logger; both are undone in finally.
            var user = new DALROTIXParmUser(name, null);
            // SetLogger(name) gives the result a logger of its own, whose file is this path.
            string localLog = Path.Combine(DALROTIXInfo.LocalParmPath, name + "Log.txt");
            try
            {
                var result = new DALROTIXResult("Import results", "ImportResults", user);
                result.SetLogger(name);
                result.Post(ENLogRequest.LogLocal, "Verify", enResultStatus.Successful, "Verifying, not posting");
                result.Post(new DALROTIXResultDetail(ENLogRequest.LogGlobal, "Row 2", enResultStatus.Failed, "bad quantity", "7"));
                Assert.True(result.HasResults);
                // HighestStatus is the worst status posted so far, so Failed wins over Successful.
                Assert.Equal(enResultStatus.Failed, result.HighestStatus);
                // Index 1 is the second post. Its last constructor argument, "7", lands in
                // Option001.
                dataResult.ResultDataRow row = result.ResultData.ResultData[1];
                Assert.Equal(new[] { "Row 2", "bad quantity", "7" }, new[] { row.Reference, row.Comment, row.Option001 });
                Assert.Equal(enResultStatus.Failed, Enum<enResultStatus>.Parse(row.Status));
                // The detail posted with LogGlobal appears in the result's own log as reference:
                // status: comment, followed by ". Option 1: " and the value.
                Assert.Contains($"Row 2: {enResultStatus.Failed}: bad quantity. Option 1: 7", File.ReadAllText(localLog));

                string title = null;
                int rows = -1;
                // The handler reads the display form as it opens and then closes it, which lets
                // Show return.
                using (Modal.On<DALROTIXResultDisplay>(f =>
                {
                    title = f.Text;
                    rows = ((DevExpress.XtraGrid.Views.Grid.GridView)ProgramRun.Field(f, "gridView1")).RowCount;
                    f.Close();
                }))
                    result.Show();
                // The grid holds one row per post, and the form takes the result's title.
                Assert.Equal(("Import results", 2), (title, rows));
            }
            finally
            {
                DALROTIXInfo.CurrentLogger.LogLevel = before;
                File.Delete(user.FullFileName);
                File.Delete(localLog);
            }
        }

        [Fact]
        public void ResultWithoutPostsShowsNothingUnlessForced()
        {
            // No file name and no user settings: a result that only collects.
            var result = new DALROTIXResult("Empty", null, null);
            int opened = 0;
            // Every form that opens is counted and closed. The first Show has nothing to show and
            // opens none; the forced one opens exactly one.
            using (Modal.CloseAll(f => opened++))
            {
                result.Show();
                result.ForceShow = true;
                result.Show();
            }
            Assert.Equal(1, opened);
        }

        /// <summary>The import posts Success, Failure and Fatal; they must count as Successful,
        /// Failed and Error, both for the highest status and when the stored status is read back.</summary>
        [Fact]
        public void StatusesUnderTheImportsNamesCountAsTheSame()
        {
            var result = new DALROTIXResult("Import", "", null);
            result.Post(ENLogRequest.LogLocal, "Verify", enResultStatus.Success, "");
            Assert.Equal(enResultStatus.Successful, result.HighestStatus);
            result.Post(ENLogRequest.LogGlobal, "Row", enResultStatus.Failure, "");
            Assert.Equal(enResultStatus.Failed, result.HighestStatus);
            result.Post(ENLogRequest.LogNone, "File", enResultStatus.Fatal, "");
            // Completed comes after Fatal and does not lower the highest status.
            result.Post(ENLogRequest.LogNone, "Later", enResultStatus.Completed, "");   // a lesser status does not lower it
            Assert.Equal(enResultStatus.Error, result.HighestStatus);
            // The stored rows keep posting order and read back under the shared names: Success as
            // Successful, Failure as Failed, Fatal as Error.
            Assert.Equal(new[] { enResultStatus.Successful, enResultStatus.Failed, enResultStatus.Error, enResultStatus.Completed },
                result.ResultData.ResultData.Rows.Cast<dataResult.ResultDataRow>().Select(r => Enum<enResultStatus>.Parse(r.Status)).ToArray());
        }
    }
}
