#pragma warning disable 1591

namespace DALROTIX {

    /// <summary>
    /// Typed DataSet of the data extension (custom field) definitions: one FieldData row per field
    /// and object type it is assigned to, filled by QuickField.DataList and shown by CCRQFieldDisplay.
    /// </summary>
    public class DALROTIXQuickField : global::System.Data.DataSet {
        /// <summary>
        /// Same table as the FieldData entry in Tables; InitVars leaves it null if the clone has no
        /// such table.
        /// </summary>
        private FieldDataDataTable tableFieldData;

        public DALROTIXQuickField() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FieldDataDataTable FieldData { get { return this.tableFieldData; } }

        /// <summary>Copies the schema; InitVars then points the typed properties at the clone's own tables.</summary>
        public override global::System.Data.DataSet Clone() {
            // The cast works because DataSet.Clone creates the copy with this runtime type.
            DALROTIXQuickField cln = ((DALROTIXQuickField)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // Looked up by the TableName the table's constructor sets; a missing table gives null,
            // which the check below tolerates.
            this.tableFieldData = ((FieldDataDataTable)(base.Tables["FieldData"]));
            if ((this.tableFieldData != null)) {
                this.tableFieldData.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "DALROTIXQuickField";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickField.xsd";
            this.EnforceConstraints = true;
            this.tableFieldData = new FieldDataDataTable();
            base.Tables.Add(this.tableFieldData);
        }

        /// <summary>Field name, owner id, field type and the object type the field is assigned to.</summary>
        public class FieldDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached so the row accessors index by column object rather than by name; InitVars
            /// refreshes them on a clone.
            /// </summary>
            private global::System.Data.DataColumn columnName, columnOwner, columnType, columnObjectType;

            public FieldDataDataTable() {
                this.TableName = "FieldData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn OwnerColumn { get { return this.columnOwner; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn ObjectTypeColumn { get { return this.columnObjectType; } }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds FieldDataRow objects; the row stays
            /// detached until AddFieldDataRow.
            /// </summary>
            public FieldDataRow NewFieldDataRow() { return ((FieldDataRow)(this.NewRow())); }

            /// <summary>
            /// Rows.Add attaches the row and throws ArgumentException if it already belongs to a
            /// table. With no unique columns defined, two rows with equal values are both kept.
            /// </summary>
            public void AddFieldDataRow(FieldDataRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            /// <summary>The clone gets copied columns, so its typed column fields are re-pointed at them.</summary>
            public override global::System.Data.DataTable Clone() {
                FieldDataDataTable cln = ((FieldDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone calls this, so the copy is a FieldDataDataTable and the cast in
            /// Clone holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new FieldDataDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnOwner = base.Columns["Owner"];
                this.columnType = base.Columns["Type"];
                this.columnObjectType = base.Columns["ObjectType"];
            }

            private void InitClass() {
                // All four columns are stored strings that allow DBNull, Owner and ObjectType
                // included, so no number or type check happens here.
                this.columnName = this.NewColumn("Name", typeof(string));
                this.columnOwner = this.NewColumn("Owner", typeof(string));
                this.columnType = this.NewColumn("Type", typeof(string));
                this.columnObjectType = this.NewColumn("ObjectType", typeof(string));
            }

            private global::System.Data.DataColumn NewColumn(string columnName, global::System.Type columnType) {
                // MappingType.Element writes each value as a child element in XML; the null
                // expression keeps the column a plain stored one.
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, columnType, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }

            /// <summary>Every row the table builds is a FieldDataRow; Select and the typed casts rely on it.</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FieldDataRow(builder); }

            /// <summary>
            /// Lets row arrays such as Select results be typed as FieldDataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(FieldDataRow); }
        }

        /// <summary>One typed row of FieldData.</summary>
        public class FieldDataRow : global::System.Data.DataRow {
            private FieldDataDataTable tableFieldData;

            internal FieldDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Cast once; the row keeps this table for its whole life.
                this.tableFieldData = ((FieldDataDataTable)(this.Table));
            }

            public string Name {
                // DBNull reads as "": a row added without setting Name gives Name == "" and
                // IsNameNull() true. Only the Is...Null methods tell an unset value from an empty
                // one.
                get { return this.IsNameNull() ? string.Empty : ((string)(this[this.tableFieldData.NameColumn])); }
                set { this[this.tableFieldData.NameColumn] = value; }
            }
            public string Owner {
                get { return this.IsOwnerNull() ? string.Empty : ((string)(this[this.tableFieldData.OwnerColumn])); }
                set { this[this.tableFieldData.OwnerColumn] = value; }
            }
            /// <summary>
            /// Inside this row class the simple name Type binds to this property, so System.Type
            /// must be written in full there.
            /// </summary>
            public string Type {
                get { return this.IsTypeNull() ? string.Empty : ((string)(this[this.tableFieldData.TypeColumn])); }
                set { this[this.tableFieldData.TypeColumn] = value; }
            }
            public string ObjectType {
                get { return this.IsObjectTypeNull() ? string.Empty : ((string)(this[this.tableFieldData.ObjectTypeColumn])); }
                set { this[this.tableFieldData.ObjectTypeColumn] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tableFieldData.NameColumn); }
            public bool IsOwnerNull() { return this.IsNull(this.tableFieldData.OwnerColumn); }
            public bool IsTypeNull() { return this.IsNull(this.tableFieldData.TypeColumn); }
            public bool IsObjectTypeNull() { return this.IsNull(this.tableFieldData.ObjectTypeColumn); }
        }
    }
}

#pragma warning restore 1591
