/*
 * Defines a typed ADO.NET DataSet holding one table, VendorData, with thirty-seven columns: vendor
 * name, index and active flag, name parts, contact details, account and terms fields, balance and
 * credit limit, an address block, then seven VendorOption string columns and seven VendorOptionNum
 * double columns. The constructor builds the table in InitClass. The table's InitClass creates
 * each column through NewColumn and keeps it in a field, and InitVars rebinds every one of those
 * fields by name after a clone. Rows are always VendorDataRow objects that read through the
 * table's typed column properties. The fourteen option columns get no typed accessors and are
 * reached by name.
 */
#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of vendors: one VendorData row per vendor, the vendor counterpart of the
    /// CustData table of DALROTIXQuickInvoice. VendorName holds the full name; the VendorOption
    /// columns take the custom fields mapped by the VendorOption settings.
    /// </summary>
    public class DALROTIXQuickVendor : global::System.Data.DataSet {
        /// <summary>
        /// Set in InitClass and again by InitVars; it is null only when no table named VendorData
        /// is in Tables.
        /// </summary>
        private VendorDataDataTable tableVendorData;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, leaving a new instance with the empty
        /// VendorData table and no rows.
        /// </summary>
        public DALROTIXQuickVendor() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) hides the table from a designer's property grid; Content visibility
        /// makes the designer serialize what the table contains.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VendorDataDataTable VendorData { get { return this.tableVendorData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            // DataSet.Clone creates the copy as the same runtime type, so the cast holds; rows are
            // not copied.
            DALROTIXQuickVendor cln = ((DALROTIXQuickVendor)(base.Clone()));
            // Without this call the copy's typed field could refer to a table other than the one
            // in the copy's Tables.
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The lookup uses the name set in the VendorDataDataTable constructor; the two strings
            // must stay equal or the field ends up null.
            this.tableVendorData = ((VendorDataDataTable)(base.Tables["VendorData"]));
            // A missing table leaves the field null and skips rebinding the columns.
            if ((this.tableVendorData != null)) {
                this.tableVendorData.InitVars();
            }
        }

        private void InitClass() {
            // DataSetName and Namespace name the root element and the XML namespace when the
            // DataSet is serialized; the empty Prefix adds no namespace prefix.
            this.DataSetName = "DALROTIXQuickVendor";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickVendor.xsd";
            // Enforcement is on, yet the table has no primary key or unique constraint, so
            // duplicate VendorName or Index values are accepted.
            this.EnforceConstraints = true;
            this.tableVendorData = new VendorDataDataTable();
            base.Tables.Add(this.tableVendorData);
        }

        /// <summary>Vendor name, contact, account and balance fields, the address block and the custom fields.</summary>
        public class VendorDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// One field per column in creation order; the fourteen option fields are private with
            /// no public column property, so outside code reaches those columns through Columns by
            /// name.
            /// </summary>
            private global::System.Data.DataColumn columnVendorName, columnIndex, columnIsActive, columnName,
                columnCompanyName, columnSalutation, columnFirstName, columnMiddleName, columnLastName, columnEmail,
                columnPhone, columnAltPhone, columnFax, columnContact, columnAltContact, columnNameOnCheck,
                columnAccountNumber, columnVendorType, columnTerms, columnNotes, columnBalance, columnCreditLimit,
                columnVendorAddressBlock, columnVendorOption001, columnVendorOption002, columnVendorOption003,
                columnVendorOption004, columnVendorOption005, columnVendorOption006, columnVendorOption007,
                columnVendorOptionNum001, columnVendorOptionNum002, columnVendorOptionNum003,
                columnVendorOptionNum004, columnVendorOptionNum005, columnVendorOptionNum006,
                columnVendorOptionNum007;

            /// <summary>
            /// TableName is set before the columns are built; it is the name InitVars of the
            /// DataSet and XML serialization use for this table.
            /// </summary>
            public VendorDataDataTable() {
                this.TableName = "VendorData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rows and callers index values by these DataColumn objects rather than by name
            /// strings. The properties stop at VendorAddressBlock; the option columns are reached
            /// as Columns["VendorOption001"] and so on.
            /// </summary>
            public global::System.Data.DataColumn VendorNameColumn { get { return this.columnVendorName; } }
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
            public global::System.Data.DataColumn NameOnCheckColumn { get { return this.columnNameOnCheck; } }
            public global::System.Data.DataColumn AccountNumberColumn { get { return this.columnAccountNumber; } }
            public global::System.Data.DataColumn VendorTypeColumn { get { return this.columnVendorType; } }
            public global::System.Data.DataColumn TermsColumn { get { return this.columnTerms; } }
            public global::System.Data.DataColumn NotesColumn { get { return this.columnNotes; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn CreditLimitColumn { get { return this.columnCreditLimit; } }
            public global::System.Data.DataColumn VendorAddressBlockColumn { get { return this.columnVendorAddressBlock; } }

            /// <summary>
            /// Returns a detached row with every column DBNull; it belongs to the table only after
            /// Rows.Add. Index, IsActive, Balance and CreditLimit throw on read until they are set.
            /// </summary>
            public VendorDataRow NewVendorDataRow() { return ((VendorDataRow)(this.NewRow())); }

            /// <summary>
            /// foreach over the table walks Rows, so each item can be cast to VendorDataRow;
            /// deleted rows remain in Rows until AcceptChanges and throw when read.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                VendorDataDataTable cln = ((VendorDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone and Copy call this to create the empty copy, which keeps it a
            /// VendorDataDataTable so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new VendorDataDataTable(); }

            /// <summary>
            /// Runs after a clone. It binds every field, the option columns included, to the column
            /// of the same name, and creates nothing.
            /// </summary>
            internal void InitVars() {
                this.columnVendorName = base.Columns["VendorName"];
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
                this.columnNameOnCheck = base.Columns["NameOnCheck"];
                this.columnAccountNumber = base.Columns["AccountNumber"];
                this.columnVendorType = base.Columns["VendorType"];
                this.columnTerms = base.Columns["Terms"];
                this.columnNotes = base.Columns["Notes"];
                this.columnBalance = base.Columns["Balance"];
                this.columnCreditLimit = base.Columns["CreditLimit"];
                this.columnVendorAddressBlock = base.Columns["VendorAddressBlock"];
                // Option fields are rebound here like the others, although no row property reads
                // them; a name that does not match InitClass leaves its field null without any
                // error.
                this.columnVendorOption001 = base.Columns["VendorOption001"];
                this.columnVendorOption002 = base.Columns["VendorOption002"];
                this.columnVendorOption003 = base.Columns["VendorOption003"];
                this.columnVendorOption004 = base.Columns["VendorOption004"];
                this.columnVendorOption005 = base.Columns["VendorOption005"];
                this.columnVendorOption006 = base.Columns["VendorOption006"];
                this.columnVendorOption007 = base.Columns["VendorOption007"];
                this.columnVendorOptionNum001 = base.Columns["VendorOptionNum001"];
                this.columnVendorOptionNum002 = base.Columns["VendorOptionNum002"];
                this.columnVendorOptionNum003 = base.Columns["VendorOptionNum003"];
                this.columnVendorOptionNum004 = base.Columns["VendorOptionNum004"];
                this.columnVendorOptionNum005 = base.Columns["VendorOptionNum005"];
                this.columnVendorOptionNum006 = base.Columns["VendorOptionNum006"];
                this.columnVendorOptionNum007 = base.Columns["VendorOptionNum007"];
            }

            /// <summary>
            /// The call order fixes column ordinals: VendorName is ordinal 0, Index 1, IsActive 2,
            /// and the option columns take the last fourteen positions, 23 through 36.
            /// </summary>
            private void InitClass() {
                this.columnVendorName = this.NewColumn("VendorName", typeof(string));
                // Index is int and IsActive is bool; both are nullable like every column here.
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
                this.columnNameOnCheck = this.NewColumn("NameOnCheck", typeof(string));
                this.columnAccountNumber = this.NewColumn("AccountNumber", typeof(string));
                this.columnVendorType = this.NewColumn("VendorType", typeof(string));
                this.columnTerms = this.NewColumn("Terms", typeof(string));
                this.columnNotes = this.NewColumn("Notes", typeof(string));
                // Balance and CreditLimit are double, so a vendor with no stored balance holds
                // DBNull rather than 0.
                this.columnBalance = this.NewColumn("Balance", typeof(double));
                this.columnCreditLimit = this.NewColumn("CreditLimit", typeof(double));
                this.columnVendorAddressBlock = this.NewColumn("VendorAddressBlock", typeof(string));
                // Seven string option columns, VendorOption001 to VendorOption007, each nullable
                // and empty of data until filled.
                this.columnVendorOption001 = this.NewColumn("VendorOption001", typeof(string));
                this.columnVendorOption002 = this.NewColumn("VendorOption002", typeof(string));
                this.columnVendorOption003 = this.NewColumn("VendorOption003", typeof(string));
                this.columnVendorOption004 = this.NewColumn("VendorOption004", typeof(string));
                this.columnVendorOption005 = this.NewColumn("VendorOption005", typeof(string));
                this.columnVendorOption006 = this.NewColumn("VendorOption006", typeof(string));
                this.columnVendorOption007 = this.NewColumn("VendorOption007", typeof(string));
                // Seven double option columns, VendorOptionNum001 to VendorOptionNum007; reading
                // one through row["VendorOptionNum001"] on an unset row returns DBNull.Value
                // rather than 0.
                this.columnVendorOptionNum001 = this.NewColumn("VendorOptionNum001", typeof(double));
                this.columnVendorOptionNum002 = this.NewColumn("VendorOptionNum002", typeof(double));
                this.columnVendorOptionNum003 = this.NewColumn("VendorOptionNum003", typeof(double));
                this.columnVendorOptionNum004 = this.NewColumn("VendorOptionNum004", typeof(double));
                this.columnVendorOptionNum005 = this.NewColumn("VendorOptionNum005", typeof(double));
                this.columnVendorOptionNum006 = this.NewColumn("VendorOptionNum006", typeof(double));
                this.columnVendorOptionNum007 = this.NewColumn("VendorOptionNum007", typeof(double));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                // A stored column, written as an XML element, with AllowDBNull left at its default
                // of true, so an unset value is DBNull.
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a VendorDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VendorDataRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(VendorDataRow); }
        }

        /// <summary>One typed row of VendorData.</summary>
        public class VendorDataRow : global::System.Data.DataRow {
            private VendorDataDataTable tableVendorData;

            /// <summary>
            /// The cast always holds, because rows are built only by this table's
            /// NewRowFromBuilder; the cached table spares a cast on each property access.
            /// </summary>
            internal VendorDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableVendorData = ((VendorDataDataTable)(this.Table));
            }

            public string VendorName {
                // A DBNull name reads as string.Empty; check IsVendorNameNull to tell a missing
                // name from an empty one.
                get { return this.IsVendorNameNull() ? string.Empty : ((string)(this[this.tableVendorData.VendorNameColumn])); }
                set { this[this.tableVendorData.VendorNameColumn] = value; }
            }
            public int Index {
                get {
                    // Casting DBNull to int throws InvalidCastException, which is rethrown as
                    // StrongTypingException; check IsNull(table.IndexColumn) first on rows where
                    // Index may be unset.
                    try { return ((int)(this[this.tableVendorData.IndexColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.IndexColumn] = value; }
            }
            public bool IsActive {
                get {
                    // An unset IsActive throws rather than reading as false, so code that filters
                    // active vendors must check IsNull(table.IsActiveColumn) first.
                    try { return ((bool)(this[this.tableVendorData.IsActiveColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.IsActiveColumn] = value; }
            }
            public string Name {
                // Name is a column separate from VendorName and is filled independently of it;
                // nothing here keeps the two in step.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tableVendorData.NameColumn])); }
                set { this[this.tableVendorData.NameColumn] = value; }
            }
            public string CompanyName {
                get { return this.IsCompanyNameNull() ? string.Empty : ((string)(this[this.tableVendorData.CompanyNameColumn])); }
                set { this[this.tableVendorData.CompanyNameColumn] = value; }
            }
            public string Salutation {
                get { return this.IsSalutationNull() ? string.Empty : ((string)(this[this.tableVendorData.SalutationColumn])); }
                set { this[this.tableVendorData.SalutationColumn] = value; }
            }
            public string FirstName {
                get { return this.IsFirstNameNull() ? string.Empty : ((string)(this[this.tableVendorData.FirstNameColumn])); }
                set { this[this.tableVendorData.FirstNameColumn] = value; }
            }
            public string MiddleName {
                get { return this.IsMiddleNameNull() ? string.Empty : ((string)(this[this.tableVendorData.MiddleNameColumn])); }
                set { this[this.tableVendorData.MiddleNameColumn] = value; }
            }
            public string LastName {
                get { return this.IsLastNameNull() ? string.Empty : ((string)(this[this.tableVendorData.LastNameColumn])); }
                set { this[this.tableVendorData.LastNameColumn] = value; }
            }
            public string Email {
                // Every string property from Name through Notes follows the same rule: DBNull
                // reads as string.Empty, and the matching Is...Null helper reports whether the
                // value is really missing.
                get { return this.IsEmailNull() ? string.Empty : ((string)(this[this.tableVendorData.EmailColumn])); }
                set { this[this.tableVendorData.EmailColumn] = value; }
            }
            public string Phone {
                get { return this.IsPhoneNull() ? string.Empty : ((string)(this[this.tableVendorData.PhoneColumn])); }
                set { this[this.tableVendorData.PhoneColumn] = value; }
            }
            public string AltPhone {
                get { return this.IsAltPhoneNull() ? string.Empty : ((string)(this[this.tableVendorData.AltPhoneColumn])); }
                set { this[this.tableVendorData.AltPhoneColumn] = value; }
            }
            public string Fax {
                get { return this.IsFaxNull() ? string.Empty : ((string)(this[this.tableVendorData.FaxColumn])); }
                set { this[this.tableVendorData.FaxColumn] = value; }
            }
            public string Contact {
                get { return this.IsContactNull() ? string.Empty : ((string)(this[this.tableVendorData.ContactColumn])); }
                set { this[this.tableVendorData.ContactColumn] = value; }
            }
            public string AltContact {
                get { return this.IsAltContactNull() ? string.Empty : ((string)(this[this.tableVendorData.AltContactColumn])); }
                set { this[this.tableVendorData.AltContactColumn] = value; }
            }
            public string NameOnCheck {
                get { return this.IsNameOnCheckNull() ? string.Empty : ((string)(this[this.tableVendorData.NameOnCheckColumn])); }
                set { this[this.tableVendorData.NameOnCheckColumn] = value; }
            }
            public string AccountNumber {
                get { return this.IsAccountNumberNull() ? string.Empty : ((string)(this[this.tableVendorData.AccountNumberColumn])); }
                set { this[this.tableVendorData.AccountNumberColumn] = value; }
            }
            public string VendorType {
                get { return this.IsVendorTypeNull() ? string.Empty : ((string)(this[this.tableVendorData.VendorTypeColumn])); }
                set { this[this.tableVendorData.VendorTypeColumn] = value; }
            }
            public string Terms {
                get { return this.IsTermsNull() ? string.Empty : ((string)(this[this.tableVendorData.TermsColumn])); }
                set { this[this.tableVendorData.TermsColumn] = value; }
            }
            public string Notes {
                get { return this.IsNotesNull() ? string.Empty : ((string)(this[this.tableVendorData.NotesColumn])); }
                set { this[this.tableVendorData.NotesColumn] = value; }
            }
            public double Balance {
                get {
                    // A DBNull balance throws StrongTypingException, so totaling Balance over many
                    // rows fails at the first row where it was never set.
                    try { return ((double)(this[this.tableVendorData.BalanceColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.BalanceColumn] = value; }
            }
            public double CreditLimit {
                get {
                    // CreditLimit follows the same rule; a DBNull limit throws instead of reading
                    // as 0 or as no limit.
                    try { return ((double)(this[this.tableVendorData.CreditLimitColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CreditLimit\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.CreditLimitColumn] = value; }
            }
            public string VendorAddressBlock {
                // The address block is a single string column, and nothing here splits or formats
                // it; DBNull reads as string.Empty.
                get { return this.IsVendorAddressBlockNull() ? string.Empty : ((string)(this[this.tableVendorData.VendorAddressBlockColumn])); }
                set { this[this.tableVendorData.VendorAddressBlockColumn] = value; }
            }

            /// <summary>
            /// Null checks exist for each string column with a property, but not for Index,
            /// IsActive, Balance or CreditLimit; test those with IsNull and the column property.
            /// </summary>
            public bool IsVendorNameNull() { return this.IsNull(this.tableVendorData.VendorNameColumn); }
            public bool IsNameNull() { return this.IsNull(this.tableVendorData.NameColumn); }
            public bool IsCompanyNameNull() { return this.IsNull(this.tableVendorData.CompanyNameColumn); }
            public bool IsSalutationNull() { return this.IsNull(this.tableVendorData.SalutationColumn); }
            public bool IsFirstNameNull() { return this.IsNull(this.tableVendorData.FirstNameColumn); }
            public bool IsMiddleNameNull() { return this.IsNull(this.tableVendorData.MiddleNameColumn); }
            public bool IsLastNameNull() { return this.IsNull(this.tableVendorData.LastNameColumn); }
            public bool IsEmailNull() { return this.IsNull(this.tableVendorData.EmailColumn); }
            public bool IsPhoneNull() { return this.IsNull(this.tableVendorData.PhoneColumn); }
            public bool IsAltPhoneNull() { return this.IsNull(this.tableVendorData.AltPhoneColumn); }
            public bool IsFaxNull() { return this.IsNull(this.tableVendorData.FaxColumn); }
            public bool IsContactNull() { return this.IsNull(this.tableVendorData.ContactColumn); }
            public bool IsAltContactNull() { return this.IsNull(this.tableVendorData.AltContactColumn); }
            public bool IsNameOnCheckNull() { return this.IsNull(this.tableVendorData.NameOnCheckColumn); }
            public bool IsAccountNumberNull() { return this.IsNull(this.tableVendorData.AccountNumberColumn); }
            public bool IsVendorTypeNull() { return this.IsNull(this.tableVendorData.VendorTypeColumn); }
            public bool IsTermsNull() { return this.IsNull(this.tableVendorData.TermsColumn); }
            public bool IsNotesNull() { return this.IsNull(this.tableVendorData.NotesColumn); }
            public bool IsVendorAddressBlockNull() { return this.IsNull(this.tableVendorData.VendorAddressBlockColumn); }
        }
    }
}

#pragma warning restore 1591
