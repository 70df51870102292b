/*
 * Defines a typed ADO.NET DataSet holding one table, ItemReceiptData, whose rows pair transaction
 * header values with the item, quantity, cost and amount of a single line. The DataSet constructor
 * builds that table in InitClass and registers it in Tables. The table's own InitClass then adds
 * sixteen columns through NewColumn in a fixed order. The table creates every row through
 * NewRowFromBuilder, so each row is an ItemReceiptDataRow that caches its table and reads values
 * through the table's typed column properties. Clone on either the DataSet or the table runs
 * InitVars, which looks the table and columns up again by name so the typed fields point at the
 * copy's objects.
 */
#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of item receipt (or bill) lines: one ItemReceiptData row per item line, repeating
    /// the header fields of its transaction. Filled by ItemReceipt.Receipts and Bill.Receipts.
    /// </summary>
    public class DALROTIXQuickItemReceipt : global::System.Data.DataSet {
        /// <summary>
        /// Set in InitClass and set again by InitVars after a clone. The ItemReceiptData property
        /// returns this field unchanged, so the property is null only when Tables holds no table
        /// named ItemReceiptData.
        /// </summary>
        private ItemReceiptDataDataTable tableItemReceiptData;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so adding the table and its columns counts
        /// as one initialization step. A new instance holds the empty table and no rows.
        /// </summary>
        public DALROTIXQuickItemReceipt() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) hides the table from a designer's property grid, and Content visibility
        /// makes the designer serialize the table's contents rather than the reference to it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemReceiptDataDataTable ItemReceiptData { get { return this.tableItemReceiptData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            // The cast holds because DataSet.Clone creates the copy as the same runtime type. The
            // copy has the schema but no rows.
            DALROTIXQuickItemReceipt cln = ((DALROTIXQuickItemReceipt)(base.Clone()));
            // Without this call the copy's field could refer to a table object other than the one
            // now in the copy's Tables, so writes through the typed property would miss the copy's
            // data.
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The lookup uses the name set in the table constructor. Renaming TableName there
            // without changing this string leaves the field null.
            this.tableItemReceiptData = ((ItemReceiptDataDataTable)(base.Tables["ItemReceiptData"]));
            // When no table of that name exists, the field stays null and the column fields are
            // not refreshed.
            if ((this.tableItemReceiptData != null)) {
                this.tableItemReceiptData.InitVars();
            }
        }

        private void InitClass() {
            // DataSetName and Namespace become the root element name and the XML namespace when
            // the DataSet is written or read as XML. The empty Prefix gives the elements no
            // namespace prefix.
            this.DataSetName = "DALROTIXQuickItemReceipt";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickItemReceipt.xsd";
            // Constraints are enforced, but the columns built here declare no primary key or
            // unique constraint, so any number of rows may share a TxnID.
            this.EnforceConstraints = true;
            this.tableItemReceiptData = new ItemReceiptDataDataTable();
            base.Tables.Add(this.tableItemReceiptData);
        }

        /// <summary>Transaction header fields followed by the line's item, quantity, cost and amount.</summary>
        public class ItemReceiptDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Each field holds the column object created in InitClass or found in InitVars. A name
            /// misspelled in InitVars leaves its field null, and every row property that indexes
            /// through that column then fails.
            /// </summary>
            private global::System.Data.DataColumn columnTxnID, columnTxnNumber, columnRefNumber, columnTransDate,
                columnVendor, columnAPAccount, columnTotalAmount, columnMemo, columnItemID, columnItemDescription,
                columnQuantity, columnCost, columnAmount, columnCustomer, columnClass, columnBillableStatus;

            /// <summary>
            /// TableName is set before InitClass runs; the DataSet's InitVars finds this table by
            /// that name, and XML output uses it as the row element name.
            /// </summary>
            public ItemReceiptDataDataTable() {
                this.TableName = "ItemReceiptData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rows index their values by these DataColumn objects rather than by name strings,
            /// which saves a name lookup on every property access.
            /// </summary>
            public global::System.Data.DataColumn TxnIDColumn { get { return this.columnTxnID; } }
            public global::System.Data.DataColumn TxnNumberColumn { get { return this.columnTxnNumber; } }
            public global::System.Data.DataColumn RefNumberColumn { get { return this.columnRefNumber; } }
            public global::System.Data.DataColumn TransDateColumn { get { return this.columnTransDate; } }
            public global::System.Data.DataColumn VendorColumn { get { return this.columnVendor; } }
            public global::System.Data.DataColumn APAccountColumn { get { return this.columnAPAccount; } }
            public global::System.Data.DataColumn TotalAmountColumn { get { return this.columnTotalAmount; } }
            public global::System.Data.DataColumn MemoColumn { get { return this.columnMemo; } }
            public global::System.Data.DataColumn ItemIDColumn { get { return this.columnItemID; } }
            public global::System.Data.DataColumn ItemDescriptionColumn { get { return this.columnItemDescription; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn CostColumn { get { return this.columnCost; } }
            public global::System.Data.DataColumn AmountColumn { get { return this.columnAmount; } }
            public global::System.Data.DataColumn CustomerColumn { get { return this.columnCustomer; } }
            public global::System.Data.DataColumn ClassColumn { get { return this.columnClass; } }
            public global::System.Data.DataColumn BillableStatusColumn { get { return this.columnBillableStatus; } }

            /// <summary>
            /// Returns a detached row with every column DBNull. The row joins the table only after
            /// Rows.Add, and its value-type properties throw until they are set.
            /// </summary>
            public ItemReceiptDataRow NewItemReceiptDataRow() { return ((ItemReceiptDataRow)(this.NewRow())); }

            /// <summary>
            /// Enumeration walks Rows, so foreach (ItemReceiptDataRow r in table) works. Deleted
            /// rows stay in Rows until AcceptChanges, and reading their current values throws.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                ItemReceiptDataDataTable cln = ((ItemReceiptDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone and Copy call this to create the empty instance. That keeps the copy
            /// typed, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ItemReceiptDataDataTable(); }

            /// <summary>
            /// Runs after a clone. It rebinds each field to an existing column by name and creates
            /// nothing, so its names must match those in InitClass exactly.
            /// </summary>
            internal void InitVars() {
                this.columnTxnID = base.Columns["TxnID"];
                this.columnTxnNumber = base.Columns["TxnNumber"];
                this.columnRefNumber = base.Columns["RefNumber"];
                this.columnTransDate = base.Columns["TransDate"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnAPAccount = base.Columns["APAccount"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnMemo = base.Columns["Memo"];
                this.columnItemID = base.Columns["ItemID"];
                this.columnItemDescription = base.Columns["ItemDescription"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnCost = base.Columns["Cost"];
                this.columnAmount = base.Columns["Amount"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnClass = base.Columns["Class"];
                this.columnBillableStatus = base.Columns["BillableStatus"];
            }

            /// <summary>
            /// The order of these calls fixes each column's ordinal, which any code reading columns
            /// by index relies on. TxnNumber is int, TransDate is DateTime, and TotalAmount,
            /// Quantity, Cost and Amount are double; the other columns are strings.
            /// </summary>
            private void InitClass() {
                this.columnTxnID = this.NewColumn("TxnID", typeof(string));
                this.columnTxnNumber = this.NewColumn("TxnNumber", typeof(int));
                this.columnRefNumber = this.NewColumn("RefNumber", typeof(string));
                this.columnTransDate = this.NewColumn("TransDate", typeof(global::System.DateTime));
                this.columnVendor = this.NewColumn("Vendor", typeof(string));
                this.columnAPAccount = this.NewColumn("APAccount", typeof(string));
                this.columnTotalAmount = this.NewColumn("TotalAmount", typeof(double));
                this.columnMemo = this.NewColumn("Memo", typeof(string));
                this.columnItemID = this.NewColumn("ItemID", typeof(string));
                this.columnItemDescription = this.NewColumn("ItemDescription", typeof(string));
                this.columnQuantity = this.NewColumn("Quantity", typeof(double));
                this.columnCost = this.NewColumn("Cost", typeof(double));
                this.columnAmount = this.NewColumn("Amount", typeof(double));
                this.columnCustomer = this.NewColumn("Customer", typeof(string));
                this.columnClass = this.NewColumn("Class", typeof(string));
                this.columnBillableStatus = this.NewColumn("BillableStatus", typeof(string));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                // The null expression makes this a stored column rather than a computed one, and
                // MappingType.Element writes it as a child element in XML. AllowDBNull keeps its
                // default of true, so a new row holds DBNull in every column.
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a ItemReceiptDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ItemReceiptDataRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ItemReceiptDataRow); }
        }

        /// <summary>One typed row of ItemReceiptData.</summary>
        public class ItemReceiptDataRow : global::System.Data.DataRow {
            private ItemReceiptDataDataTable tableItemReceiptData;

            /// <summary>
            /// The cast is valid because this constructor is called only from the table's
            /// NewRowFromBuilder. Caching the table saves a cast on each property access.
            /// </summary>
            internal ItemReceiptDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableItemReceiptData = ((ItemReceiptDataDataTable)(this.Table));
            }

            public string TxnID {
                // A DBNull TxnID reads as an empty string, so a missing value and an empty one
                // look the same. Only IsTxnIDNull tells them apart.
                get { return this.IsTxnIDNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.TxnIDColumn])); }
                set { this[this.tableItemReceiptData.TxnIDColumn] = value; }
            }
            public int TxnNumber {
                get {
                    // Casting DBNull.Value to int throws InvalidCastException, which is rethrown
                    // as StrongTypingException. The row class declares null checks only for string
                    // columns, so test IsNull(table.TxnNumberColumn) before reading this property
                    // from a row that may lack the value.
                    try { return ((int)(this[this.tableItemReceiptData.TxnNumberColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TxnNumber\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.TxnNumberColumn] = value; }
            }
            public string RefNumber {
                get { return this.IsRefNumberNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.RefNumberColumn])); }
                set { this[this.tableItemReceiptData.RefNumberColumn] = value; }
            }
            public global::System.DateTime TransDate {
                get {
                    // A row whose date was never set throws StrongTypingException here rather than
                    // returning DateTime.MinValue.
                    try { return ((global::System.DateTime)(this[this.tableItemReceiptData.TransDateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TransDate\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.TransDateColumn] = value; }
            }
            public string Vendor {
                get { return this.IsVendorNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.VendorColumn])); }
                set { this[this.tableItemReceiptData.VendorColumn] = value; }
            }
            public string APAccount {
                get { return this.IsAPAccountNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.APAccountColumn])); }
                set { this[this.tableItemReceiptData.APAccountColumn] = value; }
            }
            public double TotalAmount {
                get {
                    // A DBNull total throws rather than reading as 0. A row built with
                    // NewItemReceiptDataRow therefore needs TotalAmount set before any code sums
                    // this column.
                    try { return ((double)(this[this.tableItemReceiptData.TotalAmountColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TotalAmount\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.TotalAmountColumn] = value; }
            }
            public string Memo {
                get { return this.IsMemoNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.MemoColumn])); }
                set { this[this.tableItemReceiptData.MemoColumn] = value; }
            }
            public string ItemID {
                get { return this.IsItemIDNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.ItemIDColumn])); }
                set { this[this.tableItemReceiptData.ItemIDColumn] = value; }
            }
            public string ItemDescription {
                get { return this.IsItemDescriptionNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.ItemDescriptionColumn])); }
                set { this[this.tableItemReceiptData.ItemDescriptionColumn] = value; }
            }
            public double Quantity {
                get {
                    // Quantity is stored as double exactly as assigned, with no rounding; for
                    // example, setting 2.5 reads back as 2.5.
                    try { return ((double)(this[this.tableItemReceiptData.QuantityColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.QuantityColumn] = value; }
            }
            public double Cost {
                get {
                    try { return ((double)(this[this.tableItemReceiptData.CostColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Cost\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.CostColumn] = value; }
            }
            public double Amount {
                get {
                    // Amount is a column of its own, independent of Quantity and Cost. Nothing
                    // here computes it from them, so whatever fills the row must set all three.
                    try { return ((double)(this[this.tableItemReceiptData.AmountColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'ItemReceiptData\' is DBNull.", e); }
                }
                set { this[this.tableItemReceiptData.AmountColumn] = value; }
            }
            public string Customer {
                get { return this.IsCustomerNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.CustomerColumn])); }
                set { this[this.tableItemReceiptData.CustomerColumn] = value; }
            }
            public string Class {
                get { return this.IsClassNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.ClassColumn])); }
                set { this[this.tableItemReceiptData.ClassColumn] = value; }
            }
            public string BillableStatus {
                // BillableStatus is a free string column; no set of allowed values is checked
                // here.
                get { return this.IsBillableStatusNull() ? string.Empty : ((string)(this[this.tableItemReceiptData.BillableStatusColumn])); }
                set { this[this.tableItemReceiptData.BillableStatusColumn] = value; }
            }

            /// <summary>
            /// Each helper tests one string column for DBNull, which the matching getter hides by
            /// returning string.Empty.
            /// </summary>
            public bool IsTxnIDNull() { return this.IsNull(this.tableItemReceiptData.TxnIDColumn); }
            public bool IsRefNumberNull() { return this.IsNull(this.tableItemReceiptData.RefNumberColumn); }
            public bool IsVendorNull() { return this.IsNull(this.tableItemReceiptData.VendorColumn); }
            public bool IsAPAccountNull() { return this.IsNull(this.tableItemReceiptData.APAccountColumn); }
            public bool IsMemoNull() { return this.IsNull(this.tableItemReceiptData.MemoColumn); }
            public bool IsItemIDNull() { return this.IsNull(this.tableItemReceiptData.ItemIDColumn); }
            public bool IsItemDescriptionNull() { return this.IsNull(this.tableItemReceiptData.ItemDescriptionColumn); }
            public bool IsCustomerNull() { return this.IsNull(this.tableItemReceiptData.CustomerColumn); }
            public bool IsClassNull() { return this.IsNull(this.tableItemReceiptData.ClassColumn); }
            public bool IsBillableStatusNull() { return this.IsNull(this.tableItemReceiptData.BillableStatusColumn); }
        }
    }
}

#pragma warning restore 1591
