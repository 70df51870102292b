/*
 * Defines a typed ADO.NET DataSet of three tables: order headers, customers and order lines. Each
 * table has a typed row class, and there is an event argument for changes to line rows. The set's
 * constructor runs InitClass, which builds each table (each table's own InitClass creates its
 * columns in order) and only then adds the two relations between the tables. InitVars later
 * re-binds the cached table, column and relation fields by name whenever a clone is made. Every
 * typed row caches its owning table and reads and writes cells through that table's cached column
 * fields, so those fields must point at the columns that are actually in the table.
 */
#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// The tables of DALROTIXQuickInvoice, joined with its three partial files: InvoiceData (one row
    /// per order: invoice, sales order, estimate or credit memo), CustData (one row per customer)
    /// and DetailData (the order lines, whose table body is in
    /// DALROTIXQuickInvoice.DetailDataTable.cs). CustData rows relate to their orders by the
    /// customer's full name (CustData_InvoiceData), order lines to their order by OrderID
    /// (InvoiceData_DetailData).
    /// </summary>
    public partial class DALROTIXQuickInvoice : global::System.Data.DataSet {
        /// <summary>
        /// Cached typed reference to the InvoiceData table. InitClass sets it at construction and
        /// InitVars re-reads it by name, and the InvoiceData property returns it without any
        /// lookup. The CustData and DetailData fields below follow the same rule.
        /// </summary>
        private InvoiceDataDataTable tableInvoiceData;
        private CustDataDataTable tableCustData;
        private DetailDataDataTable tableDetailData;
        /// <summary>
        /// Kept so callers can navigate between a customer row and its orders with GetChildRows or
        /// GetParentRows. InitVars re-reads it under the name CustData_InvoiceData, and it becomes
        /// null in a set whose Relations collection has no relation of that name.
        /// </summary>
        private global::System.Data.DataRelation relationCustData_InvoiceData;
        /// <summary>
        /// The order-to-lines relation. Because it was created with constraints, adding it also
        /// gave DetailData a foreign key on OrderID, and that key is checked on every line change
        /// while EnforceConstraints is true.
        /// </summary>
        private global::System.Data.DataRelation relationInvoiceData_DetailData;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so that the whole schema, three tables and two
        /// relations, is set up in one initialization pass. A freshly constructed set holds that
        /// schema and no rows.
        /// </summary>
        public DALROTIXQuickInvoice() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) hides the table from property browsers.
        /// DesignerSerializationVisibility.Content has designers serialize the table's contents
        /// rather than a reference to it. The getter returns the cached field as it stands, so it
        /// matches Tables only while InitVars has kept that field in step.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InvoiceDataDataTable InvoiceData { get { return this.tableInvoiceData; } }

        /// <summary>
        /// Same pattern as InvoiceData. The CustData table has no primary key, so Rows.Find on it
        /// throws MissingPrimaryKeyException. Callers looking up a customer by name must use Select
        /// or search the rows instead.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustDataDataTable CustData { get { return this.tableCustData; } }

        /// <summary>
        /// All order lines live in this one table. The lines of a given order are the rows whose
        /// OrderID matches it, reached from an InvoiceData row through GetChildRows on the
        /// InvoiceData_DetailData relation.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailDataDataTable DetailData { get { return this.tableDetailData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            // base.Clone creates a new instance of this type and copies the tables, columns,
            // constraints and relations, but no rows. The result is an empty set with the same
            // schema.
            DALROTIXQuickInvoice cln = ((DALROTIXQuickInvoice)(base.Clone()));
            // base.Clone clears the schema that the new instance's constructor built and adds
            // copied tables in its place. Without this call the clone's typed properties would
            // keep pointing at the discarded tables rather than at the copies in its Tables
            // collection.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The schema of this set as written by WriteXmlSchema, read back for the typed table
        /// schemas (GetTypedTableSchema).
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is produced at call time by this set's own WriteXmlSchema into memory. It
            // therefore reflects whatever tables, columns, constraints and relations the set holds
            // at that moment.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing. Without this the reader would start at the end of
            // the stream and find no schema to read.
            stream.Position = 0;
            // No validation handler is passed, so XmlSchema.Read throws an XmlSchemaException on a
            // schema error instead of reporting it through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Re-binds every cached table and relation field from the set's own collections by name,
        /// then lets each table re-bind its column fields. Clone calls it. The names used here must
        /// match the ones InitClass assigns, because a name that is not found leaves its field null
        /// rather than raising an error.
        /// </summary>
        internal void InitVars() {
            // The DataTableCollection indexer returns null for a name it does not hold, so a set
            // without this table leaves the field null and skips the column re-binding below. A
            // table of that name that is not an InvoiceDataDataTable makes the cast throw
            // InvalidCastException.
            this.tableInvoiceData = ((InvoiceDataDataTable)(base.Tables["InvoiceData"]));
            if ((this.tableInvoiceData != null)) {
                // The table re-binds its own column fields. Every InvoiceDataRow reads through
                // those fields, so skipping this step would leave rows indexing columns that no
                // longer belong to the table.
                this.tableInvoiceData.InitVars();
            }
            // The same null-guarded lookup for the customer table. When one table is absent, the
            // others are still bound.
            this.tableCustData = ((CustDataDataTable)(base.Tables["CustData"]));
            if ((this.tableCustData != null)) {
                this.tableCustData.InitVars();
            }
            // The same lookup for the line table. Its OrderID column is the one the foreign key
            // from InvoiceData points at.
            this.tableDetailData = ((DetailDataDataTable)(base.Tables["DetailData"]));
            if ((this.tableDetailData != null)) {
                this.tableDetailData.InitVars();
            }
            // Relations are looked up after the tables. As with tables, a name that is not present
            // yields null rather than an exception.
            this.relationCustData_InvoiceData = base.Relations["CustData_InvoiceData"];
            this.relationInvoiceData_DetailData = base.Relations["InvoiceData_DetailData"];
        }

        /// <summary>
        /// Builds the schema once for a new instance in a fixed order: set-level naming, then the
        /// three tables, then the relations. The relations need both of their tables already in
        /// this set's Tables collection.
        /// </summary>
        private void InitClass() {
            // DataSetName names the root element when the set is written as XML. Together with
            // Namespace, it is part of the schema that GetSchemaSerializable produces, so changing
            // either one changes the XML that any reading code has to match.
            this.DataSetName = "DALROTIXQuickInvoice";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickInvoice.xsd";
            // With constraints enforced, the unique key on InvoiceData.OrderID and the foreign key
            // from DetailData are checked on each row change. A duplicate OrderID or a line
            // without its order therefore throws at once, not later when EnforceConstraints is
            // switched back on and the whole set is validated.
            this.EnforceConstraints = true;
            // Creating the table runs its constructor, which builds all of its columns and its
            // InvoiceKey constraint before the table joins the set.
            this.tableInvoiceData = new InvoiceDataDataTable();
            // Each table is added before any relation is built, because DataRelationCollection.Add
            // throws for a relation whose tables do not belong to this set.
            base.Tables.Add(this.tableInvoiceData);
            this.tableCustData = new CustDataDataTable();
            base.Tables.Add(this.tableCustData);
            this.tableDetailData = new DetailDataDataTable();
            base.Tables.Add(this.tableDetailData);
            // Navigation only: orders are listed with or without their customer's row.
            this.relationCustData_InvoiceData = new global::System.Data.DataRelation("CustData_InvoiceData", new global::System.Data.DataColumn[] {
                        this.tableCustData.CustomerNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvoiceData.CustomerFullNameColumn}, false);
            // The final false means no constraints are created: CustomerName gets no unique
            // constraint, so two customers with the same name are both accepted. An order's
            // GetParentRow then throws when more than one customer matches, so callers must use
            // GetParentRows. Matching follows the set's CaseSensitive setting, which is false by
            // default, so names that differ only in letter case still match.
            this.Relations.Add(this.relationCustData_InvoiceData);
            // With its foreign key: a line needs its order in InvoiceData, and deleting or
            // renumbering the order carries over to its lines.
            this.relationInvoiceData_DetailData = new global::System.Data.DataRelation("InvoiceData_DetailData", new global::System.Data.DataColumn[] {
                        this.tableInvoiceData.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDetailData.OrderIDColumn}, true);
            // Because constraints were requested, adding this relation creates the DetailData
            // foreign key and reuses the InvoiceKey unique constraint already on the parent column
            // rather than creating a second one. Removing InvoiceKey would therefore require
            // removing this relation first.
            this.Relations.Add(this.relationInvoiceData_DetailData);
        }

        /// <summary>The order headers, one row per order.</summary>
        public class InvoiceDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// One cached DataColumn per schema column. InitClass fills them when the table is
            /// built and InitVars fills them again after cloning. Every InvoiceDataRow reads and
            /// writes its cells through these fields instead of looking columns up by name.
            /// </summary>
            private global::System.Data.DataColumn columnCustomerName, columnOrderID, columnCustomerFullName,
                columnProject, columnRefNumber, columnOrderType, columnIndex, columnEditSequence, columnTimeCreated,
                columnTimeModified, columnTransDate, columnTxnNumber, columnIsActive, columnIsPending,
                columnIsFinanceCharge, columnIsPaid, columnIsToBePrinted, columnIsToBeEmailed,
                columnIsManuallyClosed, columnIsFullyInvoiced, columnDueDate, columnShipDate,
                columnSuggestedDiscountDate, columnSubtotal, columnSalesTaxTotal, columnSalesTaxPercentage,
                columnAppliedAmount, columnAmountTotal, columnAmountOpen, columnSuggestedDiscountAmount,
                columnCanTax1Total, columnCanTax2Total, columnCanExchangeRate, columnClass, columnARAccount,
                columnTemplate, columnTerms, columnSalesRep, columnShipMethod, columnItemSalesTax, columnCustomerMsg,
                columnCustomerTaxCode, columnCustomerSalesTaxCode, columnPONumber, columnFOB, columnMemo,
                columnBillAddress0, columnBillAddress1, columnBillAddress2, columnBillAddress3, columnBillAddress4,
                columnBillAddress5, columnBillCity, columnBillState, columnBillPostalCode, columnBillCountry,
                columnBillAddressBlock, columnShipAddress0, columnShipAddress1, columnShipAddress2,
                columnShipAddress3, columnShipAddress4, columnShipAddress5, columnShipCity, columnShipState,
                columnShipPostalCode, columnShipCountry, columnShipAddressBlock, columnOther, columnOrderMessage,
                columnOrderParameter, columnLinkedOrder, columnImage, columnFreight, columnOrderOption001,
                columnOrderOption002, columnOrderOption003, columnOrderOption004, columnOrderOption005,
                columnOrderOption006, columnOrderOption007, columnOrderOptionNum001, columnOrderOptionNum002,
                columnOrderOptionNum003, columnOrderOptionNum004, columnOrderOptionNum005, columnOrderOptionNum006,
                columnOrderOptionNum007;

            /// <summary>
            /// TableName is set before InitClass because the set's InitVars finds this table by
            /// that name. BeginInit and EndInit bracket the column and constraint setup.
            /// </summary>
            public InvoiceDataDataTable() {
                this.TableName = "InvoiceData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Column accessors hand out the cached DataColumn objects, which the typed rows and
            /// the set's relations use. Each one returns whatever InitClass or InitVars last bound
            /// to it.
            /// </summary>
            public global::System.Data.DataColumn CustomerNameColumn { get { return this.columnCustomerName; } }
            /// <summary>
            /// OrderIDColumn is this table's primary key and the parent column of the
            /// InvoiceData_DetailData relation.
            /// </summary>
            public global::System.Data.DataColumn OrderIDColumn { get { return this.columnOrderID; } }
            /// <summary>
            /// CustomerFullNameColumn, not CustomerNameColumn, is the child side of the
            /// CustData_InvoiceData relation. It is matched against CustData's CustomerName.
            /// </summary>
            public global::System.Data.DataColumn CustomerFullNameColumn { get { return this.columnCustomerFullName; } }
            public global::System.Data.DataColumn ProjectColumn { get { return this.columnProject; } }
            public global::System.Data.DataColumn RefNumberColumn { get { return this.columnRefNumber; } }
            public global::System.Data.DataColumn OrderTypeColumn { get { return this.columnOrderType; } }
            /// <summary>
            /// Index is an int column and takes no part in any key or relation set up in this
            /// table.
            /// </summary>
            public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
            public global::System.Data.DataColumn EditSequenceColumn { get { return this.columnEditSequence; } }
            public global::System.Data.DataColumn TimeCreatedColumn { get { return this.columnTimeCreated; } }
            public global::System.Data.DataColumn TimeModifiedColumn { get { return this.columnTimeModified; } }
            public global::System.Data.DataColumn TransDateColumn { get { return this.columnTransDate; } }
            public global::System.Data.DataColumn TxnNumberColumn { get { return this.columnTxnNumber; } }
            public global::System.Data.DataColumn IsActiveColumn { get { return this.columnIsActive; } }
            public global::System.Data.DataColumn IsPendingColumn { get { return this.columnIsPending; } }
            public global::System.Data.DataColumn IsFinanceChargeColumn { get { return this.columnIsFinanceCharge; } }
            public global::System.Data.DataColumn IsPaidColumn { get { return this.columnIsPaid; } }
            public global::System.Data.DataColumn IsToBePrintedColumn { get { return this.columnIsToBePrinted; } }
            public global::System.Data.DataColumn IsToBeEmailedColumn { get { return this.columnIsToBeEmailed; } }
            public global::System.Data.DataColumn IsManuallyClosedColumn { get { return this.columnIsManuallyClosed; } }
            public global::System.Data.DataColumn IsFullyInvoicedColumn { get { return this.columnIsFullyInvoiced; } }
            public global::System.Data.DataColumn DueDateColumn { get { return this.columnDueDate; } }
            public global::System.Data.DataColumn ShipDateColumn { get { return this.columnShipDate; } }
            public global::System.Data.DataColumn SuggestedDiscountDateColumn { get { return this.columnSuggestedDiscountDate; } }
            public global::System.Data.DataColumn SubtotalColumn { get { return this.columnSubtotal; } }
            public global::System.Data.DataColumn SalesTaxTotalColumn { get { return this.columnSalesTaxTotal; } }
            public global::System.Data.DataColumn SalesTaxPercentageColumn { get { return this.columnSalesTaxPercentage; } }
            public global::System.Data.DataColumn AppliedAmountColumn { get { return this.columnAppliedAmount; } }
            public global::System.Data.DataColumn AmountTotalColumn { get { return this.columnAmountTotal; } }
            public global::System.Data.DataColumn AmountOpenColumn { get { return this.columnAmountOpen; } }
            public global::System.Data.DataColumn SuggestedDiscountAmountColumn { get { return this.columnSuggestedDiscountAmount; } }
            public global::System.Data.DataColumn CanTax1TotalColumn { get { return this.columnCanTax1Total; } }
            public global::System.Data.DataColumn CanTax2TotalColumn { get { return this.columnCanTax2Total; } }
            public global::System.Data.DataColumn CanExchangeRateColumn { get { return this.columnCanExchangeRate; } }
            public global::System.Data.DataColumn ClassColumn { get { return this.columnClass; } }
            public global::System.Data.DataColumn ARAccountColumn { get { return this.columnARAccount; } }
            public global::System.Data.DataColumn TemplateColumn { get { return this.columnTemplate; } }
            public global::System.Data.DataColumn TermsColumn { get { return this.columnTerms; } }
            public global::System.Data.DataColumn SalesRepColumn { get { return this.columnSalesRep; } }
            public global::System.Data.DataColumn ShipMethodColumn { get { return this.columnShipMethod; } }
            public global::System.Data.DataColumn ItemSalesTaxColumn { get { return this.columnItemSalesTax; } }
            public global::System.Data.DataColumn CustomerMsgColumn { get { return this.columnCustomerMsg; } }
            public global::System.Data.DataColumn CustomerTaxCodeColumn { get { return this.columnCustomerTaxCode; } }
            public global::System.Data.DataColumn CustomerSalesTaxCodeColumn { get { return this.columnCustomerSalesTaxCode; } }
            public global::System.Data.DataColumn PONumberColumn { get { return this.columnPONumber; } }
            public global::System.Data.DataColumn FOBColumn { get { return this.columnFOB; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn BillAddress0Column { get { return this.columnBillAddress0; } }
            public global::System.Data.DataColumn BillAddress1Column { get { return this.columnBillAddress1; } }
            public global::System.Data.DataColumn BillAddress2Column { get { return this.columnBillAddress2; } }
            public global::System.Data.DataColumn BillAddress3Column { get { return this.columnBillAddress3; } }
            public global::System.Data.DataColumn BillAddress4Column { get { return this.columnBillAddress4; } }
            public global::System.Data.DataColumn BillAddress5Column { get { return this.columnBillAddress5; } }
            public global::System.Data.DataColumn BillCityColumn { get { return this.columnBillCity; } }
            public global::System.Data.DataColumn BillStateColumn { get { return this.columnBillState; } }
            public global::System.Data.DataColumn BillPostalCodeColumn { get { return this.columnBillPostalCode; } }
            public global::System.Data.DataColumn BillCountryColumn { get { return this.columnBillCountry; } }
            public global::System.Data.DataColumn BillAddressBlockColumn { get { return this.columnBillAddressBlock; } }
            public global::System.Data.DataColumn ShipAddress0Column { get { return this.columnShipAddress0; } }
            public global::System.Data.DataColumn ShipAddress1Column { get { return this.columnShipAddress1; } }
            public global::System.Data.DataColumn ShipAddress2Column { get { return this.columnShipAddress2; } }
            public global::System.Data.DataColumn ShipAddress3Column { get { return this.columnShipAddress3; } }
            public global::System.Data.DataColumn ShipAddress4Column { get { return this.columnShipAddress4; } }
            public global::System.Data.DataColumn ShipAddress5Column { get { return this.columnShipAddress5; } }
            public global::System.Data.DataColumn ShipCityColumn { get { return this.columnShipCity; } }
            public global::System.Data.DataColumn ShipStateColumn { get { return this.columnShipState; } }
            public global::System.Data.DataColumn ShipPostalCodeColumn { get { return this.columnShipPostalCode; } }
            public global::System.Data.DataColumn ShipCountryColumn { get { return this.columnShipCountry; } }
            public global::System.Data.DataColumn ShipAddressBlockColumn { get { return this.columnShipAddressBlock; } }
            public global::System.Data.DataColumn OtherColumn { get { return this.columnOther; } }
            public global::System.Data.DataColumn OrderMessageColumn { get { return this.columnOrderMessage; } }
            public global::System.Data.DataColumn OrderParameterColumn { get { return this.columnOrderParameter; } }
            public global::System.Data.DataColumn LinkedOrderColumn { get { return this.columnLinkedOrder; } }
            public global::System.Data.DataColumn ImageColumn { get { return this.columnImage; } }
            public global::System.Data.DataColumn FreightColumn { get { return this.columnFreight; } }
            public global::System.Data.DataColumn OrderOption001Column { get { return this.columnOrderOption001; } }
            public global::System.Data.DataColumn OrderOption002Column { get { return this.columnOrderOption002; } }
            public global::System.Data.DataColumn OrderOption003Column { get { return this.columnOrderOption003; } }
            public global::System.Data.DataColumn OrderOption004Column { get { return this.columnOrderOption004; } }
            public global::System.Data.DataColumn OrderOption005Column { get { return this.columnOrderOption005; } }
            public global::System.Data.DataColumn OrderOption006Column { get { return this.columnOrderOption006; } }
            public global::System.Data.DataColumn OrderOption007Column { get { return this.columnOrderOption007; } }
            public global::System.Data.DataColumn OrderOptionNum001Column { get { return this.columnOrderOptionNum001; } }
            public global::System.Data.DataColumn OrderOptionNum002Column { get { return this.columnOrderOptionNum002; } }
            public global::System.Data.DataColumn OrderOptionNum003Column { get { return this.columnOrderOptionNum003; } }
            public global::System.Data.DataColumn OrderOptionNum004Column { get { return this.columnOrderOptionNum004; } }
            public global::System.Data.DataColumn OrderOptionNum005Column { get { return this.columnOrderOptionNum005; } }
            public global::System.Data.DataColumn OrderOptionNum006Column { get { return this.columnOrderOptionNum006; } }
            public global::System.Data.DataColumn OrderOptionNum007Column { get { return this.columnOrderOptionNum007; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, which builds an InvoiceDataRow, so the cast
            /// holds. The row comes back detached with every column DBNull, OrderID included.
            /// OrderID must be set before Rows.Add, because that column refuses nulls.
            /// </summary>
            public InvoiceDataRow NewInvoiceDataRow() { return ((InvoiceDataRow)(this.NewRow())); }

            /// <summary>
            /// foreach over the table walks Rows in collection order. Rows marked deleted but not
            /// yet accepted are included, and each item comes back typed as object, to be cast to
            /// InvoiceDataRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema only: the table name, the columns and the
                // InvoiceKey constraint, but no rows.
                InvoiceDataDataTable cln = ((InvoiceDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone and Copy call this to obtain the new table. That is why a clone is
            /// an InvoiceDataDataTable and the cast in Clone holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new InvoiceDataDataTable(); }

            /// <summary>
            /// Looks each column up by the name InitClass gave it. A name that is not in Columns
            /// leaves its field null, and any row property that uses that field then fails.
            /// </summary>
            internal void InitVars() {
                // The DataColumnCollection indexer tries an exact name match first and then a
                // case-insensitive one, so a column whose name differs only in letter case still
                // binds here.
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnCustomerFullName = base.Columns["CustomerFullName"];
                this.columnProject = base.Columns["Project"];
                this.columnRefNumber = base.Columns["RefNumber"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnIndex = base.Columns["Index"];
                this.columnEditSequence = base.Columns["EditSequence"];
                this.columnTimeCreated = base.Columns["TimeCreated"];
                this.columnTimeModified = base.Columns["TimeModified"];
                this.columnTransDate = base.Columns["TransDate"];
                this.columnTxnNumber = base.Columns["TxnNumber"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnIsPending = base.Columns["IsPending"];
                this.columnIsFinanceCharge = base.Columns["IsFinanceCharge"];
                this.columnIsPaid = base.Columns["IsPaid"];
                this.columnIsToBePrinted = base.Columns["IsToBePrinted"];
                this.columnIsToBeEmailed = base.Columns["IsToBeEmailed"];
                this.columnIsManuallyClosed = base.Columns["IsManuallyClosed"];
                this.columnIsFullyInvoiced = base.Columns["IsFullyInvoiced"];
                this.columnDueDate = base.Columns["DueDate"];
                this.columnShipDate = base.Columns["ShipDate"];
                this.columnSuggestedDiscountDate = base.Columns["SuggestedDiscountDate"];
                this.columnSubtotal = base.Columns["Subtotal"];
                this.columnSalesTaxTotal = base.Columns["SalesTaxTotal"];
                this.columnSalesTaxPercentage = base.Columns["SalesTaxPercentage"];
                this.columnAppliedAmount = base.Columns["AppliedAmount"];
                this.columnAmountTotal = base.Columns["AmountTotal"];
                this.columnAmountOpen = base.Columns["AmountOpen"];
                this.columnSuggestedDiscountAmount = base.Columns["SuggestedDiscountAmount"];
                this.columnCanTax1Total = base.Columns["CanTax1Total"];
                this.columnCanTax2Total = base.Columns["CanTax2Total"];
                this.columnCanExchangeRate = base.Columns["CanExchangeRate"];
                this.columnClass = base.Columns["Class"];
                this.columnARAccount = base.Columns["ARAccount"];
                this.columnTemplate = base.Columns["Template"];
                this.columnTerms = base.Columns["Terms"];
                this.columnSalesRep = base.Columns["SalesRep"];
                this.columnShipMethod = base.Columns["ShipMethod"];
                this.columnItemSalesTax = base.Columns["ItemSalesTax"];
                this.columnCustomerMsg = base.Columns["CustomerMsg"];
                this.columnCustomerTaxCode = base.Columns["CustomerTaxCode"];
                this.columnCustomerSalesTaxCode = base.Columns["CustomerSalesTaxCode"];
                this.columnPONumber = base.Columns["PONumber"];
                this.columnFOB = base.Columns["FOB"];
                this.columnMemo = base.Columns["Memo"];
                this.columnBillAddress0 = base.Columns["BillAddress0"];
                this.columnBillAddress1 = base.Columns["BillAddress1"];
                this.columnBillAddress2 = base.Columns["BillAddress2"];
                this.columnBillAddress3 = base.Columns["BillAddress3"];
                this.columnBillAddress4 = base.Columns["BillAddress4"];
                this.columnBillAddress5 = base.Columns["BillAddress5"];
                this.columnBillCity = base.Columns["BillCity"];
                this.columnBillState = base.Columns["BillState"];
                this.columnBillPostalCode = base.Columns["BillPostalCode"];
                this.columnBillCountry = base.Columns["BillCountry"];
                this.columnBillAddressBlock = base.Columns["BillAddressBlock"];
                this.columnShipAddress0 = base.Columns["ShipAddress0"];
                this.columnShipAddress1 = base.Columns["ShipAddress1"];
                this.columnShipAddress2 = base.Columns["ShipAddress2"];
                this.columnShipAddress3 = base.Columns["ShipAddress3"];
                this.columnShipAddress4 = base.Columns["ShipAddress4"];
                this.columnShipAddress5 = base.Columns["ShipAddress5"];
                this.columnShipCity = base.Columns["ShipCity"];
                this.columnShipState = base.Columns["ShipState"];
                this.columnShipPostalCode = base.Columns["ShipPostalCode"];
                this.columnShipCountry = base.Columns["ShipCountry"];
                this.columnShipAddressBlock = base.Columns["ShipAddressBlock"];
                this.columnOther = base.Columns["Other"];
                this.columnOrderMessage = base.Columns["OrderMessage"];
                this.columnOrderParameter = base.Columns["OrderParameter"];
                this.columnLinkedOrder = base.Columns["LinkedOrder"];
                this.columnImage = base.Columns["Image"];
                this.columnFreight = base.Columns["Freight"];
                this.columnOrderOption001 = base.Columns["OrderOption001"];
                this.columnOrderOption002 = base.Columns["OrderOption002"];
                this.columnOrderOption003 = base.Columns["OrderOption003"];
                this.columnOrderOption004 = base.Columns["OrderOption004"];
                this.columnOrderOption005 = base.Columns["OrderOption005"];
                this.columnOrderOption006 = base.Columns["OrderOption006"];
                this.columnOrderOption007 = base.Columns["OrderOption007"];
                this.columnOrderOptionNum001 = base.Columns["OrderOptionNum001"];
                this.columnOrderOptionNum002 = base.Columns["OrderOptionNum002"];
                this.columnOrderOptionNum003 = base.Columns["OrderOptionNum003"];
                this.columnOrderOptionNum004 = base.Columns["OrderOptionNum004"];
                this.columnOrderOptionNum005 = base.Columns["OrderOptionNum005"];
                this.columnOrderOptionNum006 = base.Columns["OrderOptionNum006"];
                this.columnOrderOptionNum007 = base.Columns["OrderOptionNum007"];
            }

            /// <summary>
            /// Columns are added in this order, and the order fixes their ordinals: CustomerName is
            /// ordinal 0, OrderID 1, CustomerFullName 2, and OrderOptionNum007 is last. Code that
            /// reads cells by position, and the element order in the written schema, both depend on
            /// this sequence.
            /// </summary>
            private void InitClass() {
                this.columnCustomerName = this.NewColumn("CustomerName", typeof(string));
                // OrderID is a string column, so keys compare as text. With the default
                // CaseSensitive of false, the IDs "A10" and "a10" count as the same key, and the
                // second row added would violate InvoiceKey.
                this.columnOrderID = this.NewColumn("OrderID", typeof(string));
                this.columnCustomerFullName = this.NewColumn("CustomerFullName", typeof(string));
                this.columnProject = this.NewColumn("Project", typeof(string));
                this.columnRefNumber = this.NewColumn("RefNumber", typeof(string));
                this.columnOrderType = this.NewColumn("OrderType", typeof(string));
                // Index and TxnNumber are int columns, which is why their typed getters can unbox
                // with an exact int cast.
                this.columnIndex = this.NewColumn("Index", typeof(int));
                this.columnEditSequence = this.NewColumn("EditSequence", typeof(string));
                // Date columns hold DateTime values with no default, so they stay DBNull until the
                // filling code sets them.
                this.columnTimeCreated = this.NewColumn("TimeCreated", typeof(global::System.DateTime));
                this.columnTimeModified = this.NewColumn("TimeModified", typeof(global::System.DateTime));
                this.columnTransDate = this.NewColumn("TransDate", typeof(global::System.DateTime));
                this.columnTxnNumber = this.NewColumn("TxnNumber", typeof(int));
                // The flags are bool columns with no default. A flag that was never set is DBNull,
                // not false.
                this.columnIsActive = this.NewColumn("IsActive", typeof(bool));
                this.columnIsPending = this.NewColumn("IsPending", typeof(bool));
                this.columnIsFinanceCharge = this.NewColumn("IsFinanceCharge", typeof(bool));
                this.columnIsPaid = this.NewColumn("IsPaid", typeof(bool));
                this.columnIsToBePrinted = this.NewColumn("IsToBePrinted", typeof(bool));
                this.columnIsToBeEmailed = this.NewColumn("IsToBeEmailed", typeof(bool));
                this.columnIsManuallyClosed = this.NewColumn("IsManuallyClosed", typeof(bool));
                this.columnIsFullyInvoiced = this.NewColumn("IsFullyInvoiced", typeof(bool));
                this.columnDueDate = this.NewColumn("DueDate", typeof(global::System.DateTime));
                this.columnShipDate = this.NewColumn("ShipDate", typeof(global::System.DateTime));
                this.columnSuggestedDiscountDate = this.NewColumn("SuggestedDiscountDate", typeof(global::System.DateTime));
                // Money and rate columns are typed double, so totals computed from them follow
                // binary floating-point rounding: for example, 0.1 plus 0.2 gives
                // 0.30000000000000004 rather than exactly 0.3.
                this.columnSubtotal = this.NewColumn("Subtotal", typeof(double));
                this.columnSalesTaxTotal = this.NewColumn("SalesTaxTotal", typeof(double));
                this.columnSalesTaxPercentage = this.NewColumn("SalesTaxPercentage", typeof(double));
                this.columnAppliedAmount = this.NewColumn("AppliedAmount", typeof(double));
                this.columnAmountTotal = this.NewColumn("AmountTotal", typeof(double));
                this.columnAmountOpen = this.NewColumn("AmountOpen", typeof(double));
                this.columnSuggestedDiscountAmount = this.NewColumn("SuggestedDiscountAmount", typeof(double));
                this.columnCanTax1Total = this.NewColumn("CanTax1Total", typeof(double));
                this.columnCanTax2Total = this.NewColumn("CanTax2Total", typeof(double));
                this.columnCanExchangeRate = this.NewColumn("CanExchangeRate", typeof(double));
                this.columnClass = this.NewColumn("Class", typeof(string));
                this.columnARAccount = this.NewColumn("ARAccount", typeof(string));
                this.columnTemplate = this.NewColumn("Template", typeof(string));
                this.columnTerms = this.NewColumn("Terms", typeof(string));
                this.columnSalesRep = this.NewColumn("SalesRep", typeof(string));
                this.columnShipMethod = this.NewColumn("ShipMethod", typeof(string));
                this.columnItemSalesTax = this.NewColumn("ItemSalesTax", typeof(string));
                this.columnCustomerMsg = this.NewColumn("CustomerMsg", typeof(string));
                this.columnCustomerTaxCode = this.NewColumn("CustomerTaxCode", typeof(string));
                this.columnCustomerSalesTaxCode = this.NewColumn("CustomerSalesTaxCode", typeof(string));
                this.columnPONumber = this.NewColumn("PONumber", typeof(string));
                this.columnFOB = this.NewColumn("FOB", typeof(string));
                this.columnMemo = this.NewColumn("Memo", typeof(string));
                this.columnBillAddress0 = this.NewColumn("BillAddress0", typeof(string));
                this.columnBillAddress1 = this.NewColumn("BillAddress1", typeof(string));
                this.columnBillAddress2 = this.NewColumn("BillAddress2", typeof(string));
                this.columnBillAddress3 = this.NewColumn("BillAddress3", typeof(string));
                this.columnBillAddress4 = this.NewColumn("BillAddress4", typeof(string));
                this.columnBillAddress5 = this.NewColumn("BillAddress5", typeof(string));
                this.columnBillCity = this.NewColumn("BillCity", typeof(string));
                this.columnBillState = this.NewColumn("BillState", typeof(string));
                this.columnBillPostalCode = this.NewColumn("BillPostalCode", typeof(string));
                this.columnBillCountry = this.NewColumn("BillCountry", typeof(string));
                this.columnBillAddressBlock = this.NewColumn("BillAddressBlock", typeof(string));
                this.columnShipAddress0 = this.NewColumn("ShipAddress0", typeof(string));
                this.columnShipAddress1 = this.NewColumn("ShipAddress1", typeof(string));
                this.columnShipAddress2 = this.NewColumn("ShipAddress2", typeof(string));
                this.columnShipAddress3 = this.NewColumn("ShipAddress3", typeof(string));
                this.columnShipAddress4 = this.NewColumn("ShipAddress4", typeof(string));
                this.columnShipAddress5 = this.NewColumn("ShipAddress5", typeof(string));
                this.columnShipCity = this.NewColumn("ShipCity", typeof(string));
                this.columnShipState = this.NewColumn("ShipState", typeof(string));
                this.columnShipPostalCode = this.NewColumn("ShipPostalCode", typeof(string));
                this.columnShipCountry = this.NewColumn("ShipCountry", typeof(string));
                this.columnShipAddressBlock = this.NewColumn("ShipAddressBlock", typeof(string));
                this.columnOther = this.NewColumn("Other", typeof(string));
                this.columnOrderMessage = this.NewColumn("OrderMessage", typeof(string));
                this.columnOrderParameter = this.NewColumn("OrderParameter", typeof(string));
                this.columnLinkedOrder = this.NewColumn("LinkedOrder", typeof(string));
                // Image holds raw bytes as byte[]. When the set is written as XML, a byte[] column
                // is written as base64 text.
                this.columnImage = this.NewColumn("Image", typeof(byte[]));
                this.columnFreight = this.NewColumn("Freight", typeof(double));
                this.columnOrderOption001 = this.NewColumn("OrderOption001", typeof(string));
                this.columnOrderOption002 = this.NewColumn("OrderOption002", typeof(string));
                this.columnOrderOption003 = this.NewColumn("OrderOption003", typeof(string));
                this.columnOrderOption004 = this.NewColumn("OrderOption004", typeof(string));
                this.columnOrderOption005 = this.NewColumn("OrderOption005", typeof(string));
                this.columnOrderOption006 = this.NewColumn("OrderOption006", typeof(string));
                this.columnOrderOption007 = this.NewColumn("OrderOption007", typeof(string));
                this.columnOrderOptionNum001 = this.NewColumn("OrderOptionNum001", typeof(double));
                this.columnOrderOptionNum002 = this.NewColumn("OrderOptionNum002", typeof(double));
                this.columnOrderOptionNum003 = this.NewColumn("OrderOptionNum003", typeof(double));
                this.columnOrderOptionNum004 = this.NewColumn("OrderOptionNum004", typeof(double));
                this.columnOrderOptionNum005 = this.NewColumn("OrderOptionNum005", typeof(double));
                this.columnOrderOptionNum006 = this.NewColumn("OrderOptionNum006", typeof(double));
                this.columnOrderOptionNum007 = this.NewColumn("OrderOptionNum007", typeof(double));
                // OrderID is the key: the detail lines of DetailData refer to it through the
                // InvoiceData_DetailData relation.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("InvoiceKey", new global::System.Data.DataColumn[] {
                                this.columnOrderID}, true));
                // A row added while its OrderID is still DBNull makes Rows.Add throw
                // NoNullAllowedException. NewInvoiceDataRow starts every row in exactly that
                // state.
                this.columnOrderID.AllowDBNull = false;
            }

            /// <summary>
            /// Creates a plain stored column: the expression is null, so the column is not
            /// computed, and MappingType.Element writes each value as a child element of the row in
            /// XML. Add appends the column at the next ordinal and throws DuplicateNameException
            /// for a name that is already in Columns.
            /// </summary>
            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a InvoiceDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new InvoiceDataRow(builder); }

            /// <summary>
            /// DataTable uses this type when it allocates row arrays, such as the result of Select,
            /// so those arrays can be cast to InvoiceDataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(InvoiceDataRow); }
        }

        /// <summary>The customers, one row per customer; CustomerName holds the full name.</summary>
        public class CustDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached columns of the customer table. InitClass binds them and InitVars binds them
            /// again after cloning, and CustDataRow reads its cells through them.
            /// </summary>
            private global::System.Data.DataColumn columnCustomerName, columnIndex, columnIsActive, columnName,
                columnCompanyName, columnSalutation, columnFirstName, columnMiddleName, columnLastName, columnEmail,
                columnPhone, columnAltPhone, columnFax, columnContact, columnAltContact, columnAccountNumber,
                columnPreferredPaymentMethod, columnCreditCardNumber, columnCustomerType, columnTerms,
                columnSalesRep, columnItemSalesTax, columnSalesTaxCode, columnResaleNumber, columnPriceLevel,
                columnNotes, columnOpenCompanyName, columnBalance, columnTotalBalance, columnCreditLimit,
                columnHasCreditLimit, columnBillAddressBlock, columnShipAddressBlock, columnCustomerOption001,
                columnCustomerOption002, columnCustomerOption003, columnCustomerOption004, columnCustomerOption005,
                columnCustomerOption006, columnCustomerOption007, columnCustomerOptionNum001,
                columnCustomerOptionNum002, columnCustomerOptionNum003, columnCustomerOptionNum004,
                columnCustomerOptionNum005, columnCustomerOptionNum006, columnCustomerOptionNum007,
                columnParameterDouble001, columnParameterDouble002, columnParameterDouble003,
                columnParameterDouble004, columnParameterDouble005, columnParameterDouble06;

            /// <summary>
            /// Sets the name CustData before building columns. The set's InitVars, and any XML that
            /// is read in, locate the table by that name.
            /// </summary>
            public CustDataDataTable() {
                this.TableName = "CustData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// CustomerNameColumn is the parent side of CustData_InvoiceData, matched against
            /// InvoiceData's CustomerFullName. NameColumn is a separate column and plays no part in
            /// any relation.
            /// </summary>
            public global::System.Data.DataColumn CustomerNameColumn { get { return this.columnCustomerName; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
            public global::System.Data.DataColumn IsActiveColumn { get { return this.columnIsActive; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn CompanyNameColumn { get { return this.columnCompanyName; } }
            public global::System.Data.DataColumn SalutationColumn { get { return this.columnSalutation; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn MiddleNameColumn { get { return this.columnMiddleName; } }
            public global::System.Data.DataColumn LastNameColumn { get { return this.columnLastName; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.columnPhone; } }
            public global::System.Data.DataColumn AltPhoneColumn { get { return this.columnAltPhone; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn ContactColumn { get { return this.columnContact; } }
            public global::System.Data.DataColumn AltContactColumn { get { return this.columnAltContact; } }
            public global::System.Data.DataColumn AccountNumberColumn { get { return this.columnAccountNumber; } }
            public global::System.Data.DataColumn PreferredPaymentMethodColumn { get { return this.columnPreferredPaymentMethod; } }
            public global::System.Data.DataColumn CreditCardNumberColumn { get { return this.columnCreditCardNumber; } }
            public global::System.Data.DataColumn CustomerTypeColumn { get { return this.columnCustomerType; } }
            public global::System.Data.DataColumn TermsColumn { get { return this.columnTerms; } }
            public global::System.Data.DataColumn SalesRepColumn { get { return this.columnSalesRep; } }
            public global::System.Data.DataColumn ItemSalesTaxColumn { get { return this.columnItemSalesTax; } }
            public global::System.Data.DataColumn SalesTaxCodeColumn { get { return this.columnSalesTaxCode; } }
            public global::System.Data.DataColumn ResaleNumberColumn { get { return this.columnResaleNumber; } }
            public global::System.Data.DataColumn PriceLevelColumn { get { return this.columnPriceLevel; } }
            public global::System.Data.DataColumn NotesColumn { get { return this.columnNotes; } }
            public global::System.Data.DataColumn OpenCompanyNameColumn { get { return this.columnOpenCompanyName; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn TotalBalanceColumn { get { return this.columnTotalBalance; } }
            public global::System.Data.DataColumn CreditLimitColumn { get { return this.columnCreditLimit; } }
            public global::System.Data.DataColumn HasCreditLimitColumn { get { return this.columnHasCreditLimit; } }
            public global::System.Data.DataColumn BillAddressBlockColumn { get { return this.columnBillAddressBlock; } }
            public global::System.Data.DataColumn ShipAddressBlockColumn { get { return this.columnShipAddressBlock; } }
            public global::System.Data.DataColumn CustomerOption001Column { get { return this.columnCustomerOption001; } }
            public global::System.Data.DataColumn CustomerOption002Column { get { return this.columnCustomerOption002; } }
            public global::System.Data.DataColumn CustomerOption003Column { get { return this.columnCustomerOption003; } }
            public global::System.Data.DataColumn CustomerOption004Column { get { return this.columnCustomerOption004; } }
            public global::System.Data.DataColumn CustomerOption005Column { get { return this.columnCustomerOption005; } }
            public global::System.Data.DataColumn CustomerOption006Column { get { return this.columnCustomerOption006; } }
            public global::System.Data.DataColumn CustomerOption007Column { get { return this.columnCustomerOption007; } }
            public global::System.Data.DataColumn CustomerOptionNum001Column { get { return this.columnCustomerOptionNum001; } }
            public global::System.Data.DataColumn CustomerOptionNum002Column { get { return this.columnCustomerOptionNum002; } }
            public global::System.Data.DataColumn CustomerOptionNum003Column { get { return this.columnCustomerOptionNum003; } }
            public global::System.Data.DataColumn CustomerOptionNum004Column { get { return this.columnCustomerOptionNum004; } }
            public global::System.Data.DataColumn CustomerOptionNum005Column { get { return this.columnCustomerOptionNum005; } }
            public global::System.Data.DataColumn CustomerOptionNum006Column { get { return this.columnCustomerOptionNum006; } }
            public global::System.Data.DataColumn CustomerOptionNum007Column { get { return this.columnCustomerOptionNum007; } }
            public global::System.Data.DataColumn ParameterDouble001Column { get { return this.columnParameterDouble001; } }
            public global::System.Data.DataColumn ParameterDouble002Column { get { return this.columnParameterDouble002; } }
            public global::System.Data.DataColumn ParameterDouble003Column { get { return this.columnParameterDouble003; } }
            public global::System.Data.DataColumn ParameterDouble004Column { get { return this.columnParameterDouble004; } }
            public global::System.Data.DataColumn ParameterDouble005Column { get { return this.columnParameterDouble005; } }
            public global::System.Data.DataColumn ParameterDouble06Column { get { return this.columnParameterDouble06; } }

            /// <summary>
            /// Returns Rows.Count, which includes rows marked deleted until changes are accepted.
            /// Browsable(false) keeps the property out of property grids.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Same path as NewInvoiceDataRow: a detached CustDataRow with every column DBNull, so
            /// its value-type getters, such as Index, throw until those columns are set.
            /// </summary>
            public CustDataRow NewCustDataRow() { return ((CustDataRow)(this.NewRow())); }

            /// <summary>
            /// Rows.Add attaches the row and throws ArgumentException for a row that already
            /// belongs to this table or to another one. There is no key here, so two rows with the
            /// same CustomerName are both kept.
            /// </summary>
            public void AddCustDataRow(CustDataRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Enumerates Rows in collection order for foreach, yielding CustDataRow objects typed
            /// as object.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                // A schema-only copy. This table defines no constraints, so only the table name
                // and the columns carry over.
                CustDataDataTable cln = ((CustDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies the typed, empty table that DataTable.Clone and Copy then fill with copies
            /// of the columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CustDataDataTable(); }

            /// <summary>
            /// Binds each field under the exact name InitClass used. The last column is named
            /// ParameterDouble06, and the lookup has to use that same spelling to find it.
            /// </summary>
            internal void InitVars() {
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnIndex = base.Columns["Index"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnName = base.Columns["Name"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnSalutation = base.Columns["Salutation"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnLastName = base.Columns["LastName"];
                this.columnEmail = base.Columns["Email"];
                this.columnPhone = base.Columns["Phone"];
                this.columnAltPhone = base.Columns["AltPhone"];
                this.columnFax = base.Columns["Fax"];
                this.columnContact = base.Columns["Contact"];
                this.columnAltContact = base.Columns["AltContact"];
                this.columnAccountNumber = base.Columns["AccountNumber"];
                this.columnPreferredPaymentMethod = base.Columns["PreferredPaymentMethod"];
                this.columnCreditCardNumber = base.Columns["CreditCardNumber"];
                this.columnCustomerType = base.Columns["CustomerType"];
                this.columnTerms = base.Columns["Terms"];
                this.columnSalesRep = base.Columns["SalesRep"];
                this.columnItemSalesTax = base.Columns["ItemSalesTax"];
                this.columnSalesTaxCode = base.Columns["SalesTaxCode"];
                this.columnResaleNumber = base.Columns["ResaleNumber"];
                this.columnPriceLevel = base.Columns["PriceLevel"];
                this.columnNotes = base.Columns["Notes"];
                this.columnOpenCompanyName = base.Columns["OpenCompanyName"];
                this.columnBalance = base.Columns["Balance"];
                this.columnTotalBalance = base.Columns["TotalBalance"];
                this.columnCreditLimit = base.Columns["CreditLimit"];
                this.columnHasCreditLimit = base.Columns["HasCreditLimit"];
                this.columnBillAddressBlock = base.Columns["BillAddressBlock"];
                this.columnShipAddressBlock = base.Columns["ShipAddressBlock"];
                this.columnCustomerOption001 = base.Columns["CustomerOption001"];
                this.columnCustomerOption002 = base.Columns["CustomerOption002"];
                this.columnCustomerOption003 = base.Columns["CustomerOption003"];
                this.columnCustomerOption004 = base.Columns["CustomerOption004"];
                this.columnCustomerOption005 = base.Columns["CustomerOption005"];
                this.columnCustomerOption006 = base.Columns["CustomerOption006"];
                this.columnCustomerOption007 = base.Columns["CustomerOption007"];
                this.columnCustomerOptionNum001 = base.Columns["CustomerOptionNum001"];
                this.columnCustomerOptionNum002 = base.Columns["CustomerOptionNum002"];
                this.columnCustomerOptionNum003 = base.Columns["CustomerOptionNum003"];
                this.columnCustomerOptionNum004 = base.Columns["CustomerOptionNum004"];
                this.columnCustomerOptionNum005 = base.Columns["CustomerOptionNum005"];
                this.columnCustomerOptionNum006 = base.Columns["CustomerOptionNum006"];
                this.columnCustomerOptionNum007 = base.Columns["CustomerOptionNum007"];
                this.columnParameterDouble001 = base.Columns["ParameterDouble001"];
                this.columnParameterDouble002 = base.Columns["ParameterDouble002"];
                this.columnParameterDouble003 = base.Columns["ParameterDouble003"];
                this.columnParameterDouble004 = base.Columns["ParameterDouble004"];
                this.columnParameterDouble005 = base.Columns["ParameterDouble005"];
                this.columnParameterDouble06 = base.Columns["ParameterDouble06"];
            }

            /// <summary>
            /// Builds 53 columns in order, so CustomerName is ordinal 0 and Index is 1. Unlike
            /// InvoiceData, no constraint or non-null rule is added, so every column here,
            /// CustomerName included, accepts DBNull.
            /// </summary>
            private void InitClass() {
                this.columnCustomerName = this.NewColumn("CustomerName", typeof(string));
                this.columnIndex = this.NewColumn("Index", typeof(int));
                this.columnIsActive = this.NewColumn("IsActive", typeof(bool));
                this.columnName = this.NewColumn("Name", typeof(string));
                this.columnCompanyName = this.NewColumn("CompanyName", typeof(string));
                this.columnSalutation = this.NewColumn("Salutation", typeof(string));
                this.columnFirstName = this.NewColumn("FirstName", typeof(string));
                this.columnMiddleName = this.NewColumn("MiddleName", typeof(string));
                this.columnLastName = this.NewColumn("LastName", typeof(string));
                this.columnEmail = this.NewColumn("Email", typeof(string));
                this.columnPhone = this.NewColumn("Phone", typeof(string));
                this.columnAltPhone = this.NewColumn("AltPhone", typeof(string));
                this.columnFax = this.NewColumn("Fax", typeof(string));
                this.columnContact = this.NewColumn("Contact", typeof(string));
                this.columnAltContact = this.NewColumn("AltContact", typeof(string));
                this.columnAccountNumber = this.NewColumn("AccountNumber", typeof(string));
                this.columnPreferredPaymentMethod = this.NewColumn("PreferredPaymentMethod", typeof(string));
                this.columnCreditCardNumber = this.NewColumn("CreditCardNumber", typeof(string));
                this.columnCustomerType = this.NewColumn("CustomerType", typeof(string));
                this.columnTerms = this.NewColumn("Terms", typeof(string));
                this.columnSalesRep = this.NewColumn("SalesRep", typeof(string));
                this.columnItemSalesTax = this.NewColumn("ItemSalesTax", typeof(string));
                this.columnSalesTaxCode = this.NewColumn("SalesTaxCode", typeof(string));
                this.columnResaleNumber = this.NewColumn("ResaleNumber", typeof(string));
                this.columnPriceLevel = this.NewColumn("PriceLevel", typeof(string));
                this.columnNotes = this.NewColumn("Notes", typeof(string));
                this.columnOpenCompanyName = this.NewColumn("OpenCompanyName", typeof(string));
                // Balance, TotalBalance and CreditLimit are double columns with no default. They
                // are DBNull on a new row, so their typed getters throw until a value is stored.
                this.columnBalance = this.NewColumn("Balance", typeof(double));
                this.columnTotalBalance = this.NewColumn("TotalBalance", typeof(double));
                this.columnCreditLimit = this.NewColumn("CreditLimit", typeof(double));
                this.columnHasCreditLimit = this.NewColumn("HasCreditLimit", typeof(bool));
                this.columnBillAddressBlock = this.NewColumn("BillAddressBlock", typeof(string));
                this.columnShipAddressBlock = this.NewColumn("ShipAddressBlock", typeof(string));
                this.columnCustomerOption001 = this.NewColumn("CustomerOption001", typeof(string));
                this.columnCustomerOption002 = this.NewColumn("CustomerOption002", typeof(string));
                this.columnCustomerOption003 = this.NewColumn("CustomerOption003", typeof(string));
                this.columnCustomerOption004 = this.NewColumn("CustomerOption004", typeof(string));
                this.columnCustomerOption005 = this.NewColumn("CustomerOption005", typeof(string));
                this.columnCustomerOption006 = this.NewColumn("CustomerOption006", typeof(string));
                this.columnCustomerOption007 = this.NewColumn("CustomerOption007", typeof(string));
                this.columnCustomerOptionNum001 = this.NewColumn("CustomerOptionNum001", typeof(double));
                this.columnCustomerOptionNum002 = this.NewColumn("CustomerOptionNum002", typeof(double));
                this.columnCustomerOptionNum003 = this.NewColumn("CustomerOptionNum003", typeof(double));
                this.columnCustomerOptionNum004 = this.NewColumn("CustomerOptionNum004", typeof(double));
                this.columnCustomerOptionNum005 = this.NewColumn("CustomerOptionNum005", typeof(double));
                this.columnCustomerOptionNum006 = this.NewColumn("CustomerOptionNum006", typeof(double));
                this.columnCustomerOptionNum007 = this.NewColumn("CustomerOptionNum007", typeof(double));
                this.columnParameterDouble001 = this.NewColumn("ParameterDouble001", typeof(double));
                this.columnParameterDouble002 = this.NewColumn("ParameterDouble002", typeof(double));
                this.columnParameterDouble003 = this.NewColumn("ParameterDouble003", typeof(double));
                this.columnParameterDouble004 = this.NewColumn("ParameterDouble004", typeof(double));
                this.columnParameterDouble005 = this.NewColumn("ParameterDouble005", typeof(double));
                this.columnParameterDouble06 = this.NewColumn("ParameterDouble06", typeof(double));
            }

            /// <summary>
            /// The same helper as the order table's: a stored, element-mapped column appended at
            /// the next ordinal, which throws DuplicateNameException on a repeated name.
            /// </summary>
            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a CustDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustDataRow(builder); }

            /// <summary>
            /// Lets Select and other row arrays from this table be created as CustDataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(CustDataRow); }
        }

        /// <summary>The order lines; columns, events and the rest of the table are in
        /// DALROTIXQuickInvoice.DetailDataTable.cs.</summary>
        public partial class DetailDataDataTable {
            /// <summary>
            /// Cached columns of the order-line table. OrderID is the child side of the
            /// InvoiceData_DetailData foreign key, and DetailDataRow reads every cell through these
            /// fields.
            /// </summary>
            private global::System.Data.DataColumn columnOrderID, columnIndex, columnTxnID, columnItemRef,
                columnItemRefParent, columnItemRefSubitem, columnDescription, columnQuantity,
                columnInvoiceBackorderQty, columnQtyToPick, columnQtyInvoiced, columnRate, columnRatePercent,
                columnClass, columnAmount, columnSalesTaxCode, columnItemType, columnOther1, columnOther2,
                columnDetailOption001, columnDetailOption002, columnDetailOption003, columnDetailOption004,
                columnDetailOption005, columnUnitOfMeasureConversion, columnUnitOfMeasure, columnTextRate,
                columnTaxFlag, columnTextAmount, columnUOMSet, columnImage, columnDetailParameter, columnServiceDate,
                columnStateDate, columnDetailOptionNum001, columnDetailOptionNum002, columnDetailOptionNum003,
                columnDetailOptionNum004, columnDetailOptionNum005, columnFreight;

            private DetailDataRowChangeEventHandler af, ag, ah, ai;

            /// <summary>
            /// TableName DetailData is set before InitClass, because the set's InitVars finds the
            /// table by that name.
            /// </summary>
            public DetailDataDataTable() {
                this.TableName = "DetailData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The set's InitClass reads this property when it builds InvoiceData_DetailData. The
            /// table constructor creates the column before the set adds the relation, so the
            /// property is bound by then.
            /// </summary>
            public global::System.Data.DataColumn OrderIDColumn { get { return this.columnOrderID; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
            public global::System.Data.DataColumn TxnIDColumn { get { return this.columnTxnID; } }
            public global::System.Data.DataColumn ItemRefColumn { get { return this.columnItemRef; } }
            public global::System.Data.DataColumn ItemRefParentColumn { get { return this.columnItemRefParent; } }
            public global::System.Data.DataColumn ItemRefSubitemColumn { get { return this.columnItemRefSubitem; } }
        }

        public partial class InvoiceDataRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor. Every property reaches its column
            /// through this field instead of looking the column up by name.
            /// </summary>
            private InvoiceDataDataTable tableInvoiceData;

            /// <summary>
            /// DataRowBuilder ties the row to the table that asked for it, so this.Table is that
            /// table. The cast succeeds when the builder came from an InvoiceDataDataTable and
            /// throws InvalidCastException otherwise.
            /// </summary>
            internal InvoiceDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableInvoiceData = ((InvoiceDataDataTable)(this.Table));
            }

            public string CustomerName {
                // A DBNull cell reads as string.Empty, so this getter cannot tell an unset name
                // from an empty one. IsCustomerNameNull makes that distinction.
                get { return this.IsCustomerNameNull() ? string.Empty : ((string)(this[this.tableInvoiceData.CustomerNameColumn])); }
                set { this[this.tableInvoiceData.CustomerNameColumn] = value; }
            }
            public string OrderID {
                // There is no null check here. On a detached row from NewInvoiceDataRow, OrderID
                // is still DBNull and this cast throws InvalidCastException. Changing it on a row
                // already in the table to a value another order uses throws ConstraintException.
                get { return ((string)(this[this.tableInvoiceData.OrderIDColumn])); }
                set { this[this.tableInvoiceData.OrderIDColumn] = value; }
            }
            public string CustomerFullName {
                // This value is matched against CustData.CustomerName by the CustData_InvoiceData
                // relation, so writing it changes which customer rows GetParentRows returns for
                // the order.
                get { return this.IsCustomerFullNameNull() ? string.Empty : ((string)(this[this.tableInvoiceData.CustomerFullNameColumn])); }
                set { this[this.tableInvoiceData.CustomerFullNameColumn] = value; }
            }
            public string Project {
                get { return this.IsProjectNull() ? string.Empty : ((string)(this[this.tableInvoiceData.ProjectColumn])); }
                set { this[this.tableInvoiceData.ProjectColumn] = value; }
            }
            public string RefNumber {
                // RefNumber is plain text with no uniqueness rule, so two orders may share a
                // reference number. InvoiceKey on OrderID is the only unique constraint in this
                // table.
                get { return this.IsRefNumberNull() ? string.Empty : ((string)(this[this.tableInvoiceData.RefNumberColumn])); }
                set { this[this.tableInvoiceData.RefNumberColumn] = value; }
            }
            public string EditSequence {
                get { return this.IsEditSequenceNull() ? string.Empty : ((string)(this[this.tableInvoiceData.EditSequenceColumn])); }
                set { this[this.tableInvoiceData.EditSequenceColumn] = value; }
            }
            public global::System.DateTime TimeCreated {
                get {
                    // The value is cast straight to DateTime. A DBNull cell fails that cast, and
                    // the catch rethrows the failure as StrongTypingException naming the column
                    // and table, with the original kept as InnerException. Check
                    // IsNull(table.TimeCreatedColumn) first when the date may be unset.
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.TimeCreatedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TimeCreated\' in table \'InvoiceData\' is DBNull.", e); }
                }
                // Assigning through the row indexer on a row that is in the table raises the
                // table's column-changing and row-changed events and checks the table's
                // constraints.
                set { this[this.tableInvoiceData.TimeCreatedColumn] = value; }
            }
            public global::System.DateTime TimeModified {
                get {
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.TimeModifiedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TimeModified\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.TimeModifiedColumn] = value; }
            }
            public global::System.DateTime TransDate {
                get {
                    // The same guarded read as TimeCreated. No fallback such as DateTime.MinValue
                    // is substituted, so an unset transaction date surfaces as an exception rather
                    // than as a date value.
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.TransDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TransDate\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.TransDateColumn] = value; }
            }
            public int TxnNumber {
                get {
                    // Unboxes with an exact int cast, which works because the column's type is
                    // int. A DBNull cell never reads as 0; it throws StrongTypingException
                    // instead.
                    try { return ((int)(this[this.tableInvoiceData.TxnNumberColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TxnNumber\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.TxnNumberColumn] = value; }
            }
            public bool IsActive {
                get {
                    // The flags read the same way: a cell left DBNull throws rather than reading
                    // as false. Any code that later reads a flag needs a value stored in it or an
                    // IsNull check before the read.
                    try { return ((bool)(this[this.tableInvoiceData.IsActiveColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsActiveColumn] = value; }
            }
            public bool IsPending {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsPendingColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsPending\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsPendingColumn] = value; }
            }
            public bool IsFinanceCharge {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsFinanceChargeColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsFinanceCharge\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsFinanceChargeColumn] = value; }
            }
            public bool IsPaid {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsPaidColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsPaid\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsPaidColumn] = value; }
            }
            public bool IsToBePrinted {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsToBePrintedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsToBePrinted\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsToBePrintedColumn] = value; }
            }
            public bool IsToBeEmailed {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsToBeEmailedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsToBeEmailed\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsToBeEmailedColumn] = value; }
            }
            public bool IsManuallyClosed {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsManuallyClosedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsManuallyClosed\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsManuallyClosedColumn] = value; }
            }
            public bool IsFullyInvoiced {
                get {
                    try { return ((bool)(this[this.tableInvoiceData.IsFullyInvoicedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsFullyInvoiced\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.IsFullyInvoicedColumn] = value; }
            }
            public global::System.DateTime DueDate {
                get {
                    // DueDate, ShipDate and SuggestedDiscountDate follow the same rule. None has a
                    // default, so an order without a ship date needs an IsNull check before
                    // ShipDate is read.
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.DueDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DueDate\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.DueDateColumn] = value; }
            }
            public global::System.DateTime ShipDate {
                get {
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.ShipDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ShipDate\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.ShipDateColumn] = value; }
            }
            public global::System.DateTime SuggestedDiscountDate {
                get {
                    try { return ((global::System.DateTime)(this[this.tableInvoiceData.SuggestedDiscountDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SuggestedDiscountDate\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.SuggestedDiscountDateColumn] = value; }
            }
            public double Subtotal {
                get {
                    // Amounts unbox with an exact double cast, valid because each amount column is
                    // typed double. The setter takes a double, so an int argument is widened to
                    // double by C# before it is stored.
                    try { return ((double)(this[this.tableInvoiceData.SubtotalColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Subtotal\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.SubtotalColumn] = value; }
            }
            public double SalesTaxTotal {
                get {
                    try { return ((double)(this[this.tableInvoiceData.SalesTaxTotalColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SalesTaxTotal\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.SalesTaxTotalColumn] = value; }
            }
            /// <summary>
            /// Nothing in this class derives SalesTaxTotal, AmountTotal or AmountOpen from other
            /// columns. Each holds whatever value the filling code stores, so keeping them
            /// consistent with Subtotal is up to that code.
            /// </summary>
            public double SalesTaxPercentage {
                get {
                    try { return ((double)(this[this.tableInvoiceData.SalesTaxPercentageColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SalesTaxPercentage\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.SalesTaxPercentageColumn] = value; }
            }
            public double AppliedAmount {
                get {
                    try { return ((double)(this[this.tableInvoiceData.AppliedAmountColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'AppliedAmount\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.AppliedAmountColumn] = value; }
            }
            public double AmountTotal {
                get {
                    try { return ((double)(this[this.tableInvoiceData.AmountTotalColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'AmountTotal\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.AmountTotalColumn] = value; }
            }
            public double AmountOpen {
                get {
                    try { return ((double)(this[this.tableInvoiceData.AmountOpenColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'AmountOpen\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.AmountOpenColumn] = value; }
            }
            public double SuggestedDiscountAmount {
                get {
                    try { return ((double)(this[this.tableInvoiceData.SuggestedDiscountAmountColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SuggestedDiscountAmount\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.SuggestedDiscountAmountColumn] = value; }
            }
            public double CanTax1Total {
                get {
                    try { return ((double)(this[this.tableInvoiceData.CanTax1TotalColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CanTax1Total\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.CanTax1TotalColumn] = value; }
            }
            public double CanTax2Total {
                get {
                    try { return ((double)(this[this.tableInvoiceData.CanTax2TotalColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CanTax2Total\' in table \'InvoiceData\' is DBNull.", e); }
                }
                set { this[this.tableInvoiceData.CanTax2TotalColumn] = value; }
            }
            /// <summary>
            /// Each null check calls DataRow.IsNull on the cached column. It is the only way to
            /// tell DBNull from an empty string, because the string getters return string.Empty in
            /// both cases.
            /// </summary>
            public bool IsCustomerFullNameNull() { return this.IsNull(this.tableInvoiceData.CustomerFullNameColumn); }
            public bool IsOrderTypeNull() { return this.IsNull(this.tableInvoiceData.OrderTypeColumn); }
            public bool IsClassNull() { return this.IsNull(this.tableInvoiceData.ClassColumn); }
            public bool IsARAccountNull() { return this.IsNull(this.tableInvoiceData.ARAccountColumn); }
            public bool IsTemplateNull() { return this.IsNull(this.tableInvoiceData.TemplateColumn); }
            public bool IsTermsNull() { return this.IsNull(this.tableInvoiceData.TermsColumn); }
            public bool IsSalesRepNull() { return this.IsNull(this.tableInvoiceData.SalesRepColumn); }
            public bool IsShipMethodNull() { return this.IsNull(this.tableInvoiceData.ShipMethodColumn); }
            public bool IsItemSalesTaxNull() { return this.IsNull(this.tableInvoiceData.ItemSalesTaxColumn); }
            public bool IsCustomerMsgNull() { return this.IsNull(this.tableInvoiceData.CustomerMsgColumn); }
            public bool IsCustomerTaxCodeNull() { return this.IsNull(this.tableInvoiceData.CustomerTaxCodeColumn); }
            public bool IsCustomerSalesTaxCodeNull() { return this.IsNull(this.tableInvoiceData.CustomerSalesTaxCodeColumn); }
            public bool IsPONumberNull() { return this.IsNull(this.tableInvoiceData.PONumberColumn); }
            public bool IsFOBNull() { return this.IsNull(this.tableInvoiceData.FOBColumn); }
            public bool IsMemoNull() { return this.IsNull(this.tableInvoiceData.MemoColumn); }
            /// <summary>
            /// BillAddress0 through BillAddress5 and their Ship counterparts are separate columns,
            /// each with its own null check. Any one of them may be DBNull independently of the
            /// others.
            /// </summary>
            public bool IsBillAddress0Null() { return this.IsNull(this.tableInvoiceData.BillAddress0Column); }
            public bool IsBillAddress1Null() { return this.IsNull(this.tableInvoiceData.BillAddress1Column); }
            public bool IsBillAddress2Null() { return this.IsNull(this.tableInvoiceData.BillAddress2Column); }
            public bool IsBillAddress3Null() { return this.IsNull(this.tableInvoiceData.BillAddress3Column); }
            public bool IsBillAddress4Null() { return this.IsNull(this.tableInvoiceData.BillAddress4Column); }
            public bool IsBillAddress5Null() { return this.IsNull(this.tableInvoiceData.BillAddress5Column); }
            public bool IsBillCityNull() { return this.IsNull(this.tableInvoiceData.BillCityColumn); }
            public bool IsBillStateNull() { return this.IsNull(this.tableInvoiceData.BillStateColumn); }
            public bool IsBillPostalCodeNull() { return this.IsNull(this.tableInvoiceData.BillPostalCodeColumn); }
            public bool IsBillCountryNull() { return this.IsNull(this.tableInvoiceData.BillCountryColumn); }
            public bool IsBillAddressBlockNull() { return this.IsNull(this.tableInvoiceData.BillAddressBlockColumn); }
            public bool IsShipAddress0Null() { return this.IsNull(this.tableInvoiceData.ShipAddress0Column); }
            public bool IsShipAddress1Null() { return this.IsNull(this.tableInvoiceData.ShipAddress1Column); }
            public bool IsShipAddress2Null() { return this.IsNull(this.tableInvoiceData.ShipAddress2Column); }
            public bool IsShipAddress3Null() { return this.IsNull(this.tableInvoiceData.ShipAddress3Column); }
            public bool IsShipAddress4Null() { return this.IsNull(this.tableInvoiceData.ShipAddress4Column); }
            public bool IsShipAddress5Null() { return this.IsNull(this.tableInvoiceData.ShipAddress5Column); }
            public bool IsShipCityNull() { return this.IsNull(this.tableInvoiceData.ShipCityColumn); }
            public bool IsShipStateNull() { return this.IsNull(this.tableInvoiceData.ShipStateColumn); }
            public bool IsShipPostalCodeNull() { return this.IsNull(this.tableInvoiceData.ShipPostalCodeColumn); }
            public bool IsShipCountryNull() { return this.IsNull(this.tableInvoiceData.ShipCountryColumn); }
            public bool IsShipAddressBlockNull() { return this.IsNull(this.tableInvoiceData.ShipAddressBlockColumn); }
            public bool IsOtherNull() { return this.IsNull(this.tableInvoiceData.OtherColumn); }
            public bool IsOrderMessageNull() { return this.IsNull(this.tableInvoiceData.OrderMessageColumn); }
            public bool IsOrderParameterNull() { return this.IsNull(this.tableInvoiceData.OrderParameterColumn); }
            /// <summary>
            /// LinkedOrder is plain text and not part of any relation, so its value is never
            /// checked against an existing OrderID.
            /// </summary>
            public bool IsLinkedOrderNull() { return this.IsNull(this.tableInvoiceData.LinkedOrderColumn); }
            public bool IsOrderOption001Null() { return this.IsNull(this.tableInvoiceData.OrderOption001Column); }
            public bool IsOrderOption002Null() { return this.IsNull(this.tableInvoiceData.OrderOption002Column); }
            public bool IsOrderOption003Null() { return this.IsNull(this.tableInvoiceData.OrderOption003Column); }
            public bool IsOrderOption004Null() { return this.IsNull(this.tableInvoiceData.OrderOption004Column); }
            public bool IsOrderOption005Null() { return this.IsNull(this.tableInvoiceData.OrderOption005Column); }
            public bool IsOrderOption006Null() { return this.IsNull(this.tableInvoiceData.OrderOption006Column); }
            public bool IsOrderOption007Null() { return this.IsNull(this.tableInvoiceData.OrderOption007Column); }
        }

        public partial class CustDataRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning customer table, cast once so that each property reaches its column
            /// directly.
            /// </summary>
            private CustDataDataTable tableCustData;

            internal CustDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCustData = ((CustDataDataTable)(this.Table));
            }

            public string CustomerName {
                // Orders carry this value in CustomerFullName. No foreign key exists, so renaming
                // a customer here does not cascade to InvoiceData, and its orders stop matching it
                // through the relation.
                get { return this.IsCustomerNameNull() ? string.Empty : ((string)(this[this.tableCustData.CustomerNameColumn])); }
                set { this[this.tableCustData.CustomerNameColumn] = value; }
            }
            public int Index {
                get {
                    // Index has no default, so reading it on a row that was never given one throws
                    // StrongTypingException.
                    try { return ((int)(this[this.tableCustData.IndexColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'CustData\' is DBNull.", e); }
                }
                set { this[this.tableCustData.IndexColumn] = value; }
            }
            public bool IsActive {
                get {
                    // An unset IsActive throws instead of reading as false. Filters that test it
                    // need either a stored value on every row or an IsNull guard.
                    try { return ((bool)(this[this.tableCustData.IsActiveColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'CustData\' is DBNull.", e); }
                }
                set { this[this.tableCustData.IsActiveColumn] = value; }
            }
            public string Name {
                // Name is a column separate from CustomerName. Only CustomerName takes part in the
                // relation to orders.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tableCustData.NameColumn])); }
                set { this[this.tableCustData.NameColumn] = value; }
            }
            public string CompanyName {
                get { return this.IsCompanyNameNull() ? string.Empty : ((string)(this[this.tableCustData.CompanyNameColumn])); }
                set { this[this.tableCustData.CompanyNameColumn] = value; }
            }
            public string Salutation {
                get { return this.IsSalutationNull() ? string.Empty : ((string)(this[this.tableCustData.SalutationColumn])); }
                set { this[this.tableCustData.SalutationColumn] = value; }
            }
            public string FirstName {
                get { return this.IsFirstNameNull() ? string.Empty : ((string)(this[this.tableCustData.FirstNameColumn])); }
                set { this[this.tableCustData.FirstNameColumn] = value; }
            }
            public string MiddleName {
                get { return this.IsMiddleNameNull() ? string.Empty : ((string)(this[this.tableCustData.MiddleNameColumn])); }
                set { this[this.tableCustData.MiddleNameColumn] = value; }
            }
            public string LastName {
                get { return this.IsLastNameNull() ? string.Empty : ((string)(this[this.tableCustData.LastNameColumn])); }
                set { this[this.tableCustData.LastNameColumn] = value; }
            }
            public string Email {
                get { return this.IsEmailNull() ? string.Empty : ((string)(this[this.tableCustData.EmailColumn])); }
                set { this[this.tableCustData.EmailColumn] = value; }
            }
            public string Phone {
                get { return this.IsPhoneNull() ? string.Empty : ((string)(this[this.tableCustData.PhoneColumn])); }
                set { this[this.tableCustData.PhoneColumn] = value; }
            }
            public string AltPhone {
                get { return this.IsAltPhoneNull() ? string.Empty : ((string)(this[this.tableCustData.AltPhoneColumn])); }
                set { this[this.tableCustData.AltPhoneColumn] = value; }
            }
            public string Fax {
                get { return this.IsFaxNull() ? string.Empty : ((string)(this[this.tableCustData.FaxColumn])); }
                set { this[this.tableCustData.FaxColumn] = value; }
            }
            public string Contact {
                get { return this.IsContactNull() ? string.Empty : ((string)(this[this.tableCustData.ContactColumn])); }
                set { this[this.tableCustData.ContactColumn] = value; }
            }
            public string AltContact {
                get { return this.IsAltContactNull() ? string.Empty : ((string)(this[this.tableCustData.AltContactColumn])); }
                set { this[this.tableCustData.AltContactColumn] = value; }
            }
            public string AccountNumber {
                get { return this.IsAccountNumberNull() ? string.Empty : ((string)(this[this.tableCustData.AccountNumberColumn])); }
                set { this[this.tableCustData.AccountNumberColumn] = value; }
            }
            public string PreferredPaymentMethod {
                get { return this.IsPreferredPaymentMethodNull() ? string.Empty : ((string)(this[this.tableCustData.PreferredPaymentMethodColumn])); }
                set { this[this.tableCustData.PreferredPaymentMethodColumn] = value; }
            }
            public string CreditCardNumber {
                get { return this.IsCreditCardNumberNull() ? string.Empty : ((string)(this[this.tableCustData.CreditCardNumberColumn])); }
                set { this[this.tableCustData.CreditCardNumberColumn] = value; }
            }
            public string CustomerType {
                get { return this.IsCustomerTypeNull() ? string.Empty : ((string)(this[this.tableCustData.CustomerTypeColumn])); }
                set { this[this.tableCustData.CustomerTypeColumn] = value; }
            }
            public string Terms {
                get { return this.IsTermsNull() ? string.Empty : ((string)(this[this.tableCustData.TermsColumn])); }
                set { this[this.tableCustData.TermsColumn] = value; }
            }
            public string SalesRep {
                get { return this.IsSalesRepNull() ? string.Empty : ((string)(this[this.tableCustData.SalesRepColumn])); }
                set { this[this.tableCustData.SalesRepColumn] = value; }
            }
            public double Balance {
                get {
                    // Balance and TotalBalance are independent stored columns. Nothing in this
                    // class sums the orders' AmountOpen into either of them.
                    try { return ((double)(this[this.tableCustData.BalanceColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'CustData\' is DBNull.", e); }
                }
                set { this[this.tableCustData.BalanceColumn] = value; }
            }
            public double TotalBalance {
                get {
                    try { return ((double)(this[this.tableCustData.TotalBalanceColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TotalBalance\' in table \'CustData\' is DBNull.", e); }
                }
                set { this[this.tableCustData.TotalBalanceColumn] = value; }
            }

            /// <summary>
            /// Backs the CustomerName getter's fallback to string.Empty.
            /// </summary>
            public bool IsCustomerNameNull() { return this.IsNull(this.tableCustData.CustomerNameColumn); }
        }

        /// <summary>One order line.</summary>
        public class DetailDataRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning line table, cast once in the constructor so that each property reaches
            /// its column directly.
            /// </summary>
            private DetailDataDataTable tableDetailData;

            internal DetailDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDetailData = ((DetailDataDataTable)(this.Table));
            }

            public string OrderID {
                // There is no null guard: a fresh line has OrderID DBNull, and this cast throws
                // InvalidCastException until the value is set. While constraints are enforced,
                // setting it on a line in the table to an OrderID that InvoiceData lacks throws
                // InvalidConstraintException.
                get { return ((string)(this[this.tableDetailData.OrderIDColumn])); }
                set { this[this.tableDetailData.OrderIDColumn] = value; }
            }
            public int Index {
                get {
                    // Index is an int with no default, and its getter throws StrongTypingException
                    // when the cell is DBNull. No constraint makes it unique within an order.
                    try { return ((int)(this[this.tableDetailData.IndexColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.IndexColumn] = value; }
            }
            public string TxnID {
                get { return this.IsTxnIDNull() ? string.Empty : ((string)(this[this.tableDetailData.TxnIDColumn])); }
                set { this[this.tableDetailData.TxnIDColumn] = value; }
            }
            public string ItemRef {
                get { return this.IsItemRefNull() ? string.Empty : ((string)(this[this.tableDetailData.ItemRefColumn])); }
                set { this[this.tableDetailData.ItemRefColumn] = value; }
            }
            public string ItemRefParent {
                get { return this.IsItemRefParentNull() ? string.Empty : ((string)(this[this.tableDetailData.ItemRefParentColumn])); }
                set { this[this.tableDetailData.ItemRefParentColumn] = value; }
            }
            public string ItemRefSubitem {
                get { return this.IsItemRefSubitemNull() ? string.Empty : ((string)(this[this.tableDetailData.ItemRefSubitemColumn])); }
                set { this[this.tableDetailData.ItemRefSubitemColumn] = value; }
            }
            public string Description {
                get { return this.IsDescriptionNull() ? string.Empty : ((string)(this[this.tableDetailData.DescriptionColumn])); }
                set { this[this.tableDetailData.DescriptionColumn] = value; }
            }
            public double Quantity {
                get {
                    // Quantity, Rate and Amount are separate stored doubles, and nothing here
                    // computes Amount as Quantity times Rate. For example, a line of 3 at 2.50
                    // holds 7.50 only if the filling code stores 7.50.
                    try { return ((double)(this[this.tableDetailData.QuantityColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.QuantityColumn] = value; }
            }
            public double InvoiceBackorderQty {
                get {
                    try { return ((double)(this[this.tableDetailData.InvoiceBackorderQtyColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'InvoiceBackorderQty\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.InvoiceBackorderQtyColumn] = value; }
            }
            public double QtyToPick {
                get {
                    try { return ((double)(this[this.tableDetailData.QtyToPickColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QtyToPick\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.QtyToPickColumn] = value; }
            }
            public double QtyInvoiced {
                get {
                    try { return ((double)(this[this.tableDetailData.QtyInvoicedColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QtyInvoiced\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.QtyInvoicedColumn] = value; }
            }
            public double Rate {
                get {
                    try { return ((double)(this[this.tableDetailData.RateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Rate\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.RateColumn] = value; }
            }
            public double RatePercent {
                get {
                    // RatePercent is a column of its own beside Rate. This class does not decide
                    // which of the two a line uses.
                    try { return ((double)(this[this.tableDetailData.RatePercentColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'RatePercent\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.RatePercentColumn] = value; }
            }
            public string Class {
                get { return this.IsClassNull() ? string.Empty : ((string)(this[this.tableDetailData.ClassColumn])); }
                set { this[this.tableDetailData.ClassColumn] = value; }
            }
            public double Amount {
                get {
                    try { return ((double)(this[this.tableDetailData.AmountColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.AmountColumn] = value; }
            }
            public string SalesTaxCode {
                get { return this.IsSalesTaxCodeNull() ? string.Empty : ((string)(this[this.tableDetailData.SalesTaxCodeColumn])); }
                set { this[this.tableDetailData.SalesTaxCodeColumn] = value; }
            }
            public string ItemType {
                get { return this.IsItemTypeNull() ? string.Empty : ((string)(this[this.tableDetailData.ItemTypeColumn])); }
                set { this[this.tableDetailData.ItemTypeColumn] = value; }
            }
            public string Other1 {
                get { return this.IsOther1Null() ? string.Empty : ((string)(this[this.tableDetailData.Other1Column])); }
                set { this[this.tableDetailData.Other1Column] = value; }
            }
            public string Other2 {
                get { return this.IsOther2Null() ? string.Empty : ((string)(this[this.tableDetailData.Other2Column])); }
                set { this[this.tableDetailData.Other2Column] = value; }
            }
            public double UnitOfMeasureConversion {
                get {
                    try { return ((double)(this[this.tableDetailData.UnitOfMeasureConversionColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UnitOfMeasureConversion\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.UnitOfMeasureConversionColumn] = value; }
            }
            public string UnitOfMeasure {
                get { return this.IsUnitOfMeasureNull() ? string.Empty : ((string)(this[this.tableDetailData.UnitOfMeasureColumn])); }
                set { this[this.tableDetailData.UnitOfMeasureColumn] = value; }
            }
            public string TextRate {
                // TextRate and TextAmount are strings kept apart from the double Rate and Amount,
                // and no conversion links them in this class.
                get { return this.IsTextRateNull() ? string.Empty : ((string)(this[this.tableDetailData.TextRateColumn])); }
                set { this[this.tableDetailData.TextRateColumn] = value; }
            }
            public string TaxFlag {
                get { return this.IsTaxFlagNull() ? string.Empty : ((string)(this[this.tableDetailData.TaxFlagColumn])); }
                set { this[this.tableDetailData.TaxFlagColumn] = value; }
            }
            public string TextAmount {
                get { return this.IsTextAmountNull() ? string.Empty : ((string)(this[this.tableDetailData.TextAmountColumn])); }
                set { this[this.tableDetailData.TextAmountColumn] = value; }
            }
            public string UOMSet {
                get { return this.IsUOMSetNull() ? string.Empty : ((string)(this[this.tableDetailData.UOMSetColumn])); }
                set { this[this.tableDetailData.UOMSetColumn] = value; }
            }
            public byte[] Image {
                // Unlike the string properties, a DBNull image reads as null rather than as an
                // empty array, so callers must check for null before using the bytes.
                get { return this.IsImageNull() ? null : ((byte[])(this[this.tableDetailData.ImageColumn])); }
                set { this[this.tableDetailData.ImageColumn] = value; }
            }
            public string DetailParameter {
                get { return this.IsDetailParameterNull() ? string.Empty : ((string)(this[this.tableDetailData.DetailParameterColumn])); }
                set { this[this.tableDetailData.DetailParameterColumn] = value; }
            }
            public global::System.DateTime ServiceDate {
                get {
                    // ServiceDate follows the same rule as the order dates: a DBNull cell throws
                    // StrongTypingException rather than returning a default date.
                    try { return ((global::System.DateTime)(this[this.tableDetailData.ServiceDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ServiceDate\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.ServiceDateColumn] = value; }
            }
            public double Freight {
                get {
                    // A line's Freight is separate from the order's own Freight column. Nothing
                    // here adds line values into the order row.
                    try { return ((double)(this[this.tableDetailData.FreightColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Freight\' in table \'DetailData\' is DBNull.", e); }
                }
                set { this[this.tableDetailData.FreightColumn] = value; }
            }

            /// <summary>
            /// Each check calls DataRow.IsNull on the cached column. The string getters above call
            /// these checks to decide when to return string.Empty.
            /// </summary>
            public bool IsTxnIDNull() { return this.IsNull(this.tableDetailData.TxnIDColumn); }
            public bool IsItemRefNull() { return this.IsNull(this.tableDetailData.ItemRefColumn); }
            public bool IsItemRefParentNull() { return this.IsNull(this.tableDetailData.ItemRefParentColumn); }
            public bool IsItemRefSubitemNull() { return this.IsNull(this.tableDetailData.ItemRefSubitemColumn); }
            public bool IsDescriptionNull() { return this.IsNull(this.tableDetailData.DescriptionColumn); }
            public bool IsClassNull() { return this.IsNull(this.tableDetailData.ClassColumn); }
            public bool IsSalesTaxCodeNull() { return this.IsNull(this.tableDetailData.SalesTaxCodeColumn); }
            public bool IsItemTypeNull() { return this.IsNull(this.tableDetailData.ItemTypeColumn); }
            public bool IsOther1Null() { return this.IsNull(this.tableDetailData.Other1Column); }
            public bool IsOther2Null() { return this.IsNull(this.tableDetailData.Other2Column); }
            public bool IsUnitOfMeasureNull() { return this.IsNull(this.tableDetailData.UnitOfMeasureColumn); }
            public bool IsTextRateNull() { return this.IsNull(this.tableDetailData.TextRateColumn); }
            public bool IsTaxFlagNull() { return this.IsNull(this.tableDetailData.TaxFlagColumn); }
            public bool IsTextAmountNull() { return this.IsNull(this.tableDetailData.TextAmountColumn); }
            public bool IsUOMSetNull() { return this.IsNull(this.tableDetailData.UOMSetColumn); }
            /// <summary>
            /// Decides whether Image returns null or the stored bytes.
            /// </summary>
            public bool IsImageNull() { return this.IsNull(this.tableDetailData.ImageColumn); }
            public bool IsDetailParameterNull() { return this.IsNull(this.tableDetailData.DetailParameterColumn); }
        }

        /// <summary>Row event argument of the DetailData events.</summary>
        public class DetailDataRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action are set once by the constructor and exposed read-only, so every
            /// handler sees the same line and the same action that raised the event.
            /// </summary>
            private DetailDataRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Pairs a line with the DataRowAction behind the event, such as Add, Change or Delete.
            /// The row is stored exactly as passed, without any check.
            /// </summary>
            public DetailDataRowChangeEvent(DetailDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public DetailDataRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// The handler shape for DetailData row events: the sender plus the typed argument carrying
        /// the DetailDataRow and its action.
        /// </summary>
        public delegate void DetailDataRowChangeEventHandler(object sender, DetailDataRowChangeEvent e);
    }
}

#pragma warning restore 1591
