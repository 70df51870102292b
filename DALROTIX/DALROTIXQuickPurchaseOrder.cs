/*
 * Holds purchase orders in memory with ADO.NET: a DataSet with a PurchaseData table of order
 * headers and a DetailData table of line items, linked by OrderID through a cascading foreign key
 * and a named relation. The set's InitClass builds both tables and that link. InitVars re-reads
 * the cached table, column and relation fields from the live collections by name, so
 * schema-rebuilding paths such as cloning, XML reading and table removal call it afterwards. Typed
 * row classes wrap each column in a property that casts the stored value, and most of them either
 * throw StrongTypingException on DBNull or return the text "(Empty)"; Is…Null/Set…Null pairs sit
 * beside them. Each table re-raises its row events as typed events, and static schema providers
 * give XML serialization a schema, adding the set's schema to a schema set unless an identical
 * copy is already there.
 */
namespace DALROTIX {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DALROTIXQuickPurchaseOrder")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DALROTIXQuickPurchaseOrder : global::System.Data.DataSet {

        /// <summary>
        /// Typed handle on the PurchaseData table. InitClass sets it to the table it creates, and
        /// InitVars re-reads it from Tables by name, so it becomes null once a table of that name
        /// is removed from the set.
        /// </summary>
        private PurchaseDataDataTable tablePurchaseData;
        /// <summary>
        /// Typed handle on the DetailData table. It is kept the same way as tablePurchaseData: set
        /// by InitClass, refreshed by InitVars, and null when the table is gone.
        /// </summary>
        private DetailDataDataTable tableDetailData;
        /// <summary>
        /// Handle on the PurchaseDataDetailData relation, which links header rows to line rows by
        /// OrderID. InitVars refreshes it by name and leaves it null if the relation has been
        /// removed.
        /// </summary>
        private global::System.Data.DataRelation relationPurchaseDataDetailData;
        /// <summary>
        /// Backs the SchemaSerializationMode override. A new instance starts at IncludeSchema, so
        /// the schema travels with serialized data unless a caller changes it; Clone copies the
        /// value to the new set by hand because the field belongs to this subclass.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the full schema for a new, empty set. InitClass runs between BeginInit and
        /// EndInit so the tables, the constraint and the relation are added as one initialization
        /// batch. SchemaChanged is attached to both collections only after that, so building the
        /// schema does not reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DALROTIXQuickPurchaseOrder() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table collection and the relation collection.
            // It reacts only to removals, by re-running InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores a set from serialized data. The base constructor is told not to build a schema,
        /// so this body supplies it. A binary payload already carries the typed tables; the XML
        /// route reads a schema string and either rebuilds typed tables from it or loads it
        /// straight into the set, and then fills the rows with GetSerializationData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DALROTIXQuickPurchaseOrder(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the tables come back as PurchaseDataDataTable and DetailDataDataTable
            // objects, and their own serialization constructors bind their column fields.
            // InitVars(false) therefore only picks up the table and relation handles, and the
            // method returns early without the XML steps below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as a string under the XmlSchema entry. It is read before the mode
            // check because both branches below need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a scratch DataSet so its table
            // settings can be copied onto typed table objects, instead of letting plain DataTables
            // appear in this set.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A table missing from the incoming schema is skipped, which leaves its typed
                // field null after InitVars. The typed wrapper copies only table-level settings;
                // its columns arrive later through Merge.
                if ((ds.Tables["PurchaseData"] != null)) {
                    this.Tables.Add(new PurchaseDataDataTable(ds.Tables["PurchaseData"]));
                }
                if ((ds.Tables["DetailData"] != null)) {
                    this.Tables.Add(new DetailDataDataTable(ds.Tables["DetailData"]));
                }
                // Set-level name, prefix, namespace, locale and case rules are taken from the
                // incoming schema, replacing whatever the base constructor left in place.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // The incoming EnforceConstraints value is copied too, so a payload that turned
                // constraint checks off restores with them off.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the scratch set's columns, constraints
                // and relations into the typed tables added above, which start with no columns.
                // Tables of matching name are merged into rather than duplicated.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Columns exist only after Merge, so InitVars has to come after it. Called any
                // earlier, every column lookup by name would return null and so would the typed
                // column handles.
                this.InitVars();
            }
            else {
                // Other modes read the schema directly into this set without the scratch copy or
                // the typed wrapping.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded last, after whichever schema path ran, so the data has columns to
            // land in.
            this.GetSerializationData(info, context);
            // Attached only after loading, so the table additions made while restoring never reach
            // SchemaChanged; only later removals re-run InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the header table. It returns whatever InitVars last cached, so it is
        /// null when the set was restored or read without a PurchaseData table or after that table
        /// was removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PurchaseDataDataTable PurchaseData {
            get {
                return this.tablePurchaseData;
            }
        }
        
        /// <summary>
        /// Typed access to the line-item table. It is null under the same conditions as
        /// PurchaseData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailDataDataTable DetailData {
            get {
                return this.tableDetailData;
            }
        }
        
        /// <summary>
        /// Exposes the mode stored in _schemaSerializationMode instead of the base value. It is
        /// Browsable and Visible so the designer shows and persists it, unlike the hidden Tables
        /// and Relations collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same collection, so tables added or removed through it raise the CollectionChanged
        /// events that SchemaChanged listens to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base property for the same designer reason. Removing the
        /// PurchaseDataDetailData relation through it triggers SchemaChanged and leaves
        /// relationPurchaseDataDetailData null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Hook the base DataSet calls when it needs this subclass's schema built. It repeats the
        /// public constructor's InitClass inside BeginInit/EndInit but does not attach the
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Clones the schema without rows. The base clone produces an instance of this same class,
        /// so the cast holds. InitVars then re-reads the typed table, column and relation fields
        /// from the clone's own collections so they refer to the clone's objects. The mode is
        /// copied because a new instance starts at IncludeSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DALROTIXQuickPurchaseOrder cln = ((DALROTIXQuickPurchaseOrder)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection; the
        /// tables are rebuilt by InitClass whenever the set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps the Relations collection out of designer serialization,
        /// because InitClass recreates the PurchaseDataDetailData relation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Loads the set from XML for IXmlSerializable. When DetermineSchemaSerializationMode
        /// reports IncludeSchema for the reader, the set is emptied with Reset and rebuilt much as
        /// the serialization constructor does. The difference is that the scratch DataSet reads
        /// schema and data together, so Merge brings in both. Otherwise the XML is read into the
        /// existing schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables and relations first, so the typed tables added
                // below do not clash by name with the ones InitClass created.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch set reads schema and rows in one pass. Merge below therefore carries
                // the rows as well as the columns and constraints.
                ds.ReadXml(reader);
                if ((ds.Tables["PurchaseData"] != null)) {
                    this.Tables.Add(new PurchaseDataDataTable(ds.Tables["PurchaseData"]));
                }
                if ((ds.Tables["DetailData"] != null)) {
                    this.Tables.Add(new DetailDataDataTable(ds.Tables["DetailData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs after Merge for the same reason as in the serialization
                // constructor: the typed tables get their columns only from Merge.
                this.InitVars();
            }
            else {
                // Reads into the current schema. InitVars then refreshes the typed fields from
                // whatever the read left in the collections.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema object by writing it to a memory stream and
        /// parsing it back. The static schema providers below use it for their duplicate check and
        /// registration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds after writing. Without this the reader would start at the end of the stream
            // and find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds each table's column fields. Clone,
        /// ReadXmlSerializable and SchemaChanged use this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the cached handles from the live collections by name. A missing table or
        /// relation gives null rather than an error. A table named PurchaseData or DetailData that
        /// is not of the typed class makes the cast throw InvalidCastException. initTable false
        /// skips rebinding column fields, for tables that already bound their columns themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tablePurchaseData = ((PurchaseDataDataTable)(base.Tables["PurchaseData"]));
            if ((initTable == true)) {
                if ((this.tablePurchaseData != null)) {
                    this.tablePurchaseData.InitVars();
                }
            }
            this.tableDetailData = ((DetailDataDataTable)(base.Tables["DetailData"]));
            if ((initTable == true)) {
                if ((this.tableDetailData != null)) {
                    this.tableDetailData.InitVars();
                }
            }
            // The relation is looked up by the name InitClass gave it. The collection's string
            // indexer returns null when no relation has that name.
            this.relationPurchaseDataDetailData = this.Relations["PurchaseDataDetailData"];
        }
        
        /// <summary>
        /// Builds the schema: set properties, both tables, then the foreign key and the relation.
        /// The order matters because the constraint and the relation take their columns from the
        /// tables' OrderIDColumn handles, which exist only once the tables have been constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DALROTIXQuickPurchaseOrder";
            this.Prefix = "";
            // This namespace is also what the static schema providers use, as the xs:any namespace
            // and as the fixed value of the namespace attribute.
            this.Namespace = "http://tempuri.org/DALROTIXQuickPurchaseOrder.xsd";
            // With constraints enforced, PurchaseData's unique OrderID, DetailData's primary key
            // and the foreign key below are checked as rows are added or changed.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table is created with its full column set by its own constructor and then
            // added through base.Tables.
            this.tablePurchaseData = new PurchaseDataDataTable();
            base.Tables.Add(this.tablePurchaseData);
            this.tableDetailData = new DetailDataDataTable();
            base.Tables.Add(this.tableDetailData);
            global::System.Data.ForeignKeyConstraint fkc;
            // The foreign key ties DetailData.OrderID to PurchaseData.OrderID. It relies on the
            // unique constraint that PurchaseData's InitClass places on OrderID for the parent
            // side.
            fkc = new global::System.Data.ForeignKeyConstraint("PurchaseDataDetailData", new global::System.Data.DataColumn[] {
                        this.tablePurchaseData.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDetailData.OrderIDColumn});
            // The constraint is added to the child table's Constraints, where ADO.NET keeps
            // foreign keys.
            this.tableDetailData.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a header row is not
            // pushed down to its line rows.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Deleting a header deletes its lines. Example: deleting the header with OrderID A1
            // also deletes each DetailData row whose OrderID is A1.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Changing a header's key rewrites its lines. Example: editing OrderID from A1 to A2
            // on the header sets OrderID to A2 on every line row that held A1.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The relation is created with createConstraints false because the matching foreign
            // key was already added just above. It is what GetDetailDataRows and
            // DetailDataRow.PurchaseDataRow navigate through.
            this.relationPurchaseDataDetailData = new global::System.Data.DataRelation("PurchaseDataDetailData", new global::System.Data.DataColumn[] {
                        this.tablePurchaseData.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDetailData.OrderIDColumn}, false);
            // Adding the relation here makes it findable under the same name InitVars,
            // GetDetailDataRows and the PurchaseDataRow property use.
            this.Relations.Add(this.relationPurchaseDataDetailData);
        }
        
        /// <summary>
        /// Private ShouldSerialize methods follow the component-model naming convention. Returning
        /// false keeps the designer from writing the typed table properties, since InitClass
        /// recreates the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializePurchaseData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDetailData() {
            return false;
        }
        
        /// <summary>
        /// Only removals matter. After a table or relation is removed, InitVars runs so the typed
        /// fields stop referring to the removed object and become null. Additions and refreshes are
        /// ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the set. It returns a complex
        /// type whose content is a single xs:any element from the set's namespace. It also
        /// registers the full set schema in xs, unless xs already holds a byte-identical copy for
        /// the same target namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and schema. Building it runs InitClass, so
            // the result reflects the schema defined in this class, not any runtime changes made
            // to another instance.
            DALROTIXQuickPurchaseOrder ds = new DALROTIXQuickPurchaseOrder();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The full set schema, parsed back from its own XML text by GetSchemaSerializable.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains only says that some schema exists for the target namespace, so each one is
            // compared below before deciding whether to add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // Our schema is written once into s1. Each candidate is written into s2, which
                    // SetLength(0) empties first so bytes from the previous candidate do not
                    // remain.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length cannot match, so the byte loop runs only
                        // when the lengths agree.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until s1 is exhausted or a byte pair
                            // differs. Example: two identical 4-byte streams read four pairs and
                            // stop with s1.Position at 4; if the first pair differs, the loop
                            // stops at position 1 and the candidate is passed over.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the existing schema is
                            // kept and the type is returned without adding anything to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or none matched, so the set's schema
            // is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name. InitClass creates them and
            /// InitVars re-reads them by name, leaving null for any column missing from the table.
            /// OrderID is the header's unique, non-null key and the parent side of the link to
            /// DetailData.
            /// </summary>
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnRefNumber;
            
            /// <summary>
            /// EditSequence is kept as a plain string with no default; nothing in this set compares
            /// or increments it.
            /// </summary>
            private global::System.Data.DataColumn columnEditSequence;
            
            /// <summary>
            /// TimeCreated, TimeModified, TransDate, DueDate and ExpectedDate hold DateTime values
            /// with no default, so a new row has DBNull in each and their properties throw until a
            /// date is stored.
            /// </summary>
            private global::System.Data.DataColumn columnTimeCreated;
            
            private global::System.Data.DataColumn columnTimeModified;
            
            /// <summary>
            /// TxnNumber is the header's int column besides Index; it has no default.
            /// </summary>
            private global::System.Data.DataColumn columnTxnNumber;
            
            /// <summary>
            /// Vendor, Class, ShipToEntity and Template are free strings with no default and no
            /// link to any other table in this set.
            /// </summary>
            private global::System.Data.DataColumn columnVendor;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnShipToEntity;
            
            private global::System.Data.DataColumn columnTemplate;
            
            private global::System.Data.DataColumn columnTransDate;
            
            /// <summary>
            /// VendorAddress0 and VendorAddress5, like ShipAddress0 and ShipAddress5, default to an
            /// empty string, and their row properties return "(Empty)" instead of throwing when the
            /// value is DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnVendorAddress0;
            
            private global::System.Data.DataColumn columnVendorAddress1;
            
            private global::System.Data.DataColumn columnVendorAddress2;
            
            private global::System.Data.DataColumn columnVendorAddress3;
            
            private global::System.Data.DataColumn columnVendorAddress4;
            
            private global::System.Data.DataColumn columnVendorAddress5;
            
            private global::System.Data.DataColumn columnVendorCity;
            
            private global::System.Data.DataColumn columnVendorState;
            
            private global::System.Data.DataColumn columnVendorPostalCode;
            
            private global::System.Data.DataColumn columnVendorCountry;
            
            /// <summary>
            /// The address block columns are separate strings; nothing here builds them from the
            /// numbered address lines or from the city, state, postal code and country columns.
            /// </summary>
            private global::System.Data.DataColumn columnVendorAddressBlock;
            
            private global::System.Data.DataColumn columnShipAddress0;
            
            private global::System.Data.DataColumn columnShipAddress1;
            
            private global::System.Data.DataColumn columnShipAddress2;
            
            private global::System.Data.DataColumn columnShipAddress3;
            
            private global::System.Data.DataColumn columnShipAddress4;
            
            private global::System.Data.DataColumn columnShipAddress5;
            
            private global::System.Data.DataColumn columnShipCity;
            
            private global::System.Data.DataColumn columnShipState;
            
            private global::System.Data.DataColumn columnShipPostalCode;
            
            private global::System.Data.DataColumn columnShipCountry;
            
            private global::System.Data.DataColumn columnShipAddressBlock;
            
            /// <summary>
            /// Terms, ShipMethod and FOB are plain strings that are DBNull on a new row.
            /// </summary>
            private global::System.Data.DataColumn columnTerms;
            
            private global::System.Data.DataColumn columnDueDate;
            
            private global::System.Data.DataColumn columnExpectedDate;
            
            private global::System.Data.DataColumn columnShipMethod;
            
            private global::System.Data.DataColumn columnFOB;
            
            /// <summary>
            /// TotalAmount is stored as a double; nothing in this set computes it from the
            /// DetailData Amount values.
            /// </summary>
            private global::System.Data.DataColumn columnTotalAmount;
            
            /// <summary>
            /// IsManuallyClosed, IsFullyReceived and IsToBePrinted are bool columns without
            /// defaults, so on a new header they are DBNull and their properties throw until set.
            /// </summary>
            private global::System.Data.DataColumn columnIsManuallyClosed;
            
            private global::System.Data.DataColumn columnIsFullyReceived;
            
            /// <summary>
            /// Memo and VendorMsg are free-text strings with no length limit set on the column.
            /// </summary>
            private global::System.Data.DataColumn columnMemo;
            
            private global::System.Data.DataColumn columnVendorMsg;
            
            private global::System.Data.DataColumn columnIsToBePrinted;
            
            /// <summary>
            /// This Index is a plain int on the header, not part of any key, and unrelated to the
            /// DetailData key column of the same name.
            /// </summary>
            private global::System.Data.DataColumn columnIndex;
            
            /// <summary>
            /// Image is the only byte-array column in the set.
            /// </summary>
            private global::System.Data.DataColumn columnImage;
            
            /// <summary>
            /// OrderOption001 to OrderOption009 are nine plain string columns with no default.
            /// </summary>
            private global::System.Data.DataColumn columnOrderOption001;
            
            private global::System.Data.DataColumn columnOrderOption002;
            
            private global::System.Data.DataColumn columnOrderOption003;
            
            private global::System.Data.DataColumn columnOrderOption004;
            
            private global::System.Data.DataColumn columnOrderOption005;
            
            private global::System.Data.DataColumn columnOrderOption006;
            
            private global::System.Data.DataColumn columnOrderOption007;
            
            private global::System.Data.DataColumn columnOrderOption008;
            
            private global::System.Data.DataColumn columnOrderOption009;
            
            /// <summary>
            /// Builds an empty table with the full column set. TableName is set first, so the table
            /// already carries the name that InitVars and the set's lookups search for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataDataTable() {
                this.TableName = "PurchaseData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table from a scratch DataSet during deserialization or XML reading. It
            /// copies only table-level settings, and only those that differ from the source's own
            /// DataSet, so the rest follow the set this table joins. No columns are created here;
            /// Merge supplies them. The source table must belong to a DataSet, since its DataSet's
            /// properties are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PurchaseDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string names rather than as objects, so two
                // CultureInfo objects for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization restores the columns through the base constructor, and
            /// InitVars then binds the column fields. That is why the set's binary path can call
            /// InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected PurchaseDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The set's InitClass reads this handle to build the foreign key and relation, so it
            /// must be set before those run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            /// <summary>
            /// Like every column handle here, it returns the cached field without a lookup, so
            /// after a schema change it is current only once InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RefNumberColumn {
                get {
                    return this.columnRefNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EditSequenceColumn {
                get {
                    return this.columnEditSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TimeCreatedColumn {
                get {
                    return this.columnTimeCreated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TimeModifiedColumn {
                get {
                    return this.columnTimeModified;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TxnNumberColumn {
                get {
                    return this.columnTxnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorColumn {
                get {
                    return this.columnVendor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipToEntityColumn {
                get {
                    return this.columnShipToEntity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TemplateColumn {
                get {
                    return this.columnTemplate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TransDateColumn {
                get {
                    return this.columnTransDate;
                }
            }
            
            /// <summary>
            /// The row property for this column reports DBNull as "(Empty)"; the column itself may
            /// still hold DBNull, which IsVendorAddress0Null reveals.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress0Column {
                get {
                    return this.columnVendorAddress0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress1Column {
                get {
                    return this.columnVendorAddress1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress2Column {
                get {
                    return this.columnVendorAddress2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress3Column {
                get {
                    return this.columnVendorAddress3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress4Column {
                get {
                    return this.columnVendorAddress4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddress5Column {
                get {
                    return this.columnVendorAddress5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorCityColumn {
                get {
                    return this.columnVendorCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorStateColumn {
                get {
                    return this.columnVendorState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorPostalCodeColumn {
                get {
                    return this.columnVendorPostalCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorCountryColumn {
                get {
                    return this.columnVendorCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorAddressBlockColumn {
                get {
                    return this.columnVendorAddressBlock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress0Column {
                get {
                    return this.columnShipAddress0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress1Column {
                get {
                    return this.columnShipAddress1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress2Column {
                get {
                    return this.columnShipAddress2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress3Column {
                get {
                    return this.columnShipAddress3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress4Column {
                get {
                    return this.columnShipAddress4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddress5Column {
                get {
                    return this.columnShipAddress5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipCityColumn {
                get {
                    return this.columnShipCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipStateColumn {
                get {
                    return this.columnShipState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipPostalCodeColumn {
                get {
                    return this.columnShipPostalCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipCountryColumn {
                get {
                    return this.columnShipCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipAddressBlockColumn {
                get {
                    return this.columnShipAddressBlock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TermsColumn {
                get {
                    return this.columnTerms;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DueDateColumn {
                get {
                    return this.columnDueDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ExpectedDateColumn {
                get {
                    return this.columnExpectedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ShipMethodColumn {
                get {
                    return this.columnShipMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FOBColumn {
                get {
                    return this.columnFOB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TotalAmountColumn {
                get {
                    return this.columnTotalAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IsManuallyClosedColumn {
                get {
                    return this.columnIsManuallyClosed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IsFullyReceivedColumn {
                get {
                    return this.columnIsFullyReceived;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MemoColumn {
                get {
                    return this.columnMemo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn VendorMsgColumn {
                get {
                    return this.columnVendorMsg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IsToBePrintedColumn {
                get {
                    return this.columnIsToBePrinted;
                }
            }
            
            /// <summary>
            /// The header's Index column, read and written through PurchaseDataRow.Index.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ImageColumn {
                get {
                    return this.columnImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption001Column {
                get {
                    return this.columnOrderOption001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption002Column {
                get {
                    return this.columnOrderOption002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption003Column {
                get {
                    return this.columnOrderOption003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption004Column {
                get {
                    return this.columnOrderOption004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption005Column {
                get {
                    return this.columnOrderOption005;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption006Column {
                get {
                    return this.columnOrderOption006;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption007Column {
                get {
                    return this.columnOrderOption007;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption008Column {
                get {
                    return this.columnOrderOption008;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderOption009Column {
                get {
                    return this.columnOrderOption009;
                }
            }
            
            /// <summary>
            /// Counts Rows directly, so rows marked deleted but not yet accepted are included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position in Rows. An out-of-range position throws from Rows, and
            /// positions include rows marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRow this[int index] {
                get {
                    return ((PurchaseDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events repeat the base row events with PurchaseDataRow arguments. They
            /// are raised from the OnRow overrides below, after the base handling.
            /// </summary>
            public event PurchaseDataRowChangeEventHandler PurchaseDataRowChanging;
            
            public event PurchaseDataRowChangeEventHandler PurchaseDataRowChanged;
            
            public event PurchaseDataRowChangeEventHandler PurchaseDataRowDeleting;
            
            public event PurchaseDataRowChangeEventHandler PurchaseDataRowDeleted;
            
            /// <summary>
            /// Adds a row made by NewPurchaseDataRow. Rows.Add rejects a row that already belongs
            /// to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddPurchaseDataRow(PurchaseDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The parameters follow InitClass's column
            /// order exactly, because ItemArray assigns by position: the 1st value goes to OrderID,
            /// the 6th (TxnNumber) to the int column, the 46th (Image) to the byte-array column,
            /// and the 55th to OrderOption009.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRow AddPurchaseDataRow(string OrderID, string RefNumber, string EditSequence, System.DateTime TimeCreated, System.DateTime TimeModified, int TxnNumber, string Vendor, string Class, string ShipToEntity, string Template, System.DateTime TransDate, string VendorAddress0, string VendorAddress1, string VendorAddress2, string VendorAddress3, string VendorAddress4, string VendorAddress5, string VendorCity, string VendorState, string VendorPostalCode, string VendorCountry, string VendorAddressBlock, string ShipAddress0, string ShipAddress1, string ShipAddress2, string ShipAddress3, string ShipAddress4, string ShipAddress5, string ShipCity, string ShipState, string ShipPostalCode, string ShipCountry, string ShipAddressBlock, string Terms, System.DateTime DueDate, System.DateTime ExpectedDate, string ShipMethod, string FOB, double TotalAmount, bool IsManuallyClosed, bool IsFullyReceived, string Memo, string VendorMsg, bool IsToBePrinted, int Index, byte[] Image, string OrderOption001, string OrderOption002, string OrderOption003, string OrderOption004, string OrderOption005, string OrderOption006, string OrderOption007, string OrderOption008, string OrderOption009) {
                // NewRow goes through NewRowFromBuilder, so the row is a PurchaseDataRow and the
                // cast holds. It starts with the column defaults and is not yet in the table.
                PurchaseDataRow rowPurchaseDataRow = ((PurchaseDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrderID,
                        RefNumber,
                        EditSequence,
                        TimeCreated,
                        TimeModified,
                        TxnNumber,
                        Vendor,
                        Class,
                        ShipToEntity,
                        Template,
                        TransDate,
                        VendorAddress0,
                        VendorAddress1,
                        VendorAddress2,
                        VendorAddress3,
                        VendorAddress4,
                        VendorAddress5,
                        VendorCity,
                        VendorState,
                        VendorPostalCode,
                        VendorCountry,
                        VendorAddressBlock,
                        ShipAddress0,
                        ShipAddress1,
                        ShipAddress2,
                        ShipAddress3,
                        ShipAddress4,
                        ShipAddress5,
                        ShipCity,
                        ShipState,
                        ShipPostalCode,
                        ShipCountry,
                        ShipAddressBlock,
                        Terms,
                        DueDate,
                        ExpectedDate,
                        ShipMethod,
                        FOB,
                        TotalAmount,
                        IsManuallyClosed,
                        IsFullyReceived,
                        Memo,
                        VendorMsg,
                        IsToBePrinted,
                        Index,
                        Image,
                        OrderOption001,
                        OrderOption002,
                        OrderOption003,
                        OrderOption004,
                        OrderOption005,
                        OrderOption006,
                        OrderOption007,
                        OrderOption008,
                        OrderOption009};
                // A null array entry means no value was given, so that column keeps its default. A
                // null OrderID therefore stays DBNull, and Rows.Add rejects it because the column
                // disallows nulls.
                rowPurchaseDataRow.ItemArray = columnValuesArray;
                // Adding runs the constraint checks while they are enforced. Example: a second row
                // with OrderID A1 breaks the unique constraint and throws ConstraintException.
                this.Rows.Add(rowPurchaseDataRow);
                return rowPurchaseDataRow;
            }

            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields its rows, including those marked
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clones the schema only. InitVars binds the clone's column fields to the clone's own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                PurchaseDataDataTable cln = ((PurchaseDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that need a new table of this type, such as Clone, produce a
            /// PurchaseDataDataTable rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PurchaseDataDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A column absent from Columns leaves its field
            /// null, and row properties that use it then throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnRefNumber = base.Columns["RefNumber"];
                this.columnEditSequence = base.Columns["EditSequence"];
                this.columnTimeCreated = base.Columns["TimeCreated"];
                this.columnTimeModified = base.Columns["TimeModified"];
                this.columnTxnNumber = base.Columns["TxnNumber"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnClass = base.Columns["Class"];
                this.columnShipToEntity = base.Columns["ShipToEntity"];
                this.columnTemplate = base.Columns["Template"];
                this.columnTransDate = base.Columns["TransDate"];
                this.columnVendorAddress0 = base.Columns["VendorAddress0"];
                this.columnVendorAddress1 = base.Columns["VendorAddress1"];
                this.columnVendorAddress2 = base.Columns["VendorAddress2"];
                this.columnVendorAddress3 = base.Columns["VendorAddress3"];
                this.columnVendorAddress4 = base.Columns["VendorAddress4"];
                this.columnVendorAddress5 = base.Columns["VendorAddress5"];
                this.columnVendorCity = base.Columns["VendorCity"];
                this.columnVendorState = base.Columns["VendorState"];
                this.columnVendorPostalCode = base.Columns["VendorPostalCode"];
                this.columnVendorCountry = base.Columns["VendorCountry"];
                this.columnVendorAddressBlock = base.Columns["VendorAddressBlock"];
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
                this.columnTerms = base.Columns["Terms"];
                this.columnDueDate = base.Columns["DueDate"];
                this.columnExpectedDate = base.Columns["ExpectedDate"];
                this.columnShipMethod = base.Columns["ShipMethod"];
                this.columnFOB = base.Columns["FOB"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnIsManuallyClosed = base.Columns["IsManuallyClosed"];
                this.columnIsFullyReceived = base.Columns["IsFullyReceived"];
                this.columnMemo = base.Columns["Memo"];
                this.columnVendorMsg = base.Columns["VendorMsg"];
                this.columnIsToBePrinted = base.Columns["IsToBePrinted"];
                this.columnIndex = base.Columns["Index"];
                this.columnImage = base.Columns["Image"];
                this.columnOrderOption001 = base.Columns["OrderOption001"];
                this.columnOrderOption002 = base.Columns["OrderOption002"];
                this.columnOrderOption003 = base.Columns["OrderOption003"];
                this.columnOrderOption004 = base.Columns["OrderOption004"];
                this.columnOrderOption005 = base.Columns["OrderOption005"];
                this.columnOrderOption006 = base.Columns["OrderOption006"];
                this.columnOrderOption007 = base.Columns["OrderOption007"];
                this.columnOrderOption008 = base.Columns["OrderOption008"];
                this.columnOrderOption009 = base.Columns["OrderOption009"];
            }

            /// <summary>
            /// Defines the 55 columns in a fixed order, then the key and defaults.
            /// AddPurchaseDataRow's positional array relies on that order, and so does
            /// DetailDataDataTable.AddDetailDataRow, which reads a parent's OrderID as item 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // OrderID is added first, which makes it position 0 in ItemArray and in the parent
                // lookup used when adding detail rows.
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnRefNumber = new global::System.Data.DataColumn("RefNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNumber);
                this.columnEditSequence = new global::System.Data.DataColumn("EditSequence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditSequence);
                this.columnTimeCreated = new global::System.Data.DataColumn("TimeCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCreated);
                this.columnTimeModified = new global::System.Data.DataColumn("TimeModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeModified);
                this.columnTxnNumber = new global::System.Data.DataColumn("TxnNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxnNumber);
                this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnShipToEntity = new global::System.Data.DataColumn("ShipToEntity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToEntity);
                this.columnTemplate = new global::System.Data.DataColumn("Template", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplate);
                this.columnTransDate = new global::System.Data.DataColumn("TransDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransDate);
                this.columnVendorAddress0 = new global::System.Data.DataColumn("VendorAddress0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress0);
                this.columnVendorAddress1 = new global::System.Data.DataColumn("VendorAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress1);
                this.columnVendorAddress2 = new global::System.Data.DataColumn("VendorAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress2);
                this.columnVendorAddress3 = new global::System.Data.DataColumn("VendorAddress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress3);
                this.columnVendorAddress4 = new global::System.Data.DataColumn("VendorAddress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress4);
                this.columnVendorAddress5 = new global::System.Data.DataColumn("VendorAddress5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddress5);
                this.columnVendorCity = new global::System.Data.DataColumn("VendorCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorCity);
                this.columnVendorState = new global::System.Data.DataColumn("VendorState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorState);
                this.columnVendorPostalCode = new global::System.Data.DataColumn("VendorPostalCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorPostalCode);
                this.columnVendorCountry = new global::System.Data.DataColumn("VendorCountry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorCountry);
                this.columnVendorAddressBlock = new global::System.Data.DataColumn("VendorAddressBlock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorAddressBlock);
                this.columnShipAddress0 = new global::System.Data.DataColumn("ShipAddress0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress0);
                this.columnShipAddress1 = new global::System.Data.DataColumn("ShipAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress1);
                this.columnShipAddress2 = new global::System.Data.DataColumn("ShipAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress2);
                this.columnShipAddress3 = new global::System.Data.DataColumn("ShipAddress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress3);
                this.columnShipAddress4 = new global::System.Data.DataColumn("ShipAddress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress4);
                this.columnShipAddress5 = new global::System.Data.DataColumn("ShipAddress5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress5);
                this.columnShipCity = new global::System.Data.DataColumn("ShipCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipCity);
                this.columnShipState = new global::System.Data.DataColumn("ShipState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipState);
                this.columnShipPostalCode = new global::System.Data.DataColumn("ShipPostalCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipPostalCode);
                this.columnShipCountry = new global::System.Data.DataColumn("ShipCountry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipCountry);
                this.columnShipAddressBlock = new global::System.Data.DataColumn("ShipAddressBlock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddressBlock);
                this.columnTerms = new global::System.Data.DataColumn("Terms", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerms);
                this.columnDueDate = new global::System.Data.DataColumn("DueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDueDate);
                this.columnExpectedDate = new global::System.Data.DataColumn("ExpectedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpectedDate);
                this.columnShipMethod = new global::System.Data.DataColumn("ShipMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipMethod);
                this.columnFOB = new global::System.Data.DataColumn("FOB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOB);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnIsManuallyClosed = new global::System.Data.DataColumn("IsManuallyClosed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsManuallyClosed);
                this.columnIsFullyReceived = new global::System.Data.DataColumn("IsFullyReceived", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsFullyReceived);
                this.columnMemo = new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemo);
                this.columnVendorMsg = new global::System.Data.DataColumn("VendorMsg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendorMsg);
                this.columnIsToBePrinted = new global::System.Data.DataColumn("IsToBePrinted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsToBePrinted);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                // The Image column is declared with typeof(byte[]), so it stores arrays of bytes.
                this.columnImage = new global::System.Data.DataColumn("Image", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage);
                this.columnOrderOption001 = new global::System.Data.DataColumn("OrderOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption001);
                this.columnOrderOption002 = new global::System.Data.DataColumn("OrderOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption002);
                this.columnOrderOption003 = new global::System.Data.DataColumn("OrderOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption003);
                this.columnOrderOption004 = new global::System.Data.DataColumn("OrderOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption004);
                this.columnOrderOption005 = new global::System.Data.DataColumn("OrderOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption005);
                this.columnOrderOption006 = new global::System.Data.DataColumn("OrderOption006", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption006);
                this.columnOrderOption007 = new global::System.Data.DataColumn("OrderOption007", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption007);
                this.columnOrderOption008 = new global::System.Data.DataColumn("OrderOption008", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption008);
                this.columnOrderOption009 = new global::System.Data.DataColumn("OrderOption009", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderOption009);
                // The unique constraint on OrderID is marked as not a primary key, so the table
                // has no primary key and Rows.Find cannot look headers up.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DALROTIXQuickPurchaseOrderKey1", new global::System.Data.DataColumn[] {
                                this.columnOrderID}, false));
                // OrderID must be non-null and has no default, so each new header needs a value
                // before it is added.
                this.columnOrderID.AllowDBNull = false;
                // Also marks the column itself unique, matching the constraint created just above.
                this.columnOrderID.Unique = true;
                // These four address columns start as an empty string, so a new row reports ""
                // from their properties rather than "(Empty)". The other header columns start as
                // DBNull.
                this.columnVendorAddress0.DefaultValue = ((string)(""));
                this.columnVendorAddress5.DefaultValue = ((string)(""));
                this.columnShipAddress0.DefaultValue = ((string)(""));
                this.columnShipAddress5.DefaultValue = ((string)(""));
            }
            
            /// <summary>
            /// Creates a detached row with the schema's defaults. Set OrderID, then pass the row to
            /// AddPurchaseDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRow NewPurchaseDataRow() {
                return ((PurchaseDataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow, so each row this table creates is a PurchaseDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseDataRow(builder);
            }
            
            /// <summary>
            /// Reports the row type to the base table, which uses it when it builds arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseDataRow);
            }
            
            /// <summary>
            /// Runs the base handling, which raises the standard RowChanged event, then raises the
            /// typed event if anyone has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PurchaseDataRowChanged != null)) {
                    this.PurchaseDataRowChanged(this, new PurchaseDataRowChangeEvent(((PurchaseDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Changing runs before a change is applied, so a subscriber that throws here stops the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PurchaseDataRowChanging != null)) {
                    this.PurchaseDataRowChanging(this, new PurchaseDataRowChangeEvent(((PurchaseDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted, following the base handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PurchaseDataRowDeleted != null)) {
                    this.PurchaseDataRowDeleted(this, new PurchaseDataRowChangeEvent(((PurchaseDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted; as with Changing, a handler that throws stops the
            /// deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PurchaseDataRowDeleting != null)) {
                    this.PurchaseDataRowDeleting(this, new PurchaseDataRowChangeEvent(((PurchaseDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection outright instead of marking it
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovePurchaseDataRow(PurchaseDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. The returned type allows any number of elements
            /// from the XML Schema namespace followed by one diffgram element, both processed
            /// laxly, and carries fixed namespace and tableTypeName attributes. The set schema is
            /// registered in xs with the same duplicate check as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new set supplies the namespace and the whole set schema, since this table's
                // definition lives inside the set schema.
                DALROTIXQuickPurchaseOrder ds = new DALROTIXQuickPurchaseOrder();
                // Zero or more elements from the XML Schema namespace, which makes room for an
                // inline schema ahead of the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // One required diffgram element: MinOccurs is 1 and MaxOccurs keeps its default of
                // 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the set's Namespace, taken from the fresh
                // instance.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // tableTypeName is fixed to this class's name.
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PurchaseDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the logic matches GetTypedDataSetSchema: return the type early if xs
                // already holds a byte-identical schema for the namespace, otherwise add the set
                // schema.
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
                // Reached when xs had no schema for the namespace or none of them matched byte for
                // byte.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DetailDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields work as in PurchaseDataDataTable. OrderID is the child side of the
            /// PurchaseDataDetailData link and, together with Index, forms this table's primary
            /// key.
            /// </summary>
            private global::System.Data.DataColumn columnOrderID;
            
            /// <summary>
            /// Index numbers the line within its order; the pair of OrderID and Index must be
            /// unique.
            /// </summary>
            private global::System.Data.DataColumn columnIndex;
            
            /// <summary>
            /// TxnID, ItemRef, Description, Class and Customer are strings defaulting to "", and
            /// their properties return "(Empty)" on DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnTxnID;
            
            private global::System.Data.DataColumn columnItemRef;
            
            /// <summary>
            /// ManufacturerPartNumber, UnitOfMeasure and UOMSet are the only columns with a
            /// MaxLength, 31 characters each.
            /// </summary>
            private global::System.Data.DataColumn columnManufacturerPartNumber;
            
            private global::System.Data.DataColumn columnDescription;
            
            /// <summary>
            /// Quantity, Rate, Amount and QtyReceived are doubles defaulting to 0. Nothing here
            /// computes Amount from Quantity and Rate.
            /// </summary>
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnUnitOfMeasure;
            
            private global::System.Data.DataColumn columnUOMSet;
            
            private global::System.Data.DataColumn columnRate;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnCustomer;
            
            /// <summary>
            /// ServiceDate is the only DateTime column and has no default, so a new line row holds
            /// DBNull there.
            /// </summary>
            private global::System.Data.DataColumn columnServiceDate;
            
            private global::System.Data.DataColumn columnQtyReceived;
            
            /// <summary>
            /// IsManuallyClosed is a bool defaulting to false, so on a new line it reads false
            /// rather than throwing.
            /// </summary>
            private global::System.Data.DataColumn columnIsManuallyClosed;
            
            /// <summary>
            /// Other1, Other2 and DetailOption001 to DetailOption005 are strings defaulting to ""
            /// that return "(Empty)" on DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnOther1;
            
            private global::System.Data.DataColumn columnOther2;
            
            private global::System.Data.DataColumn columnDetailOption001;
            
            private global::System.Data.DataColumn columnDetailOption002;
            
            private global::System.Data.DataColumn columnDetailOption003;
            
            private global::System.Data.DataColumn columnDetailOption004;
            
            private global::System.Data.DataColumn columnDetailOption005;
            
            /// <summary>
            /// ItemType is a string with no default, unlike the other string columns here, so a new
            /// row reports "(Empty)" for it.
            /// </summary>
            private global::System.Data.DataColumn columnItemType;
            
            /// <summary>
            /// Builds an empty line-item table; TableName is set before InitClass for the same
            /// reason as in PurchaseDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataDataTable() {
                this.TableName = "DetailData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Same wrapping as the PurchaseDataDataTable constructor of this shape: only differing
            /// table settings are copied and no columns are made. The source table must belong to a
            /// DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DetailDataDataTable(global::System.Data.DataTable table) {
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
            /// Binary deserialization restores columns and the primary key through the base
            /// constructor; InitVars then binds the column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected DetailDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Child column of the foreign key and relation that the set's InitClass builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            /// <summary>
            /// Second key column; FindByOrderIDIndex passes its value after OrderID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TxnIDColumn {
                get {
                    return this.columnTxnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ItemRefColumn {
                get {
                    return this.columnItemRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ManufacturerPartNumberColumn {
                get {
                    return this.columnManufacturerPartNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UnitOfMeasureColumn {
                get {
                    return this.columnUnitOfMeasure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UOMSetColumn {
                get {
                    return this.columnUOMSet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RateColumn {
                get {
                    return this.columnRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ServiceDateColumn {
                get {
                    return this.columnServiceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn QtyReceivedColumn {
                get {
                    return this.columnQtyReceived;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IsManuallyClosedColumn {
                get {
                    return this.columnIsManuallyClosed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Other1Column {
                get {
                    return this.columnOther1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Other2Column {
                get {
                    return this.columnOther2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DetailOption001Column {
                get {
                    return this.columnDetailOption001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DetailOption002Column {
                get {
                    return this.columnDetailOption002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DetailOption003Column {
                get {
                    return this.columnDetailOption003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DetailOption004Column {
                get {
                    return this.columnDetailOption004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DetailOption005Column {
                get {
                    return this.columnDetailOption005;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ItemTypeColumn {
                get {
                    return this.columnItemType;
                }
            }
            
            /// <summary>
            /// Counts Rows directly, rows marked deleted included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position in Rows to DetailDataRow; positions include deleted
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow this[int index] {
                get {
                    return ((DetailDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed versions of the four base row events, raised from the OnRow overrides below
            /// after the base handling.
            /// </summary>
            public event DetailDataRowChangeEventHandler DetailDataRowChanging;
            
            public event DetailDataRowChangeEventHandler DetailDataRowChanged;
            
            public event DetailDataRowChangeEventHandler DetailDataRowDeleting;
            
            public event DetailDataRowChangeEventHandler DetailDataRowDeleted;
            
            /// <summary>
            /// Adds a row made by NewDetailDataRow; the key and foreign key checks run on add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDetailDataRow(DetailDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and adds a line row. The parent row, when given, supplies OrderID from its
            /// item 0, which is PurchaseData's OrderID because that column was added first. The
            /// other arguments fill DetailData's columns in order from position 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow AddDetailDataRow(PurchaseDataRow parentPurchaseDataRowByPurchaseDataDetailData, int Index, string TxnID, string ItemRef, string ManufacturerPartNumber, string Description, double Quantity, string UnitOfMeasure, string UOMSet, double Rate, string Class, double Amount, string Customer, System.DateTime ServiceDate, double QtyReceived, bool IsManuallyClosed, string Other1, string Other2, string DetailOption001, string DetailOption002, string DetailOption003, string DetailOption004, string DetailOption005, string ItemType) {
                DetailDataRow rowDetailDataRow = ((DetailDataRow)(this.NewRow()));
                // Position 0 starts as null, meaning no value given, so without a parent OrderID
                // keeps its default empty string.
                object[] columnValuesArray = new object[] {
                        null,
                        Index,
                        TxnID,
                        ItemRef,
                        ManufacturerPartNumber,
                        Description,
                        Quantity,
                        UnitOfMeasure,
                        UOMSet,
                        Rate,
                        Class,
                        Amount,
                        Customer,
                        ServiceDate,
                        QtyReceived,
                        IsManuallyClosed,
                        Other1,
                        Other2,
                        DetailOption001,
                        DetailOption002,
                        DetailOption003,
                        DetailOption004,
                        DetailOption005,
                        ItemType};
                // Reads the parent's value by position rather than through its OrderID property.
                // Example: for a parent whose OrderID is A1, the new line gets OrderID A1.
                if ((parentPurchaseDataRowByPurchaseDataDetailData != null)) {
                    columnValuesArray[0] = parentPurchaseDataRowByPurchaseDataDetailData[0];
                }
                // ItemArray assigns by position, so the argument order must keep matching the
                // column order in InitClass.
                rowDetailDataRow.ItemArray = columnValuesArray;
                // Adding checks constraints while they are enforced: the pair of OrderID and Index
                // must be new, and the OrderID must have a matching PurchaseData row. Example:
                // adding Index 1 twice for order A1 throws ConstraintException.
                this.Rows.Add(rowDetailDataRow);
                return rowDetailDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow FindByOrderIDIndex(string OrderID, int Index) {
                return ((DetailDataRow)(this.Rows.Find(new object[] {
                            OrderID,
                            Index})));
            }

            /// <summary>
            /// Enumerates Rows, so foreach yields the line rows, deleted ones included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clones the schema only; InitVars binds the clone's column fields to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                DetailDataDataTable cln = ((DetailDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that need a new table of this type produce a
            /// DetailDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name; a missing column leaves its field null and the
            /// matching row property then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnIndex = base.Columns["Index"];
                this.columnTxnID = base.Columns["TxnID"];
                this.columnItemRef = base.Columns["ItemRef"];
                this.columnManufacturerPartNumber = base.Columns["ManufacturerPartNumber"];
                this.columnDescription = base.Columns["Description"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnUnitOfMeasure = base.Columns["UnitOfMeasure"];
                this.columnUOMSet = base.Columns["UOMSet"];
                this.columnRate = base.Columns["Rate"];
                this.columnClass = base.Columns["Class"];
                this.columnAmount = base.Columns["Amount"];
                this.columnCustomer = base.Columns["Customer"];
                this.columnServiceDate = base.Columns["ServiceDate"];
                this.columnQtyReceived = base.Columns["QtyReceived"];
                this.columnIsManuallyClosed = base.Columns["IsManuallyClosed"];
                this.columnOther1 = base.Columns["Other1"];
                this.columnOther2 = base.Columns["Other2"];
                this.columnDetailOption001 = base.Columns["DetailOption001"];
                this.columnDetailOption002 = base.Columns["DetailOption002"];
                this.columnDetailOption003 = base.Columns["DetailOption003"];
                this.columnDetailOption004 = base.Columns["DetailOption004"];
                this.columnDetailOption005 = base.Columns["DetailOption005"];
                this.columnItemType = base.Columns["ItemType"];
            }
            
            /// <summary>
            /// Defines the 24 columns in a fixed order, then the primary key, nullability, defaults
            /// and length limits. AddDetailDataRow's positional array depends on that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // OrderID is added first, making it position 0, which AddDetailDataRow fills from
                // the parent row.
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnTxnID = new global::System.Data.DataColumn("TxnID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxnID);
                this.columnItemRef = new global::System.Data.DataColumn("ItemRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRef);
                this.columnManufacturerPartNumber = new global::System.Data.DataColumn("ManufacturerPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturerPartNumber);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnUnitOfMeasure = new global::System.Data.DataColumn("UnitOfMeasure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitOfMeasure);
                this.columnUOMSet = new global::System.Data.DataColumn("UOMSet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOMSet);
                this.columnRate = new global::System.Data.DataColumn("Rate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnServiceDate = new global::System.Data.DataColumn("ServiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceDate);
                this.columnQtyReceived = new global::System.Data.DataColumn("QtyReceived", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyReceived);
                this.columnIsManuallyClosed = new global::System.Data.DataColumn("IsManuallyClosed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsManuallyClosed);
                this.columnOther1 = new global::System.Data.DataColumn("Other1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther1);
                this.columnOther2 = new global::System.Data.DataColumn("Other2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther2);
                this.columnDetailOption001 = new global::System.Data.DataColumn("DetailOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOption001);
                this.columnDetailOption002 = new global::System.Data.DataColumn("DetailOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOption002);
                this.columnDetailOption003 = new global::System.Data.DataColumn("DetailOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOption003);
                this.columnDetailOption004 = new global::System.Data.DataColumn("DetailOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOption004);
                this.columnDetailOption005 = new global::System.Data.DataColumn("DetailOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOption005);
                this.columnItemType = new global::System.Data.DataColumn("ItemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemType);
                // The last argument, true, makes this unique constraint the primary key, which is
                // what lets FindByOrderIDIndex call Rows.Find.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PODetailKey", new global::System.Data.DataColumn[] {
                                this.columnOrderID,
                                this.columnIndex}, true));
                // OrderID may not be null and defaults to "", so a row added without a parent or
                // explicit value has the key part "".
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.DefaultValue = ((string)(""));
                this.columnIndex.AllowDBNull = false;
                // Index defaults to -1 and may not be null. A row from NewDetailDataRow therefore
                // starts with key ("", -1), and a second such row added without changing the key
                // collides with the first.
                this.columnIndex.DefaultValue = ((int)(-1));
                this.columnTxnID.DefaultValue = ((string)(""));
                this.columnItemRef.DefaultValue = ((string)(""));
                this.columnManufacturerPartNumber.DefaultValue = ((string)(""));
                // Assigning a 32-character string to ManufacturerPartNumber throws; 31 characters
                // is accepted.
                this.columnManufacturerPartNumber.MaxLength = 31;
                this.columnDescription.DefaultValue = ((string)(""));
                // Numeric defaults of 0 mean Quantity, Rate, Amount and QtyReceived read as 0 on a
                // new row rather than throwing.
                this.columnQuantity.DefaultValue = ((double)(0));
                this.columnUnitOfMeasure.DefaultValue = ((string)(""));
                this.columnUnitOfMeasure.MaxLength = 31;
                this.columnUOMSet.DefaultValue = ((string)(""));
                this.columnUOMSet.MaxLength = 31;
                this.columnRate.DefaultValue = ((double)(0));
                this.columnClass.DefaultValue = ((string)(""));
                this.columnAmount.DefaultValue = ((double)(0));
                this.columnCustomer.DefaultValue = ((string)(""));
                this.columnQtyReceived.DefaultValue = ((double)(0));
                // IsManuallyClosed starts false, so its property does not throw on a fresh line.
                this.columnIsManuallyClosed.DefaultValue = ((bool)(false));
                this.columnOther1.DefaultValue = ((string)(""));
                this.columnOther2.DefaultValue = ((string)(""));
                this.columnDetailOption001.DefaultValue = ((string)(""));
                this.columnDetailOption002.DefaultValue = ((string)(""));
                this.columnDetailOption003.DefaultValue = ((string)(""));
                this.columnDetailOption004.DefaultValue = ((string)(""));
                this.columnDetailOption005.DefaultValue = ((string)(""));
            }
            
            /// <summary>
            /// Creates a detached line row with the defaults above. Set OrderID to an existing
            /// order and a fresh Index before adding it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow NewDetailDataRow() {
                return ((DetailDataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow, so each row this table creates is a DetailDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailDataRow(builder);
            }
            
            /// <summary>
            /// Reports DetailDataRow as the row type; arrays of rows built by the base table, such
            /// as the one GetDetailDataRows casts, use it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailDataRow);
            }
            
            /// <summary>
            /// Runs the base handling first, then raises DetailDataRowChanged for subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailDataRowChanged != null)) {
                    this.DetailDataRowChanged(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied; a handler that throws here stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailDataRowChanging != null)) {
                    this.DetailDataRowChanging(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a line row is deleted, including deletions cascaded from its header.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailDataRowDeleted != null)) {
                    this.DetailDataRowDeleted(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a line row is deleted; a handler that throws stops the deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailDataRowDeleting != null)) {
                    this.DetailDataRowDeleting(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the line row outright instead of marking it deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveDetailDataRow(DetailDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same shape as PurchaseDataDataTable.GetTypedTableSchema, with tableTypeName fixed to
            /// DetailDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DALROTIXQuickPurchaseOrder ds = new DALROTIXQuickPurchaseOrder();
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
                attribute2.FixedValue = "DetailDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same duplicate check as the other schema providers: return early on a
                // byte-identical schema for the namespace, otherwise add.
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
                // No matching schema was found in xs, so the set schema is added.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached by the constructor so each property can reach the typed
            /// column handles without a lookup.
            /// </summary>
            private PurchaseDataDataTable tablePurchaseData;
            
            /// <summary>
            /// Called from the table's NewRowFromBuilder; the cast of Table holds because that
            /// table is a PurchaseDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal PurchaseDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePurchaseData = ((PurchaseDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// OrderID has no DBNull wrapper. A row from NewPurchaseDataRow holds DBNull here until
            /// a value is set, and reading it then throws InvalidCastException directly rather than
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderID {
                get {
                    return ((string)(this[this.tablePurchaseData.OrderIDColumn]));
                }
                set {
                    this[this.tablePurchaseData.OrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading DBNull makes the string cast throw InvalidCastException, which is rethrown
            /// as StrongTypingException naming the column. Call IsRefNumberNull first to avoid it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RefNumber {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.RefNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefNumber\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.RefNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EditSequence {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.EditSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditSequence\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.EditSequenceColumn] = value;
                }
            }
            
            /// <summary>
            /// TimeCreated has no default, so on a new header this getter throws
            /// StrongTypingException until a date is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime TimeCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseData.TimeCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeCreated\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TimeCreatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime TimeModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseData.TimeModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeModified\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TimeModifiedColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored value is unboxed as int, so a DBNull here is reported through
            /// StrongTypingException like the string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TxnNumber {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseData.TxnNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TxnNumber\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TxnNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Vendor {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipToEntity {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipToEntityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipToEntity\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipToEntityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Template {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.TemplateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Template\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TemplateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime TransDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseData.TransDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransDate\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TransDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the throwing properties, DBNull here comes back as the text "(Empty)". The
            /// setter stores any string as given, so IsVendorAddress0Null is how to tell a null
            /// from a stored "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress0 {
                get {
                    if ((this.IsVendorAddress0Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tablePurchaseData.VendorAddress0Column]));
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress0Column] = value;
                }
            }
            
            /// <summary>
            /// VendorAddress1 to VendorAddress4 throw on DBNull, unlike VendorAddress0 and
            /// VendorAddress5 on either side of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress1 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorAddress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorAddress1\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress2 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorAddress2\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress3 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorAddress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorAddress3\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress4 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorAddress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorAddress4\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress4Column] = value;
                }
            }
            
            /// <summary>
            /// Same "(Empty)" handling as VendorAddress0; the column's "" default means a new row
            /// reads "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddress5 {
                get {
                    if ((this.IsVendorAddress5Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tablePurchaseData.VendorAddress5Column]));
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddress5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorCity {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorCity\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorState {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorState\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorPostalCode {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorPostalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorPostalCode\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorPostalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorCountry {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorCountry\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorCountryColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull address block throws StrongTypingException; nothing here fills it from the
            /// separate address fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorAddressBlock {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorAddressBlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorAddressBlock\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorAddressBlockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress0 {
                get {
                    if ((this.IsShipAddress0Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tablePurchaseData.ShipAddress0Column]));
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress0Column] = value;
                }
            }
            
            /// <summary>
            /// ShipAddress1 to ShipAddress4 throw on DBNull, like their vendor counterparts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress1 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipAddress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipAddress1\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress2 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipAddress2\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress3 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipAddress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipAddress3\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress4 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipAddress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipAddress4\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress4Column] = value;
                }
            }
            
            /// <summary>
            /// Same "(Empty)" handling as ShipAddress0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddress5 {
                get {
                    if ((this.IsShipAddress5Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tablePurchaseData.ShipAddress5Column]));
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddress5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipCity {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipCity\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipState {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipState\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipPostalCode {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipPostalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipPostalCode\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipPostalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipCountry {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipCountry\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipCountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipAddressBlock {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipAddressBlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipAddressBlock\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipAddressBlockColumn] = value;
                }
            }
            
            /// <summary>
            /// Terms has no default, so this getter throws on a new header until a value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Terms {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.TermsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Terms\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TermsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime DueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseData.DueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DueDate\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.DueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ExpectedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseData.ExpectedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedDate\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ExpectedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ShipMethod {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.ShipMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShipMethod\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ShipMethodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string FOB {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.FOBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOB\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.FOBColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalAmount is unboxed as double; DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double TotalAmount {
                get {
                    try {
                        return ((double)(this[this.tablePurchaseData.TotalAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalAmount\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.TotalAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// The three bool properties on the header throw on DBNull because their columns have
            /// no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManuallyClosed {
                get {
                    try {
                        return ((bool)(this[this.tablePurchaseData.IsManuallyClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsManuallyClosed\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.IsManuallyClosedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFullyReceived {
                get {
                    try {
                        return ((bool)(this[this.tablePurchaseData.IsFullyReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFullyReceived\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.IsFullyReceivedColumn] = value;
                }
            }
            
            /// <summary>
            /// Memo returns the stored string unchanged; DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Memo {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.MemoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Memo\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.MemoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VendorMsg {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.VendorMsgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VendorMsg\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.VendorMsgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsToBePrinted {
                get {
                    try {
                        return ((bool)(this[this.tablePurchaseData.IsToBePrintedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsToBePrinted\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.IsToBePrintedColumn] = value;
                }
            }
            
            /// <summary>
            /// The header's Index; DBNull throws StrongTypingException since the column has no
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseData.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored byte array is returned as is; DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte[] Image {
                get {
                    try {
                        return ((byte[])(this[this.tablePurchaseData.ImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Image\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.ImageColumn] = value;
                }
            }
            
            /// <summary>
            /// Each OrderOption property throws StrongTypingException on DBNull, as the columns
            /// have no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption001 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption001\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption002 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption002\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption003 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption003Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption003\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption004 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption004\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption005 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption005\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption005Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption006 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption006Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption006\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption006Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption007 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption007Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption007\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption007Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption008 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption008Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption008\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption008Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderOption009 {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseData.OrderOption009Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderOption009\' in table \'PurchaseData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseData.OrderOption009Column] = value;
                }
            }
            
            /// <summary>
            /// Each Is…Null method reports whether the column holds DBNull, through DataRow.IsNull;
            /// each Set…Null stores Convert.DBNull. OrderID has no such pair because its column
            /// cannot be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRefNumberNull() {
                return this.IsNull(this.tablePurchaseData.RefNumberColumn);
            }
            
            /// <summary>
            /// Setting DBNull goes through the normal row indexer, so the Changing and Changed
            /// events fire as for any other value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRefNumberNull() {
                this[this.tablePurchaseData.RefNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEditSequenceNull() {
                return this.IsNull(this.tablePurchaseData.EditSequenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEditSequenceNull() {
                this[this.tablePurchaseData.EditSequenceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checking this before reading TimeCreated avoids the StrongTypingException the getter
            /// throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTimeCreatedNull() {
                return this.IsNull(this.tablePurchaseData.TimeCreatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTimeCreatedNull() {
                this[this.tablePurchaseData.TimeCreatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTimeModifiedNull() {
                return this.IsNull(this.tablePurchaseData.TimeModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTimeModifiedNull() {
                this[this.tablePurchaseData.TimeModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTxnNumberNull() {
                return this.IsNull(this.tablePurchaseData.TxnNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTxnNumberNull() {
                this[this.tablePurchaseData.TxnNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorNull() {
                return this.IsNull(this.tablePurchaseData.VendorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorNull() {
                this[this.tablePurchaseData.VendorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsClassNull() {
                return this.IsNull(this.tablePurchaseData.ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetClassNull() {
                this[this.tablePurchaseData.ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipToEntityNull() {
                return this.IsNull(this.tablePurchaseData.ShipToEntityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipToEntityNull() {
                this[this.tablePurchaseData.ShipToEntityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTemplateNull() {
                return this.IsNull(this.tablePurchaseData.TemplateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTemplateNull() {
                this[this.tablePurchaseData.TemplateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTransDateNull() {
                return this.IsNull(this.tablePurchaseData.TransDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTransDateNull() {
                this[this.tablePurchaseData.TransDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The VendorAddress0 property uses this check to decide when to return "(Empty)".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress0Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress0Column);
            }
            
            /// <summary>
            /// After this, the VendorAddress0 property returns "(Empty)" instead of the "" default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress0Null() {
                this[this.tablePurchaseData.VendorAddress0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress1Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress1Null() {
                this[this.tablePurchaseData.VendorAddress1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress2Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress2Null() {
                this[this.tablePurchaseData.VendorAddress2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress3Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress3Null() {
                this[this.tablePurchaseData.VendorAddress3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress4Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress4Null() {
                this[this.tablePurchaseData.VendorAddress4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddress5Null() {
                return this.IsNull(this.tablePurchaseData.VendorAddress5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddress5Null() {
                this[this.tablePurchaseData.VendorAddress5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorCityNull() {
                return this.IsNull(this.tablePurchaseData.VendorCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorCityNull() {
                this[this.tablePurchaseData.VendorCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorStateNull() {
                return this.IsNull(this.tablePurchaseData.VendorStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorStateNull() {
                this[this.tablePurchaseData.VendorStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorPostalCodeNull() {
                return this.IsNull(this.tablePurchaseData.VendorPostalCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorPostalCodeNull() {
                this[this.tablePurchaseData.VendorPostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorCountryNull() {
                return this.IsNull(this.tablePurchaseData.VendorCountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorCountryNull() {
                this[this.tablePurchaseData.VendorCountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorAddressBlockNull() {
                return this.IsNull(this.tablePurchaseData.VendorAddressBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorAddressBlockNull() {
                this[this.tablePurchaseData.VendorAddressBlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress0Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress0Null() {
                this[this.tablePurchaseData.ShipAddress0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress1Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress1Null() {
                this[this.tablePurchaseData.ShipAddress1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress2Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress2Null() {
                this[this.tablePurchaseData.ShipAddress2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress3Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress3Null() {
                this[this.tablePurchaseData.ShipAddress3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress4Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress4Null() {
                this[this.tablePurchaseData.ShipAddress4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddress5Null() {
                return this.IsNull(this.tablePurchaseData.ShipAddress5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddress5Null() {
                this[this.tablePurchaseData.ShipAddress5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipCityNull() {
                return this.IsNull(this.tablePurchaseData.ShipCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipCityNull() {
                this[this.tablePurchaseData.ShipCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipStateNull() {
                return this.IsNull(this.tablePurchaseData.ShipStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipStateNull() {
                this[this.tablePurchaseData.ShipStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipPostalCodeNull() {
                return this.IsNull(this.tablePurchaseData.ShipPostalCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipPostalCodeNull() {
                this[this.tablePurchaseData.ShipPostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipCountryNull() {
                return this.IsNull(this.tablePurchaseData.ShipCountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipCountryNull() {
                this[this.tablePurchaseData.ShipCountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipAddressBlockNull() {
                return this.IsNull(this.tablePurchaseData.ShipAddressBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipAddressBlockNull() {
                this[this.tablePurchaseData.ShipAddressBlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTermsNull() {
                return this.IsNull(this.tablePurchaseData.TermsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTermsNull() {
                this[this.tablePurchaseData.TermsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDueDateNull() {
                return this.IsNull(this.tablePurchaseData.DueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDueDateNull() {
                this[this.tablePurchaseData.DueDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsExpectedDateNull() {
                return this.IsNull(this.tablePurchaseData.ExpectedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetExpectedDateNull() {
                this[this.tablePurchaseData.ExpectedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsShipMethodNull() {
                return this.IsNull(this.tablePurchaseData.ShipMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetShipMethodNull() {
                this[this.tablePurchaseData.ShipMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFOBNull() {
                return this.IsNull(this.tablePurchaseData.FOBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFOBNull() {
                this[this.tablePurchaseData.FOBColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading TotalAmount, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalAmountNull() {
                return this.IsNull(this.tablePurchaseData.TotalAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalAmountNull() {
                this[this.tablePurchaseData.TotalAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsManuallyClosedNull() {
                return this.IsNull(this.tablePurchaseData.IsManuallyClosedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIsManuallyClosedNull() {
                this[this.tablePurchaseData.IsManuallyClosedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsFullyReceivedNull() {
                return this.IsNull(this.tablePurchaseData.IsFullyReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIsFullyReceivedNull() {
                this[this.tablePurchaseData.IsFullyReceivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMemoNull() {
                return this.IsNull(this.tablePurchaseData.MemoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMemoNull() {
                this[this.tablePurchaseData.MemoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVendorMsgNull() {
                return this.IsNull(this.tablePurchaseData.VendorMsgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetVendorMsgNull() {
                this[this.tablePurchaseData.VendorMsgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsToBePrintedNull() {
                return this.IsNull(this.tablePurchaseData.IsToBePrintedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIsToBePrintedNull() {
                this[this.tablePurchaseData.IsToBePrintedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The header Index can be null, unlike the DetailData Index, which is part of that
            /// table's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIndexNull() {
                return this.IsNull(this.tablePurchaseData.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIndexNull() {
                this[this.tablePurchaseData.IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImageNull() {
                return this.IsNull(this.tablePurchaseData.ImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImageNull() {
                this[this.tablePurchaseData.ImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption001Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption001Null() {
                this[this.tablePurchaseData.OrderOption001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption002Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption002Null() {
                this[this.tablePurchaseData.OrderOption002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption003Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption003Null() {
                this[this.tablePurchaseData.OrderOption003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption004Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption004Null() {
                this[this.tablePurchaseData.OrderOption004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption005Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption005Null() {
                this[this.tablePurchaseData.OrderOption005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption006Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption006Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption006Null() {
                this[this.tablePurchaseData.OrderOption006Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption007Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption007Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption007Null() {
                this[this.tablePurchaseData.OrderOption007Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption008Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption008Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption008Null() {
                this[this.tablePurchaseData.OrderOption008Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderOption009Null() {
                return this.IsNull(this.tablePurchaseData.OrderOption009Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderOption009Null() {
                this[this.tablePurchaseData.OrderOption009Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the line rows linked to this header. If the set no longer has the
            /// PurchaseDataDetailData relation, it returns an empty array instead of calling
            /// GetChildRows. The array cast works because the child table reports DetailDataRow as
            /// its row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow[] GetDetailDataRows() {
                // ChildRelations returns null for an unknown name, which selects the empty-array
                // branch.
                if ((this.Table.ChildRelations["PurchaseDataDetailData"] == null)) {
                    return new DetailDataRow[0];
                }
                else {
                    return ((DetailDataRow[])(base.GetChildRows(this.Table.ChildRelations["PurchaseDataDetailData"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DetailDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning line-item table, cached so each property can reach the typed column
            /// handles.
            /// </summary>
            private DetailDataDataTable tableDetailData;
            
            /// <summary>
            /// Called from DetailDataDataTable.NewRowFromBuilder; the cast of Table holds for rows
            /// of that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DetailDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailData = ((DetailDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// OrderID is read without a DBNull wrapper; its "" default means a new row reads ""
            /// until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OrderID {
                get {
                    return ((string)(this[this.tableDetailData.OrderIDColumn]));
                }
                set {
                    this[this.tableDetailData.OrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Index is unboxed directly; a new row reads -1, the column default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Index {
                get {
                    return ((int)(this[this.tableDetailData.IndexColumn]));
                }
                set {
                    this[this.tableDetailData.IndexColumn] = value;
                }
            }
            
            /// <summary>
            /// TxnID returns "(Empty)" on DBNull; a new row holds "" and returns that instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TxnID {
                get {
                    if ((this.IsTxnIDNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.TxnIDColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.TxnIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ItemRef follows the same "(Empty)" rule as TxnID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ItemRef {
                get {
                    if ((this.IsItemRefNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.ItemRefColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.ItemRefColumn] = value;
                }
            }
            
            /// <summary>
            /// The value read here is at most 31 characters, since the column rejects longer
            /// strings on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ManufacturerPartNumber {
                get {
                    if ((this.IsManufacturerPartNumberNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.ManufacturerPartNumberColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.ManufacturerPartNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Description returns "(Empty)" only after SetDescriptionNull or a DBNull from loaded
            /// data; a new row reads "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Description {
                get {
                    if ((this.IsDescriptionNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity reads 0 on a new row; it throws StrongTypingException only after
            /// SetQuantityNull or a DBNull from loaded data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Quantity {
                get {
                    try {
                        return ((double)(this[this.tableDetailData.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// UnitOfMeasure is limited to 31 characters on write and returns "(Empty)" on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UnitOfMeasure {
                get {
                    if ((this.IsUnitOfMeasureNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.UnitOfMeasureColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.UnitOfMeasureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UOMSet {
                get {
                    if ((this.IsUOMSetNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.UOMSetColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.UOMSetColumn] = value;
                }
            }
            
            /// <summary>
            /// Rate behaves like Quantity: 0 by default, StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Rate {
                get {
                    try {
                        return ((double)(this[this.tableDetailData.RateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rate\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.RateColumn] = value;
                }
            }
            
            /// <summary>
            /// This Class belongs to the line; the header's Class is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Class {
                get {
                    if ((this.IsClassNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.ClassColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.ClassColumn] = value;
                }
            }
            
            /// <summary>
            /// Amount is stored as given; nothing here ties it to Quantity times Rate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.tableDetailData.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Customer returns "(Empty)" on DBNull, "" on a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Customer {
                get {
                    if ((this.IsCustomerNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.CustomerColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.CustomerColumn] = value;
                }
            }
            
            /// <summary>
            /// ServiceDate has no default, so reading it on a new line throws StrongTypingException
            /// until a date is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ServiceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDetailData.ServiceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceDate\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.ServiceDateColumn] = value;
                }
            }
            
            /// <summary>
            /// QtyReceived reads 0 on a new line and throws only on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double QtyReceived {
                get {
                    try {
                        return ((double)(this[this.tableDetailData.QtyReceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QtyReceived\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.QtyReceivedColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads false on a new line because of the column default; throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManuallyClosed {
                get {
                    try {
                        return ((bool)(this[this.tableDetailData.IsManuallyClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsManuallyClosed\' in table \'DetailData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetailData.IsManuallyClosedColumn] = value;
                }
            }
            
            /// <summary>
            /// Other1 and Other2 return "(Empty)" on DBNull and "" on a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Other1 {
                get {
                    if ((this.IsOther1Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.Other1Column]));
                    }
                }
                set {
                    this[this.tableDetailData.Other1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Other2 {
                get {
                    if ((this.IsOther2Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.Other2Column]));
                    }
                }
                set {
                    this[this.tableDetailData.Other2Column] = value;
                }
            }
            
            /// <summary>
            /// The five DetailOption properties share the "(Empty)" on DBNull rule and the ""
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DetailOption001 {
                get {
                    if ((this.IsDetailOption001Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DetailOption001Column]));
                    }
                }
                set {
                    this[this.tableDetailData.DetailOption001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DetailOption002 {
                get {
                    if ((this.IsDetailOption002Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DetailOption002Column]));
                    }
                }
                set {
                    this[this.tableDetailData.DetailOption002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DetailOption003 {
                get {
                    if ((this.IsDetailOption003Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DetailOption003Column]));
                    }
                }
                set {
                    this[this.tableDetailData.DetailOption003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DetailOption004 {
                get {
                    if ((this.IsDetailOption004Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DetailOption004Column]));
                    }
                }
                set {
                    this[this.tableDetailData.DetailOption004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DetailOption005 {
                get {
                    if ((this.IsDetailOption005Null() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.DetailOption005Column]));
                    }
                }
                set {
                    this[this.tableDetailData.DetailOption005Column] = value;
                }
            }
            
            /// <summary>
            /// ItemType has no default, so a new line already reads "(Empty)" here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ItemType {
                get {
                    if ((this.IsItemTypeNull() == true)) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableDetailData.ItemTypeColumn]));
                    }
                }
                set {
                    this[this.tableDetailData.ItemTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the header through the relation. Getting returns null when no header
            /// has this row's OrderID; setting copies the header's OrderID into this row, so
            /// assigning order A1's row makes this line's OrderID A1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRow PurchaseDataRow {
                get {
                    return ((PurchaseDataRow)(this.GetParentRow(this.Table.ParentRelations["PurchaseDataDetailData"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PurchaseDataDetailData"]);
                }
            }
            
            /// <summary>
            /// IsTxnIDNull and the methods after it mirror the header row's Is…Null/Set…Null pairs;
            /// for the string columns they also decide the "(Empty)" results above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTxnIDNull() {
                return this.IsNull(this.tableDetailData.TxnIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTxnIDNull() {
                this[this.tableDetailData.TxnIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemRefNull() {
                return this.IsNull(this.tableDetailData.ItemRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemRefNull() {
                this[this.tableDetailData.ItemRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsManufacturerPartNumberNull() {
                return this.IsNull(this.tableDetailData.ManufacturerPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetManufacturerPartNumberNull() {
                this[this.tableDetailData.ManufacturerPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDetailData.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[this.tableDetailData.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading Quantity, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableDetailData.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetQuantityNull() {
                this[this.tableDetailData.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUnitOfMeasureNull() {
                return this.IsNull(this.tableDetailData.UnitOfMeasureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUnitOfMeasureNull() {
                this[this.tableDetailData.UnitOfMeasureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUOMSetNull() {
                return this.IsNull(this.tableDetailData.UOMSetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUOMSetNull() {
                this[this.tableDetailData.UOMSetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRateNull() {
                return this.IsNull(this.tableDetailData.RateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRateNull() {
                this[this.tableDetailData.RateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsClassNull() {
                return this.IsNull(this.tableDetailData.ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetClassNull() {
                this[this.tableDetailData.ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableDetailData.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAmountNull() {
                this[this.tableDetailData.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCustomerNull() {
                return this.IsNull(this.tableDetailData.CustomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCustomerNull() {
                this[this.tableDetailData.CustomerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading ServiceDate; a new line returns true here because the
            /// column has no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsServiceDateNull() {
                return this.IsNull(this.tableDetailData.ServiceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetServiceDateNull() {
                this[this.tableDetailData.ServiceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsQtyReceivedNull() {
                return this.IsNull(this.tableDetailData.QtyReceivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetQtyReceivedNull() {
                this[this.tableDetailData.QtyReceivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIsManuallyClosedNull() {
                return this.IsNull(this.tableDetailData.IsManuallyClosedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIsManuallyClosedNull() {
                this[this.tableDetailData.IsManuallyClosedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOther1Null() {
                return this.IsNull(this.tableDetailData.Other1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOther1Null() {
                this[this.tableDetailData.Other1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOther2Null() {
                return this.IsNull(this.tableDetailData.Other2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOther2Null() {
                this[this.tableDetailData.Other2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDetailOption001Null() {
                return this.IsNull(this.tableDetailData.DetailOption001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDetailOption001Null() {
                this[this.tableDetailData.DetailOption001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDetailOption002Null() {
                return this.IsNull(this.tableDetailData.DetailOption002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDetailOption002Null() {
                this[this.tableDetailData.DetailOption002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDetailOption003Null() {
                return this.IsNull(this.tableDetailData.DetailOption003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDetailOption003Null() {
                this[this.tableDetailData.DetailOption003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDetailOption004Null() {
                return this.IsNull(this.tableDetailData.DetailOption004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDetailOption004Null() {
                this[this.tableDetailData.DetailOption004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDetailOption005Null() {
                return this.IsNull(this.tableDetailData.DetailOption005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDetailOption005Null() {
                this[this.tableDetailData.DetailOption005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemTypeNull() {
                return this.IsNull(this.tableDetailData.ItemTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemTypeNull() {
                this[this.tableDetailData.ItemTypeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseDataRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row whose change triggered the event, already cast to the typed row class.
            /// </summary>
            private PurchaseDataRow eventRow;
            
            /// <summary>
            /// The base event's action, copied unchanged.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's OnRow overrides with the row cast to PurchaseDataRow and the
            /// action of the base event, such as Add, Change or Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRowChangeEvent(PurchaseDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row the event refers to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public PurchaseDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// What happened to the row, as reported by the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DetailDataRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The line row whose change triggered the event.
            /// </summary>
            private DetailDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by DetailDataDataTable's OnRow overrides with the row cast to DetailDataRow
            /// and the base event's action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRowChangeEvent(DetailDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DetailDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Handler signature for the four PurchaseData row events; the sender passed by the table
        /// is the table itself.
        /// </summary>
        public delegate void PurchaseDataRowChangeEventHandler(object sender, PurchaseDataRowChangeEvent e);
        /// <summary>
        /// Handler signature for the four DetailData row events; the sender is the DetailData
        /// table.
        /// </summary>
        public delegate void DetailDataRowChangeEventHandler(object sender, DetailDataRowChangeEvent e);
    }
}
#pragma warning restore 1591
