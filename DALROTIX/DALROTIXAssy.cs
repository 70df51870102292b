/*
 * Holds an in-memory cache of two related tables: MasterData, with one row per ItemID, and
 * AssyData, assembly lines keyed by MasterItemID plus ItemSerial whose MasterItemID must match a
 * MasterData.ItemID. At construction InitClass builds both tables, their primary keys, a cascading
 * foreign key and a navigation relation. The set caches references to tables, columns and the
 * relation, and InitVars re-binds them by name whenever the schema is rebuilt by deserialization,
 * XML reading, cloning or the removal of a table or relation. Typed row classes wrap column access
 * and turn DBNull into placeholder strings or a StrongTypingException, while typed events re-raise
 * the base row notifications. Static schema providers add the set's XML schema to a caller's
 * schema set unless a byte-identical copy is already there.
 */
#pragma warning disable 1591

namespace DALROTIX {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DALROTIXAssy")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class DALROTIXAssy : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached AssyData table; InitClass or InitVars sets it, and it is null whenever the
        /// current Tables collection holds no table named "AssyData".
        /// </summary>
        private AssyDataDataTable tableAssyData;
        
        /// <summary>
        /// Cached MasterData table; InitVars re-reads it by the name "MasterData", so it is null if
        /// a loaded schema lacks that table.
        /// </summary>
        private MasterDataDataTable tableMasterData;

        /// <summary>
        /// Cached relation from MasterData.ItemID to AssyData.MasterItemID; InitVars fetches it by
        /// the name "MasterDataAssyData", so a relation under another name leaves this field null.
        /// </summary>
        private global::System.Data.DataRelation relationMasterDataAssyData;

