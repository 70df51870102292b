/*
 * Builds a typed DataSet holding one table, SubAssembly, whose columns are a string FullName and
 * two doubles, QtyStart and QtyRemain. The set and the table each lay out their schema in
 * InitClass between BeginInit and EndInit. They keep the table and column objects in fields, so
 * the typed properties reach them without a lookup by name. A clone gets new table and column
 * objects, so the set's InitVars finds its table again by name and calls the table's InitVars,
 * which does the same for the columns. Every row the table builds is a SubAssemblyRow, which reads
 * and writes through the column objects of its own table.
 */
#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Working DataSet of the bill of materials walk in Assembly: one SubAssembly row per
    /// sub-assembly met, with its on-hand quantity at the start and what remains after the
    /// requirements drawn so far.
    /// </summary>
    public class dtaSubAssembly : global::System.Data.DataSet {
        /// <summary>
        /// Set by InitClass when the set is built and again by InitVars after a clone; the
        /// SubAssembly property hands it out as it is.
        /// </summary>
        private SubAssemblyDataTable tableSubAssembly;

        public dtaSubAssembly() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SubAssemblyDataTable SubAssembly { get { return this.tableSubAssembly; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            dtaSubAssembly cln = ((dtaSubAssembly)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks the table up by name rather than creating one, so a clone points at its own copied
        /// table; with no table named SubAssembly the field becomes null and no columns are looked
        /// up.
        /// </summary>
        internal void InitVars() {
            this.tableSubAssembly = ((SubAssemblyDataTable)(base.Tables["SubAssembly"]));
            if ((this.tableSubAssembly != null)) {
                this.tableSubAssembly.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dtaSubAssembly";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dtaSubAssembly.xsd";
            this.EnforceConstraints = true;
            this.tableSubAssembly = new SubAssemblyDataTable();
            base.Tables.Add(this.tableSubAssembly);
        }

        /// <summary>Sub-assembly name, starting quantity and remaining quantity.</summary>
        public class SubAssemblyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The names given in InitClass and the ones InitVars looks up must match: a name that
            /// differs leaves its field null in every clone, and the row properties that use that
            /// column then fail.
            /// </summary>
            private global::System.Data.DataColumn columnFullName, columnQtyStart, columnQtyRemain;

            public SubAssemblyDataTable() {
                this.TableName = "SubAssembly";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FullNameColumn { get { return this.columnFullName; } }
            public global::System.Data.DataColumn QtyStartColumn { get { return this.columnQtyStart; } }
            public global::System.Data.DataColumn QtyRemainColumn { get { return this.columnQtyRemain; } }

            /// <summary>
            /// The new row has the table's columns but is not in Rows until it is passed to
            /// Rows.Add.
            /// </summary>
            public SubAssemblyRow NewSubAssemblyRow() { return ((SubAssemblyRow)(this.NewRow())); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                SubAssemblyDataTable cln = ((SubAssemblyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone and Copy build their new table through this, so the copy is a
            /// SubAssemblyDataTable again.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SubAssemblyDataTable(); }

            internal void InitVars() {
                this.columnFullName = base.Columns["FullName"];
                this.columnQtyStart = base.Columns["QtyStart"];
                this.columnQtyRemain = base.Columns["QtyRemain"];
            }

            private void InitClass() {
                this.columnFullName = this.NewColumn("FullName", typeof(string));
                this.columnQtyStart = this.NewColumn("QtyStart", typeof(double));
                this.columnQtyRemain = this.NewColumn("QtyRemain", typeof(double));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a SubAssemblyRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SubAssemblyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SubAssemblyRow); }
        }

        /// <summary>One typed row of SubAssembly.</summary>
        public class SubAssemblyRow : global::System.Data.DataRow {
            private SubAssemblyDataTable tableSubAssembly;

            internal SubAssemblyRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // The row keeps its table typed so each property can reach the column objects
                // directly.
                this.tableSubAssembly = ((SubAssemblyDataTable)(this.Table));
            }

            public string FullName {
                // A row never given a name reads as an empty string here instead of throwing.
                get { return this.IsFullNameNull() ? string.Empty : ((string)(this[this.tableSubAssembly.FullNameColumn])); }
                set { this[this.tableSubAssembly.FullNameColumn] = value; }
            }
            public double QtyStart {
                get {
                    // A new row holds DBNull here because the column has no default; unboxing that
                    // as double throws InvalidCastException, which surfaces as
                    // StrongTypingException, so QtyStart must be set before it is read.
                    try { return ((double)(this[this.tableSubAssembly.QtyStartColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QtyStart\' in table \'SubAssembly\' is DBNull.", e); }
                }
                set { this[this.tableSubAssembly.QtyStartColumn] = value; }
            }
            public double QtyRemain {
                get {
                    // Same rule as QtyStart; there is no typed null test for either quantity, so
                    // IsNull with QtyRemainColumn is the way to check a row first.
                    try { return ((double)(this[this.tableSubAssembly.QtyRemainColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QtyRemain\' in table \'SubAssembly\' is DBNull.", e); }
                }
                set { this[this.tableSubAssembly.QtyRemainColumn] = value; }
            }

            public bool IsFullNameNull() { return this.IsNull(this.tableSubAssembly.FullNameColumn); }
        }
    }
}

#pragma warning restore 1591
