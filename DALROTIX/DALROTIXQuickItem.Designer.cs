#pragma warning disable 1591

namespace DALROTIX {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DALROTIXQuickItem")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DALROTIXQuickItem : global::System.Data.DataSet {
        private ItemDataDataTable tableItemData;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DALROTIXQuickItem() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DALROTIXQuickItem(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ItemData"] != null)) {
                    this.Tables.Add(new ItemDataDataTable(ds.Tables["ItemData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ItemDataDataTable ItemData {
            get {
                return this.tableItemData;
            }
        }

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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DALROTIXQuickItem cln = ((DALROTIXQuickItem)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ItemData"] != null)) {
                    this.Tables.Add(new ItemDataDataTable(ds.Tables["ItemData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableItemData = ((ItemDataDataTable)(this.Tables["ItemData"]));
            if ((initTable == true)) {
                if ((this.tableItemData != null)) {
                    this.tableItemData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DALROTIXQuickItem";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DALROTIXQuickItem.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableItemData = new ItemDataDataTable();
            this.Tables.Add(this.tableItemData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeItemData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DALROTIXQuickItem ds = new DALROTIXQuickItem();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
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
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnListID;
            
            private global::System.Data.DataColumn columnFullName;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnTimeCreated;
            
            private global::System.Data.DataColumn columnTimeModified;
            
            private global::System.Data.DataColumn columnEditSequence;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnParent;
            
            private global::System.Data.DataColumn columnManPartNumber;
            
            private global::System.Data.DataColumn columnUnitOfMeasure;
            
            private global::System.Data.DataColumn columnSalesTaxCode;
            
            private global::System.Data.DataColumn columnSalesDescription;
            
            private global::System.Data.DataColumn columnSalesPrice;
            
            private global::System.Data.DataColumn columnRateType;
            
            private global::System.Data.DataColumn columnIncomeAccount;
            
            private global::System.Data.DataColumn columnPurchaseDescription;
            
            private global::System.Data.DataColumn columnItemCost;
            
            private global::System.Data.DataColumn columnCOGSAccount;
            
            private global::System.Data.DataColumn columnPreferredVendor;
            
            private global::System.Data.DataColumn columnAssetAccount;
            
            private global::System.Data.DataColumn columnReorderBuildPoint;
            
            private global::System.Data.DataColumn columnQuantityOnHand;
            
            private global::System.Data.DataColumn columnAverageCost;
            
            private global::System.Data.DataColumn columnQuantityOnOrder;
            
            private global::System.Data.DataColumn columnQuantityOnSalesOrder;
            
            private global::System.Data.DataColumn columnIndex;
            
            private global::System.Data.DataColumn columnBarCodeID;
            
            private global::System.Data.DataColumn columnItemOption001;
            
            private global::System.Data.DataColumn columnItemOption002;
            
            private global::System.Data.DataColumn columnItemOption003;
            
            private global::System.Data.DataColumn columnItemOption004;
            
            private global::System.Data.DataColumn columnItemOption005;
            
            private global::System.Data.DataColumn columnItemOptionNum001;
            
            private global::System.Data.DataColumn columnItemOptionNum002;
            
            private global::System.Data.DataColumn columnItemOptionNum003;
            
            private global::System.Data.DataColumn columnItemOptionNum004;
            
            private global::System.Data.DataColumn columnItemOptionNum005;
            
            private global::System.Data.DataColumn columnParameterString1;
            
            private global::System.Data.DataColumn columnParameterString2;
            
            private global::System.Data.DataColumn columnParameterString3;
            
            private global::System.Data.DataColumn columnParameterString4;
            
            private global::System.Data.DataColumn columnParameterString5;
            
            private global::System.Data.DataColumn columnParameterDouble1;
            
            private global::System.Data.DataColumn columnParameterDouble2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataDataTable() {
                this.TableName = "ItemData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemDataDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ItemDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListIDColumn {
                get {
                    return this.columnListID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullNameColumn {
                get {
                    return this.columnFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeCreatedColumn {
                get {
                    return this.columnTimeCreated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeModifiedColumn {
                get {
                    return this.columnTimeModified;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditSequenceColumn {
                get {
                    return this.columnEditSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentColumn {
                get {
                    return this.columnParent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManPartNumberColumn {
                get {
                    return this.columnManPartNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitOfMeasureColumn {
                get {
                    return this.columnUnitOfMeasure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTaxCodeColumn {
                get {
                    return this.columnSalesTaxCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesDescriptionColumn {
                get {
                    return this.columnSalesDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPriceColumn {
                get {
                    return this.columnSalesPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RateTypeColumn {
                get {
                    return this.columnRateType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncomeAccountColumn {
                get {
                    return this.columnIncomeAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchaseDescriptionColumn {
                get {
                    return this.columnPurchaseDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemCostColumn {
                get {
                    return this.columnItemCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COGSAccountColumn {
                get {
                    return this.columnCOGSAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredVendorColumn {
                get {
                    return this.columnPreferredVendor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssetAccountColumn {
                get {
                    return this.columnAssetAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReorderBuildPointColumn {
                get {
                    return this.columnReorderBuildPoint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnHandColumn {
                get {
                    return this.columnQuantityOnHand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AverageCostColumn {
                get {
                    return this.columnAverageCost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnOrderColumn {
                get {
                    return this.columnQuantityOnOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityOnSalesOrderColumn {
                get {
                    return this.columnQuantityOnSalesOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndexColumn {
                get {
                    return this.columnIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarCodeIDColumn {
                get {
                    return this.columnBarCodeID;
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
            public global::System.Data.DataColumn ItemOptionNum001Column {
                get {
                    return this.columnItemOptionNum001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOptionNum002Column {
                get {
                    return this.columnItemOptionNum002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOptionNum003Column {
                get {
                    return this.columnItemOptionNum003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOptionNum004Column {
                get {
                    return this.columnItemOptionNum004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemOptionNum005Column {
                get {
                    return this.columnItemOptionNum005;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterString1Column {
                get {
                    return this.columnParameterString1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterString2Column {
                get {
                    return this.columnParameterString2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterString3Column {
                get {
                    return this.columnParameterString3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterString4Column {
                get {
                    return this.columnParameterString4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterString5Column {
                get {
                    return this.columnParameterString5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterDouble1Column {
                get {
                    return this.columnParameterDouble1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParameterDouble2Column {
                get {
                    return this.columnParameterDouble2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataRow this[int index] {
                get {
                    return ((ItemDataRow)(this.Rows[index]));
                }
            }
            
            public event ItemDataRowChangeEventHandler ItemDataRowChanging;
            
            public event ItemDataRowChangeEventHandler ItemDataRowChanged;
            
            public event ItemDataRowChangeEventHandler ItemDataRowDeleting;
            
            public event ItemDataRowChangeEventHandler ItemDataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddItemDataRow(ItemDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataRow AddItemDataRow(string ListID, string FullName, string Type, System.DateTime TimeCreated, System.DateTime TimeModified, string EditSequence, string Name, bool IsActive, string Parent, string ManPartNumber, string UnitOfMeasure, string SalesTaxCode, string SalesDescription, double SalesPrice, string RateType, string IncomeAccount, string PurchaseDescription, double ItemCost, string COGSAccount, string PreferredVendor, string AssetAccount, double ReorderBuildPoint, double QuantityOnHand, double AverageCost, double QuantityOnOrder, double QuantityOnSalesOrder, int Index, byte[] BarCodeID, string ItemOption001, string ItemOption002, string ItemOption003, string ItemOption004, string ItemOption005, double ItemOptionNum001, double ItemOptionNum002, double ItemOptionNum003, double ItemOptionNum004, double ItemOptionNum005, string ParameterString1, string ParameterString2, string ParameterString3, string ParameterString4, string ParameterString5, double ParameterDouble1, double ParameterDouble2) {
                ItemDataRow rowItemDataRow = ((ItemDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ListID,
                        FullName,
                        Type,
                        TimeCreated,
                        TimeModified,
                        EditSequence,
                        Name,
                        IsActive,
                        Parent,
                        ManPartNumber,
                        UnitOfMeasure,
                        SalesTaxCode,
                        SalesDescription,
                        SalesPrice,
                        RateType,
                        IncomeAccount,
                        PurchaseDescription,
                        ItemCost,
                        COGSAccount,
                        PreferredVendor,
                        AssetAccount,
                        ReorderBuildPoint,
                        QuantityOnHand,
                        AverageCost,
                        QuantityOnOrder,
                        QuantityOnSalesOrder,
                        Index,
                        BarCodeID,
                        ItemOption001,
                        ItemOption002,
                        ItemOption003,
                        ItemOption004,
                        ItemOption005,
                        ItemOptionNum001,
                        ItemOptionNum002,
                        ItemOptionNum003,
                        ItemOptionNum004,
                        ItemOptionNum005,
                        ParameterString1,
                        ParameterString2,
                        ParameterString3,
                        ParameterString4,
                        ParameterString5,
                        ParameterDouble1,
                        ParameterDouble2};
                rowItemDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowItemDataRow);
                return rowItemDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ItemDataDataTable cln = ((ItemDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItemDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnListID = base.Columns["ListID"];
                this.columnFullName = base.Columns["FullName"];
                this.columnType = base.Columns["Type"];
                this.columnTimeCreated = base.Columns["TimeCreated"];
                this.columnTimeModified = base.Columns["TimeModified"];
                this.columnEditSequence = base.Columns["EditSequence"];
                this.columnName = base.Columns["Name"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnParent = base.Columns["Parent"];
                this.columnManPartNumber = base.Columns["ManPartNumber"];
                this.columnUnitOfMeasure = base.Columns["UnitOfMeasure"];
                this.columnSalesTaxCode = base.Columns["SalesTaxCode"];
                this.columnSalesDescription = base.Columns["SalesDescription"];
                this.columnSalesPrice = base.Columns["SalesPrice"];
                this.columnRateType = base.Columns["RateType"];
                this.columnIncomeAccount = base.Columns["IncomeAccount"];
                this.columnPurchaseDescription = base.Columns["PurchaseDescription"];
                this.columnItemCost = base.Columns["ItemCost"];
                this.columnCOGSAccount = base.Columns["COGSAccount"];
                this.columnPreferredVendor = base.Columns["PreferredVendor"];
                this.columnAssetAccount = base.Columns["AssetAccount"];
                this.columnReorderBuildPoint = base.Columns["ReorderBuildPoint"];
                this.columnQuantityOnHand = base.Columns["QuantityOnHand"];
                this.columnAverageCost = base.Columns["AverageCost"];
                this.columnQuantityOnOrder = base.Columns["QuantityOnOrder"];
                this.columnQuantityOnSalesOrder = base.Columns["QuantityOnSalesOrder"];
                this.columnIndex = base.Columns["Index"];
                this.columnBarCodeID = base.Columns["BarCodeID"];
                this.columnItemOption001 = base.Columns["ItemOption001"];
                this.columnItemOption002 = base.Columns["ItemOption002"];
                this.columnItemOption003 = base.Columns["ItemOption003"];
                this.columnItemOption004 = base.Columns["ItemOption004"];
                this.columnItemOption005 = base.Columns["ItemOption005"];
                this.columnItemOptionNum001 = base.Columns["ItemOptionNum001"];
                this.columnItemOptionNum002 = base.Columns["ItemOptionNum002"];
                this.columnItemOptionNum003 = base.Columns["ItemOptionNum003"];
                this.columnItemOptionNum004 = base.Columns["ItemOptionNum004"];
                this.columnItemOptionNum005 = base.Columns["ItemOptionNum005"];
                this.columnParameterString1 = base.Columns["ParameterString1"];
                this.columnParameterString2 = base.Columns["ParameterString2"];
                this.columnParameterString3 = base.Columns["ParameterString3"];
                this.columnParameterString4 = base.Columns["ParameterString4"];
                this.columnParameterString5 = base.Columns["ParameterString5"];
                this.columnParameterDouble1 = base.Columns["ParameterDouble1"];
                this.columnParameterDouble2 = base.Columns["ParameterDouble2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnListID = new global::System.Data.DataColumn("ListID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListID);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTimeCreated = new global::System.Data.DataColumn("TimeCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCreated);
                this.columnTimeModified = new global::System.Data.DataColumn("TimeModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeModified);
                this.columnEditSequence = new global::System.Data.DataColumn("EditSequence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditSequence);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnManPartNumber = new global::System.Data.DataColumn("ManPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManPartNumber);
                this.columnUnitOfMeasure = new global::System.Data.DataColumn("UnitOfMeasure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitOfMeasure);
                this.columnSalesTaxCode = new global::System.Data.DataColumn("SalesTaxCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTaxCode);
                this.columnSalesDescription = new global::System.Data.DataColumn("SalesDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesDescription);
                this.columnSalesPrice = new global::System.Data.DataColumn("SalesPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPrice);
                this.columnRateType = new global::System.Data.DataColumn("RateType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRateType);
                this.columnIncomeAccount = new global::System.Data.DataColumn("IncomeAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncomeAccount);
                this.columnPurchaseDescription = new global::System.Data.DataColumn("PurchaseDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchaseDescription);
                this.columnItemCost = new global::System.Data.DataColumn("ItemCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCost);
                this.columnCOGSAccount = new global::System.Data.DataColumn("COGSAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOGSAccount);
                this.columnPreferredVendor = new global::System.Data.DataColumn("PreferredVendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredVendor);
                this.columnAssetAccount = new global::System.Data.DataColumn("AssetAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssetAccount);
                this.columnReorderBuildPoint = new global::System.Data.DataColumn("ReorderBuildPoint", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReorderBuildPoint);
                this.columnQuantityOnHand = new global::System.Data.DataColumn("QuantityOnHand", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnHand);
                this.columnAverageCost = new global::System.Data.DataColumn("AverageCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageCost);
                this.columnQuantityOnOrder = new global::System.Data.DataColumn("QuantityOnOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnOrder);
                this.columnQuantityOnSalesOrder = new global::System.Data.DataColumn("QuantityOnSalesOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityOnSalesOrder);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnBarCodeID = new global::System.Data.DataColumn("BarCodeID", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCodeID);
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
                this.columnItemOptionNum001 = new global::System.Data.DataColumn("ItemOptionNum001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum001);
                this.columnItemOptionNum002 = new global::System.Data.DataColumn("ItemOptionNum002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum002);
                this.columnItemOptionNum003 = new global::System.Data.DataColumn("ItemOptionNum003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum003);
                this.columnItemOptionNum004 = new global::System.Data.DataColumn("ItemOptionNum004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum004);
                this.columnItemOptionNum005 = new global::System.Data.DataColumn("ItemOptionNum005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum005);
                this.columnParameterString1 = new global::System.Data.DataColumn("ParameterString1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterString1);
                this.columnParameterString2 = new global::System.Data.DataColumn("ParameterString2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterString2);
                this.columnParameterString3 = new global::System.Data.DataColumn("ParameterString3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterString3);
                this.columnParameterString4 = new global::System.Data.DataColumn("ParameterString4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterString4);
                this.columnParameterString5 = new global::System.Data.DataColumn("ParameterString5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterString5);
                this.columnParameterDouble1 = new global::System.Data.DataColumn("ParameterDouble1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble1);
                this.columnParameterDouble2 = new global::System.Data.DataColumn("ParameterDouble2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble2);
                this.columnListID.AllowDBNull = false;
                this.columnListID.DefaultValue = "";
                this.columnFullName.DefaultValue = "";
                this.columnType.DefaultValue = "";
                this.columnEditSequence.DefaultValue = "";
                this.columnName.DefaultValue = "";
                this.columnIsActive.DefaultValue = true;
                this.columnParent.DefaultValue = "";
                this.columnManPartNumber.DefaultValue = "";
                this.columnManPartNumber.MaxLength = 31;
                this.columnUnitOfMeasure.DefaultValue = "";
                this.columnUnitOfMeasure.MaxLength = 31;
                this.columnSalesTaxCode.DefaultValue = "";
                this.columnSalesDescription.DefaultValue = "";
                this.columnSalesPrice.DefaultValue = ((double)(0));
                this.columnRateType.Caption = "Rate Type";
                this.columnRateType.DefaultValue = "";
                this.columnIncomeAccount.DefaultValue = "";
                this.columnPurchaseDescription.DefaultValue = "";
                this.columnItemCost.DefaultValue = ((double)(0));
                this.columnCOGSAccount.DefaultValue = "";
                this.columnPreferredVendor.DefaultValue = "";
                this.columnAssetAccount.DefaultValue = "";
                this.columnReorderBuildPoint.DefaultValue = ((double)(0));
                this.columnQuantityOnHand.DefaultValue = ((double)(0));
                this.columnAverageCost.DefaultValue = ((double)(0));
                this.columnQuantityOnOrder.DefaultValue = ((double)(0));
                this.columnQuantityOnSalesOrder.DefaultValue = ((double)(0));
                this.columnIndex.DefaultValue = 0;
                this.columnItemOption001.DefaultValue = "";
                this.columnItemOption002.DefaultValue = "";
                this.columnItemOption003.DefaultValue = "";
                this.columnItemOption004.DefaultValue = "";
                this.columnItemOption005.DefaultValue = "";
                this.columnItemOptionNum001.DefaultValue = ((double)(0));
                this.columnItemOptionNum002.DefaultValue = ((double)(0));
                this.columnItemOptionNum003.DefaultValue = ((double)(0));
                this.columnItemOptionNum004.DefaultValue = ((double)(0));
                this.columnItemOptionNum005.DefaultValue = ((double)(0));
                this.columnParameterString1.DefaultValue = " ";
                this.columnParameterString2.DefaultValue = " ";
                this.columnParameterString3.DefaultValue = " ";
                this.columnParameterString4.DefaultValue = " ";
                this.columnParameterString5.DefaultValue = " ";
                this.columnParameterDouble1.DefaultValue = ((double)(0));
                this.columnParameterDouble2.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataRow NewItemDataRow() {
                return ((ItemDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ItemDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ItemDataRowChanged != null)) {
                    this.ItemDataRowChanged(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemDataRowChanging != null)) {
                    this.ItemDataRowChanging(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemDataRowDeleted != null)) {
                    this.ItemDataRowDeleted(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemDataRowDeleting != null)) {
                    this.ItemDataRowDeleting(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveItemDataRow(ItemDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DALROTIXQuickItem ds = new DALROTIXQuickItem();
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
                attribute2.FixedValue = "ItemDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemDataRow : global::System.Data.DataRow {
            private ItemDataDataTable tableItemData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ItemDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableItemData = ((ItemDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ListID {
                get {
                    return ((string)(this[this.tableItemData.ListIDColumn]));
                }
                set {
                    this[this.tableItemData.ListIDColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullName {
                get {
                    try {
                        return ((string)(this[this.tableItemData.FullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullName\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.FullNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    if (this.IsTypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.TypeColumn]));
                    }
                }
                set {
                    this[this.tableItemData.TypeColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TimeCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableItemData.TimeCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeCreated\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.TimeCreatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TimeModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableItemData.TimeModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeModified\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.TimeModifiedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EditSequence {
                get {
                    if (this.IsEditSequenceNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.EditSequenceColumn]));
                    }
                }
                set {
                    this[this.tableItemData.EditSequenceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.NameColumn]));
                    }
                }
                set {
                    this[this.tableItemData.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActive {
                get {
                    try {
                        return ((bool)(this[this.tableItemData.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.IsActiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Parent {
                get {
                    if (this.IsParentNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParentColumn]));
                    }
                }
                set {
                    this[this.tableItemData.ParentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManPartNumber {
                get {
                    if (this.IsManPartNumberNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ManPartNumberColumn]));
                    }
                }
                set {
                    this[this.tableItemData.ManPartNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitOfMeasure {
                get {
                    if (this.IsUnitOfMeasureNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.UnitOfMeasureColumn]));
                    }
                }
                set {
                    this[this.tableItemData.UnitOfMeasureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesTaxCode {
                get {
                    if (this.IsSalesTaxCodeNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.SalesTaxCodeColumn]));
                    }
                }
                set {
                    this[this.tableItemData.SalesTaxCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesDescription {
                get {
                    if (this.IsSalesDescriptionNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.SalesDescriptionColumn]));
                    }
                }
                set {
                    this[this.tableItemData.SalesDescriptionColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SalesPrice {
                get {
                    try {
                        return ((double)(this[this.tableItemData.SalesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPrice\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.SalesPriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RateType {
                get {
                    if (this.IsRateTypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.RateTypeColumn]));
                    }
                }
                set {
                    this[this.tableItemData.RateTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncomeAccount {
                get {
                    if (this.IsIncomeAccountNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.IncomeAccountColumn]));
                    }
                }
                set {
                    this[this.tableItemData.IncomeAccountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseDescription {
                get {
                    if (this.IsPurchaseDescriptionNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.PurchaseDescriptionColumn]));
                    }
                }
                set {
                    this[this.tableItemData.PurchaseDescriptionColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemCost {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemCost\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemCostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COGSAccount {
                get {
                    if (this.IsCOGSAccountNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.COGSAccountColumn]));
                    }
                }
                set {
                    this[this.tableItemData.COGSAccountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredVendor {
                get {
                    if (this.IsPreferredVendorNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.PreferredVendorColumn]));
                    }
                }
                set {
                    this[this.tableItemData.PreferredVendorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AssetAccount {
                get {
                    if (this.IsAssetAccountNull()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.AssetAccountColumn]));
                    }
                }
                set {
                    this[this.tableItemData.AssetAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReorderBuildPoint {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ReorderBuildPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReorderBuildPoint\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ReorderBuildPointColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnHand {
                get {
                    try {
                        return ((double)(this[this.tableItemData.QuantityOnHandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnHand\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.QuantityOnHandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AverageCost {
                get {
                    try {
                        return ((double)(this[this.tableItemData.AverageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AverageCost\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.AverageCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnOrder {
                get {
                    try {
                        return ((double)(this[this.tableItemData.QuantityOnOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnOrder\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.QuantityOnOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double QuantityOnSalesOrder {
                get {
                    try {
                        return ((double)(this[this.tableItemData.QuantityOnSalesOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantityOnSalesOrder\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.QuantityOnSalesOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableItemData.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] BarCodeID {
                get {
                    try {
                        return ((byte[])(this[this.tableItemData.BarCodeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCodeID\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.BarCodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption001 {
                get {
                    if (this.IsItemOption001Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ItemOption001Column]));
                    }
                }
                set {
                    this[this.tableItemData.ItemOption001Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption002 {
                get {
                    if (this.IsItemOption002Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ItemOption002Column]));
                    }
                }
                set {
                    this[this.tableItemData.ItemOption002Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption003 {
                get {
                    if (this.IsItemOption003Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ItemOption003Column]));
                    }
                }
                set {
                    this[this.tableItemData.ItemOption003Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption004 {
                get {
                    if (this.IsItemOption004Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ItemOption004Column]));
                    }
                }
                set {
                    this[this.tableItemData.ItemOption004Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemOption005 {
                get {
                    if (this.IsItemOption005Null()) {
                        return "(Empty)";
                    }
                    else {
                        return ((string)(this[this.tableItemData.ItemOption005Column]));
                    }
                }
                set {
                    this[this.tableItemData.ItemOption005Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemOptionNum001 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemOptionNum001Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemOptionNum001\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemOptionNum001Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemOptionNum002 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemOptionNum002Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemOptionNum002\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemOptionNum002Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemOptionNum003 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemOptionNum003Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemOptionNum003\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemOptionNum003Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemOptionNum004 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemOptionNum004Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemOptionNum004\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemOptionNum004Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ItemOptionNum005 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ItemOptionNum005Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemOptionNum005\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ItemOptionNum005Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterString1 {
                get {
                    if (this.IsParameterString1Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParameterString1Column]));
                    }
                }
                set {
                    this[this.tableItemData.ParameterString1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterString2 {
                get {
                    if (this.IsParameterString2Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParameterString2Column]));
                    }
                }
                set {
                    this[this.tableItemData.ParameterString2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterString3 {
                get {
                    if (this.IsParameterString3Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParameterString3Column]));
                    }
                }
                set {
                    this[this.tableItemData.ParameterString3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterString4 {
                get {
                    if (this.IsParameterString4Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParameterString4Column]));
                    }
                }
                set {
                    this[this.tableItemData.ParameterString4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterString5 {
                get {
                    if (this.IsParameterString5Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableItemData.ParameterString5Column]));
                    }
                }
                set {
                    this[this.tableItemData.ParameterString5Column] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble1 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ParameterDouble1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble1\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ParameterDouble1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ParameterDouble2 {
                get {
                    try {
                        return ((double)(this[this.tableItemData.ParameterDouble2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParameterDouble2\' in table \'ItemData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableItemData.ParameterDouble2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullNameNull() {
                return this.IsNull(this.tableItemData.FullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullNameNull() {
                this[this.tableItemData.FullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableItemData.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableItemData.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeCreatedNull() {
                return this.IsNull(this.tableItemData.TimeCreatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeCreatedNull() {
                this[this.tableItemData.TimeCreatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeModifiedNull() {
                return this.IsNull(this.tableItemData.TimeModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeModifiedNull() {
                this[this.tableItemData.TimeModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEditSequenceNull() {
                return this.IsNull(this.tableItemData.EditSequenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEditSequenceNull() {
                this[this.tableItemData.EditSequenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableItemData.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableItemData.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableItemData.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableItemData.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentNull() {
                return this.IsNull(this.tableItemData.ParentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentNull() {
                this[this.tableItemData.ParentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManPartNumberNull() {
                return this.IsNull(this.tableItemData.ManPartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManPartNumberNull() {
                this[this.tableItemData.ManPartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitOfMeasureNull() {
                return this.IsNull(this.tableItemData.UnitOfMeasureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitOfMeasureNull() {
                this[this.tableItemData.UnitOfMeasureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTaxCodeNull() {
                return this.IsNull(this.tableItemData.SalesTaxCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTaxCodeNull() {
                this[this.tableItemData.SalesTaxCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesDescriptionNull() {
                return this.IsNull(this.tableItemData.SalesDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesDescriptionNull() {
                this[this.tableItemData.SalesDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPriceNull() {
                return this.IsNull(this.tableItemData.SalesPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPriceNull() {
                this[this.tableItemData.SalesPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRateTypeNull() {
                return this.IsNull(this.tableItemData.RateTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRateTypeNull() {
                this[this.tableItemData.RateTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncomeAccountNull() {
                return this.IsNull(this.tableItemData.IncomeAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncomeAccountNull() {
                this[this.tableItemData.IncomeAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseDescriptionNull() {
                return this.IsNull(this.tableItemData.PurchaseDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseDescriptionNull() {
                this[this.tableItemData.PurchaseDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCostNull() {
                return this.IsNull(this.tableItemData.ItemCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCostNull() {
                this[this.tableItemData.ItemCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOGSAccountNull() {
                return this.IsNull(this.tableItemData.COGSAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOGSAccountNull() {
                this[this.tableItemData.COGSAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredVendorNull() {
                return this.IsNull(this.tableItemData.PreferredVendorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredVendorNull() {
                this[this.tableItemData.PreferredVendorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssetAccountNull() {
                return this.IsNull(this.tableItemData.AssetAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssetAccountNull() {
                this[this.tableItemData.AssetAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReorderBuildPointNull() {
                return this.IsNull(this.tableItemData.ReorderBuildPointColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReorderBuildPointNull() {
                this[this.tableItemData.ReorderBuildPointColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnHandNull() {
                return this.IsNull(this.tableItemData.QuantityOnHandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnHandNull() {
                this[this.tableItemData.QuantityOnHandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAverageCostNull() {
                return this.IsNull(this.tableItemData.AverageCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAverageCostNull() {
                this[this.tableItemData.AverageCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnOrderNull() {
                return this.IsNull(this.tableItemData.QuantityOnOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnOrderNull() {
                this[this.tableItemData.QuantityOnOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityOnSalesOrderNull() {
                return this.IsNull(this.tableItemData.QuantityOnSalesOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityOnSalesOrderNull() {
                this[this.tableItemData.QuantityOnSalesOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableItemData.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableItemData.IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeIDNull() {
                return this.IsNull(this.tableItemData.BarCodeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeIDNull() {
                this[this.tableItemData.BarCodeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption001Null() {
                return this.IsNull(this.tableItemData.ItemOption001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption001Null() {
                this[this.tableItemData.ItemOption001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption002Null() {
                return this.IsNull(this.tableItemData.ItemOption002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption002Null() {
                this[this.tableItemData.ItemOption002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption003Null() {
                return this.IsNull(this.tableItemData.ItemOption003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption003Null() {
                this[this.tableItemData.ItemOption003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption004Null() {
                return this.IsNull(this.tableItemData.ItemOption004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption004Null() {
                this[this.tableItemData.ItemOption004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOption005Null() {
                return this.IsNull(this.tableItemData.ItemOption005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOption005Null() {
                this[this.tableItemData.ItemOption005Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOptionNum001Null() {
                return this.IsNull(this.tableItemData.ItemOptionNum001Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOptionNum001Null() {
                this[this.tableItemData.ItemOptionNum001Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOptionNum002Null() {
                return this.IsNull(this.tableItemData.ItemOptionNum002Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOptionNum002Null() {
                this[this.tableItemData.ItemOptionNum002Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOptionNum003Null() {
                return this.IsNull(this.tableItemData.ItemOptionNum003Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOptionNum003Null() {
                this[this.tableItemData.ItemOptionNum003Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOptionNum004Null() {
                return this.IsNull(this.tableItemData.ItemOptionNum004Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOptionNum004Null() {
                this[this.tableItemData.ItemOptionNum004Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemOptionNum005Null() {
                return this.IsNull(this.tableItemData.ItemOptionNum005Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemOptionNum005Null() {
                this[this.tableItemData.ItemOptionNum005Column] = global::System.Convert.DBNull;
            }
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterString1Null() {
                return this.IsNull(this.tableItemData.ParameterString1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterString1Null() {
                this[this.tableItemData.ParameterString1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterString2Null() {
                return this.IsNull(this.tableItemData.ParameterString2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterString2Null() {
                this[this.tableItemData.ParameterString2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterString3Null() {
                return this.IsNull(this.tableItemData.ParameterString3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterString3Null() {
                this[this.tableItemData.ParameterString3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterString4Null() {
                return this.IsNull(this.tableItemData.ParameterString4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterString4Null() {
                this[this.tableItemData.ParameterString4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterString5Null() {
                return this.IsNull(this.tableItemData.ParameterString5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterString5Null() {
                this[this.tableItemData.ParameterString5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble1Null() {
                return this.IsNull(this.tableItemData.ParameterDouble1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble1Null() {
                this[this.tableItemData.ParameterDouble1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterDouble2Null() {
                return this.IsNull(this.tableItemData.ParameterDouble2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterDouble2Null() {
                this[this.tableItemData.ParameterDouble2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ItemDataRowChangeEvent : global::System.EventArgs {
            
            private ItemDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataRowChangeEvent(ItemDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ItemDataRow Row {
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
        
        public delegate void ItemDataRowChangeEventHandler(object sender, ItemDataRowChangeEvent e);
    }
}

#pragma warning restore 1591
