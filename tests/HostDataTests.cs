/*
 * Runs the data layer against company files that each test writes with CompanyFile and then opens
 * on its own Session. The constructor builds that Session and Dispose closes it, and xUnit creates
 * a new instance for every test. Some tests load the written XML, remove SupportedQBXMLVersion
 * elements and save it again, so that Open meets a host with a different version list. Owner
 * filters built from DalbelioGuid and DALROTIXGuidCustom decide which data extensions come back
 * with each item or order.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace Dalbelio.Tests
{
    /// <summary>
    /// The data layer (DALROTIX/Quick) on company files that each test writes, through the
    /// host stand-in: sessions are made as CCRQAppBase.SetSession makes them and opened on a file as
    /// CCRQOpenCompany does; each test closes its session.
    /// </summary>
    public class HostDataTests : IDisposable
    {
        /// <summary>
        /// An owner ID different from the program's own; Items() tags Bagel's Instruction0200 with
        /// it, so owner-filtered reads must skip that value.
        /// </summary>
        const string OtherOwner = "{0E9C3B5A-7C51-4C0B-9D5E-2B7A1F3C8D44}";
        /// <summary>
        /// Each test calls Open on its own file; a failed Open leaves this object usable for
        /// another Open.
        /// </summary>
        Session session;

        public HostDataTests()
        {
            // This runs before the Session is constructed, so whatever it prepares is in place
            // when DALROTIXInfo.CurrentInfo is read on the next line.
            TestEnv.Init();
            session = new Session(DALROTIXInfo.CurrentInfo.ApplicationName, "");
        }

        public void Dispose()
        {
            // Runs after every test, pass or fail, so no session stays open into the next test.
            session.Close();
        }

        /// <summary>
        /// Gives tests the written company file as XML, so they can inspect it or edit it and Save
        /// it back before Open.
        /// </summary>
        static XElement Load(string file) => XElement.Load(file);

        /// <summary>The field map that DalbelioParm builds for one of its fields.</summary>
        QuickFieldMap Map(string name, enFieldType type = enFieldType.String) =>
            new QuickFieldMap(new QuickField(session, new DalbelioGuid(), name, type));

        // ---- Session.Open and its error paths

        [Fact]
        public void Open_ReadsTheSessionVersionsHostCompanyAndPreferences()
        {
            string file = CompanyFile.Write();
            XElement company = Load(file);
            // Removes each SupportedQBXMLVersion above 8.0 and saves the file, so
            // SupportedVersionNo should be the highest value left. Values are parsed with the
            // invariant culture because the file writes them with a dot.
            company.Element("HostRet").Elements("SupportedQBXMLVersion")
                .Where(v => double.Parse(v.Value, CultureInfo.InvariantCulture) > 8.0).Remove();
            company.Save(file);

            session.Open(file);

            Assert.True(session.IsOpen);
            Assert.Same(session, Session.ActiveSession);
            // The processor itself reports 13.0; the session's own list stops at 8.0.
            Assert.Equal(8.0, session.SupportedVersionNo);
            // Every expected value is read back from the same file, so these checks don't depend
            // on what CompanyFile.Write chose to put there.
            Assert.Equal(company.Element("HostRet").Element("ProductName").Value, session.ProductName);
            Assert.Equal(int.Parse(company.Element("HostRet").Element("MajorVersion").Value), session.MajorVersion);
            Assert.Equal(company.Element("CompanyRet").Element("CompanyName").Value, session.CompanyName);
            Assert.Equal(company.Element("PreferencesRet").Descendants("DefaultFOB").Single().Value, session.Preferences.DefaultFOB);
        }

        [Fact]
        public void Open_CompanyFileNotThere_Throws1020_AndTheSessionOpensAnotherFileAfter()
        {
            string file = CompanyFile.Write();
            // A path in the temp directory that nothing has written, so Open fails on a file that
            // isn't there.
            string missing = System.IO.Path.Combine(TestEnv.TempDir(), "Missing.qbw");

            var ex = Assert.Throws<DALROTIXException>(() => session.Open(missing));

            Assert.Equal(1020, ex.ID);
            Assert.Equal("Session", ex.Class);
            // The failed Open leaves IsOpen false, not half-open, which is what lets the same
            // session open the good file next.
            Assert.False(session.IsOpen);
            // CCRQOpenCompany then asks for another file and opens it on the same session.
            session.Open(file);
            Assert.True(session.IsOpen);
        }

        [Fact]
        public void Open_HostBelowQbxml3_Throws1010()
        {
            string file = CompanyFile.Write();
            XElement company = Load(file);
            company.Element("HostRet").Elements("SupportedQBXMLVersion")
                .Where(v => double.Parse(v.Value, CultureInfo.InvariantCulture) >= 3.0).Remove();
            company.Save(file);

            var ex = Assert.Throws<DALROTIXException>(() => session.Open(file));

            Assert.Equal(1010, ex.ID);
            // A refused host leaves the session closed, just as a missing file does.
            Assert.False(session.IsOpen);
        }

        [Fact]
        public void Open_UnderACommaDecimalCulture_ReadsTheHostsDottedVersionsAndAmounts()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // fr-FR uses a comma as its decimal separator, so a parse of the host's dotted numbers
            // under the current culture would misread them. The finally block restores the saved
            // culture for later tests on this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // A single invoice, A-100, with one Bagel line; its Amount must come back as 10.0
                // even under the comma culture.
                session.Open(CompanyFile.Write(CompanyFile.Order("Invoice", "T-1", "A-100", DateTime.Today, "Baker", "Bagel")));

                // 13.0 is the top version that the unedited file lists, and it must be read
                // correctly despite the comma culture.
                Assert.Equal(13.0, session.SupportedVersionNo);
                var invoice = new Invoice(session);
                // IncludeLineItems is what fills DetailLines, so the line's Amount can be checked
                // below.
                Assert.True(invoice.Find(new Filter(enFilterType.RefNumber, "A-100"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal(10.0, invoice.DetailLines.Cast<OrderDetail>().Single().Amount);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Response_StatusTheHostRejects_Throws1017WithTheStatusAndResponse()
        {
            session.Open(CompanyFile.Write());
            XmlDocument request = session.MakeRequest("ItemQueryRq", out XmlElement query);
            // ActiveStatus gets a value the host does not accept. The request is built without
            // complaint and fails only when it is sent.
            session.AppendRequest(request, query, "ActiveStatus", "Sometimes");

            var ex = Assert.Throws<DALROTIXException>(() =>
                session.Response(request, "ItemQueryRs", "test", 2.0, out XmlDocument _, out XmlNodeList _, out string _));

            // Response throws rather than returning, so its out values are discarded. The
            // exception carries the host's status code and response document, and the session
            // keeps the same code in StatusCode.
            Assert.Equal(1017, ex.ID);
            Assert.Equal(3000, ex.StatusCode);
            Assert.Equal(3000, session.StatusCode);
            Assert.NotNull(ex.ResultDocument);
        }

        // ---- QuickField.Define

        [Fact]
        public void QuickFieldDefine_AddsTheDefinitionOnce()
        {
            string file = CompanyFile.Write();
            session.Open(file);

            // msg is passed as the assert message, so a failed Define shows its error text.
            Assert.True(new QuickField(session, new DalbelioGuid(), "Set1ToPrint", enFieldType.Bool).Define(enObjectType.Form, out string msg), msg);
            // A second Define (the next start of the program) finds the definition and adds none;
            // adding it again would be refused by the host (3100) and Define would answer false.
            Assert.True(new QuickField(session, new DalbelioGuid(), "Set1ToPrint", enFieldType.Bool).Define(enObjectType.Form, out msg), msg);

            // Single proves that both Define calls together wrote only one definition. It belongs
            // to the program's DalbelioGuid and is assigned to Form.
            XElement def = Load(file).Elements("DataExtDefRet").Single();
            Assert.Equal(new DalbelioGuid().ToString(), def.Element("OwnerID").Value);
            Assert.Equal("Set1ToPrint", def.Element("DataExtName").Value);
            Assert.Equal("Form", def.Element("AssignToObject").Value);
        }

        // ---- Items with their owners' data extensions

        static string[] Items() => new[]
        {
            CompanyFile.Item("Inventory", "80000001-1", "Bagel", "Plain bagel", true,
                CompanyFile.Ext("Instruction0100", "Boil first"), CompanyFile.Ext("Set1ToPrint", "1"),
                CompanyFile.Ext("Color", "Gold", "0"), CompanyFile.Ext("Instruction0200", "Not ours", OtherOwner)),
            CompanyFile.Item("Service", "80000002-1", "Slicing", "Slice to order", false,
                CompanyFile.Ext("Instruction0200", "Thin slices"), CompanyFile.Ext("Set2ToPrint", "1")),
        };

        [Fact]
        public void ItemAllDataLists_ListsEveryItemOfItsKindWithTheOwnersFields()
        {
            session.Open(CompanyFile.Write(Items()));

            // As itemRefresh asks: all statuses, with data rows, the program's and the custom owner.
            ItemDataList list = new Item(session).AllDataLists(null, true, true, new Filter(new DalbelioGuid()), new Filter(new DALROTIXGuidCustom()));

            // Names includes the inactive Slicing, because the list was built for all statuses.
            Assert.Equal(new[] { "Bagel", "Slicing" }, list.Names);
            Assert.Equal(2, list.Data.ItemData.Count);
            Item bagel = list.SortList["Bagel"], slicing = list.SortList["Slicing"];
            // Each entry is created as the subclass that matches its record kind, not as a plain
            // Item.
            Assert.IsType<Inventory>(bagel);
            Assert.IsType<Service>(slicing);
            Assert.False(slicing.IsActive);
            Assert.Equal("Plain bagel", bagel.Description);
            // The map built by Map matches on the program's owner as well as the field name.
            Assert.Equal("Boil first", bagel.getField(Map("Instruction0100")));
            Assert.True(bagel.getFieldBool(Map("Set1ToPrint", enFieldType.Bool)));
            // Bagel has no Set2ToPrint extension, so getFieldBool answers false for it.
            Assert.False(bagel.getFieldBool(Map("Set2ToPrint", enFieldType.Bool)));
            // The string overload reads Color by name alone, without an owner map.
            Assert.Equal("Gold", bagel.getField("Color"));
            // Another program's value under the same name is not asked for.
            Assert.Equal("", bagel.getField(Map("Instruction0200")));
            // Slicing's Instruction0200 belongs to the program's owner, so it is returned, whereas
            // Bagel's was not.
            Assert.Equal("Thin slices", slicing.getField(Map("Instruction0200")));
        }

        [Fact]
        public void ItemFind_ByNameWithOwnerFilters_LoadsTheItemOrAnswersFalse()
        {
            session.Open(CompanyFile.Write(Items()));
            // One Item object serves both lookups; each Find loads the record it finds into it.
            Item item = new Item(session);

            // As ProcessRows looks up an order line's item (inactive items too).
            Assert.True(item.Find(new Filter(enFilterType.ItemRef, "Slicing"), new Filter(new DalbelioGuid()), new Filter(new DALROTIXGuidCustom())));
            Assert.Equal("Slicing", item.FullName);
            // ObjectType reports Service even though a plain Item was constructed, so the kind
            // comes from the loaded record.
            Assert.Equal(enObjectType.Service, item.ObjectType());
            Assert.True(item.getFieldBool(Map("Set2ToPrint", enFieldType.Bool)));
            Assert.Equal("Thin slices", item.getField(Map("Instruction0200")));

            // A name with no matching record makes Find answer false instead of throwing.
            Assert.False(item.Find(new Filter(enFilterType.ItemRef, "Pretzel"), new Filter(new DalbelioGuid())));
        }

        [Fact]
        public void AssetFind_ByName_LoadsTheFixedAssetThroughItsOwnQuery()
        {
            session.Open(CompanyFile.Write(CompanyFile.Item("FixedAsset", "80000003-1", "Oven", "Deck oven")));
            Asset asset = new Asset(session);

            // The file holds only a fixed asset, so this Find can succeed only through Asset's own
            // ItemFixedAssetQueryRq.
            Assert.True(asset.Find("Oven"));
            Assert.Equal("Oven", asset.FullName);
            // ObjectType returns the itemType field that the Asset(Session) constructor sets to
            // FixedAsset.
            Assert.Equal(enObjectType.FixedAsset, asset.ObjectType());
        }

        // ---- Orders

        [Theory]
        [InlineData("Invoice", enObjectType.Invoice)]
        [InlineData("SalesOrder", enObjectType.SalesOrder)]
        [InlineData("Estimate", enObjectType.Estimate)]
        public void OrderDataList_ByDateRange_ListsOnlyThatKindInTheRange(string kind, enObjectType type)
        {
            DateTime today = DateTime.Today;
            string other = kind == "Invoice" ? "Estimate" : "Invoice";
            // The range is today back to ten days ago. 1001 (five days back) is inside it, 1002
            // (thirty days back) is outside, and 1003 is inside but of the other kind, so only
            // 1001 should be listed.
            session.Open(CompanyFile.Write(
                CompanyFile.Order(kind, "T-1", "1001", today.AddDays(-5), "Baker", "Bagel"),
                CompanyFile.Order(kind, "T-2", "1002", today.AddDays(-30), "Baker", "Bagel"),
                CompanyFile.Order(other, "T-3", "1003", today.AddDays(-5), "Baker", "Bagel")));

            // As Get Orders does with a custom range.
            DALROTIXQuickInvoice ds = Order.DataList(session, type, new Filter(today.AddDays(-10), today));

            // Assert.Single fails unless exactly one row passed both the kind filter and the date
            // filter.
            var row = Assert.Single(ds.InvoiceData.Rows.Cast<DALROTIXQuickInvoice.InvoiceDataRow>());
            Assert.Equal("1001", row.RefNumber);
            // OrderType holds the enObjectType name, for example "SalesOrder".
            Assert.Equal(type.ToString(), row.OrderType);
            Assert.Equal(today.AddDays(-5), row.TransDate);
        }

        [Fact]
        public void OrderDataList_ByNamedPeriod_ListsTheOrdersOfThatPeriod()
        {
            DateTime today = DateTime.Today;
            // Seven days back always falls on the same weekday of the previous week, so 2001 is in
            // "Last Week" on any day the test runs, while 2002, dated today, never is.
            session.Open(CompanyFile.Write(
                CompanyFile.Order("SalesOrder", "T-1", "2001", today.AddDays(-7), "Baker", "Bagel"),
                CompanyFile.Order("SalesOrder", "T-2", "2002", today, "Baker", "Bagel")));

            // As Get Orders does with a period picked by its display name.
            Filter period = new Filter(enFilterType.DateFilter, DALROTIXDate.Search("Last Week"));
            DALROTIXQuickInvoice ds = Order.DataList(session, enObjectType.SalesOrder, period);

            var row = Assert.Single(ds.InvoiceData.Rows.Cast<DALROTIXQuickInvoice.InvoiceDataRow>());
            Assert.Equal("2001", row.RefNumber);
        }

        [Theory]
        [InlineData("Invoice")]
        [InlineData("SalesOrder")]
        [InlineData("Estimate")]
        public void OrderFind_ByRefNumber_LoadsThatOrderWithItsLines(string kind)
        {
            DateTime day = DateTime.Today.AddDays(-2);
            // Two orders share a reference that differs only in case; the lowercase one, for
            // Corner Cafe, must not be the one loaded.
            session.Open(CompanyFile.Write(
                CompanyFile.Order(kind, "T-1", "a-100", day, "Corner Cafe", "Rye"),
                CompanyFile.Order(kind, "T-2", "A-100", day, "Baker", "Bagel", "Slicing")));
            // Each Theory row picks the matching Order subclass, so each subclass's Find is
            // exercised.
            Order order = kind == "Invoice" ? new Invoice(session) : kind == "SalesOrder" ? (Order)new SalesOrder(session) : new Estimate(session);

            // As ProcessRows finds a selected order (the reference number is case-sensitive).
            Assert.True(order.Find(new Filter(enFilterType.RefNumber, "A-100"), new Filter(enFilterType.NotClosed),
                new Filter(enFilterType.IncludeLineItems), new Filter(new DALROTIXGuidCustom())));

            // For an order, FullName holds its reference number.
            Assert.Equal("A-100", order.FullName);
            Assert.Equal("Baker", order.CustomerName);
            Assert.Equal("PO-A-100", order.PONumber);
            Assert.Equal(day, order.TxnDate);
            OrderDetail[] lines = order.DetailLines.Cast<OrderDetail>().ToArray();
            // The lines come back in the written order, Bagel then Slicing, with quantities 1 and
            // 2.
            Assert.Equal(new[] { "Bagel", "Slicing" }, lines.Select(l => l.ItemRefName));
            Assert.Equal(new[] { 1.0, 2.0 }, lines.Select(l => l.Quantity));
        }
    }
}
