using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dalbelio.Tests
{
    /// <summary>Sets up what DalbelioProgram.Main sets up before the main window.</summary>
    static class TestEnv
    {
        public static void Init()
        {
            if (DALROTIXInfo.CurrentInfo == null)
            {
                // Main hands these to CustomExceptionHandler's dialog; here the tests judge the
                // outcome (the plain start's Load failure without a licence lands here).
                Application.ThreadException += (s, e) => { };
                DALROTIXInfo.CurrentInfo = new DALROTIXInfo("DALBELIO.CHM");
                DALROTIXInfo.CurrentInfo.ApplicationSetup("Copyright");
                DALROTIXInfo.CurrentLogger = new DALROTIXLogger();
            }
        }

        public static string RepoFile(string relative)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Dalbelio.csproj")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, relative);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalbelio-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>Writes a company file for the host stand-in: the sample's host, company and
    /// preferences records, then the records that the test names.</summary>
    static class CompanyFile
    {
        public const string Owner = "{5596394D-695F-4824-A64B-F6D907608021}";

        public static string Write(params string[] records)
        {
            XElement sample = XElement.Load(TestEnv.RepoFile("stubs/Host/SampleCompany.xml"));
            var company = new XElement("HostCompany",
                sample.Elements().Where(e => e.Name == "HostRet" || e.Name == "CompanyRet" || e.Name == "PreferencesRet"));
            foreach (string r in records)
                company.Add(XElement.Parse(r));
            string path = Path.Combine(TestEnv.TempDir(), "Test.qbw");
            company.Save(path);
            return path;
        }

        public static string Ext(string name, string value, string owner = Owner) =>
            $"<DataExtRet><OwnerID>{owner}</OwnerID><DataExtName>{name}</DataExtName><DataExtType>STR255TYPE</DataExtType><DataExtValue>{value}</DataExtValue></DataExtRet>";

        public static string Item(string kind, string id, string name, string desc, bool active = true, params string[] exts) =>
            $"<Item{kind}Ret><ListID>{id}</ListID><EditSequence>1</EditSequence><Name>{name}</Name><FullName>{name}</FullName>" +
            $"<IsActive>{(active ? "true" : "false")}</IsActive><Sublevel>0</Sublevel><SalesDesc>{desc}</SalesDesc><SalesPrice>10.00</SalesPrice>" +
            string.Concat(exts) + $"</Item{kind}Ret>";

        /// <summary>An invoice, sales order or estimate with one line for each item name.</summary>
        public static string Order(string kind, string txnId, string refNumber, DateTime date, string customer, params string[] items)
        {
            var sb = new StringBuilder();
            sb.Append($"<{kind}Ret><TxnID>{txnId}</TxnID><EditSequence>1</EditSequence><TxnNumber>1</TxnNumber>");
            sb.Append($"<CustomerRef><FullName>{customer}</FullName></CustomerRef><TxnDate>{date:yyyy-MM-dd}</TxnDate><RefNumber>{refNumber}</RefNumber>");
            sb.Append($"<PONumber>PO-{refNumber}</PONumber><ShipDate>{date:yyyy-MM-dd}</ShipDate>");
            int line = 0;
            foreach (string item in items)
            {
                line++;
                sb.Append($"<{kind}LineRet><TxnLineID>{txnId}-{line}</TxnLineID><ItemRef><FullName>{item}</FullName></ItemRef>");
                sb.Append($"<Desc>{item} line</Desc><Quantity>{line}</Quantity><Rate>10.00</Rate><Amount>{line * 10}.00</Amount></{kind}LineRet>");
            }
            sb.Append($"</{kind}Ret>");
            return sb.ToString();
        }
    }

    /// <summary>Acts on a dialog that code under test shows modally: a timer on the test's
    /// thread runs inside the dialog's own message loop.</summary>
    sealed class Modal : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };

        public static Modal On<T>(Action<T> act) where T : Form
        {
            var m = new Modal();
            m.timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form != null)
                {
                    m.timer.Stop();
                    act(form);
                }
            };
            m.timer.Start();
            return m;
        }

        /// <summary>Hands every modal dialog that opens while this is alive to answer, once.</summary>
        public static Modal Answer(Action<Form> answer)
        {
            var m = new Modal();
            var done = new HashSet<Form>();
            m.timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !done.Contains(f)).ToArray())
                {
                    done.Add(f);
                    answer(f);
                }
            };
            m.timer.Start();
            return m;
        }

        /// <summary>Closes every modal dialog that opens while this is alive, counting them.</summary>
        public static Modal CloseAll(Action<Form> seen = null)
        {
            var m = new Modal();
            m.timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                {
                    seen?.Invoke(f);
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            };
            m.timer.Start();
            return m;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>Runs the main window as DalbelioProgram.Main does, on a company file, answering the
    /// first-run dialogs; Grant then does what setupCompany does after a granted licence.</summary>
    static class ProgramRun
    {
        public static DALROTIX.Dalbelio Open(string companyFile)
        {
            TestEnv.Init();
            // The first start opens "the company open in the host", which the stand-in takes from this setting.
            Environment.SetEnvironmentVariable("DALBELIO_COMPANY_FILE", companyFile);
            // One process runs many windows here: the command line and the MDI parent of the
            // last window are left behind in static fields, so they start afresh.
            ((IDictionary<string, string>)typeof(DALROTIX.Quick.Session).GetField("commandLineValues",
                BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            DALROTIXFormControl.SetMDIForm(null);
            DALROTIXFormControl.Enabled(true);
            string common = TestEnv.TempDir();
            using (Modal.Answer(f =>
            {
                if (f is DALROTIXSoftwareWiz)
                {
                    ((Control)Field(f, "txtFolder")).Text = common;
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is CCRQAuthWiz)
                    f.DialogResult = DialogResult.OK;
                else
                    f.Close();
            }))
            {
                var window = new DALROTIX.Dalbelio(new[] { "-c" + companyFile });
                window.Show();
                Application.DoEvents();
                return window;
            }
        }

        public static DalbelioParm Grant(DALROTIX.Dalbelio window)
        {
            var parm = new DalbelioParm(DALROTIXInfo.CurrentInfo.ApplicationName, (CCRQParmUser)Field(window, "parmApplication"), "");
            SetField(window, "companyParm", parm);
            Call(window, "setupOpt1", true);
            var combo = (DevExpress.XtraEditors.ComboBoxEdit)Field(window, "comboOrderDate");
            if (combo.Properties.Items.Count == 0)
                combo.Properties.Items.AddRange(DALROTIX.Quick.DALROTIXDate.DisplayNames);
            return parm;
        }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void SetField(object o, string name, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a handler or method of the window by name, as its menu or button would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }
    }
}