        /// <summary>
        /// Backing value for SchemaSerializationMode; it starts at IncludeSchema, so serialized
        /// copies carry their schema unless a caller switches the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds an empty set; BeginInit and EndInit bracket the schema setup, and the
        /// schema-change handler is attached only after InitClass, so adding the two tables and the
        /// relation does not trigger InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DALROTIXAssy() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections; SchemaChanged ignores every action
            // except Remove.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor; passing false to the base keeps it from building a schema,
        /// so this body chooses between the binary path and the XML-schema path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DALROTIXAssy(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // A binary payload already restores typed tables, and each table's own serialization
            // constructor has run its InitVars, so only set-level fields are re-bound
            // (InitVars(false)) and the method returns before touching the "XmlSchema" entry.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path stores the schema as a string under the key "XmlSchema"; it is parsed
            // below and the row data follows in GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the stored schema is first read into a plain DataSet, so typed
            // table shells can be created from its tables before the columns arrive through Merge.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A table missing from the stored schema is skipped; its cached field then stays
                // null after InitVars instead of holding an empty table.
                if ((ds.Tables["AssyData"] != null)) {
                    base.Tables.Add(new AssyDataDataTable(ds.Tables["AssyData"]));
                }
                if ((ds.Tables["MasterData"] != null)) {
                    base.Tables.Add(new MasterDataDataTable(ds.Tables["MasterData"]));
                }
                // Set-level settings come from the stored schema, because this path never runs
                // InitClass and would otherwise keep DataSet defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create the columns, keys, foreign key and
                // relation inside the typed shells added above; preserveChanges false means
                // incoming values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs after Merge because the column objects exist only now; the tables'
                // InitVars bind the per-column fields at the same time.
                this.InitVars();
            }
            else {
                // Any other detected mode reads the stored schema text straight into this instance
                // without the typed-shell step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after a schema exists, since rows need their columns to land
            // in.
            this.GetSerializationData(info, context);
            // The handler is attached last so that the schema building above does not trigger
            // re-binding partway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Typed access to the AssyData table; it returns the cached field, which can be null after
        /// loading a schema without that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public AssyDataDataTable AssyData {
            get {
                return this.tableAssyData;
            }
        }

        /// <summary>
        /// Typed access to the MasterData table, with the same null case as AssyData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public MasterDataDataTable MasterData {
            get {
                return this.tableMasterData;
            }
        }
        
        /// <summary>
        /// Overrides the base property so the mode lives in the local field; Clone copies it to the
        /// copy explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Shadows the base collection only to hide it from designer persistence; it returns the
        /// same collection object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Shadows Relations for the same reason; it is still the live collection that InitVars
        /// reads by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the standard tables and relation through InitClass inside an init bracket;
        /// unlike the public constructor it attaches no schema-change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the schema without rows; InitVars then re-binds the copy's cached fields to the
        /// tables and relation held in its own collections, and the serialization mode is carried
        /// over explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DALROTIXAssy cln = ((DALROTIXAssy)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false stops designers from persisting the Tables collection; the typed
        /// AssyData and MasterData properties carry that content instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps the Relations collection out of designer persistence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this set from XML for XmlSerializer, choosing the same two paths as the
        /// deserialization constructor based on what the reader holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties tables and relations first, so the typed shells added below can
                // take the names "AssyData" and "MasterData" without a duplicate-name clash.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain set reads the inline schema and the rows together, so the
                // Merge below brings over data as well as structure.
                ds.ReadXml(reader);
                if ((ds.Tables["AssyData"] != null)) {
                    base.Tables.Add(new AssyDataDataTable(ds.Tables["AssyData"]));
                }
                if ((ds.Tables["MasterData"] != null)) {
                    base.Tables.Add(new MasterDataDataTable(ds.Tables["MasterData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merges schema and rows into the typed shells in one step; incoming values
                // replace existing ones because preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the rows are read into the tables InitClass built, and
                // InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this set's schema as an XmlSchema object by writing it to a memory stream and
        /// parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; the writer leaves the position at the end, and a reader starting
            // there would find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that re-binds both the set-level fields and every table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-binds cached fields by name; initTable false skips the tables' own InitVars for the
        /// binary path, where table constructors have already done it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The cast means a table named "AssyData" that is not an AssyDataDataTable throws
            // InvalidCastException here rather than yielding null.
            this.tableAssyData = ((AssyDataDataTable)(base.Tables["AssyData"]));
            if ((initTable == true)) {
                if ((this.tableAssyData != null)) {
                    this.tableAssyData.InitVars();
                }
            }
            this.tableMasterData = ((MasterDataDataTable)(base.Tables["MasterData"]));
            if ((initTable == true)) {
                if ((this.tableMasterData != null)) {
                    this.tableMasterData.InitVars();
                }
            }
            // The relation is fetched from the live collection, so after it is removed this field
            // becomes null.
            this.relationMasterDataAssyData = this.Relations["MasterDataAssyData"];
        }
        
        /// <summary>
        /// Defines the fixed schema; tables are added to the set before the foreign key is built,
        /// because a constraint's columns must belong to tables in the same set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // These set-level names appear in XML and schema output; Namespace becomes the schema
            // target namespace that GetTypedDataSetSchema compares on.
            this.DataSetName = "DALROTIXAssy";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXAssy.xsd";
            // With EnforceConstraints true, both primary keys and the foreign key are checked on
            // every row add and change, not only when constraints are turned back on.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAssyData = new AssyDataDataTable();
            base.Tables.Add(this.tableAssyData);
            this.tableMasterData = new MasterDataDataTable();
            base.Tables.Add(this.tableMasterData);
            global::System.Data.ForeignKeyConstraint fkc;
            // The parent column is MasterData.ItemID, which is MasterData's primary key, so the
            // foreign key has the unique parent side it requires.
            fkc = new global::System.Data.ForeignKeyConstraint("MasterDataAssyData", new global::System.Data.DataColumn[] {
                        this.tableMasterData.ItemIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssyData.MasterItemIDColumn});
            // The foreign key sits on the child table, AssyData; adding it checks that existing
            // child values have parents, which holds trivially for the empty tables here.
            this.tableAssyData.Constraints.Add(fkc);
            // AcceptRejectRule.None: AcceptChanges or RejectChanges on a master row is not carried
            // to its assembly rows.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Cascade delete: deleting the MasterData row with ItemID "A1" also deletes every
            // AssyData row whose MasterItemID is "A1".
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Cascade update: changing a master ItemID from "A1" to "B2" rewrites MasterItemID
            // from "A1" to "B2" on every matching assembly row.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The final false stops the relation from adding a second key and foreign-key pair;
            // the checks come from the constraint above, and the relation serves navigation
            // through GetParentRow and GetChildRows.
            this.relationMasterDataAssyData = new global::System.Data.DataRelation("MasterDataAssyData", new global::System.Data.DataColumn[] {
                        this.tableMasterData.ItemIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssyData.MasterItemIDColumn}, false);
            this.Relations.Add(this.relationMasterDataAssyData);
        }
        
        /// <summary>
        /// Found by name for the AssyData property; returning false keeps designers from persisting
        /// that table's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAssyData() {
            return false;
        }
        
        /// <summary>
        /// Found by name for the MasterData property; returning false keeps designers from
        /// persisting it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMasterData() {
            return false;
        }
        
        /// <summary>
        /// Keeps the cached fields valid after a table or relation is removed; for example,
        /// Relations.Remove("MasterDataAssyData") leaves relationMasterDataAssyData null after this
        /// runs, and additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the class's XmlSchemaProvider attribute; it returns a complex
        /// type wrapping any element in the set's namespace and makes sure xs holds the set's
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is created only to read its namespace and produce its schema.
            DALROTIXAssy ds = new DALROTIXAssy();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard accepts any element in the set's own namespace, which is where the
            // table elements are written.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison below runs only when xs already has schemas for this target
            // namespace; otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is written once into s1 and compared against each
                    // registered schema in turn.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2, so each registered schema is written from a
                        // clean stream rather than appended to the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Equal lengths are a cheap precondition; schemas of different length
                        // cannot be byte-identical and are skipped.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // ReadByte advances before the comparison; with two 100-byte streams
                            // that differ at index 40, the loop stops with s1.Position at 41, not
                            // 100, so there is no match.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Position reaching the end means every byte matched, so the schema is
                            // already registered and the type is returned without a second Add.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on every exit, including the early return on a match, so both memory
                    // streams are closed.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no registered schema matched byte for byte.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class AssyDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// MasterItemID column: string, rejects DBNull, first half of the AssemblyKey primary
            /// key and the child side of the foreign key to MasterData.ItemID.
            /// </summary>
            private global::System.Data.DataColumn columnMasterItemID;
            
            /// <summary>
            /// ItemSerial column: string, rejects DBNull, second half of AssemblyKey.
            /// </summary>
            private global::System.Data.DataColumn columnItemSerial;
            
            /// <summary>
            /// ParentSerial column: string, default ""; the row getter returns "(Empty)" for
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnParentSerial;
            
            /// <summary>
            /// ParentID column: string, default ""; the row getter returns "(Empty)" for DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnParentID;
            
            /// <summary>
            /// ItemID column: string, default ""; the row getter returns "(Empty)" for DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnItemID;
            
            /// <summary>
            /// Level column: int, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnLevel;
            
            /// <summary>
            /// Quantity column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnQuantity;
            
            /// <summary>
            /// QuantityExtended column: double, default 0; nothing in this class derives it from
            /// other columns.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityExtended;
            
            /// <summary>
            /// Description column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnDescription;
            
            /// <summary>
            /// Type column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnType;
            
            /// <summary>
            /// AverageCost column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnAverageCost;
            
            /// <summary>
            /// SalesPrice column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnSalesPrice;
            
            /// <summary>
            /// LevelText column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnLevelText;
            
            /// <summary>
            /// PreferredVendor column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnPreferredVendor;
            
            /// <summary>
            /// ItemCost column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnItemCost;
            
            /// <summary>
            /// ManPartNumber column: string, default a single space, at most 31 characters.
            /// </summary>
            private global::System.Data.DataColumn columnManPartNumber;
            
            /// <summary>
            /// QuantityOnHand column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnHand;
            
            /// <summary>
            /// ReorderBuildPoint column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnReorderBuildPoint;
            
            /// <summary>
            /// PurchaseDescription column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnPurchaseDescription;
            
            /// <summary>
            /// QuantityOnPO column: double, default 0; it comes before QuantityOnSO in this table.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnPO;
            
            /// <summary>
            /// QuantityOnSO column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnSO;
            
            /// <summary>
            /// IsActive column: bool, default true.
            /// </summary>
            private global::System.Data.DataColumn columnIsActive;
            
            /// <summary>
            /// ItemOption001 column: string, default ""; the row getter returns "(Empty)" for
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnItemOption001;
            
            /// <summary>
            /// ItemOption002 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption002;
            
            /// <summary>
            /// ItemOption003 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption003;
            
            /// <summary>
            /// ItemOption004 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption004;
            
            /// <summary>
            /// ItemOption005 column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption005;
            
            /// <summary>
            /// Sequence column: int, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnSequence;

            /// <summary>
            /// Designator column: string, default "", at most 255 characters.
            /// </summary>
            private global::System.Data.DataColumn columnDesignator;

            /// <summary>
            /// Note column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnNote;

            /// <summary>
            /// ItemUOMBase column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnItemUOMBase;

            /// <summary>
            /// ItemUOM column: string, default "", the last of the 32 columns and so the last
            /// ItemArray slot.
            /// </summary>
            private global::System.Data.DataColumn columnItemUOM;

            /// <summary>
            /// Builds a standalone AssyData table; the name is set before InitClass so the columns
            /// and the AssemblyKey belong to a table already called "AssyData".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataDataTable() {
                this.TableName = "AssyData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Shell used while loading a stored schema; it copies the table's name and settings
            /// but no columns, which the following Merge adds and InitVars then binds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssyDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Only settings that differ from the owning set are copied, so a table that
                // matched its set keeps following the set's value later; for example, a
                // case-sensitive table in a case-insensitive set gets CaseSensitive true here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name string, so two objects for the same culture
                // count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base restores columns and rows from the serialized data; InitVars then binds the
            /// cached column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AssyDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Column used as the child side of the foreign key and as the first Find key; it is
            /// null until InitClass or InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterItemIDColumn {
                get {
                    return this.columnMasterItemID;
                }
            }
            
            /// <summary>
            /// Second key column; FindByMasterItemIDItemSerial expects its value second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemSerialColumn {
                get {
                    return this.columnItemSerial;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSerialColumn {
                get {
                    return this.columnParentSerial;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentIDColumn {
                get {
                    return this.columnParentID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelColumn {
                get {
                    return this.columnLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityExtendedColumn {
                get {
                    return this.columnQuantityExtended;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AverageCostColumn {
                get {
                    return this.columnAverageCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPriceColumn {
                get {
                    return this.columnSalesPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelTextColumn {
                get {
                    return this.columnLevelText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredVendorColumn {
                get {
                    return this.columnPreferredVendor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCostColumn {
                get {
                    return this.columnItemCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManPartNumberColumn {
                get {
                    return this.columnManPartNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnHandColumn {
                get {
                    return this.columnQuantityOnHand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReorderBuildPointColumn {
                get {
                    return this.columnReorderBuildPoint;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseDescriptionColumn {
                get {
                    return this.columnPurchaseDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnPOColumn {
                get {
                    return this.columnQuantityOnPO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnSOColumn {
                get {
                    return this.columnQuantityOnSO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption001Column {
                get {
                    return this.columnItemOption001;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption002Column {
                get {
                    return this.columnItemOption002;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption003Column {
                get {
                    return this.columnItemOption003;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption004Column {
                get {
                    return this.columnItemOption004;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption005Column {
                get {
                    return this.columnItemOption005;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceColumn {
                get {
                    return this.columnSequence;
                }
            }

            /// <summary>
            /// Returned column carries MaxLength 255, so callers building bindings can read the
            /// limit from here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignatorColumn {
                get {
                    return this.columnDesignator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemUOMBaseColumn {
                get {
                    return this.columnItemUOMBase;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemUOMColumn {
                get {
                    return this.columnItemUOM;
                }
            }
            
            /// <summary>
            /// Mirrors Rows.Count, which still includes rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside 0..Count-1 makes Rows throw
            /// IndexOutOfRangeException before the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow this[int index] {
                get {
                    return ((AssyDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanging processing, while the proposed change is still
            /// pending.
            /// </summary>
            public event AssyDataRowChangeEventHandler AssyDataRowChanging;
            
            /// <summary>
            /// Raised after the base RowChanged processing, once the change is in the row.
            /// </summary>
            public event AssyDataRowChangeEventHandler AssyDataRowChanged;
            
            /// <summary>
            /// Raised while a row is being deleted, before it is marked Deleted.
            /// </summary>
            public event AssyDataRowChangeEventHandler AssyDataRowDeleting;
            
            /// <summary>
            /// Raised after a row has been marked Deleted, including rows removed by the cascade
            /// from a master row.
            /// </summary>
            public event AssyDataRowChangeEventHandler AssyDataRowDeleted;
            
            /// <summary>
            /// Adds a row made by NewAssyDataRow; Rows.Add runs the key and foreign-key checks and
            /// throws for a row that already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAssyDataRow(AssyDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call; the parent row supplies MasterItemID and the
            /// other 31 arguments fill the remaining columns in table order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow AddAssyDataRow(MasterDataRow parentMasterDataRowByMasterDataAssyData, string ItemSerial, string ParentSerial, string ParentID, string ItemID, int Level, double Quantity, double QuantityExtended, string Description, string Type, double AverageCost, double SalesPrice, string LevelText, string PreferredVendor, double ItemCost, string ManPartNumber, double QuantityOnHand, double ReorderBuildPoint, string PurchaseDescription, double QuantityOnPO, double QuantityOnSO, bool IsActive, string ItemOption001, string ItemOption002, string ItemOption003, string ItemOption004, string ItemOption005, int Sequence, string Designator, string Note, string ItemUOMBase, string ItemUOM) {
                AssyDataRow rowAssyDataRow = ((AssyDataRow)(this.NewRow()));
                // Slot order must match the column order in InitClass; slot 0 is MasterItemID and
                // stays null until a parent is supplied.
                object[] columnValuesArray = new object[] {
                        null,
                        ItemSerial,
                        ParentSerial,
                        ParentID,
                        ItemID,
                        Level,
                        Quantity,
                        QuantityExtended,
                        Description,
                        Type,
                        AverageCost,
                        SalesPrice,
                        LevelText,
                        PreferredVendor,
                        ItemCost,
                        ManPartNumber,
                        QuantityOnHand,
                        ReorderBuildPoint,
                        PurchaseDescription,
                        QuantityOnPO,
                        QuantityOnSO,
                        IsActive,
                        ItemOption001,
                        ItemOption002,
                        ItemOption003,
                        ItemOption004,
                        ItemOption005,
                        Sequence,
                        Designator,
                        Note,
                        ItemUOMBase,
                        ItemUOM};
                // The parent's first column is MasterData.ItemID, so a parent with ItemID "A1"
                // gives this row MasterItemID "A1"; with no parent the key slot stays null and the
                // not-null MasterItemID column refuses the add.
                if ((parentMasterDataRowByMasterDataAssyData != null)) {
                    columnValuesArray[0] = parentMasterDataRowByMasterDataAssyData[0];
                }
                // Values are assigned by position, so a value that cannot be converted to its
                // column's type makes this assignment throw before the row is added.
                rowAssyDataRow.ItemArray = columnValuesArray;
                // Adding runs AssemblyKey and the foreign key; a second row with the same
                // MasterItemID and ItemSerial, or a MasterItemID missing from MasterData, throws
                // here.
                this.Rows.Add(rowAssyDataRow);
                return rowAssyDataRow;
            }
            
            /// <summary>
            /// Looks up by the AssemblyKey primary key, passing the values in key order; ("A1",
            /// "S-01") finds that row and an unknown pair returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow FindByMasterItemIDItemSerial(string MasterItemID, string ItemSerial) {
                return ((AssyDataRow)(this.Rows.Find(new object[] {
                            MasterItemID,
                            ItemSerial})));
            }
            
            /// <summary>
            /// Enumerates the underlying DataRow objects; each one is an AssyDataRow because of
            /// NewRowFromBuilder, so a foreach can cast to that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the structure, then InitVars points the copy's column fields at the copy's
            /// own columns rather than at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AssyDataDataTable cln = ((AssyDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base copy operations create an AssyDataDataTable instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AssyDataDataTable();
            }
            
            /// <summary>
            /// Re-binds each column field by name; a column absent from a loaded schema leaves its
            /// field, and the matching Column property, null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMasterItemID = base.Columns["MasterItemID"];
                this.columnItemSerial = base.Columns["ItemSerial"];
                this.columnParentSerial = base.Columns["ParentSerial"];
                this.columnParentID = base.Columns["ParentID"];
                this.columnItemID = base.Columns["ItemID"];
                this.columnLevel = base.Columns["Level"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnQuantityExtended = base.Columns["QuantityExtended"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnAverageCost = base.Columns["AverageCost"];
                this.columnSalesPrice = base.Columns["SalesPrice"];
                this.columnLevelText = base.Columns["LevelText"];
                this.columnPreferredVendor = base.Columns["PreferredVendor"];
                this.columnItemCost = base.Columns["ItemCost"];
                this.columnManPartNumber = base.Columns["ManPartNumber"];
                this.columnQuantityOnHand = base.Columns["QuantityOnHand"];
                this.columnReorderBuildPoint = base.Columns["ReorderBuildPoint"];
                this.columnPurchaseDescription = base.Columns["PurchaseDescription"];
                this.columnQuantityOnPO = base.Columns["QuantityOnPO"];
                this.columnQuantityOnSO = base.Columns["QuantityOnSO"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnItemOption001 = base.Columns["ItemOption001"];
                this.columnItemOption002 = base.Columns["ItemOption002"];
                this.columnItemOption003 = base.Columns["ItemOption003"];
                this.columnItemOption004 = base.Columns["ItemOption004"];
                this.columnItemOption005 = base.Columns["ItemOption005"];
                this.columnSequence = base.Columns["Sequence"];
                this.columnDesignator = base.Columns["Designator"];
                this.columnNote = base.Columns["Note"];
                this.columnItemUOMBase = base.Columns["ItemUOMBase"];
                this.columnItemUOM = base.Columns["ItemUOM"];
            }
            
            /// <summary>
            /// Column order here fixes each ItemArray position used by AddAssyDataRow;
            /// MappingType.Element writes each column as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMasterItemID = new global::System.Data.DataColumn("MasterItemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterItemID);
                this.columnItemSerial = new global::System.Data.DataColumn("ItemSerial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSerial);
                this.columnParentSerial = new global::System.Data.DataColumn("ParentSerial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSerial);
                this.columnParentID = new global::System.Data.DataColumn("ParentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentID);
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnLevel = new global::System.Data.DataColumn("Level", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnQuantityExtended = new global::System.Data.DataColumn("QuantityExtended", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityExtended);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAverageCost = new global::System.Data.DataColumn("AverageCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageCost);
                this.columnSalesPrice = new global::System.Data.DataColumn("SalesPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPrice);
                this.columnLevelText = new global::System.Data.DataColumn("LevelText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevelText);
                this.columnPreferredVendor = new global::System.Data.DataColumn("PreferredVendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredVendor);
                this.columnItemCost = new global::System.Data.DataColumn("ItemCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCost);
                this.columnManPartNumber = new global::System.Data.DataColumn("ManPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManPartNumber);
                this.columnQuantityOnHand = new global::System.Data.DataColumn("QuantityOnHand", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnHand);
                this.columnReorderBuildPoint = new global::System.Data.DataColumn("ReorderBuildPoint", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReorderBuildPoint);
                this.columnPurchaseDescription = new global::System.Data.DataColumn("PurchaseDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseDescription);
                this.columnQuantityOnPO = new global::System.Data.DataColumn("QuantityOnPO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnPO);
                this.columnQuantityOnSO = new global::System.Data.DataColumn("QuantityOnSO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnSO);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnItemOption001 = new global::System.Data.DataColumn("ItemOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption001);
                this.columnItemOption002 = new global::System.Data.DataColumn("ItemOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption002);
                this.columnItemOption003 = new global::System.Data.DataColumn("ItemOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption003);
                this.columnItemOption004 = new global::System.Data.DataColumn("ItemOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption004);
                this.columnItemOption005 = new global::System.Data.DataColumn("ItemOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption005);
                this.columnSequence = new global::System.Data.DataColumn("Sequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequence);
                this.columnDesignator = new global::System.Data.DataColumn("Designator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignator);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnItemUOMBase = new global::System.Data.DataColumn("ItemUOMBase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemUOMBase);
                this.columnItemUOM = new global::System.Data.DataColumn("ItemUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemUOM);
                // The true argument makes the MasterItemID and ItemSerial pair the primary key,
                // which is what Rows.Find in FindByMasterItemIDItemSerial searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssemblyKey", new global::System.Data.DataColumn[] {
                                this.columnMasterItemID,
                                this.columnItemSerial}, true));
                // The two key columns reject DBNull and have no default, so a new row must get
                // both before it can be added.
                this.columnMasterItemID.AllowDBNull = false;
                this.columnItemSerial.AllowDBNull = false;
                // Defaults are filled in when NewRow creates a row; a fresh row reads ParentSerial
                // "", Level 0, Quantity 0 and IsActive true.
                this.columnParentSerial.DefaultValue = "";
                this.columnParentID.DefaultValue = "";
                this.columnItemID.DefaultValue = "";
                this.columnLevel.DefaultValue = 0;
                this.columnQuantity.DefaultValue = 0D;
                this.columnQuantityExtended.DefaultValue = 0D;
                // A single-space default means an untouched row reads " " from Description, not
                // the string.Empty the getter gives only for DBNull.
                this.columnDescription.DefaultValue = " ";
                this.columnType.DefaultValue = " ";
                this.columnAverageCost.DefaultValue = 0D;
                this.columnSalesPrice.DefaultValue = 0D;
                this.columnLevelText.DefaultValue = " ";
                this.columnPreferredVendor.DefaultValue = " ";
                this.columnItemCost.DefaultValue = 0D;
                this.columnManPartNumber.DefaultValue = " ";
                // Assigning a 32-character string to ManPartNumber throws, because string columns
                // enforce MaxLength.
                this.columnManPartNumber.MaxLength = 31;
                this.columnQuantityOnHand.DefaultValue = 0D;
                this.columnReorderBuildPoint.DefaultValue = 0D;
                this.columnPurchaseDescription.DefaultValue = " ";
                this.columnQuantityOnPO.DefaultValue = 0D;
                this.columnQuantityOnSO.DefaultValue = 0D;
                // New rows start active.
                this.columnIsActive.DefaultValue = true;
                this.columnItemOption001.DefaultValue = "";
                // Caption changes only the display label, not the column name used by InitVars and
                // XML.
                this.columnItemOption002.Caption = "Custom01";
                this.columnItemOption002.DefaultValue = "";
                this.columnItemOption003.Caption = "Custom01";
                this.columnItemOption003.DefaultValue = "";
                this.columnItemOption004.Caption = "Custom01";
                this.columnItemOption004.DefaultValue = "";
                this.columnItemOption005.DefaultValue = "";
                this.columnSequence.DefaultValue = 0;
                this.columnDesignator.DefaultValue = "";
                // Designator values longer than 255 characters are rejected when assigned.
                this.columnDesignator.MaxLength = 255;
                this.columnNote.DefaultValue = "";
                this.columnItemUOMBase.DefaultValue = "";
                this.columnItemUOM.DefaultValue = "";
            }
            
            /// <summary>
            /// Returns a detached row with defaults applied; it joins the table only through
            /// AddAssyDataRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow NewAssyDataRow() {
                return ((AssyDataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates an AssyDataRow, which the casts in the indexer
            /// and Find depend on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AssyDataRow(builder);
            }
            
            /// <summary>
            /// Tells the base which element type to use for row arrays, so GetChildRows and Select
            /// return arrays castable to AssyDataRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AssyDataRow);
            }
            
            /// <summary>
            /// Base listeners run first; the typed event then wraps the same row and action in
            /// AssyDataRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AssyDataRowChanged != null)) {
                    this.AssyDataRowChanged(this, new AssyDataRowChangeEvent(((AssyDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards the pending change to typed listeners after base processing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AssyDataRowChanging != null)) {
                    this.AssyDataRowChanging(this, new AssyDataRowChangeEvent(((AssyDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Also fires for rows deleted by cascade from MasterData.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AssyDataRowDeleted != null)) {
                    this.AssyDataRowDeleted(this, new AssyDataRowChangeEvent(((AssyDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed listeners see the row before it is marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AssyDataRowDeleting != null)) {
                    this.AssyDataRowDeleting(this, new AssyDataRowChangeEvent(((AssyDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes and accepts in one step, so the row leaves the table with no
            /// pending Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAssyDataRow(AssyDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table type; it describes content as an optional inline
            /// schema followed by a diffgram and adds the set's schema to xs unless an identical
            /// copy is present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole set is built only to read its namespace and schema.
                DALROTIXAssy ds = new DALROTIXAssy();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Zero or more lax elements from the XML Schema namespace leave room for an inline
                // schema ahead of the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // At least one element from the diffgram namespace is required, so the table's
                // data is expected in diffgram form.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attributes record the set's namespace and the typed table name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AssyDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The rest repeats the set-level check: compare byte for byte against each schema
                // already in xs for this namespace and add only when none match.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // A mismatching byte leaves Position short of Length, so this
                                // candidate is rejected and the next one is tried.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no byte-identical schema was found for the namespace.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MasterDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// ItemID column: string, rejects DBNull, the MasterKey primary key and the parent side
            /// of the foreign key to AssyData.
            /// </summary>
            private global::System.Data.DataColumn columnItemID;
            
            /// <summary>
            /// Description column: string, default ""; the row getter returns "(Empty)" for DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnDescription;
            
            /// <summary>
            /// AverageCost column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnAverageCost;
            
            /// <summary>
            /// SalesPrice column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnSalesPrice;
            
            /// <summary>
            /// PreferredVendor column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnPreferredVendor;
            
            /// <summary>
            /// ItemCost column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnItemCost;
            
            /// <summary>
            /// QuantityOnHand column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnHand;
            
            /// <summary>
            /// ReorderBuildPoint column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnReorderBuildPoint;
            
            /// <summary>
            /// PurchaseDescription column: string, default a single space.
            /// </summary>
            private global::System.Data.DataColumn columnPurchaseDescription;
            
            /// <summary>
            /// QuantityOnSO column: double, default 0; here it precedes QuantityOnPO, the reverse
            /// of AssyData's order.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnSO;
            
            /// <summary>
            /// QuantityOnPO column: double, default 0.
            /// </summary>
            private global::System.Data.DataColumn columnQuantityOnPO;
            
            /// <summary>
            /// IsActive column: bool, default true.
            /// </summary>
            private global::System.Data.DataColumn columnIsActive;
            
            /// <summary>
            /// ManPartNumber column: string, default "" (AssyData's default is a space), at most 31
            /// characters.
            /// </summary>
            private global::System.Data.DataColumn columnManPartNumber;
            
            /// <summary>
            /// ItemOption001 column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption001;
            
            /// <summary>
            /// ItemOption002 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption002;
            
            /// <summary>
            /// ItemOption003 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption003;
            
            /// <summary>
            /// ItemOption004 column: string, default "", caption "Custom01".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption004;
            
            /// <summary>
            /// ItemOption005 column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnItemOption005;
            
            /// <summary>
            /// ItemUOMBase column: string, default "".
            /// </summary>
            private global::System.Data.DataColumn columnItemUOMBase;

            /// <summary>
            /// ItemUOM column: string, default "", the twentieth and last column.
            /// </summary>
            private global::System.Data.DataColumn columnItemUOM;

            /// <summary>
            /// Builds a standalone MasterData table named before InitClass so its columns and
            /// MasterKey belong to "MasterData".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataDataTable() {
                this.TableName = "MasterData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Shell for loading a stored schema; like the AssyData version it copies only the name
            /// and differing settings, and Merge supplies the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MasterDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binds column fields after the base has restored columns from serialized data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MasterDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Parent column of the foreign key; the set's InitClass reads it, so this table must
            /// be built before the constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIDColumn {
                get {
                    return this.columnItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AverageCostColumn {
                get {
                    return this.columnAverageCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPriceColumn {
                get {
                    return this.columnSalesPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredVendorColumn {
                get {
                    return this.columnPreferredVendor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCostColumn {
                get {
                    return this.columnItemCost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnHandColumn {
                get {
                    return this.columnQuantityOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReorderBuildPointColumn {
                get {
                    return this.columnReorderBuildPoint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseDescriptionColumn {
                get {
                    return this.columnPurchaseDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnSOColumn {
                get {
                    return this.columnQuantityOnSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnPOColumn {
                get {
                    return this.columnQuantityOnPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManPartNumberColumn {
                get {
                    return this.columnManPartNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption001Column {
                get {
                    return this.columnItemOption001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption002Column {
                get {
                    return this.columnItemOption002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption003Column {
                get {
                    return this.columnItemOption003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption004Column {
                get {
                    return this.columnItemOption004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOption005Column {
                get {
                    return this.columnItemOption005;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemUOMBaseColumn {
                get {
                    return this.columnItemUOMBase;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemUOMColumn {
                get {
                    return this.columnItemUOM;
                }
            }
            
            /// <summary>
            /// Includes rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access cast to MasterDataRow; an index out of range throws before the
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow this[int index] {
                get {
                    return ((MasterDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised after base RowChanging handling for MasterData rows.
            /// </summary>
            public event MasterDataRowChangeEventHandler MasterDataRowChanging;
            
            /// <summary>
            /// Raised after base RowChanged handling; cascaded updates to AssyData fire AssyData's
            /// events separately.
            /// </summary>
            public event MasterDataRowChangeEventHandler MasterDataRowChanged;
            
            /// <summary>
            /// Raised before a master row is marked Deleted.
            /// </summary>
            public event MasterDataRowChangeEventHandler MasterDataRowDeleting;
            
            /// <summary>
            /// Raised after a master row is marked Deleted; its cascaded child deletions fire
            /// AssyData's delete events.
            /// </summary>
            public event MasterDataRowChangeEventHandler MasterDataRowDeleted;
            
            /// <summary>
            /// Adds a prepared row; a duplicate or missing ItemID is refused by MasterKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMasterDataRow(MasterDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Parameter order follows this table's columns, so QuantityOnSO comes before
            /// QuantityOnPO; passing them in AssyData's order would swap the two values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow AddMasterDataRow(string ItemID, string Description, double AverageCost, double SalesPrice, string PreferredVendor, double ItemCost, double QuantityOnHand, double ReorderBuildPoint, string PurchaseDescription, double QuantityOnSO, double QuantityOnPO, bool IsActive, string ManPartNumber, string ItemOption001, string ItemOption002, string ItemOption003, string ItemOption004, string ItemOption005, string ItemUOMBase, string ItemUOM) {
                MasterDataRow rowMasterDataRow = ((MasterDataRow)(this.NewRow()));
                // Twenty slots, one per column, in InitClass order; slot 0 is ItemID.
                object[] columnValuesArray = new object[] {
                        ItemID,
                        Description,
                        AverageCost,
                        SalesPrice,
                        PreferredVendor,
                        ItemCost,
                        QuantityOnHand,
                        ReorderBuildPoint,
                        PurchaseDescription,
                        QuantityOnSO,
                        QuantityOnPO,
                        IsActive,
                        ManPartNumber,
                        ItemOption001,
                        ItemOption002,
                        ItemOption003,
                        ItemOption004,
                        ItemOption005,
                        ItemUOMBase,
                        ItemUOM};
                // Positional assignment, so each argument must convert to its column's type.
                rowMasterDataRow.ItemArray = columnValuesArray;
                // MasterKey is checked here; adding ItemID "A1" twice throws on the second add.
                this.Rows.Add(rowMasterDataRow);
                return rowMasterDataRow;
            }
            
            /// <summary>
            /// Looks up by the single-column primary key; an unknown ItemID returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow FindByItemID(string ItemID) {
                return ((MasterDataRow)(this.Rows.Find(new object[] {
                            ItemID})));
            }
            
            /// <summary>
            /// Yields the underlying rows, each a MasterDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// InitVars re-binds the copy's column fields to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MasterDataDataTable cln = ((MasterDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base copy operations produce a MasterDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterDataDataTable();
            }
            
            /// <summary>
            /// Name-based re-binding; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnItemID = base.Columns["ItemID"];
                this.columnDescription = base.Columns["Description"];
                this.columnAverageCost = base.Columns["AverageCost"];
                this.columnSalesPrice = base.Columns["SalesPrice"];
                this.columnPreferredVendor = base.Columns["PreferredVendor"];
                this.columnItemCost = base.Columns["ItemCost"];
                this.columnQuantityOnHand = base.Columns["QuantityOnHand"];
                this.columnReorderBuildPoint = base.Columns["ReorderBuildPoint"];
                this.columnPurchaseDescription = base.Columns["PurchaseDescription"];
                this.columnQuantityOnSO = base.Columns["QuantityOnSO"];
                this.columnQuantityOnPO = base.Columns["QuantityOnPO"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnManPartNumber = base.Columns["ManPartNumber"];
                this.columnItemOption001 = base.Columns["ItemOption001"];
                this.columnItemOption002 = base.Columns["ItemOption002"];
                this.columnItemOption003 = base.Columns["ItemOption003"];
                this.columnItemOption004 = base.Columns["ItemOption004"];
                this.columnItemOption005 = base.Columns["ItemOption005"];
                this.columnItemUOMBase = base.Columns["ItemUOMBase"];
                this.columnItemUOM = base.Columns["ItemUOM"];
            }
            
            /// <summary>
            /// Column order here sets the ItemArray positions used by AddMasterDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAverageCost = new global::System.Data.DataColumn("AverageCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageCost);
                this.columnSalesPrice = new global::System.Data.DataColumn("SalesPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPrice);
                this.columnPreferredVendor = new global::System.Data.DataColumn("PreferredVendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredVendor);
                this.columnItemCost = new global::System.Data.DataColumn("ItemCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCost);
                this.columnQuantityOnHand = new global::System.Data.DataColumn("QuantityOnHand", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnHand);
                this.columnReorderBuildPoint = new global::System.Data.DataColumn("ReorderBuildPoint", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReorderBuildPoint);
                this.columnPurchaseDescription = new global::System.Data.DataColumn("PurchaseDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseDescription);
                this.columnQuantityOnSO = new global::System.Data.DataColumn("QuantityOnSO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnSO);
                this.columnQuantityOnPO = new global::System.Data.DataColumn("QuantityOnPO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnPO);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnManPartNumber = new global::System.Data.DataColumn("ManPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManPartNumber);
                this.columnItemOption001 = new global::System.Data.DataColumn("ItemOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption001);
                this.columnItemOption002 = new global::System.Data.DataColumn("ItemOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption002);
                this.columnItemOption003 = new global::System.Data.DataColumn("ItemOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption003);
                this.columnItemOption004 = new global::System.Data.DataColumn("ItemOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption004);
                this.columnItemOption005 = new global::System.Data.DataColumn("ItemOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption005);
                this.columnItemUOMBase = new global::System.Data.DataColumn("ItemUOMBase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemUOMBase);
                this.columnItemUOM = new global::System.Data.DataColumn("ItemUOM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemUOM);
                // Makes ItemID the primary key; Rows.Find and the foreign key both rely on it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("MasterKey", new global::System.Data.DataColumn[] {
                                this.columnItemID}, true));
                // ItemID has no default and rejects DBNull, so each new row needs an explicit
                // ItemID.
                this.columnItemID.AllowDBNull = false;
                // Column-level uniqueness states the same rule as MasterKey.
                this.columnItemID.Unique = true;
                // A fresh row reads Description "" rather than "(Empty)", which the getter returns
                // only for DBNull.
                this.columnDescription.DefaultValue = "";
                this.columnAverageCost.DefaultValue = 0D;
                this.columnSalesPrice.DefaultValue = 0D;
                this.columnPreferredVendor.DefaultValue = " ";
                this.columnItemCost.DefaultValue = 0D;
                this.columnQuantityOnHand.DefaultValue = 0D;
                this.columnReorderBuildPoint.DefaultValue = 0D;
                this.columnPurchaseDescription.DefaultValue = " ";
                this.columnQuantityOnSO.DefaultValue = 0D;
                this.columnQuantityOnPO.DefaultValue = 0D;
                this.columnIsActive.DefaultValue = true;
                this.columnManPartNumber.DefaultValue = "";
                // ManPartNumber values over 31 characters are rejected on assignment.
                this.columnManPartNumber.MaxLength = 31;
                this.columnItemOption001.DefaultValue = "";
                // Caption only affects display labels.
                this.columnItemOption002.Caption = "Custom01";
                this.columnItemOption002.DefaultValue = "";
                this.columnItemOption003.Caption = "Custom01";
                this.columnItemOption003.DefaultValue = "";
                this.columnItemOption004.Caption = "Custom01";
                this.columnItemOption004.DefaultValue = "";
                this.columnItemOption005.DefaultValue = "";
                this.columnItemUOMBase.DefaultValue = "";
                this.columnItemUOM.DefaultValue = "";
            }
            
            /// <summary>
            /// Detached row with defaults filled; it is not in the table until added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow NewMasterDataRow() {
                return ((MasterDataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Ensures rows created here are MasterDataRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterDataRow(builder);
            }
            
            /// <summary>
            /// Makes row arrays from this table castable to MasterDataRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MasterDataRow);
            }
            
            /// <summary>
            /// Base listeners first, then the typed event with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MasterDataRowChanged != null)) {
                    this.MasterDataRowChanged(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards pending changes to typed listeners.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MasterDataRowChanging != null)) {
                    this.MasterDataRowChanging(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards completed deletions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MasterDataRowDeleted != null)) {
                    this.MasterDataRowDeleted(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards deletions before they take effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MasterDataRowDeleting != null)) {
                    this.MasterDataRowDeleting(this, new MasterDataRowChangeEvent(((MasterDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes and accepts at once; the cascade delete rule also deletes this item's
            /// AssyData rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMasterDataRow(MasterDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema-provider shape as AssyDataDataTable's, differing only in the fixed table
            /// type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DALROTIXAssy ds = new DALROTIXAssy();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The table type name is the only value that differs from the AssyData provider.
                attribute2.FixedValue = "MasterDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Reuses the byte-for-byte check so the set's schema is added to xs at most once
                // per identical copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adds the schema when no identical copy was found.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssyDataRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached once in the constructor; every property uses it to reach its
            /// column objects.
            /// </summary>
            private AssyDataDataTable tableAssyData;

            /// <summary>
            /// Created only through the table's NewRowFromBuilder, so the owning table is always an
            /// AssyDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssyDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAssyData = ((AssyDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the key with a plain cast; a detached new row has DBNull here, which throws
            /// InvalidCastException, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterItemID {
                get {
                    return ((string)(this[this.tableAssyData.MasterItemIDColumn]));
                }
                // Changing the key on an attached row reruns AssemblyKey and the foreign key, so
                // the new value must exist as a MasterData.ItemID.
                set {
                    this[this.tableAssyData.MasterItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Second key part, read with a plain cast like MasterItemID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemSerial {
                get {
                    return ((string)(this[this.tableAssyData.ItemSerialColumn]));
                }
                // Assigning a serial already used with the same MasterItemID violates AssemblyKey.
                set {
                    this[this.tableAssyData.ItemSerialColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull, so a stored "(Empty)" and a null read the same;
            /// IsParentSerialNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentSerial {
                get {
                    if (this.IsParentSerialNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ParentSerialColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.ParentSerialColumn] = value;
                }
            }

            /// <summary>
            /// Returns "(Empty)" for DBNull; use IsParentIDNull to check for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentID {
                get {
                    if (this.IsParentIDNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ParentIDColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.ParentIDColumn] = value;
                }
            }

            /// <summary>
            /// Returns "(Empty)" for DBNull; this is a separate column from MasterItemID and takes
            /// no part in the foreign key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemID {
                get {
                    if (this.IsItemIDNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemIDColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The int cast fails on DBNull and is rethrown as StrongTypingException; with the
            /// default of 0 that happens only after SetLevelNull or a loaded null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Level {
                get {
                    try {
                        return ((int)(this[this.tableAssyData.LevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Level\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.LevelColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException when Quantity is DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quantity {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; no other member computes this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityExtended {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.QuantityExtendedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityExtended\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.QuantityExtendedColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull, but a defaulted row reads " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull; the column default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    if (this.IsTypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.TypeColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AverageCost {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.AverageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AverageCost\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.AverageCostColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SalesPrice {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.SalesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPrice\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.SalesPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull; the default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LevelText {
                get {
                    if (this.IsLevelTextNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.LevelTextColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.LevelTextColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull; the default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredVendor {
                get {
                    if (this.IsPreferredVendorNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.PreferredVendorColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.PreferredVendorColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemCost {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.ItemCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCost\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.ItemCostColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull, while the MasterData getter for this field throws
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManPartNumber {
                get {
                    if (this.IsManPartNumberNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ManPartNumberColumn]));
                    }
                }
                // Values over 31 characters are rejected by the column.
                set {
                    this[this.tableAssyData.ManPartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnHand {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.QuantityOnHandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnHand\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.QuantityOnHandColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReorderBuildPoint {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.ReorderBuildPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReorderBuildPoint\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.ReorderBuildPointColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull; the default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseDescription {
                get {
                    if (this.IsPurchaseDescriptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.PurchaseDescriptionColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.PurchaseDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnPO {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.QuantityOnPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnPO\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.QuantityOnPOColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnSO {
                get {
                    try {
                        return ((double)(this[this.tableAssyData.QuantityOnSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnSO\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.QuantityOnSOColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActive {
                get {
                    try {
                        return ((bool)(this[this.tableAssyData.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.IsActiveColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull, unlike Description-style fields that return
            /// string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption001 {
                get {
                    if (this.IsItemOption001Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemOption001Column]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemOption001Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption002 {
                get {
                    if (this.IsItemOption002Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemOption002Column]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemOption002Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption003 {
                get {
                    if (this.IsItemOption003Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemOption003Column]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemOption003Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption004 {
                get {
                    if (this.IsItemOption004Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemOption004Column]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemOption004Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption005 {
                get {
                    if (this.IsItemOption005Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemOption005Column]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemOption005Column] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sequence {
                get {
                    try {
                        return ((int)(this[this.tableAssyData.SequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sequence\' in table \'AssyData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssyData.SequenceColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull; the column default is already "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Designator {
                get {
                    if (this.IsDesignatorNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.DesignatorColumn]));
                    }
                }
                // Values over 255 characters are rejected by the column.
                set {
                    this[this.tableAssyData.DesignatorColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull, so a null and an empty note read alike.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    if (this.IsNoteNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.NoteColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.NoteColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUOMBase {
                get {
                    if (this.IsItemUOMBaseNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemUOMBaseColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemUOMBaseColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUOM {
                get {
                    if (this.IsItemUOMNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAssyData.ItemUOMColumn]));
                    }
                }
                set {
                    this[this.tableAssyData.ItemUOMColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation by name on each call; the getter returns null when no
            /// MasterData row has this row's MasterItemID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow MasterDataRow {
                get {
                    return ((MasterDataRow)(this.GetParentRow(this.Table.ParentRelations["MasterDataAssyData"])));
                }
                // Setting a parent copies its ItemID into MasterItemID; null would clear
                // MasterItemID, which the column refuses for an attached row.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["MasterDataAssyData"]);
                }
            }
            
            /// <summary>
            /// The only reliable null test for ParentSerial, since the getter masks DBNull as
            /// "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentSerialNull() {
                return this.IsNull(this.tableAssyData.ParentSerialColumn);
            }
            
            /// <summary>
            /// Allowed because ParentSerial accepts DBNull; afterwards the getter returns
            /// "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentSerialNull() {
                this[this.tableAssyData.ParentSerialColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a null ParentID from the "(Empty)" text the getter returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentIDNull() {
                return this.IsNull(this.tableAssyData.ParentIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull; the getter then reports "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentIDNull() {
                this[this.tableAssyData.ParentIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a null ItemID from the getter's "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemIDNull() {
                return this.IsNull(this.tableAssyData.ItemIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ItemID, which has no bearing on the foreign key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemIDNull() {
                this[this.tableAssyData.ItemIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading Level to avoid the StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelNull() {
                return this.IsNull(this.tableAssyData.LevelColumn);
            }
            
            /// <summary>
            /// After this, reading Level throws until a number is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelNull() {
                this[this.tableAssyData.LevelColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Quantity getter against StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableAssyData.QuantityColumn);
            }
            
            /// <summary>
            /// After this, reading Quantity throws until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableAssyData.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityExtended getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityExtendedNull() {
                return this.IsNull(this.tableAssyData.QuantityExtendedColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityExtended throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityExtendedNull() {
                this[this.tableAssyData.QuantityExtendedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null Description from an empty one, which the getter cannot.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAssyData.DescriptionColumn);
            }
            
            /// <summary>
            /// Afterwards Description reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAssyData.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null Type from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableAssyData.TypeColumn);
            }
            
            /// <summary>
            /// Afterwards Type reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableAssyData.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the AverageCost getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAverageCostNull() {
                return this.IsNull(this.tableAssyData.AverageCostColumn);
            }
            
            /// <summary>
            /// After this, reading AverageCost throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAverageCostNull() {
                this[this.tableAssyData.AverageCostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the SalesPrice getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPriceNull() {
                return this.IsNull(this.tableAssyData.SalesPriceColumn);
            }
            
            /// <summary>
            /// After this, reading SalesPrice throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPriceNull() {
                this[this.tableAssyData.SalesPriceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null LevelText from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelTextNull() {
                return this.IsNull(this.tableAssyData.LevelTextColumn);
            }
            
            /// <summary>
            /// Afterwards LevelText reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelTextNull() {
                this[this.tableAssyData.LevelTextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null PreferredVendor from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredVendorNull() {
                return this.IsNull(this.tableAssyData.PreferredVendorColumn);
            }
            
            /// <summary>
            /// Afterwards PreferredVendor reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredVendorNull() {
                this[this.tableAssyData.PreferredVendorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the ItemCost getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCostNull() {
                return this.IsNull(this.tableAssyData.ItemCostColumn);
            }
            
            /// <summary>
            /// After this, reading ItemCost throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCostNull() {
                this[this.tableAssyData.ItemCostColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null ManPartNumber from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManPartNumberNull() {
                return this.IsNull(this.tableAssyData.ManPartNumberColumn);
            }
            
            /// <summary>
            /// Afterwards ManPartNumber reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManPartNumberNull() {
                this[this.tableAssyData.ManPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnHand getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnHandNull() {
                return this.IsNull(this.tableAssyData.QuantityOnHandColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnHand throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnHandNull() {
                this[this.tableAssyData.QuantityOnHandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the ReorderBuildPoint getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReorderBuildPointNull() {
                return this.IsNull(this.tableAssyData.ReorderBuildPointColumn);
            }
            
            /// <summary>
            /// After this, reading ReorderBuildPoint throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReorderBuildPointNull() {
                this[this.tableAssyData.ReorderBuildPointColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null PurchaseDescription from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseDescriptionNull() {
                return this.IsNull(this.tableAssyData.PurchaseDescriptionColumn);
            }
            
            /// <summary>
            /// Afterwards PurchaseDescription reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseDescriptionNull() {
                this[this.tableAssyData.PurchaseDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnPO getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnPONull() {
                return this.IsNull(this.tableAssyData.QuantityOnPOColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnPO throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnPONull() {
                this[this.tableAssyData.QuantityOnPOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnSO getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnSONull() {
                return this.IsNull(this.tableAssyData.QuantityOnSOColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnSO throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnSONull() {
                this[this.tableAssyData.QuantityOnSOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the IsActive getter, which otherwise throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableAssyData.IsActiveColumn);
            }
            
            /// <summary>
            /// Leaves IsActive neither true nor false; reading it then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableAssyData.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null option from the literal "(Empty)" the getter returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption001Null() {
                return this.IsNull(this.tableAssyData.ItemOption001Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption001 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption001Null() {
                this[this.tableAssyData.ItemOption001Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption002.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption002Null() {
                return this.IsNull(this.tableAssyData.ItemOption002Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption002 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption002Null() {
                this[this.tableAssyData.ItemOption002Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption003.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption003Null() {
                return this.IsNull(this.tableAssyData.ItemOption003Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption003 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption003Null() {
                this[this.tableAssyData.ItemOption003Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption004.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption004Null() {
                return this.IsNull(this.tableAssyData.ItemOption004Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption004 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption004Null() {
                this[this.tableAssyData.ItemOption004Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption005.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption005Null() {
                return this.IsNull(this.tableAssyData.ItemOption005Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption005 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption005Null() {
                this[this.tableAssyData.ItemOption005Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the Sequence getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNull() {
                return this.IsNull(this.tableAssyData.SequenceColumn);
            }
            
            /// <summary>
            /// After this, reading Sequence throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNull() {
                this[this.tableAssyData.SequenceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null Designator from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignatorNull() {
                return this.IsNull(this.tableAssyData.DesignatorColumn);
            }
            
            /// <summary>
            /// Afterwards Designator reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignatorNull() {
                this[this.tableAssyData.DesignatorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null Note from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                return this.IsNull(this.tableAssyData.NoteColumn);
            }
            
            /// <summary>
            /// Afterwards Note reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                this[this.tableAssyData.NoteColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null ItemUOMBase from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemUOMBaseNull() {
                return this.IsNull(this.tableAssyData.ItemUOMBaseColumn);
            }
            
            /// <summary>
            /// Afterwards ItemUOMBase reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemUOMBaseNull() {
                this[this.tableAssyData.ItemUOMBaseColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null ItemUOM from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemUOMNull() {
                return this.IsNull(this.tableAssyData.ItemUOMColumn);
            }
            
            /// <summary>
            /// Afterwards ItemUOM reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemUOMNull() {
                this[this.tableAssyData.ItemUOMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MasterDataRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table cached in the constructor for column lookups.
            /// </summary>
            private MasterDataDataTable tableMasterData;

            /// <summary>
            /// Created only by MasterDataDataTable.NewRowFromBuilder, so the cast to the typed
            /// table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MasterDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterData = ((MasterDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// Plain cast; ItemID rejects DBNull once attached, but a detached new row has no
            /// default here and throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemID {
                get {
                    return ((string)(this[this.tableMasterData.ItemIDColumn]));
                }
                // Changing ItemID on an attached row cascades the new value to every child
                // AssyData row's MasterItemID.
                set {
                    this[this.tableMasterData.ItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull; the AssyData Description getter returns string.Empty
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AverageCost {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.AverageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AverageCost\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.AverageCostColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SalesPrice {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.SalesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPrice\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.SalesPriceColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull; the default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredVendor {
                get {
                    if (this.IsPreferredVendorNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMasterData.PreferredVendorColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.PreferredVendorColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemCost {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.ItemCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCost\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.ItemCostColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnHand {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.QuantityOnHandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnHand\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.QuantityOnHandColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReorderBuildPoint {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.ReorderBuildPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReorderBuildPoint\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.ReorderBuildPointColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull; the default is " ".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseDescription {
                get {
                    if (this.IsPurchaseDescriptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMasterData.PurchaseDescriptionColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.PurchaseDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnSO {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.QuantityOnSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnSO\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.QuantityOnSOColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnPO {
                get {
                    try {
                        return ((double)(this[this.tableMasterData.QuantityOnPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnPO\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.QuantityOnPOColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException on DBNull; a new row reads true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActive {
                get {
                    try {
                        return ((bool)(this[this.tableMasterData.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.IsActiveColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the AssyData getter, a DBNull ManPartNumber throws StrongTypingException
            /// here; check IsManPartNumberNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManPartNumber {
                get {
                    try {
                        return ((string)(this[this.tableMasterData.ManPartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManPartNumber\' in table \'MasterData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterData.ManPartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption001 {
                get {
                    if (this.IsItemOption001Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemOption001Column]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemOption001Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption002 {
                get {
                    if (this.IsItemOption002Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemOption002Column]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemOption002Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption003 {
                get {
                    if (this.IsItemOption003Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemOption003Column]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemOption003Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption004 {
                get {
                    if (this.IsItemOption004Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemOption004Column]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemOption004Column] = value;
                }
            }
            
            /// <summary>
            /// Returns "(Empty)" for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption005 {
                get {
                    if (this.IsItemOption005Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemOption005Column]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemOption005Column] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUOMBase {
                get {
                    if (this.IsItemUOMBaseNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemUOMBaseColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemUOMBaseColumn] = value;
                }
            }

            /// <summary>
            /// Returns string.Empty for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUOM {
                get {
                    if (this.IsItemUOMNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMasterData.ItemUOMColumn]));
                    }
                }
                set {
                    this[this.tableMasterData.ItemUOMColumn] = value;
                }
            }
            
            /// <summary>
            /// Tells a null Description from the literal "(Empty)" the getter returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableMasterData.DescriptionColumn);
            }
            
            /// <summary>
            /// Afterwards Description reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableMasterData.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the AverageCost getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAverageCostNull() {
                return this.IsNull(this.tableMasterData.AverageCostColumn);
            }
            
            /// <summary>
            /// After this, reading AverageCost throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAverageCostNull() {
                this[this.tableMasterData.AverageCostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the SalesPrice getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPriceNull() {
                return this.IsNull(this.tableMasterData.SalesPriceColumn);
            }
            
            /// <summary>
            /// After this, reading SalesPrice throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPriceNull() {
                this[this.tableMasterData.SalesPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null PreferredVendor from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredVendorNull() {
                return this.IsNull(this.tableMasterData.PreferredVendorColumn);
            }
            
            /// <summary>
            /// Afterwards PreferredVendor reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredVendorNull() {
                this[this.tableMasterData.PreferredVendorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the ItemCost getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCostNull() {
                return this.IsNull(this.tableMasterData.ItemCostColumn);
            }
            
            /// <summary>
            /// After this, reading ItemCost throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCostNull() {
                this[this.tableMasterData.ItemCostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnHand getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnHandNull() {
                return this.IsNull(this.tableMasterData.QuantityOnHandColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnHand throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnHandNull() {
                this[this.tableMasterData.QuantityOnHandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the ReorderBuildPoint getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReorderBuildPointNull() {
                return this.IsNull(this.tableMasterData.ReorderBuildPointColumn);
            }
            
            /// <summary>
            /// After this, reading ReorderBuildPoint throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReorderBuildPointNull() {
                this[this.tableMasterData.ReorderBuildPointColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null PurchaseDescription from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseDescriptionNull() {
                return this.IsNull(this.tableMasterData.PurchaseDescriptionColumn);
            }
            
            /// <summary>
            /// Afterwards PurchaseDescription reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseDescriptionNull() {
                this[this.tableMasterData.PurchaseDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnSO getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnSONull() {
                return this.IsNull(this.tableMasterData.QuantityOnSOColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnSO throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnSONull() {
                this[this.tableMasterData.QuantityOnSOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the QuantityOnPO getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnPONull() {
                return this.IsNull(this.tableMasterData.QuantityOnPOColumn);
            }
            
            /// <summary>
            /// After this, reading QuantityOnPO throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnPONull() {
                this[this.tableMasterData.QuantityOnPOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the IsActive getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableMasterData.IsActiveColumn);
            }
            
            /// <summary>
            /// After this, reading IsActive throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableMasterData.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before reading ManPartNumber here, because this table's getter throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManPartNumberNull() {
                return this.IsNull(this.tableMasterData.ManPartNumberColumn);
            }
            
            /// <summary>
            /// After this, the ManPartNumber getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManPartNumberNull() {
                this[this.tableMasterData.ManPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a null option from the literal "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption001Null() {
                return this.IsNull(this.tableMasterData.ItemOption001Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption001 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption001Null() {
                this[this.tableMasterData.ItemOption001Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption002.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption002Null() {
                return this.IsNull(this.tableMasterData.ItemOption002Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption002 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption002Null() {
                this[this.tableMasterData.ItemOption002Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption003.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption003Null() {
                return this.IsNull(this.tableMasterData.ItemOption003Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption003 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption003Null() {
                this[this.tableMasterData.ItemOption003Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption004.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption004Null() {
                return this.IsNull(this.tableMasterData.ItemOption004Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption004 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption004Null() {
                this[this.tableMasterData.ItemOption004Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ItemOption005.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption005Null() {
                return this.IsNull(this.tableMasterData.ItemOption005Column);
            }
            
            /// <summary>
            /// Afterwards ItemOption005 reads "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption005Null() {
                this[this.tableMasterData.ItemOption005Column] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null ItemUOMBase from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemUOMBaseNull() {
                return this.IsNull(this.tableMasterData.ItemUOMBaseColumn);
            }
            
            /// <summary>
            /// Afterwards ItemUOMBase reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemUOMBaseNull() {
                this[this.tableMasterData.ItemUOMBaseColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Tells a null ItemUOM from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemUOMNull() {
                return this.IsNull(this.tableMasterData.ItemUOMColumn);
            }
            
            /// <summary>
            /// Afterwards ItemUOM reads string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemUOMNull() {
                this[this.tableMasterData.ItemUOMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the assembly rows whose MasterItemID equals this row's ItemID; for ItemID
            /// "A1" with two matching AssyData rows it returns those two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow[] GetAssyDataRows() {
                // If the relation is missing from the table, an empty array is returned instead of
                // passing null to GetChildRows.
                if ((this.Table.ChildRelations["MasterDataAssyData"] == null)) {
                    return new AssyDataRow[0];
                }
                else {
                    // The cast works because AssyDataDataTable.GetRowType makes the base allocate
                    // an AssyDataRow[] array.
                    return ((AssyDataRow[])(base.GetChildRows(this.Table.ChildRelations["MasterDataAssyData"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssyDataRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the notification concerns; it is set once in the constructor and has no setter.
            /// </summary>
            private AssyDataRow eventRow;

            /// <summary>
            /// Action reported by the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Wraps the row and action taken from the base DataRowChangeEventArgs in the table's
            /// On* overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRowChangeEvent(AssyDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssyDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MasterDataRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Master row the notification concerns, fixed at construction.
            /// </summary>
            private MasterDataRow eventRow;

            /// <summary>
            /// Action copied from the base row-change event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by MasterDataDataTable's On* overrides from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRowChangeEvent(MasterDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler type for the four AssyData row events; sender is the AssyDataDataTable.
        /// </summary>
        public delegate void AssyDataRowChangeEventHandler(object sender, AssyDataRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the four MasterData row events; sender is the MasterDataDataTable.
        /// </summary>
        public delegate void MasterDataRowChangeEventHandler(object sender, MasterDataRowChangeEvent e);
    }
}

#pragma warning restore 1591
