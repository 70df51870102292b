#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet holding the open company's record: one CompanyData row, filled by
    /// Company.DataRecord.
    /// </summary>
    public class DALROTIXCompany : global::System.Data.DataSet {
        /// <summary>
        /// Same object as the CompanyData entry in Tables. InitClass sets it for a new DataSet and
        /// InitVars sets it for a clone; the CompanyData property returns it.
        /// </summary>
        private CompanyDataDataTable tableCompanyData;

        public DALROTIXCompany() {
            // BeginInit and EndInit bracket the schema setup, so the DataSet is in its
            // initializing state while the table is added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) hides the property in the designer's property grid. Content makes
        /// designer serialization write the table's contents rather than replace the reference.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CompanyDataDataTable CompanyData { get { return this.tableCompanyData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            // The cast holds because DataSet.Clone creates the copy with this object's runtime
            // type.
            DALROTIXCompany cln = ((DALROTIXCompany)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The name lookup returns null when no table called CompanyData exists, so the typed
            // field can end up null.
            this.tableCompanyData = ((CompanyDataDataTable)(base.Tables["CompanyData"]));
            // Guards that null case: the field stays null and no column fields are refreshed.
            if ((this.tableCompanyData != null)) {
                this.tableCompanyData.InitVars();
            }
        }

        /// <summary>
        /// Runs only from the constructor, so a clone skips it and relies on InitVars instead.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DALROTIXCompany";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXCompany.xsd";
            this.EnforceConstraints = true;
            // Creating the table runs its own constructor, which adds the ten columns before the
            // table joins Tables.
            this.tableCompanyData = new CompanyDataDataTable();
            base.Tables.Add(this.tableCompanyData);
        }

        /// <summary>The company's name, address blocks, contact details and first fiscal and tax months.</summary>
        public class CompanyDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached column references used by the row accessors and the Is...Null checks.
            /// InitClass sets them for a new table and InitVars for a clone.
            /// </summary>
            private global::System.Data.DataColumn columnOpenCompanyName, columnAddress, columnLegalAddress,
                columnShipAddress, columnPhone, columnFax, columnEmail, columnWebSite, columnFirstMonthFiscalYear,
                columnFirstMonthIncomeTaxYear;

            public CompanyDataDataTable() {
                // The DataSet's InitVars finds the table by this exact name, so the two names must
                // stay equal.
                this.TableName = "CompanyData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OpenCompanyNameColumn { get { return this.columnOpenCompanyName; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn LegalAddressColumn { get { return this.columnLegalAddress; } }
            public global::System.Data.DataColumn ShipAddressColumn { get { return this.columnShipAddress; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.columnPhone; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn WebSiteColumn { get { return this.columnWebSite; } }
            public global::System.Data.DataColumn FirstMonthFiscalYearColumn { get { return this.columnFirstMonthFiscalYear; } }
            public global::System.Data.DataColumn FirstMonthIncomeTaxYearColumn { get { return this.columnFirstMonthIncomeTaxYear; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast succeeds. The row is detached
            /// until a caller adds it with Rows.Add, as this table has no typed Add method.
            /// </summary>
            public CompanyDataRow NewCompanyDataRow() { return ((CompanyDataRow)(this.NewRow())); }

            /// <summary>
            /// Yields the rows in Rows order as DataRow objects, each of them a CompanyDataRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                // base.Clone obtains the new table from CreateInstance, which is why this cast
                // holds.
                CompanyDataDataTable cln = ((CompanyDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone calls this to create the copy; without it the copy would be a plain
            /// DataTable and the cast in Clone would not hold.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CompanyDataDataTable(); }

            /// <summary>
            /// Re-reads each cached column by name; a name the table lacks leaves that field null.
            /// </summary>
            internal void InitVars() {
                this.columnOpenCompanyName = base.Columns["OpenCompanyName"];
                this.columnAddress = base.Columns["Address"];
                this.columnLegalAddress = base.Columns["LegalAddress"];
                this.columnShipAddress = base.Columns["ShipAddress"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnWebSite = base.Columns["WebSite"];
                this.columnFirstMonthFiscalYear = base.Columns["FirstMonthFiscalYear"];
                this.columnFirstMonthIncomeTaxYear = base.Columns["FirstMonthIncomeTaxYear"];
            }

            private void InitClass() {
                // Each column is a stored string column that allows DBNull by default, which is
                // why every row property has an Is...Null check.
                this.columnOpenCompanyName = this.NewColumn("OpenCompanyName", typeof(string));
                this.columnAddress = this.NewColumn("Address", typeof(string));
                this.columnLegalAddress = this.NewColumn("LegalAddress", typeof(string));
                this.columnShipAddress = this.NewColumn("ShipAddress", typeof(string));
                this.columnPhone = this.NewColumn("Phone", typeof(string));
                this.columnFax = this.NewColumn("Fax", typeof(string));
                this.columnEmail = this.NewColumn("Email", typeof(string));
                this.columnWebSite = this.NewColumn("WebSite", typeof(string));
                // The month columns hold text as well; nothing here checks that the value is a
                // month.
                this.columnFirstMonthFiscalYear = this.NewColumn("FirstMonthFiscalYear", typeof(string));
                this.columnFirstMonthIncomeTaxYear = this.NewColumn("FirstMonthIncomeTaxYear", typeof(string));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                // A null expression makes the column store values rather than compute them.
                // MappingType.Element writes each value as a child element in XML.
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a CompanyDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CompanyDataRow(builder); }

            /// <summary>
            /// DataTable uses this type for the row arrays it creates, such as Select results, so
            /// those arrays can be cast to CompanyDataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(CompanyDataRow); }
        }

        /// <summary>One typed row of CompanyData.</summary>
        public class CompanyDataRow : global::System.Data.DataRow {
            /// <summary>
            /// Cast once in the constructor; a row stays bound to the table that built it.
            /// </summary>
            private CompanyDataDataTable tableCompanyData;

            internal CompanyDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCompanyData = ((CompanyDataDataTable)(this.Table));
            }

            public string OpenCompanyName {
                // A DBNull value reads as the empty string rather than throwing. A new row whose
                // Address was never set returns "" while IsAddressNull returns true, so use the
                // Is...Null method to tell an unset value from an empty one.
                get { return this.IsOpenCompanyNameNull() ? string.Empty : ((string)(this[this.tableCompanyData.OpenCompanyNameColumn])); }
                set { this[this.tableCompanyData.OpenCompanyNameColumn] = value; }
            }
            public string Address {
                get { return this.IsAddressNull() ? string.Empty : ((string)(this[this.tableCompanyData.AddressColumn])); }
                set { this[this.tableCompanyData.AddressColumn] = value; }
            }
            public string LegalAddress {
                get { return this.IsLegalAddressNull() ? string.Empty : ((string)(this[this.tableCompanyData.LegalAddressColumn])); }
                set { this[this.tableCompanyData.LegalAddressColumn] = value; }
            }
            public string ShipAddress {
                get { return this.IsShipAddressNull() ? string.Empty : ((string)(this[this.tableCompanyData.ShipAddressColumn])); }
                set { this[this.tableCompanyData.ShipAddressColumn] = value; }
            }
            public string Phone {
                get { return this.IsPhoneNull() ? string.Empty : ((string)(this[this.tableCompanyData.PhoneColumn])); }
                set { this[this.tableCompanyData.PhoneColumn] = value; }
            }
            public string Fax {
                get { return this.IsFaxNull() ? string.Empty : ((string)(this[this.tableCompanyData.FaxColumn])); }
                set { this[this.tableCompanyData.FaxColumn] = value; }
            }
            public string Email {
                get { return this.IsEmailNull() ? string.Empty : ((string)(this[this.tableCompanyData.EmailColumn])); }
                set { this[this.tableCompanyData.EmailColumn] = value; }
            }
            public string WebSite {
                get { return this.IsWebSiteNull() ? string.Empty : ((string)(this[this.tableCompanyData.WebSiteColumn])); }
                set { this[this.tableCompanyData.WebSiteColumn] = value; }
            }
            public string FirstMonthFiscalYear {
                get { return this.IsFirstMonthFiscalYearNull() ? string.Empty : ((string)(this[this.tableCompanyData.FirstMonthFiscalYearColumn])); }
                set { this[this.tableCompanyData.FirstMonthFiscalYearColumn] = value; }
            }
            public string FirstMonthIncomeTaxYear {
                get { return this.IsFirstMonthIncomeTaxYearNull() ? string.Empty : ((string)(this[this.tableCompanyData.FirstMonthIncomeTaxYearColumn])); }
                set { this[this.tableCompanyData.FirstMonthIncomeTaxYearColumn] = value; }
            }

            /// <summary>
            /// IsNull tests the row's current value for DBNull through the cached column.
            /// </summary>
            public bool IsOpenCompanyNameNull() { return this.IsNull(this.tableCompanyData.OpenCompanyNameColumn); }
            public bool IsAddressNull() { return this.IsNull(this.tableCompanyData.AddressColumn); }
            public bool IsLegalAddressNull() { return this.IsNull(this.tableCompanyData.LegalAddressColumn); }
            public bool IsShipAddressNull() { return this.IsNull(this.tableCompanyData.ShipAddressColumn); }
            public bool IsPhoneNull() { return this.IsNull(this.tableCompanyData.PhoneColumn); }
            public bool IsFaxNull() { return this.IsNull(this.tableCompanyData.FaxColumn); }
            public bool IsEmailNull() { return this.IsNull(this.tableCompanyData.EmailColumn); }
            public bool IsWebSiteNull() { return this.IsNull(this.tableCompanyData.WebSiteColumn); }
            public bool IsFirstMonthFiscalYearNull() { return this.IsNull(this.tableCompanyData.FirstMonthFiscalYearColumn); }
            public bool IsFirstMonthIncomeTaxYearNull() { return this.IsNull(this.tableCompanyData.FirstMonthIncomeTaxYearColumn); }
        }
    }
}

#pragma warning restore 1591
