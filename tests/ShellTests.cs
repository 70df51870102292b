/*
 * Drives the Dalbelio main window through its own menu items. ProgramRun.Open starts a window on a
 * company file from CompanyFile.Write, and Menu clicks a bar item found by its private field name.
 * Modal.On and Modal.Answer run a handler on forms as they open, filling fields and pressing
 * buttons the way a user would. Several tests set DALBELIO_COMPANY_FILE before the open-company
 * dialog is answered with OK; the window title then names the company from that file. User
 * settings, the logger, the XML and debug flags and the message box responder are shared, so each
 * test puts them back and closes its window in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Dalbelio.Tests
{
    /// <summary>The application shell's jobs (File, Window, Help, Tech Support and Layout menus,
    /// errors) through CCRQAppBase's own menu items on the real Dalbelio window.</summary>
    public class ShellTests
    {
        /// <summary>
        /// The company name in the file that CompanyFile.Write produces; window titles end with it.
        /// </summary>
        const string Sample = "Sample Bakery Supply";

        /// <summary>
        /// Writes a new company file and renames its CompanyRet/CompanyName, so a second company
        /// can be told apart from Sample by the window title.
        /// </summary>
        static string CompanyNamed(string name)
        {
            string file = CompanyFile.Write();
            XElement company = XElement.Load(file);
            company.Element("CompanyRet").Element("CompanyName").Value = name;
            company.Save(file);
            return file;
        }

        /// <summary>
        /// Raises the item's click as the menu would, through the private field of that name on the
        /// window.
        /// </summary>
        static void Menu(Form window, string item) => ((BarItem)ProgramRun.Field(window, item)).PerformClick();

        /// <summary>
        /// BeginInvoke queues the click on the dialog's thread. The handler therefore returns
        /// first, and the click runs once the dialog is processing messages.
        /// </summary>
        static void Click(Form dialog, string button) =>
            dialog.BeginInvoke((Action)(() => ((Button)ProgramRun.Field(dialog, button)).PerformClick()));

        static DALROTIX.Quick.Session SessionOf(Form window) => (DALROTIX.Quick.Session)ProgramRun.Field(window, "productSession");

        /// <summary>
        /// A new instance on each call. Values compared before and after a menu action come from
        /// separate instances, not from one object the window might share.
        /// </summary>
        static CCRQParmUser UserSettings() => new CCRQParmUser(null);

        static string LogText()
        {
            // After the log is cleared or rolled over the file may be missing, so "" stands for no
            // text instead of an exception.
            string file = DALROTIXInfo.CurrentLogger.LogFile;
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        static void Close(Form window)
        {
            // Exit and the dialog's btnExit dispose the window themselves, so Close is skipped
            // then. DoEvents runs any queued clicks and close messages before the next test.
            if (!window.IsDisposed) window.Close();
            window.Dispose();
            Application.DoEvents();
        }

        [Fact]
        public void Start_OpensCompanyFromCommandLine_TitleNamesIt()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            try
            {
                // The title is "Dalbelio: " followed by the company name read from the opened
                // file.
                Assert.Equal("Dalbelio: " + Sample, window.Text);
                Assert.True(SessionOf(window).IsOpen);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// OK opens the company named by DALBELIO_COMPANY_FILE. Skip leaves the window with no
        /// company and closes its session. Exit closes the whole window, so there is no title to
        /// check.
        /// </summary>
        [Theory]
        [InlineData("btnOK", "Dalbelio: Second Street Bakery", true)]
        [InlineData("btnSkip", "Dalbelio: (no company file)", false)]
        [InlineData("btnExit", null, false)]
        public void OpenCompany_DialogChoice(string button, string title, bool sessionOpen)
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            try
            {
                Environment.SetEnvironmentVariable("DALBELIO_COMPANY_FILE", CompanyNamed("Second Street Bakery"));
                using (Modal.On<CCRQOpenCompany>(d => Click(d, button)))
                    Menu(window, "mnuOpenCompany");
                Assert.Equal(sessionOpen, SessionOf(window).IsOpen);
                if (title == null)
                    Assert.True(window.IsDisposed);
                else
                    Assert.Equal(title, window.Text);
            }
            finally { Close(window); }
        }

        [Fact]
        public void OpenCompany_SelectCompanyFile_OpensItAndLeavesNoWaitWindow()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            string second = CompanyNamed("Second Street Bakery");
            CCRQOpenCompany dialog = null;
            try
            {
                // The open-company dialog comes first, and btnSelect brings up the file picker.
                // dialog is set in the first branch, so the picker branch reads the picker's
                // fields through it.
                using (Modal.Answer(f =>
                {
                    if (f is CCRQOpenCompany)
                        Click(dialog = (CCRQOpenCompany)f, "btnSelect");
                    else
                    {
                        // The company file picker: its name box and Open button.
                        object picker = ProgramRun.Field(dialog, "dlgOpenFileCompany");
                        ((Control)ProgramRun.Field(picker, "fileNameComboBox")).Text = second;
                        // The picker's Open button is queued like Click, after its name box holds
                        // the second company's file.
                        f.BeginInvoke((Action)(() => ((Button)ProgramRun.Field(picker, "openSaveButton")).PerformClick()));
                    }
                }))
                    Menu(window, "mnuOpenCompany");
                Assert.Equal("Dalbelio: Second Street Bakery", window.Text);
                // Once the company is open, no wait window may be left among the MDI children.
                Assert.Empty(window.MdiChildren);

                // The menu saves the MDI switch in the user settings, so finally sets SuppressMDI
                // back for the tests that follow.
                Menu(window, "mnuMDIEnabled");
                Application.DoEvents();
                Assert.False(window.IsMdiContainer);
            }
            finally
            {
                UserSettings().SuppressMDI = false;
                Close(window);
            }
        }

        [Fact]
        public void OpenCompany_CurrentCompanyFails_ErrorShownLoggedAndDialogStays()
        {
            string company = CompanyFile.Write();
            var window = ProgramRun.Open(company);
            string message = null;
            bool skipped = false;
            Modal skip = null;
            try
            {
                // This file does not exist, so OK on the open-company dialog fails and brings up
                // the error form.
                Environment.SetEnvironmentVariable("DALBELIO_COMPANY_FILE", Path.Combine(TestEnv.TempDir(), "Missing.qbw"));
                using (Modal.Answer(f =>
                {
                    if (f is CCRQOpenCompany)
                        Click(f, "btnOK");
                    else
                    {
                        // The error form's message is read before closing it.
                        message = ((Control)ProgramRun.Field(f, "txtMessage")).Text;
                        f.Close();
                        // The company dialog stays open for another choice.
                        skip = Modal.On<CCRQOpenCompany>(d => { skipped = true; Click(d, "btnSkip"); });
                    }
                }))
                    Menu(window, "mnuOpenCompany");
                // The same text is shown to the user and written to the program's log.
                Assert.StartsWith("We cannot open your QB company file", message);
                Assert.Contains("We cannot open your QB company file: ", LogText());
                Assert.True(skipped, "the company dialog closed after the failure");
                Assert.Equal("Dalbelio: (no company file)", window.Text);
            }
            finally
            {
                skip?.Dispose();
                // The variable is set back to a company that exists, so later tests that press OK
                // open it.
                Environment.SetEnvironmentVariable("DALBELIO_COMPANY_FILE", company);
                Close(window);
            }
        }

        [Fact]
        public void Exit_EndsHostSessionAndClosesWindow()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            var session = SessionOf(window);
            try
            {
                Assert.True(session.IsOpen);
                Menu(window, "mnuExit");
                // Exit ends the host session as well as disposing the window.
                Assert.False(session.IsOpen);
                Assert.True(window.IsDisposed);
            }
            finally { Close(window); }
        }

        [Fact]
        public void MdiEnabled_SavedInUserSettings_CascadeAndTileArrangeChildren()
        {
            // The test starts with MDI on, so Tile and Cascade have children to arrange.
            UserSettings().SuppressMDI = false;
            var window = ProgramRun.Open(CompanyFile.Write());
            Form other = null;
            try
            {
                var one = new Form { MdiParent = window, Text = "one" };
                var two = new Form { MdiParent = window, Text = "two" };
                one.Show(); two.Show();
                Menu(window, "mnuTile");
                Application.DoEvents();
                // Tile gives both children the same left edge and width and stacks them at
                // different heights.
                Assert.True(one.Left == two.Left && one.Width == two.Width && one.Top != two.Top);
                Menu(window, "mnuCascade");
                Application.DoEvents();
                // Cascade places each later child right of and below the one before.
                Assert.True(two.Left > one.Left && two.Top > one.Top);
                one.Close(); two.Close();

                Menu(window, "mnuMDIEnabled");
                Assert.False(window.IsMdiContainer);
                Assert.False(((BarItem)ProgramRun.Field(window, "mnuCascade")).Enabled);
                // Switching MDI off disables Cascade and is saved in the user settings at once.
                Assert.True(UserSettings().SuppressMDI);
                // The next start reads the setting back.
                other = ProgramRun.Open(CompanyFile.Write());
                Assert.False(((BarButtonItem)ProgramRun.Field(other, "mnuMDIEnabled")).Down);
                Assert.False(other.IsMdiContainer);

                Menu(other, "mnuMDIEnabled");
                Assert.True(other.IsMdiContainer);
                Assert.False(UserSettings().SuppressMDI);
            }
            finally
            {
                UserSettings().SuppressMDI = false;
                Close(window);
                if (other != null) Close(other);
            }
        }

        [Fact]
        public void About_ShowsProductVersionAndTrialLicence()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            string[] shown = null;
            try
            {
                // The licence provider in this program refuses every request, so the About box
                // shows the trial serial.
                using (Modal.On<BaseAbout>(d =>
                {
                    shown = new[] { "lblProduct", "lblVersion", "lblSerial" }.Select(n => ((Control)ProgramRun.Field(d, n)).Text).ToArray();
                    d.Close();
                }))
                    Menu(window, "mnuAbout");
                // The version shown is the version of the assembly that holds the Dalbelio class.
                Assert.Equal(new[] { "Dalbelio", "Version: " + typeof(DALROTIX.Dalbelio).Assembly.GetName().Version, "Serial No: Trial" }, shown);
            }
            finally { Close(window); }
        }

        [Fact]
        public void Status_ShowsCompanyAndSettings_AppearanceSavesLookAndSkin()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            // The settings at the start are kept so that finally can restore the look and skin
            // this test changes.
            CCRQParmUser before = UserSettings();
            enAppearance look = before.Appearance;
            string skin = before.Skin;
            string[] status = null;
            try
            {
                using (Modal.On<CCRQAppBaseStatus>(d =>
                {
                    status = new[] { "txtCompany", "txtUserSettings", "txtLogging" }.Select(n => ((Control)ProgramRun.Field(d, n)).Text).ToArray();
                    d.Close();
                }))
                    Menu(window, "mnuStatus");
                // The status form shows the company name, the user settings file path and the log
                // level's name.
                Assert.Equal(new[] { Sample, before.FullFileName, before.LogLevel.ToString() }, status);

                using (Modal.On<DALROTIX.Appearance>(d =>
                {
                    ((RadioGroup)ProgramRun.Field(d, "rgAppearance")).EditValue = "Office2003";
                    ((ComboBoxEdit)ProgramRun.Field(d, "comboSkin")).EditValue = "Glass Oceans";
                    Click(d, "btnOK");
                }))
                    Menu(window, "mnuAppearance");
                CCRQParmUser after = UserSettings();
                Assert.Equal(enAppearance.Office2003, after.Appearance);
                Assert.Equal("Glass Oceans", after.Skin);
            }
            finally
            {
                // A missing skin is written back as "", since there is no null to store.
                before.Skin = skin ?? "";
                before.Appearance = look;
                Close(window);
            }
        }

        [Fact]
        public void SaveSupportFiles_CopiesLogAndSettingsToDocumentFolder()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            string said = null;
            string[] sources = { UserSettings().FullFileName, DALROTIXInfo.CurrentLogger.LogFile };
            // The copies take the same file names under LocalDocumentPath. Older copies are
            // deleted first so that the compare proves a fresh copy.
            string[] copies = sources.Select(f => Path.Combine(DALROTIXInfo.LocalDocumentPath, Path.GetFileName(f))).ToArray();
            try
            {
                foreach (string copy in copies) File.Delete(copy);
                // The responder takes the place of the message box: it records the text and
                // answers OK.
                XtraMessageBox.Responder = (text, caption) => { said = text; return DialogResult.OK; };
                Menu(window, "mnuSupportFiles");
                Assert.Equal("Support files are located in " + DALROTIXInfo.LocalDocumentPath, said);
                for (int i = 0; i < sources.Length; i++)
                    Assert.Equal(File.ReadAllText(sources[i]), File.ReadAllText(copies[i]));
            }
            finally
            {
                XtraMessageBox.Responder = null;
                Close(window);
            }
        }

        [Fact]
        public void XmlSaveAndDisplay_EachRequestAndResponse_DebugModeSwitch()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            var shown = new System.Collections.Generic.List<string>();
            // Files that exist already are listed so that only this test's XML files are counted
            // and later deleted.
            string[] before = Directory.GetFiles(DALROTIXInfo.LocalDocumentPath, "XML*.xml");
            try
            {
                Menu(window, "mnuXMLSave");
                Menu(window, "mnuXMLDisplay");
                Assert.True(DALROTIXInfo.SaveXML && DALROTIXInfo.ShowXML);
                Assert.True(((BarCheckItem)ProgramRun.Field(window, "mnuXMLSave")).Checked);
                // A fresh copy of the Sample company is opened, so the queries below run with both
                // switches on.
                Environment.SetEnvironmentVariable("DALBELIO_COMPANY_FILE", CompanyFile.Write());
                using (Modal.Answer(f =>
                {
                    if (f is CCRQOpenCompany) Click(f, "btnOK");
                    else { shown.Add(((Control)ProgramRun.Field(f, "txtXML")).Text); f.Close(); }
                }))
                    Menu(window, "mnuOpenCompany");
                string[] saved = Directory.GetFiles(DALROTIXInfo.LocalDocumentPath, "XML*.xml").Except(before).Select(File.ReadAllText).ToArray();
                Assert.Equal("Dalbelio: " + Sample, window.Text);
                // Opening sends the host, company and preferences queries: each request, then its response.
                Assert.Equal(6, shown.Count);
                // Even entries are requests and odd ones their responses, starting with the host
                // query.
                for (int i = 0; i < shown.Count; i++)
                    Assert.Contains(i % 2 == 0 ? "<QBXMLMsgsRq" : "<QBXMLMsgsRs", shown[i]);
                Assert.Contains("<HostQueryRq", shown[0]);
                Assert.Contains("<HostQueryRs", shown[1]);
                // Every document shown was also saved: three requests and three responses.
                Assert.Equal(6, saved.Length);
                Assert.Equal(3, saved.Count(x => x.Contains("<QBXMLMsgsRq")));
                Assert.Equal(3, saved.Count(x => x.Contains("<QBXMLMsgsRs")));

                Menu(window, "mnuXMLSave");
                Menu(window, "mnuXMLDisplay");
                Assert.False(DALROTIXInfo.SaveXML || DALROTIXInfo.ShowXML);

                Menu(window, "mnuDebugMode");
                Assert.True(DALROTIXInfo.DebugMode);
                Menu(window, "mnuDebugMode");
                Assert.False(DALROTIXInfo.DebugMode);
            }
            finally
            {
                // These switches are global to the program, so all three are turned off again
                // whatever happened above.
                DALROTIXInfo.SaveXML = DALROTIXInfo.ShowXML = DALROTIXInfo.DebugMode = false;
                foreach (string f in Directory.GetFiles(DALROTIXInfo.LocalDocumentPath, "XML*.xml").Except(before)) File.Delete(f);
                Close(window);
            }
        }

        [Theory]
        [InlineData("VERBOSE")]
        [InlineData("ERROR")]
        [InlineData("NONE")]
        [InlineData("CRITICAL")]
        public void LoggingLevel_SavedInUserSettings_KeptWhenMenuOpens(string choice)
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            // The level at the start is restored in finally, since choosing in the menu saves the
            // new one.
            ENLogLevel level = UserSettings().LogLevel;
            var combo = (BarEditItem)ProgramRun.Field(window, "mnuLogging");
            try
            {
                // Setting the combo's value is enough to save the level in the user settings and
                // apply it to the logger.
                combo.EditValue = choice;
                Assert.Equal(BaseLogger.loglevelTrans(choice), UserSettings().LogLevel);
                Assert.Equal(BaseLogger.loglevelTrans(choice), DALROTIXInfo.CurrentLogger.LogLevel);
                // Opening Tech Support shows the logger's level and must not change it.
                Menu(window, "mnuDebugging");
                Assert.Equal(choice, combo.EditValue);
                Assert.Equal(BaseLogger.loglevelTrans(choice), UserSettings().LogLevel);
            }
            finally
            {
                UserSettings().LogLevel = level;
                Close(window);
            }
        }

        [Fact]
        public void ClearLog_AsksFirst_ViewLogReportsFailure()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            DialogResult answer = DialogResult.No;
            string said = null;
            string marker = "marker " + Guid.NewGuid();
            try
            {
                // The responder answers with whatever answer holds at the time, so the same menu
                // item first gets No and then Yes.
                XtraMessageBox.Responder = (text, caption) => { said = text; return answer; };
                // logAlways writes whatever the level, so the marker is in the log before Clear
                // Log runs.
                DALROTIXInfo.CurrentLogger.logAlways(marker);
                Menu(window, "mnuClearLog");
                Assert.Contains(marker, LogText());
                answer = DialogResult.Yes;
                Menu(window, "mnuClearLog");
                Assert.DoesNotContain(marker, LogText());
                // Clearing empties the log but leaves its file in place.
                Assert.True(File.Exists(DALROTIXInfo.CurrentLogger.LogFile));

                said = null;
                Menu(window, "mnuViewLog");
                // Viewing the log may open a viewer without a message. If it fails, the only
                // message allowed is the one starting "Cannot view log: ".
                Assert.True(said == null || said.StartsWith("Cannot view log: "), said);
            }
            finally
            {
                XtraMessageBox.Responder = null;
                Close(window);
            }
        }

        [Fact]
        public void ResetCommonLocation_WizardStoresNewFolderAndReopens()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            string folder = TestEnv.TempDir();
            var asked = new System.Collections.Generic.List<string>();
            try
            {
                // Any message box along the way is answered OK.
                XtraMessageBox.Responder = (text, caption) => DialogResult.OK;
                using (Modal.Answer(f =>
                {
                    // Every form that opens is recorded and given the temporary folder, so the
                    // check below proves the wizard was the only one.
                    asked.Add(f.GetType().Name);
                    ((Control)ProgramRun.Field(f, "txtFolder")).Text = folder;
                    f.DialogResult = DialogResult.OK;
                }))
                    Menu(window, "mnuResetCommonLocation");
                Assert.Equal(new[] { "DALROTIXSoftwareWiz" }, asked);
                // The new folder is stored as the common location, and the window then reopens the
                // same company with an open session.
                Assert.Equal(folder, UserSettings().CommonLocation);
                Assert.Equal("Dalbelio: " + Sample, window.Text);
                Assert.True(SessionOf(window).IsOpen);
            }
            finally
            {
                XtraMessageBox.Responder = null;
                Close(window);
            }
        }

        [Fact]
        public void LayoutSaveAndReset_ClearAllSavedGridLayouts()
        {
            var window = ProgramRun.Open(CompanyFile.Write());
            DialogResult answer = DialogResult.Cancel;
            try
            {
                ProgramRun.Grant(window);
                // Calling the load handler again is what reads the saved grid layouts back.
                ProgramRun.Call(window, "Dalbelio_Load", window, EventArgs.Empty);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)ProgramRun.Field(window, "gridViewItems");
                // The layout files written for the order form, its order grid and the item grid,
                // all under LocalParmPath.
                string[] files = new[] { "DALROTIXFormDalbelioOrder.XML", "DALROTIXFormDalbelioOrdergridViewOrders.XML", "DALROTIXFormDalbelioItemgridViewItems.XML" }
                    .Select(f => Path.Combine(DALROTIXInfo.LocalParmPath, f)).ToArray();
                int width = view.Columns[0].Width;
                // A width 37 wider than the start makes the saved layout easy to tell from the
                // default when it is restored.
                view.Columns[0].Width = width + 37;
                Menu(window, "BaseParmMenuSave");
                Assert.All(files, f => Assert.True(File.Exists(f), f));
                // Loading the window again restores the saved layout.
                view.Columns[0].Width = width;
                ProgramRun.Call(window, "Dalbelio_Load", window, EventArgs.Empty);
                Assert.Equal(width + 37, view.Columns[0].Width);

                // Reset deletes all three layout files.
                Menu(window, "BaseParmMenuReset");
                Assert.All(files, f => Assert.False(File.Exists(f), f));

                // The layouts are saved again so that Clear Grid Layout has files to delete.
                // Cancel keeps them and OK removes them.
                Menu(window, "BaseParmMenuSave");
                XtraMessageBox.Responder = (text, caption) => answer;
                Menu(window, "mnuClearGridLayout");
                Assert.All(files, f => Assert.True(File.Exists(f), f));
                answer = DialogResult.OK;
                Menu(window, "mnuClearGridLayout");
                Assert.All(files, f => Assert.False(File.Exists(f), f));
            }
            finally
            {
                XtraMessageBox.Responder = null;
                Close(window);
            }
        }

        [Fact]
        public void UnhandledFailure_ShownAndLoggedByExceptionHandler()
        {
            // Initialized here because this test makes no window, and the handler uses the
            // program's logger.
            TestEnv.Init();
            string shown = null;
            string marker = "failure " + Guid.NewGuid();
            using (Modal.On<DALROTIXError>(d => { shown = ((Control)ProgramRun.Field(d, "txtMessage")).Text; d.Close(); }))
                new CustomExceptionHandler().OnThreadException(this, new ThreadExceptionEventArgs(new InvalidOperationException(marker)));
            Assert.Equal(marker, shown);
            // First throws if no log line holds the marker. The line that does hold it must carry
            // the CRITICAL tag.
            Assert.Contains("[CRITICAL]", LogText().Split('\n').First(l => l.Contains(marker)));
        }
    }
}
