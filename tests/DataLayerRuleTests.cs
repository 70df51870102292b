using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace Dalbelio.Tests
{
    /// <summary>
    /// Rules of the data layer that need no host traffic: the request elements that
    /// Filter writes for the program's filter kinds, DALROTIXDate's periods, and CCRQParmCommon's
    /// company settings with their custom field slots. Requests are built on the first commit's
    /// SessionOther, the session that has no host.
    /// </summary>
    public class DataLayerRuleTests : IDisposable
    {
        readonly SessionOther session;

        public DataLayerRuleTests()
        {
            TestEnv.Init();
            session = new SessionOther(DALROTIXInfo.CurrentInfo.ApplicationName, "");
            session.Open("");
            // As Session.Open reads it from the host stand-in.
            ProgramRun.SetField(session, "supportedVersionNo", 13.0);
        }

        public void Dispose()
        {
            session.Close();
            if (Session.ActiveSession == session)
                Session.ActiveSession = null;
        }

        /// <summary>The request element that obj's Query sends for these filters: MakeRequest of
        /// its QueryRequest, then AddFilter.</summary>
        static string Request(BaseFileObject obj, params Filter[] filters)
        {
            XmlDocument doc = obj.CurrentSession.MakeRequest((string)ProgramRun.Call(obj, "QueryRequest"), out XmlElement request);
            ProgramRun.Call(obj, "AddFilter", doc, request, filters);
            return request.OuterXml;
        }

        /// <summary>What the program's logger writes at level ERROR while act runs.</summary>
        static string Logged(Action act)
        {
            DALROTIXLogger log = DALROTIXInfo.CurrentLogger;
            ENLogLevel level = log.LogLevel;
            log.LogLevel = ENLogLevel.ERROR;
            try
            {
                string before = File.ReadAllText(log.LogFile);
                act();
                string after = File.ReadAllText(log.LogFile);
                return after.StartsWith(before) ? after.Substring(before.Length) : after;
            }
            finally
            {
                log.LogLevel = level;
            }
        }

        [Fact]
        public void GetOrdersFilters_WriteTheNamedPeriodOrTheCustomRange()
        {
            var invoice = new Invoice(session);
            DateTime from = DateTime.Today.AddDays(-10), to = DateTime.Today;

            // As Get Orders builds them: the period found by its display name, or the two dates of Custom.
            string log = Logged(() =>
            {
                Assert.Equal("<InvoiceQueryRq><TxnDateRangeFilter><DateMacro>LastMonthToDate</DateMacro></TxnDateRangeFilter></InvoiceQueryRq>",
                    Request(invoice, new Filter(enFilterType.DateFilter, DALROTIXDate.Search("Last Month-to-date"))));
                Assert.Equal($"<InvoiceQueryRq><TxnDateRangeFilter><FromTxnDate>{from:yyyy-MM-dd}</FromTxnDate><ToTxnDate>{to:yyyy-MM-dd}</ToTxnDate></TxnDateRangeFilter></InvoiceQueryRq>",
                    Request(invoice, new Filter(from, to)));
                Assert.Equal("<InvoiceQueryRq />", Request(invoice, new Filter(enFilterType.NoFilter)));
            });

            // Neither "not supported" nor a class mismatch.
            Assert.DoesNotContain("Filter", log);
        }

        [Fact]
        public void PrintAndRefreshFilters_WriteTheirElementsInTheOrderOfTheirPasses()
        {
            string dalbelio = new DalbelioGuid().ToString();

            string log = Logged(() =>
            {
                // ProcessRows finding a selected order (the owner given first: its pass writes it last).
                Filter[] orderFind = { new Filter(new DALROTIXGuidCustom()), new Filter(enFilterType.RefNumber, "SO-1"),
                    new Filter(enFilterType.NotClosed), new Filter(enFilterType.IncludeLineItems) };
                Assert.Equal("<SalesOrderQueryRq><RefNumberCaseSensitive>SO-1</RefNumberCaseSensitive><IncludeLineItems>true</IncludeLineItems><OwnerID>0</OwnerID></SalesOrderQueryRq>",
                    Request(new SalesOrder(session), orderFind));
                // ... then the item of each line.
                Assert.Equal($"<ItemQueryRq><FullName>Bagel</FullName><OwnerID>{dalbelio}</OwnerID><OwnerID>0</OwnerID></ItemQueryRq>",
                    Request(new Item(session), new Filter(enFilterType.ItemRef, "Bagel"), new Filter(new DalbelioGuid()), new Filter(new DALROTIXGuidCustom())));
                // Items refresh: AllDataLists puts the status filter after the owners.
                Assert.Equal($"<ItemQueryRq><ActiveStatus>All</ActiveStatus><OwnerID>{dalbelio}</OwnerID></ItemQueryRq>",
                    Request(new Item(session), new Filter(new DalbelioGuid()), new Filter(enActiveStatus.All)));

                // Below qbXML 4.0 the reference number is the plain one.
                ProgramRun.SetField(session, "supportedVersionNo", 3.0);
                Assert.Equal("<SalesOrderQueryRq><RefNumber>SO-1</RefNumber><IncludeLineItems>true</IncludeLineItems><OwnerID>0</OwnerID></SalesOrderQueryRq>",
                    Request(new SalesOrder(session), orderFind));
            });

            Assert.DoesNotContain("Filter", log);
        }

        [Fact]
        public void OwnerFilterWithoutAGuid_WritesNoOwnerAndLogsIt()
        {
            string log = Logged(() => Assert.Equal("<ItemQueryRq><FullName>Bagel</FullName></ItemQueryRq>",
                Request(new Item(session), new Filter(enFilterType.ItemRef, "Bagel"), new Filter((DALROTIXGuid)null))));

            Assert.Contains("no guid assigned", log);
        }

        [Fact]
        public void DatePeriods_SearchByDisplayNameToTheDateMacroOfTheSameName()
        {
            string[] names = DALROTIXDate.DisplayNames;
            Assert.Equal(Enum.GetValues(typeof(enDateOption)).Length, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                // "This Week-to-date" is the period that the host knows as ThisWeekToDate.
                string macro = string.Concat(names[i].Split(' ', '-').Select(w => char.ToUpper(w[0]) + w.Substring(1)));
                Assert.Equal(macro, DALROTIXDate.Search(names[i]).ToString());
                Assert.Equal(i == 0, DALROTIXDate.IsCustomDate(names[i]));
            }

            // A name not in the list (the search is case-sensitive) falls back to All; Custom is
            // known in any case.
            Assert.Equal(enDateOption.All, DALROTIXDate.Search("this week"));
            Assert.True(DALROTIXDate.IsCustomDate("CUSTOM"));
        }

        [Fact]
        public void CompanySettings_AreKeptPerCompany_AndTheirSlotsFeedReportParmList()
        {
            string bakery = "Rule Bakery " + Guid.NewGuid().ToString("N"), mill = "Rule Mill " + Guid.NewGuid().ToString("N");
            CCRQParmUser user;
            // A fresh machine asks for the common folder first, as ProgramRun.Open answers it.
            using (Modal.On<DALROTIXSoftwareWiz>(f => { ((Control)ProgramRun.Field(f, "txtFolder")).Text = TestEnv.TempDir(); f.DialogResult = DialogResult.OK; }))
                user = new CCRQParmUser("");
            CCRQParmCommon parm = null;
            try
            {
                parm = Settings(user, bakery);
                Assert.True(parm.IsNew);
                parm.CustomerOption002.Value = "Region";
                parm.ItemOption003.Value = "Color";
                parm.VendorOption001.Value = "Terms";
                parm.Save();

                Assert.Equal("", Settings(user, mill).ItemOption003.ParmValue);

                CCRQParmCommon back = Settings(user, bakery);
                Assert.False(back.IsNew);
                // Tall reads the customer slots and ShortLong the item slots; each keeps its slot
                // number and maps to the host's own custom field (owner 0) of the saved name.
                var slots = ParmletQValue.ReportParmList(back, enQParmUserType.Tall, enQParmUserType.ShortLong, enQParmUserType.Vendor)
                    .Select(q => (q.mapClassification().ExternalName, q.mapClassification().Guid.ToString(), q.OptionType, q.OptionNumber));
                Assert.Equal(new[] { ("Region", "0", enQParmUserType.Tall, 2), ("Color", "0", enQParmUserType.ShortLong, 3), ("Terms", "0", enQParmUserType.Vendor, 1) }, slots);
            }
            finally
            {
                user.CurrentSession?.Close();
                if (parm != null)
                {
                    XDocument file = XDocument.Load(parm.FullFileName);
                    file.Root.Elements("Company").Where(c => (string)c.Attribute("Name") == bakery || (string)c.Attribute("Name") == mill).Remove();
                    file.Save(parm.FullFileName);
                }
            }
        }

        /// <summary>The company settings for the named company, opened as the program does it.</summary>
        static CCRQParmCommon Settings(CCRQParmUser user, string companyName)
        {
            string file = CompanyFile.Write();
            XDocument company = XDocument.Load(file);
            company.Root.Element("CompanyRet").Element("CompanyName").Value = companyName;
            company.Save(file);
            user.CurrentSession?.Close();
            user.CurrentSession = new Session(DALROTIXInfo.CurrentInfo.ApplicationName, "");
            user.CurrentSession.Open(file);
            return new CCRQParmCommon("DataLayerRuleTests", user, "");
        }
    }
}
