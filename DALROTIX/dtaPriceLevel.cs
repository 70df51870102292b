#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of price levels: one PriceLevel row per level (Fixed % levels carry their
    /// Percentage) and, for Per Item levels, one PriceLevelDetail row per item price. Details join
    /// their level by Name. Filled by PriceLevel.DataList.
    /// </summary>
    public class dtaPriceLevel : global::System.Data.DataSet {
        /// <summary>
        /// Set by InitClass when the set is built and set again by InitVars after a clone; the
        /// PriceLevel, PriceLevelDetail and relation accessors read these fields.
        /// </summary>
        private PriceLevelDataTable tablePriceLevel;
        private PriceLevelDetailDataTable tablePriceLevelDetail;
        private global::System.Data.DataRelation relationPriceLevel_PriceLevelDetail;

        public dtaPriceLevel() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriceLevelDataTable PriceLevel { get { return this.tablePriceLevel; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriceLevelDetailDataTable PriceLevelDetail { get { return this.tablePriceLevelDetail; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            dtaPriceLevel cln = ((dtaPriceLevel)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks up each table and the relation by name instead of building them, so it only
        /// repoints fields at objects that already exist in this set.
        /// </summary>
        internal void InitVars() {
            this.tablePriceLevel = ((PriceLevelDataTable)(base.Tables["PriceLevel"]));
            // The null checks let InitVars run on a set that lacks a table, skipping that table's
            // column lookup.
            if ((this.tablePriceLevel != null)) {
                this.tablePriceLevel.InitVars();
            }
            this.tablePriceLevelDetail = ((PriceLevelDetailDataTable)(base.Tables["PriceLevelDetail"]));
            if ((this.tablePriceLevelDetail != null)) {
                this.tablePriceLevelDetail.InitVars();
            }
            this.relationPriceLevel_PriceLevelDetail = base.Relations["PriceLevel_PriceLevelDetail"];
        }

        /// <summary>
        /// The order matters: both tables must be in Tables before the relation is built, because
        /// the relation takes their NameColumn objects.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dtaPriceLevel";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dtaPriceLevel.xsd";
            // No unique key is set on either Name column, so two levels with the same name are
            // accepted, and both would see the same detail rows through the relation.
            this.EnforceConstraints = true;
            this.tablePriceLevel = new PriceLevelDataTable();
            base.Tables.Add(this.tablePriceLevel);
            this.tablePriceLevelDetail = new PriceLevelDetailDataTable();
            base.Tables.Add(this.tablePriceLevelDetail);
            // Navigation only: detail rows may be added for a level name on their own.
            this.relationPriceLevel_PriceLevelDetail = new global::System.Data.DataRelation("PriceLevel_PriceLevelDetail", new global::System.Data.DataColumn[] {
                        this.tablePriceLevel.NameColumn}, new global::System.Data.DataColumn[] {
                        this.tablePriceLevelDetail.NameColumn}, false);
            this.Relations.Add(this.relationPriceLevel_PriceLevelDetail);
        }

        /// <summary>Level name, type text and fixed percentage.</summary>
        public class PriceLevelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Filled by InitClass on construction, and by InitVars for a clone; the typed rows
            /// read their columns through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnName, columnType, columnPercentage;

            public PriceLevelDataTable() {
                this.TableName = "PriceLevel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn PercentageColumn { get { return this.columnPercentage; } }

            public PriceLevelRow NewPriceLevelRow() { return ((PriceLevelRow)(this.NewRow())); }

            public void AddPriceLevelRow(PriceLevelRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Lets foreach run over the table itself; the items are the rows, and each must be
            /// cast to PriceLevelRow to use the typed members.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                PriceLevelDataTable cln = ((PriceLevelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Clone builds its copy through this override, which is why the cast in Clone can
            /// succeed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PriceLevelDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnPercentage = base.Columns["Percentage"];
            }

            /// <summary>
            /// Name and Type are strings and Percentage is a double; a row stores a Percentage only
            /// when it is set.
            /// </summary>
            private void InitClass() {
                this.columnName = this.NewColumn("Name", typeof(string));
                this.columnType = this.NewColumn("Type", typeof(string));
                this.columnPercentage = this.NewColumn("Percentage", typeof(double));
            }

            /// <summary>
            /// MappingType.Element makes each column an XML element when the set is written as XML.
            /// </summary>
            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a PriceLevelRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PriceLevelRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PriceLevelRow); }
        }

        /// <summary>One typed row of PriceLevel.</summary>
        public class PriceLevelRow : global::System.Data.DataRow {
            private PriceLevelDataTable tablePriceLevel;

            /// <summary>
            /// The table is cast once here, so each property reads its column objects through this
            /// field.
            /// </summary>
            internal PriceLevelRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePriceLevel = ((PriceLevelDataTable)(this.Table));
            }

            public string Name {
                // An unset Name reads as an empty string instead of throwing, so a missing name
                // and an empty name look the same to a caller.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tablePriceLevel.NameColumn])); }
                set { this[this.tablePriceLevel.NameColumn] = value; }
            }
            public string Type {
                get { return this.IsTypeNull() ? string.Empty : ((string)(this[this.tablePriceLevel.TypeColumn])); }
                set { this[this.tablePriceLevel.TypeColumn] = value; }
            }
            /// <summary>
            /// Reading an unset Percentage casts DBNull to double, which throws
            /// InvalidCastException; that exception is rethrown as StrongTypingException. Before
            /// reading, check the row with IsNull(PercentageColumn).
            /// </summary>
            public double Percentage {
                get {
                    try { return ((double)(this[this.tablePriceLevel.PercentageColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Percentage\' in table \'PriceLevel\' is DBNull.", e); }
                }
                set { this[this.tablePriceLevel.PercentageColumn] = value; }
            }

            /// <summary>
            /// Only the string columns have an IsNull helper; the getters above use both to choose
            /// an empty string.
            /// </summary>
            public bool IsNameNull() { return this.IsNull(this.tablePriceLevel.NameColumn); }
            public bool IsTypeNull() { return this.IsNull(this.tablePriceLevel.TypeColumn); }
        }

        /// <summary>Level name, item and the item's custom price.</summary>
        public class PriceLevelDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Name holds the level name that the relation matches to PriceLevel.Name, Item holds
            /// the item text, and CustomPrice is a double.
            /// </summary>
            private global::System.Data.DataColumn columnName, columnItem, columnCustomPrice;

            public PriceLevelDetailDataTable() {
                this.TableName = "PriceLevelDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ItemColumn { get { return this.columnItem; } }
            public global::System.Data.DataColumn CustomPriceColumn { get { return this.columnCustomPrice; } }

            public PriceLevelDetailRow NewPriceLevelDetailRow() { return ((PriceLevelDetailRow)(this.NewRow())); }

            public void AddPriceLevelDetailRow(PriceLevelDetailRow row) { this.Rows.Add(row); }

            /// <summary>
            /// As with PriceLevel, foreach yields the table's rows, which must be cast to
            /// PriceLevelDetailRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                PriceLevelDetailDataTable cln = ((PriceLevelDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Clone builds its copy through this override, which is why the cast to
            /// PriceLevelDetailDataTable can succeed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PriceLevelDetailDataTable(); }

            /// <summary>
            /// Looks the columns up by name, so the column names here must match the names in
            /// InitClass below.
            /// </summary>
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnItem = base.Columns["Item"];
                this.columnCustomPrice = base.Columns["CustomPrice"];
            }

            private void InitClass() {
                this.columnName = this.NewColumn("Name", typeof(string));
                this.columnItem = this.NewColumn("Item", typeof(string));
                this.columnCustomPrice = this.NewColumn("CustomPrice", typeof(double));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a PriceLevelDetailRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PriceLevelDetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PriceLevelDetailRow); }
        }

        /// <summary>One typed row of PriceLevelDetail.</summary>
        public class PriceLevelDetailRow : global::System.Data.DataRow {
            private PriceLevelDetailDataTable tablePriceLevelDetail;

            /// <summary>
            /// Caches the typed table so each property can read the column objects it holds.
            /// </summary>
            internal PriceLevelDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePriceLevelDetail = ((PriceLevelDetailDataTable)(this.Table));
            }

            public string Name {
                // An unset Name or Item reads as an empty string, so a detail row with no level
                // name matches no PriceLevel row.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tablePriceLevelDetail.NameColumn])); }
                set { this[this.tablePriceLevelDetail.NameColumn] = value; }
            }
            public string Item {
                get { return this.IsItemNull() ? string.Empty : ((string)(this[this.tablePriceLevelDetail.ItemColumn])); }
                set { this[this.tablePriceLevelDetail.ItemColumn] = value; }
            }
            public double CustomPrice {
                get {
                    // An unset CustomPrice throws StrongTypingException here; a detail row built
                    // but never given a price cannot be read through this property.
                    try { return ((double)(this[this.tablePriceLevelDetail.CustomPriceColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CustomPrice\' in table \'PriceLevelDetail\' is DBNull.", e); }
                }
                set { this[this.tablePriceLevelDetail.CustomPriceColumn] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tablePriceLevelDetail.NameColumn); }
            public bool IsItemNull() { return this.IsNull(this.tablePriceLevelDetail.ItemColumn); }
        }
    }
}

#pragma warning restore 1591
