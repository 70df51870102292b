#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of vendors: one VendorData row per vendor, the vendor counterpart of the
    /// CustData table of DALROTIXQuickInvoice. VendorName holds the full name; the VendorOption
    /// columns take the custom fields mapped by the VendorOption settings.
    /// </summary>
    public class DALROTIXQuickVendor : global::System.Data.DataSet {
        private VendorDataDataTable tableVendorData;

        public DALROTIXQuickVendor() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VendorDataDataTable VendorData { get { return this.tableVendorData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            DALROTIXQuickVendor cln = ((DALROTIXQuickVendor)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tableVendorData = ((VendorDataDataTable)(base.Tables["VendorData"]));
            if ((this.tableVendorData != null)) {
                this.tableVendorData.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "DALROTIXQuickVendor";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickVendor.xsd";
            this.EnforceConstraints = true;
            this.tableVendorData = new VendorDataDataTable();
            base.Tables.Add(this.tableVendorData);
        }

        /// <summary>Vendor name, contact, account and balance fields, the address block and the custom fields.</summary>
        public class VendorDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVendorName, columnIndex, columnIsActive, columnName,
                columnCompanyName, columnSalutation, columnFirstName, columnMiddleName, columnLastName, columnEmail,
                columnPhone, columnAltPhone, columnFax, columnContact, columnAltContact, columnNameOnCheck,
                columnAccountNumber, columnVendorType, columnTerms, columnNotes, columnBalance, columnCreditLimit,
                columnVendorAddressBlock, columnVendorOption001, columnVendorOption002, columnVendorOption003,
                columnVendorOption004, columnVendorOption005, columnVendorOption006, columnVendorOption007,
                columnVendorOptionNum001, columnVendorOptionNum002, columnVendorOptionNum003,
                columnVendorOptionNum004, columnVendorOptionNum005, columnVendorOptionNum006,
                columnVendorOptionNum007;

            public VendorDataDataTable() {
                this.TableName = "VendorData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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
            public global::System.Data.DataColumn VendorOption001Column { get { return this.columnVendorOption001; } }
            public global::System.Data.DataColumn VendorOption002Column { get { return this.columnVendorOption002; } }
            public global::System.Data.DataColumn VendorOption003Column { get { return this.columnVendorOption003; } }
            public global::System.Data.DataColumn VendorOption004Column { get { return this.columnVendorOption004; } }
            public global::System.Data.DataColumn VendorOption005Column { get { return this.columnVendorOption005; } }
            public global::System.Data.DataColumn VendorOption006Column { get { return this.columnVendorOption006; } }
            public global::System.Data.DataColumn VendorOption007Column { get { return this.columnVendorOption007; } }
            public global::System.Data.DataColumn VendorOptionNum001Column { get { return this.columnVendorOptionNum001; } }
            public global::System.Data.DataColumn VendorOptionNum002Column { get { return this.columnVendorOptionNum002; } }
            public global::System.Data.DataColumn VendorOptionNum003Column { get { return this.columnVendorOptionNum003; } }
            public global::System.Data.DataColumn VendorOptionNum004Column { get { return this.columnVendorOptionNum004; } }
            public global::System.Data.DataColumn VendorOptionNum005Column { get { return this.columnVendorOptionNum005; } }
            public global::System.Data.DataColumn VendorOptionNum006Column { get { return this.columnVendorOptionNum006; } }
            public global::System.Data.DataColumn VendorOptionNum007Column { get { return this.columnVendorOptionNum007; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public VendorDataRow this[int index] { get { return ((VendorDataRow)(this.Rows[index])); } }

            public VendorDataRow NewVendorDataRow() { return ((VendorDataRow)(this.NewRow())); }

            public void AddVendorDataRow(VendorDataRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                VendorDataDataTable cln = ((VendorDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new VendorDataDataTable(); }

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

            private void InitClass() {
                this.columnVendorName = this.NewColumn("VendorName", typeof(string));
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
                this.columnBalance = this.NewColumn("Balance", typeof(double));
                this.columnCreditLimit = this.NewColumn("CreditLimit", typeof(double));
                this.columnVendorAddressBlock = this.NewColumn("VendorAddressBlock", typeof(string));
                this.columnVendorOption001 = this.NewColumn("VendorOption001", typeof(string));
                this.columnVendorOption002 = this.NewColumn("VendorOption002", typeof(string));
                this.columnVendorOption003 = this.NewColumn("VendorOption003", typeof(string));
                this.columnVendorOption004 = this.NewColumn("VendorOption004", typeof(string));
                this.columnVendorOption005 = this.NewColumn("VendorOption005", typeof(string));
                this.columnVendorOption006 = this.NewColumn("VendorOption006", typeof(string));
                this.columnVendorOption007 = this.NewColumn("VendorOption007", typeof(string));
                this.columnVendorOptionNum001 = this.NewColumn("VendorOptionNum001", typeof(double));
                this.columnVendorOptionNum002 = this.NewColumn("VendorOptionNum002", typeof(double));
                this.columnVendorOptionNum003 = this.NewColumn("VendorOptionNum003", typeof(double));
                this.columnVendorOptionNum004 = this.NewColumn("VendorOptionNum004", typeof(double));
                this.columnVendorOptionNum005 = this.NewColumn("VendorOptionNum005", typeof(double));
                this.columnVendorOptionNum006 = this.NewColumn("VendorOptionNum006", typeof(double));
                this.columnVendorOptionNum007 = this.NewColumn("VendorOptionNum007", typeof(double));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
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

            internal VendorDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableVendorData = ((VendorDataDataTable)(this.Table));
            }

            public string VendorName {
                get { return this.IsVendorNameNull() ? string.Empty : ((string)(this[this.tableVendorData.VendorNameColumn])); }
                set { this[this.tableVendorData.VendorNameColumn] = value; }
            }
            public int Index {
                get {
                    try { return ((int)(this[this.tableVendorData.IndexColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.IndexColumn] = value; }
            }
            public bool IsActive {
                get {
                    try { return ((bool)(this[this.tableVendorData.IsActiveColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.IsActiveColumn] = value; }
            }
            public string Name {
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
                    try { return ((double)(this[this.tableVendorData.BalanceColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.BalanceColumn] = value; }
            }
            public double CreditLimit {
                get {
                    try { return ((double)(this[this.tableVendorData.CreditLimitColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CreditLimit\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.CreditLimitColumn] = value; }
            }
            public string VendorAddressBlock {
                get { return this.IsVendorAddressBlockNull() ? string.Empty : ((string)(this[this.tableVendorData.VendorAddressBlockColumn])); }
                set { this[this.tableVendorData.VendorAddressBlockColumn] = value; }
            }
            public string VendorOption001 {
                get { return this.IsVendorOption001Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption001Column])); }
                set { this[this.tableVendorData.VendorOption001Column] = value; }
            }
            public string VendorOption002 {
                get { return this.IsVendorOption002Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption002Column])); }
                set { this[this.tableVendorData.VendorOption002Column] = value; }
            }
            public string VendorOption003 {
                get { return this.IsVendorOption003Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption003Column])); }
                set { this[this.tableVendorData.VendorOption003Column] = value; }
            }
            public string VendorOption004 {
                get { return this.IsVendorOption004Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption004Column])); }
                set { this[this.tableVendorData.VendorOption004Column] = value; }
            }
            public string VendorOption005 {
                get { return this.IsVendorOption005Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption005Column])); }
                set { this[this.tableVendorData.VendorOption005Column] = value; }
            }
            public string VendorOption006 {
                get { return this.IsVendorOption006Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption006Column])); }
                set { this[this.tableVendorData.VendorOption006Column] = value; }
            }
            public string VendorOption007 {
                get { return this.IsVendorOption007Null() ? string.Empty : ((string)(this[this.tableVendorData.VendorOption007Column])); }
                set { this[this.tableVendorData.VendorOption007Column] = value; }
            }
            public double VendorOptionNum001 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum001Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum001\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum001Column] = value; }
            }
            public double VendorOptionNum002 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum002Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum002\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum002Column] = value; }
            }
            public double VendorOptionNum003 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum003Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum003\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum003Column] = value; }
            }
            public double VendorOptionNum004 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum004Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum004\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum004Column] = value; }
            }
            public double VendorOptionNum005 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum005Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum005\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum005Column] = value; }
            }
            public double VendorOptionNum006 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum006Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum006\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum006Column] = value; }
            }
            public double VendorOptionNum007 {
                get {
                    try { return ((double)(this[this.tableVendorData.VendorOptionNum007Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VendorOptionNum007\' in table \'VendorData\' is DBNull.", e); }
                }
                set { this[this.tableVendorData.VendorOptionNum007Column] = value; }
            }

            public bool IsVendorNameNull() { return this.IsNull(this.tableVendorData.VendorNameColumn); }
            public void SetVendorNameNull() { this[this.tableVendorData.VendorNameColumn] = global::System.Convert.DBNull; }
            public bool IsIndexNull() { return this.IsNull(this.tableVendorData.IndexColumn); }
            public void SetIndexNull() { this[this.tableVendorData.IndexColumn] = global::System.Convert.DBNull; }
            public bool IsIsActiveNull() { return this.IsNull(this.tableVendorData.IsActiveColumn); }
            public void SetIsActiveNull() { this[this.tableVendorData.IsActiveColumn] = global::System.Convert.DBNull; }
            public bool IsNameNull() { return this.IsNull(this.tableVendorData.NameColumn); }
            public void SetNameNull() { this[this.tableVendorData.NameColumn] = global::System.Convert.DBNull; }
            public bool IsCompanyNameNull() { return this.IsNull(this.tableVendorData.CompanyNameColumn); }
            public void SetCompanyNameNull() { this[this.tableVendorData.CompanyNameColumn] = global::System.Convert.DBNull; }
            public bool IsSalutationNull() { return this.IsNull(this.tableVendorData.SalutationColumn); }
            public void SetSalutationNull() { this[this.tableVendorData.SalutationColumn] = global::System.Convert.DBNull; }
            public bool IsFirstNameNull() { return this.IsNull(this.tableVendorData.FirstNameColumn); }
            public void SetFirstNameNull() { this[this.tableVendorData.FirstNameColumn] = global::System.Convert.DBNull; }
            public bool IsMiddleNameNull() { return this.IsNull(this.tableVendorData.MiddleNameColumn); }
            public void SetMiddleNameNull() { this[this.tableVendorData.MiddleNameColumn] = global::System.Convert.DBNull; }
            public bool IsLastNameNull() { return this.IsNull(this.tableVendorData.LastNameColumn); }
            public void SetLastNameNull() { this[this.tableVendorData.LastNameColumn] = global::System.Convert.DBNull; }
            public bool IsEmailNull() { return this.IsNull(this.tableVendorData.EmailColumn); }
            public void SetEmailNull() { this[this.tableVendorData.EmailColumn] = global::System.Convert.DBNull; }
            public bool IsPhoneNull() { return this.IsNull(this.tableVendorData.PhoneColumn); }
            public void SetPhoneNull() { this[this.tableVendorData.PhoneColumn] = global::System.Convert.DBNull; }
            public bool IsAltPhoneNull() { return this.IsNull(this.tableVendorData.AltPhoneColumn); }
            public void SetAltPhoneNull() { this[this.tableVendorData.AltPhoneColumn] = global::System.Convert.DBNull; }
            public bool IsFaxNull() { return this.IsNull(this.tableVendorData.FaxColumn); }
            public void SetFaxNull() { this[this.tableVendorData.FaxColumn] = global::System.Convert.DBNull; }
            public bool IsContactNull() { return this.IsNull(this.tableVendorData.ContactColumn); }
            public void SetContactNull() { this[this.tableVendorData.ContactColumn] = global::System.Convert.DBNull; }
            public bool IsAltContactNull() { return this.IsNull(this.tableVendorData.AltContactColumn); }
            public void SetAltContactNull() { this[this.tableVendorData.AltContactColumn] = global::System.Convert.DBNull; }
            public bool IsNameOnCheckNull() { return this.IsNull(this.tableVendorData.NameOnCheckColumn); }
            public void SetNameOnCheckNull() { this[this.tableVendorData.NameOnCheckColumn] = global::System.Convert.DBNull; }
            public bool IsAccountNumberNull() { return this.IsNull(this.tableVendorData.AccountNumberColumn); }
            public void SetAccountNumberNull() { this[this.tableVendorData.AccountNumberColumn] = global::System.Convert.DBNull; }
            public bool IsVendorTypeNull() { return this.IsNull(this.tableVendorData.VendorTypeColumn); }
            public void SetVendorTypeNull() { this[this.tableVendorData.VendorTypeColumn] = global::System.Convert.DBNull; }
            public bool IsTermsNull() { return this.IsNull(this.tableVendorData.TermsColumn); }
            public void SetTermsNull() { this[this.tableVendorData.TermsColumn] = global::System.Convert.DBNull; }
            public bool IsNotesNull() { return this.IsNull(this.tableVendorData.NotesColumn); }
            public void SetNotesNull() { this[this.tableVendorData.NotesColumn] = global::System.Convert.DBNull; }
            public bool IsBalanceNull() { return this.IsNull(this.tableVendorData.BalanceColumn); }
            public void SetBalanceNull() { this[this.tableVendorData.BalanceColumn] = global::System.Convert.DBNull; }
            public bool IsCreditLimitNull() { return this.IsNull(this.tableVendorData.CreditLimitColumn); }
            public void SetCreditLimitNull() { this[this.tableVendorData.CreditLimitColumn] = global::System.Convert.DBNull; }
            public bool IsVendorAddressBlockNull() { return this.IsNull(this.tableVendorData.VendorAddressBlockColumn); }
            public void SetVendorAddressBlockNull() { this[this.tableVendorData.VendorAddressBlockColumn] = global::System.Convert.DBNull; }
            public bool IsVendorOption001Null() { return this.IsNull(this.tableVendorData.VendorOption001Column); }
            public void SetVendorOption001Null() { this[this.tableVendorData.VendorOption001Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption002Null() { return this.IsNull(this.tableVendorData.VendorOption002Column); }
            public void SetVendorOption002Null() { this[this.tableVendorData.VendorOption002Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption003Null() { return this.IsNull(this.tableVendorData.VendorOption003Column); }
            public void SetVendorOption003Null() { this[this.tableVendorData.VendorOption003Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption004Null() { return this.IsNull(this.tableVendorData.VendorOption004Column); }
            public void SetVendorOption004Null() { this[this.tableVendorData.VendorOption004Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption005Null() { return this.IsNull(this.tableVendorData.VendorOption005Column); }
            public void SetVendorOption005Null() { this[this.tableVendorData.VendorOption005Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption006Null() { return this.IsNull(this.tableVendorData.VendorOption006Column); }
            public void SetVendorOption006Null() { this[this.tableVendorData.VendorOption006Column] = global::System.Convert.DBNull; }
            public bool IsVendorOption007Null() { return this.IsNull(this.tableVendorData.VendorOption007Column); }
            public void SetVendorOption007Null() { this[this.tableVendorData.VendorOption007Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum001Null() { return this.IsNull(this.tableVendorData.VendorOptionNum001Column); }
            public void SetVendorOptionNum001Null() { this[this.tableVendorData.VendorOptionNum001Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum002Null() { return this.IsNull(this.tableVendorData.VendorOptionNum002Column); }
            public void SetVendorOptionNum002Null() { this[this.tableVendorData.VendorOptionNum002Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum003Null() { return this.IsNull(this.tableVendorData.VendorOptionNum003Column); }
            public void SetVendorOptionNum003Null() { this[this.tableVendorData.VendorOptionNum003Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum004Null() { return this.IsNull(this.tableVendorData.VendorOptionNum004Column); }
            public void SetVendorOptionNum004Null() { this[this.tableVendorData.VendorOptionNum004Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum005Null() { return this.IsNull(this.tableVendorData.VendorOptionNum005Column); }
            public void SetVendorOptionNum005Null() { this[this.tableVendorData.VendorOptionNum005Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum006Null() { return this.IsNull(this.tableVendorData.VendorOptionNum006Column); }
            public void SetVendorOptionNum006Null() { this[this.tableVendorData.VendorOptionNum006Column] = global::System.Convert.DBNull; }
            public bool IsVendorOptionNum007Null() { return this.IsNull(this.tableVendorData.VendorOptionNum007Column); }
            public void SetVendorOptionNum007Null() { this[this.tableVendorData.VendorOptionNum007Column] = global::System.Convert.DBNull; }
        }
    }
}

#pragma warning restore 1591
