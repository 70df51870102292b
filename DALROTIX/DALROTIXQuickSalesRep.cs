/*
 * Defines a typed ADO.NET DataSet with one table, SalesRepData, which has three columns: Name,
 * Initial and IsActive. The constructor builds the table through InitClass and adds it to Tables.
 * The table creates each row as a SalesRepDataRow whose properties read values through the table's
 * typed columns. Clone re-runs InitVars so that the typed fields refer to the copy's table and
 * columns.
 */
#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of sales reps: one SalesRepData row per rep, filled by SalesRep.DataList and
    /// SalesRep.MultiList.
    /// </summary>
    public class DALROTIXQuickSalesRep : global::System.Data.DataSet {
        /// <summary>
        /// Assigned in InitClass and again by InitVars. It is null only if Tables has no table
        /// named SalesRepData.
        /// </summary>
        private SalesRepDataDataTable tableSalesRepData;

        public DALROTIXQuickSalesRep() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SalesRepDataDataTable SalesRepData { get { return this.tableSalesRepData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            DALROTIXQuickSalesRep cln = ((DALROTIXQuickSalesRep)(base.Clone()));
            // Re-points the copy's typed field at the table the copy actually holds; without it
            // the SalesRepData property could return a table outside the copy.
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // Finds the table by the name set in the SalesRepDataDataTable constructor, so the two
            // strings must stay equal.
            this.tableSalesRepData = ((SalesRepDataDataTable)(base.Tables["SalesRepData"]));
            if ((this.tableSalesRepData != null)) {
                this.tableSalesRepData.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "DALROTIXQuickSalesRep";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickSalesRep.xsd";
            // Enforcement is on, but no key is declared, so two reps with the same Name or Initial
            // are both accepted.
            this.EnforceConstraints = true;
            this.tableSalesRepData = new SalesRepDataDataTable();
            base.Tables.Add(this.tableSalesRepData);
        }

        /// <summary>The rep's full name, initials and active flag.</summary>
        public class SalesRepDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The three column objects, looked up again by name in InitVars after a clone.
            /// </summary>
            private global::System.Data.DataColumn columnName, columnInitial, columnIsActive;

            public SalesRepDataDataTable() {
                this.TableName = "SalesRepData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn InitialColumn { get { return this.columnInitial; } }
            public global::System.Data.DataColumn IsActiveColumn { get { return this.columnIsActive; } }

            /// <summary>
            /// The new row is detached and all DBNull; Rows.Add must be called before the row
            /// counts in the table, and IsActive throws until it is set.
            /// </summary>
            public SalesRepDataRow NewSalesRepDataRow() { return ((SalesRepDataRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                SalesRepDataDataTable cln = ((SalesRepDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base Clone and Copy build a SalesRepDataDataTable, which the cast in Clone
            /// requires.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SalesRepDataDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnInitial = base.Columns["Initial"];
                this.columnIsActive = base.Columns["IsActive"];
            }

            private void InitClass() {
                this.columnName = this.NewColumn("Name", typeof(string));
                this.columnInitial = this.NewColumn("Initial", typeof(string));
                // IsActive is bool and nullable like every column here, so a row may hold true,
                // false or DBNull.
                this.columnIsActive = this.NewColumn("IsActive", typeof(bool));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                // A stored column written as an XML element; AllowDBNull defaults to true, so
                // unset values are DBNull.
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a SalesRepDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SalesRepDataRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SalesRepDataRow); }
        }

        /// <summary>One typed row of SalesRepData.</summary>
        public class SalesRepDataRow : global::System.Data.DataRow {
            private SalesRepDataDataTable tableSalesRepData;

            internal SalesRepDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // This cast always succeeds, since only NewRowFromBuilder of this table constructs
                // the row.
                this.tableSalesRepData = ((SalesRepDataDataTable)(this.Table));
            }

            public string Name {
                // A missing name reads as string.Empty; use IsNameNull to tell it apart from a
                // name stored as empty.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tableSalesRepData.NameColumn])); }
                set { this[this.tableSalesRepData.NameColumn] = value; }
            }
            public string Initial {
                get { return this.IsInitialNull() ? string.Empty : ((string)(this[this.tableSalesRepData.InitialColumn])); }
                set { this[this.tableSalesRepData.InitialColumn] = value; }
            }
            public bool IsActive {
                get {
                    // Reading IsActive from a row where it was never set throws
                    // StrongTypingException rather than returning false; check
                    // IsNull(table.IsActiveColumn) first.
                    try { return ((bool)(this[this.tableSalesRepData.IsActiveColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'SalesRepData\' is DBNull.", e); }
                }
                set { this[this.tableSalesRepData.IsActiveColumn] = value; }
            }

            /// <summary>
            /// Null checks are declared for the two string columns only.
            /// </summary>
            public bool IsNameNull() { return this.IsNull(this.tableSalesRepData.NameColumn); }
            public bool IsInitialNull() { return this.IsNull(this.tableSalesRepData.InitialColumn); }
        }
    }
}

#pragma warning restore 1591
