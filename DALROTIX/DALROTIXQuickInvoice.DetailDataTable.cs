/*
 * Defines the strongly typed table of invoice detail lines inside the DALROTIXQuickInvoice data
 * set. InitClass builds forty columns, a primary key on OrderID and Index, and the default values,
 * while InitVars rebinds the cached column references after a clone. Rows are created through
 * NewRowFromBuilder as DetailDataRow objects, so the indexer, the finder and the typed events can
 * cast them without checks. The large AddDetailDataRow overload fills a row by position, so its
 * value array must follow the column order set in InitClass. GetTypedTableSchema describes the
 * table for XML schema export and adds the data set's schema to the caller's set unless a copy
 * there passes its byte comparison.
 */
#pragma warning disable 1591

namespace DALROTIX {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DALROTIXQuickInvoice : global::System.Data.DataSet {
        public partial class DetailDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column property returns a DataColumn reference cached by InitClass or InitVars,
            /// so callers can read the column's ordinal, type or default from it. After InitVars
            /// runs on a table that lacks the named column, the property returns null, because the
            /// name lookup there finds nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            /// <summary>
            /// Quantity is a double column defaulting to 0, so a row made with NewDetailDataRow
            /// reads 0 here rather than DBNull until it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceBackorderQtyColumn {
                get {
                    return this.columnInvoiceBackorderQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyToPickColumn {
                get {
                    return this.columnQtyToPick;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyInvoicedColumn {
                get {
                    return this.columnQtyInvoiced;
                }
            }
            
            /// <summary>
            /// Rate and RatePercent are the only double columns that get no default in InitClass,
            /// so in a fresh row both hold DBNull until a value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RateColumn {
                get {
                    return this.columnRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RatePercentColumn {
                get {
                    return this.columnRatePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            /// <summary>
            /// Amount is a plain stored double with default 0. InitClass creates it with a null
            /// expression, so this table does not compute it from Quantity or Rate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTaxCodeColumn {
                get {
                    return this.columnSalesTaxCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemTypeColumn {
                get {
                    return this.columnItemType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Other1Column {
                get {
                    return this.columnOther1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Other2Column {
                get {
                    return this.columnOther2;
                }
            }
            
            /// <summary>
            /// The five text option columns default to an empty string in InitClass and take
            /// positions 19 to 23 of the value array in the positional AddDetailDataRow overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOption001Column {
                get {
                    return this.columnDetailOption001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOption002Column {
                get {
                    return this.columnDetailOption002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOption003Column {
                get {
                    return this.columnDetailOption003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOption004Column {
                get {
                    return this.columnDetailOption004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOption005Column {
                get {
                    return this.columnDetailOption005;
                }
            }
            
            /// <summary>
            /// UnitOfMeasureConversion defaults to 1 rather than 0 in InitClass. Rows built without
            /// the positional AddDetailDataRow overload therefore read 1 here unless code sets the
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitOfMeasureConversionColumn {
                get {
                    return this.columnUnitOfMeasureConversion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitOfMeasureColumn {
                get {
                    return this.columnUnitOfMeasure;
                }
            }
            
            /// <summary>
            /// TextRate and TextAmount are string columns, separate from the double Rate and Amount
            /// columns, and each defaults to an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextRateColumn {
                get {
                    return this.columnTextRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxFlagColumn {
                get {
                    return this.columnTaxFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextAmountColumn {
                get {
                    return this.columnTextAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOMSetColumn {
                get {
                    return this.columnUOMSet;
                }
            }

            /// <summary>
            /// Image is typed byte[] and has no default, so a new row holds DBNull here until an
            /// array is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageColumn {
                get {
                    return this.columnImage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailParameterColumn {
                get {
                    return this.columnDetailParameter;
                }
            }

            /// <summary>
            /// ServiceDate and StateDate are DateTime columns with no default, so rows created
            /// through NewDetailDataRow hold DBNull for both. The positional AddDetailDataRow
            /// overload always supplies a value, because its DateTime parameters are non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServiceDateColumn {
                get {
                    return this.columnServiceDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateDateColumn {
                get {
                    return this.columnStateDate;
                }
            }

            /// <summary>
            /// The five numeric option columns default to 0 and take positions 34 to 38 of the
            /// positional value array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOptionNum001Column {
                get {
                    return this.columnDetailOptionNum001;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOptionNum002Column {
                get {
                    return this.columnDetailOptionNum002;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOptionNum003Column {
                get {
                    return this.columnDetailOptionNum003;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOptionNum004Column {
                get {
                    return this.columnDetailOptionNum004;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailOptionNum005Column {
                get {
                    return this.columnDetailOptionNum005;
                }
            }

            /// <summary>
            /// Freight is the last column created in InitClass, so it is also the last entry,
            /// position 39, in the AddDetailDataRow value array. A column appended after it must be
            /// appended to that array as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FreightColumn {
                get {
                    return this.columnFreight;
                }
            }

            /// <summary>
            /// Count is Rows.Count, which also counts rows in the Deleted state until their changes
            /// are accepted. Browsable(false) keeps the property out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast cannot fail for rows of this table, because NewRowFromBuilder builds only
            /// DetailDataRow objects. An index outside 0 to Count-1 throws from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataRow this[int index] {
                get {
                    return ((DetailDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The accessors are marked Synchronized, so adding or removing a handler locks the
            /// table instance. Handlers are chained with Delegate.Combine and fire from
            /// OnRowChanging, after the base DataTable has raised its own untyped RowChanging
            /// event.
            /// </summary>
            public event DetailDataRowChangeEventHandler DetailDataRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.af = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Combine(this.af, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.af = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Remove(this.af, value)));
                }
            }
            
            /// <summary>
            /// These handlers fire from OnRowChanged once the base RowChanged event has run, so a
            /// subscriber to both events sees the untyped one first.
            /// </summary>
            public event DetailDataRowChangeEventHandler DetailDataRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ag = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Combine(this.ag, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ag = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Remove(this.ag, value)));
                }
            }
            
            /// <summary>
            /// These handlers are raised from OnRowDeleting, before the delete is applied, and use
            /// the same synchronized add and remove as the other typed events.
            /// </summary>
            public event DetailDataRowChangeEventHandler DetailDataRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ah = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Combine(this.ah, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ah = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Remove(this.ah, value)));
                }
            }
            
            /// <summary>
            /// These handlers are raised from OnRowDeleted after base.OnRowDeleted. Removing a
            /// handler that was never added leaves the list unchanged, because Delegate.Remove
            /// returns the original delegate in that case.
            /// </summary>
            public event DetailDataRowChangeEventHandler DetailDataRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ai = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Combine(this.ai, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ai = ((DetailDataRowChangeEventHandler)(global::System.Delegate.Remove(this.ai, value)));
                }
            }
            
            /// <summary>
            /// Adds an already built row, such as one from NewDetailDataRow. Rows.Add throws if the
            /// row already belongs to a table, if OrderID or Index is DBNull, or if the OrderID and
            /// Index pair duplicates an existing key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailDataRow(DetailDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call by assigning all forty column values by position.
            /// Slot 0 is OrderID, taken from the parent row rather than from a parameter, and every
            /// later slot matches the column order in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataRow AddDetailDataRow(InvoiceDataRow parentInvoiceDataRowByInvoiceData_DetailData, int Index, string TxnID, string ItemRef, string ItemRefParent, string ItemRefSubitem, string Description, double Quantity, double InvoiceBackorderQty, double QtyToPick, double QtyInvoiced, double Rate, double RatePercent, string Class, double Amount, string SalesTaxCode, string ItemType, string Other1, string Other2, string DetailOption001, string DetailOption002, string DetailOption003, string DetailOption004, string DetailOption005, double UnitOfMeasureConversion, string UnitOfMeasure, string TextRate, string TaxFlag, string TextAmount, string UOMSet, byte[] Image, string DetailParameter, System.DateTime ServiceDate, System.DateTime StateDate, double DetailOptionNum001, double DetailOptionNum002, double DetailOptionNum003, double DetailOptionNum004, double DetailOptionNum005, double Freight) {
                // NewRow goes through NewRowFromBuilder, so the cast to DetailDataRow holds, and
                // the row starts with the column defaults set in InitClass.
                DetailDataRow rowDetailDataRow = ((DetailDataRow)(this.NewRow()));
                // This order must match InitClass exactly: Index at 1, Description at 6, Freight
                // at 39. If a column were inserted in InitClass just before Description, the
                // Description value would land in the new column and the Quantity value in
                // Description, and every later value would shift the same way.
                object[] columnValuesArray = new object[] {
                        null,
                        Index,
                        TxnID,
                        ItemRef,
                        ItemRefParent,
                        ItemRefSubitem,
                        Description,
                        Quantity,
                        InvoiceBackorderQty,
                        QtyToPick,
                        QtyInvoiced,
                        Rate,
                        RatePercent,
                        Class,
                        Amount,
                        SalesTaxCode,
                        ItemType,
                        Other1,
                        Other2,
                        DetailOption001,
                        DetailOption002,
                        DetailOption003,
                        DetailOption004,
                        DetailOption005,
                        UnitOfMeasureConversion,
                        UnitOfMeasure,
                        TextRate,
                        TaxFlag,
                        TextAmount,
                        UOMSet,
                        Image,
                        DetailParameter,
                        ServiceDate,
                        StateDate,
                        DetailOptionNum001,
                        DetailOptionNum002,
                        DetailOptionNum003,
                        DetailOptionNum004,
                        DetailOptionNum005,
                        Freight};
                // The parent supplies the OrderID key value from its column at position 1. With a
                // null parent, slot 0 stays null, ItemArray skips null entries, and OrderID keeps
                // DBNull, so Rows.Add then fails on the rule that OrderID cannot be null.
                if ((parentInvoiceDataRowByInvoiceData_DetailData != null)) {
                    columnValuesArray[0] = parentInvoiceDataRowByInvoiceData_DetailData[1];
                }
                // ItemArray sets the values in column order before the row joins the table. A null
                // entry, including a null string argument, leaves that column's default in place,
                // such as the empty string for TxnID.
                rowDetailDataRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so the key and null checks run
                // against the complete row. A duplicate OrderID and Index pair throws here, and
                // the row is not added.
                this.Rows.Add(rowDetailDataRow);
                return rowDetailDataRow;
            }
            
            /// <summary>
            /// Looks up a row by the primary key declared in InitClass. The values must be passed
            /// in key order, OrderID then Index, and Rows.Find returns null when no row matches:
            /// FindByOrderIDIndex("A1", 3) yields null if no row has that pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataRow FindByOrderIDIndex(string OrderID, int Index) {
                return ((DetailDataRow)(this.Rows.Find(new object[] {
                            OrderID,
                            Index})));
            }
            
            /// <summary>
            /// Enumerates Rows directly, so each item is a DetailDataRow typed as object. Callers
            /// need a cast to reach the typed members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema, constraints included, into a new instance made by
            /// CreateInstance. InitVars then points the column fields at columns found by name in
            /// the clone, so the clone's column properties describe its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDataDataTable cln = ((DetailDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new table of the same type, as in Clone.
            /// Returning the derived type is what lets the cast in Clone succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataDataTable();
            }
            
            /// <summary>
            /// Rebinds each cached column field by name from the current column collection, and
            /// must run whenever the columns were created by something other than InitClass, such
            /// as Clone. A name that is not present gives null, and the matching column property
            /// then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnIndex = base.Columns["Index"];
                this.columnTxnID = base.Columns["TxnID"];
                this.columnItemRef = base.Columns["ItemRef"];
                this.columnItemRefParent = base.Columns["ItemRefParent"];
                this.columnItemRefSubitem = base.Columns["ItemRefSubitem"];
                this.columnDescription = base.Columns["Description"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnInvoiceBackorderQty = base.Columns["InvoiceBackorderQty"];
                this.columnQtyToPick = base.Columns["QtyToPick"];
                this.columnQtyInvoiced = base.Columns["QtyInvoiced"];
                this.columnRate = base.Columns["Rate"];
                this.columnRatePercent = base.Columns["RatePercent"];
                this.columnClass = base.Columns["Class"];
                this.columnAmount = base.Columns["Amount"];
                this.columnSalesTaxCode = base.Columns["SalesTaxCode"];
                this.columnItemType = base.Columns["ItemType"];
                this.columnOther1 = base.Columns["Other1"];
                this.columnOther2 = base.Columns["Other2"];
                this.columnDetailOption001 = base.Columns["DetailOption001"];
                this.columnDetailOption002 = base.Columns["DetailOption002"];
                this.columnDetailOption003 = base.Columns["DetailOption003"];
                this.columnDetailOption004 = base.Columns["DetailOption004"];
                this.columnDetailOption005 = base.Columns["DetailOption005"];
                this.columnUnitOfMeasureConversion = base.Columns["UnitOfMeasureConversion"];
                this.columnUnitOfMeasure = base.Columns["UnitOfMeasure"];
                this.columnTextRate = base.Columns["TextRate"];
                this.columnTaxFlag = base.Columns["TaxFlag"];
                this.columnTextAmount = base.Columns["TextAmount"];
                this.columnUOMSet = base.Columns["UOMSet"];
                this.columnImage = base.Columns["Image"];
                this.columnDetailParameter = base.Columns["DetailParameter"];
                this.columnServiceDate = base.Columns["ServiceDate"];
                this.columnStateDate = base.Columns["StateDate"];
                this.columnDetailOptionNum001 = base.Columns["DetailOptionNum001"];
                this.columnDetailOptionNum002 = base.Columns["DetailOptionNum002"];
                this.columnDetailOptionNum003 = base.Columns["DetailOptionNum003"];
                this.columnDetailOptionNum004 = base.Columns["DetailOptionNum004"];
                this.columnDetailOptionNum005 = base.Columns["DetailOptionNum005"];
                this.columnFreight = base.Columns["Freight"];
            }
            
            /// <summary>
            /// Creates the forty columns in a fixed order, then adds the key, the null rules and
            /// the defaults. The creation order sets the column ordinals, which the
            /// AddDetailDataRow value array and ItemArray rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // OrderID and Index together form the row key, a string and an int, matching the
                // parameter types of FindByOrderIDIndex.
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnTxnID = new global::System.Data.DataColumn("TxnID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxnID);
                this.columnItemRef = new global::System.Data.DataColumn("ItemRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRef);
                this.columnItemRefParent = new global::System.Data.DataColumn("ItemRefParent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRefParent);
                this.columnItemRefSubitem = new global::System.Data.DataColumn("ItemRefSubitem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRefSubitem);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnInvoiceBackorderQty = new global::System.Data.DataColumn("InvoiceBackorderQty", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceBackorderQty);
                this.columnQtyToPick = new global::System.Data.DataColumn("QtyToPick", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyToPick);
                this.columnQtyInvoiced = new global::System.Data.DataColumn("QtyInvoiced", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQtyInvoiced);
                this.columnRate = new global::System.Data.DataColumn("Rate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate);
                this.columnRatePercent = new global::System.Data.DataColumn("RatePercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatePercent);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnSalesTaxCode = new global::System.Data.DataColumn("SalesTaxCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTaxCode);
                this.columnItemType = new global::System.Data.DataColumn("ItemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemType);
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
                this.columnUnitOfMeasureConversion = new global::System.Data.DataColumn("UnitOfMeasureConversion", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitOfMeasureConversion);
                this.columnUnitOfMeasure = new global::System.Data.DataColumn("UnitOfMeasure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitOfMeasure);
                this.columnTextRate = new global::System.Data.DataColumn("TextRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextRate);
                this.columnTaxFlag = new global::System.Data.DataColumn("TaxFlag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxFlag);
                this.columnTextAmount = new global::System.Data.DataColumn("TextAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextAmount);
                this.columnUOMSet = new global::System.Data.DataColumn("UOMSet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOMSet);
                // The Image column holds raw bytes as byte[] and, like the two DateTime columns,
                // receives no default further down.
                this.columnImage = new global::System.Data.DataColumn("Image", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage);
                this.columnDetailParameter = new global::System.Data.DataColumn("DetailParameter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailParameter);
                this.columnServiceDate = new global::System.Data.DataColumn("ServiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceDate);
                this.columnStateDate = new global::System.Data.DataColumn("StateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStateDate);
                this.columnDetailOptionNum001 = new global::System.Data.DataColumn("DetailOptionNum001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOptionNum001);
                this.columnDetailOptionNum002 = new global::System.Data.DataColumn("DetailOptionNum002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOptionNum002);
                this.columnDetailOptionNum003 = new global::System.Data.DataColumn("DetailOptionNum003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOptionNum003);
                this.columnDetailOptionNum004 = new global::System.Data.DataColumn("DetailOptionNum004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOptionNum004);
                this.columnDetailOptionNum005 = new global::System.Data.DataColumn("DetailOptionNum005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailOptionNum005);
                this.columnFreight = new global::System.Data.DataColumn("Freight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreight);
                // The third argument marks this unique constraint as the table's primary key,
                // which Rows.Find uses in FindByOrderIDIndex. Adding a second row with OrderID
                // "A1" and Index 2 when such a row already exists raises a constraint error.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DetailKey", new global::System.Data.DataColumn[] {
                                this.columnOrderID,
                                this.columnIndex}, true));
                // Both key columns reject DBNull and get no default, so every row needs both set
                // before it is added.
                this.columnOrderID.AllowDBNull = false;
                this.columnIndex.AllowDBNull = false;
                // Text columns default to an empty string, so they read "" instead of DBNull when
                // left unset. Rate, RatePercent, Image, ServiceDate, StateDate and the two key
                // columns are left without defaults.
                this.columnTxnID.DefaultValue = "";
                this.columnItemRef.DefaultValue = "";
                this.columnItemRefParent.DefaultValue = "";
                this.columnItemRefSubitem.DefaultValue = "";
                this.columnDescription.DefaultValue = "";
                // The explicit double cast gives the default the same type as the double column.
                this.columnQuantity.DefaultValue = ((double)(0));
                this.columnInvoiceBackorderQty.DefaultValue = ((double)(0));
                this.columnQtyToPick.DefaultValue = ((double)(0));
                this.columnQtyInvoiced.DefaultValue = ((double)(0));
                this.columnClass.DefaultValue = "";
                this.columnAmount.DefaultValue = ((double)(0));
                this.columnSalesTaxCode.DefaultValue = "";
                this.columnItemType.DefaultValue = "";
                this.columnOther1.DefaultValue = "";
                this.columnOther2.DefaultValue = "";
                this.columnDetailOption001.DefaultValue = "";
                this.columnDetailOption002.DefaultValue = "";
                this.columnDetailOption003.DefaultValue = "";
                this.columnDetailOption004.DefaultValue = "";
                this.columnDetailOption005.DefaultValue = "";
                // The conversion factor defaults to 1, the only numeric column whose default is
                // not zero.
                this.columnUnitOfMeasureConversion.DefaultValue = ((double)(1));
                this.columnUnitOfMeasure.DefaultValue = "";
                this.columnTextRate.DefaultValue = "";
                this.columnTaxFlag.DefaultValue = "";
                this.columnTextAmount.DefaultValue = "";
                this.columnUOMSet.DefaultValue = "";
                this.columnDetailParameter.DefaultValue = "";
                this.columnDetailOptionNum001.DefaultValue = ((double)(0));
                this.columnDetailOptionNum002.DefaultValue = ((double)(0));
                this.columnDetailOptionNum003.DefaultValue = ((double)(0));
                this.columnDetailOptionNum004.DefaultValue = ((double)(0));
                this.columnDetailOptionNum005.DefaultValue = ((double)(0));
                this.columnFreight.DefaultValue = ((double)(0));
            }
            
            /// <summary>
            /// Returns a detached row carrying the defaults from InitClass. It is not in Rows until
            /// AddDetailDataRow(row) is called, and OrderID and Index must be set before that call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataRow NewDetailDataRow() {
                return ((DetailDataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every new row, so each row of this table is a
            /// DetailDataRow. The casts in the indexer, NewDetailDataRow, AddDetailDataRow and the
            /// On overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailDataRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table produces, kept in line with
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailDataRow);
            }
            
            /// <summary>
            /// Calls base first, so the untyped RowChanged event fires before the typed
            /// DetailDataRowChanged handlers. e.Action is passed through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ag != null)) {
                    this.ag(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed changing handlers run after base.OnRowChanging. An exception thrown by a
            /// handler propagates to the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.af != null)) {
                    this.af(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after base.OnRowDeleted, so the deletion has completed by the time
            /// DetailDataRowDeleted handlers see the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ai != null)) {
                    this.ai(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed deleting handlers see the row before the delete is applied, and after the
            /// untyped RowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ah != null)) {
                    this.ah(this, new DetailDataRowChangeEvent(((DetailDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove removes the row at once, the same as Delete followed by AcceptChanges on
            /// that row, so no deleted copy remains for change tracking. The deleting and deleted
            /// events still fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailDataRow(DetailDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that describes this table when it is exported as a typed
            /// table. It also makes sure the data set's own schema is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new data set instance supplies the namespace and the serializable schema, and
                // nothing else of it is used here.
                DALROTIXQuickInvoice ds = new DALROTIXQuickInvoice();
                // The first wildcard allows zero or more elements from the XML Schema namespace,
                // processed laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace.
                // MaxOccurs stays at its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed attributes carry the data set namespace and the table type name,
                // DetailDataDataTable, in the generated type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The data set schema is added to xs only when no schema already there under the
                // same target namespace passes the byte comparison below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If xs holds no schema for that namespace, the comparison is skipped and the
                // schema is added directly at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 holds the serialized candidate once. s2 is emptied with SetLength(0)
                        // and rewritten for each existing schema in the namespace.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only schemas of equal serialized length are scanned. With lengths of
                            // 900 and 901 bytes, the scan is skipped at once and the next schema
                            // is tried.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each step reads one byte from each stream. The loop stops at the
                                // first pair that differs or when s1's position reaches its
                                // length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A scan that reaches the end of s1 counts as a match, so the
                                // method returns without adding another copy of the schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the method returns from inside the loop
                        // or falls through to the add.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent from xs or no existing schema passed the
                // comparison.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
