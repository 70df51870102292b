/*
 * Instructions is a hand-built typed DataSet with one table, SetData. The table's columns are
 * created in its constructor: the string columns come from a list, and four typed columns follow.
 * The table overrides the DataTable factory hooks, so NewRow and copies of the table produce
 * SetDataRow objects. Each SetDataRow property reads and writes its column by name. Getters go
 * through Get<T>, which turns a failed cast into a StrongTypingException. Callers get a detached
 * row from NewSetDataRow, set its properties, and then attach it with AddSetDataRow.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// Typed data set behind the instruction sheet: one SetData row per printed instruction set of
    /// an order line, with the order's header values and the line's custom fields.
    /// </summary>
    public class Instructions : DataSet
    {
        /// <summary>
        /// The constructor creates this table once, and the SetData property returns this same
        /// instance.
        /// </summary>
        private SetDataDataTable tableSetData;

        public Instructions()
        {
            DataSetName = "Instructions";
            tableSetData = new SetDataDataTable();
            // Adding the table to Tables makes it part of the data set, so it is reachable through
            // Tables["SetData"] as well as through SetData.
            Tables.Add(tableSetData);
        }

        public SetDataDataTable SetData
        {
            get { return tableSetData; }
        }

        public class SetDataDataTable : DataTable
        {
            /// <summary>
            /// The string columns are created first and in this order, so OrderRef is column 0 and
            /// ItemCustom005 is column 14. OrderLine, OrderDate, ShipDate and Quantity follow as
            /// columns 15 to 18.
            /// </summary>
            static readonly string[] textColumns = {
                "OrderRef", "Customer", "Description", "CustomerPO", "Rep",
                "Instruction00", "Instruction01", "Instruction02", "Instruction03", "ItemID",
                "ItemCustom001", "ItemCustom002", "ItemCustom003", "ItemCustom004", "ItemCustom005" };

            public SetDataDataTable()
            {
                TableName = "SetData";
                foreach (string name in textColumns)
                { Columns.Add(name, typeof(string)); }
                Columns.Add("OrderLine", typeof(int));
                Columns.Add("OrderDate", typeof(DateTime));
                Columns.Add("ShipDate", typeof(DateTime));
                Columns.Add("Quantity", typeof(double));
            }

            /// <summary>
            /// This counts only rows already in Rows. A row made by NewSetDataRow is not counted
            /// until AddSetDataRow attaches it.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public SetDataRow NewSetDataRow()
            {
                // NewRow builds its row through NewRowFromBuilder below, so the cast holds. The
                // row starts with every column DBNull and is not yet in the table.
                return (SetDataRow)NewRow();
            }

            public void AddSetDataRow(SetDataRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy call this hook, so a copied table is again a SetDataDataTable and
            /// builds SetDataRow objects.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SetDataDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(SetDataRow);
            }

            /// <summary>
            /// This is the hook NewRow uses. It must return the same type that GetRowType reports.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SetDataRow(builder);
            }
        }

        public class SetDataRow : DataRow
        {
            internal SetDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            // A value never set reads as DBNull and throws, as in a generated typed row.
            private T Get<T>(string column)
            {
                // For example, reading OrderLine on a row whose OrderLine was never set casts
                // DBNull.Value to int. That cast fails, and the caller gets a
                // StrongTypingException naming the OrderLine column.
                try
                { return (T)this[column]; }
                catch (InvalidCastException e)
                { throw new StrongTypingException(string.Format("The value for column '{0}' in table 'SetData' is DBNull.", column), e); }
            }

            public string OrderRef { get { return Get<string>("OrderRef"); } set { this["OrderRef"] = value; } }
            public int OrderLine { get { return Get<int>("OrderLine"); } set { this["OrderLine"] = value; } }
            public DateTime OrderDate { get { return Get<DateTime>("OrderDate"); } set { this["OrderDate"] = value; } }
            public string Customer { get { return Get<string>("Customer"); } set { this["Customer"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public string CustomerPO { get { return Get<string>("CustomerPO"); } set { this["CustomerPO"] = value; } }
            public string Rep { get { return Get<string>("Rep"); } set { this["Rep"] = value; } }
            public DateTime ShipDate { get { return Get<DateTime>("ShipDate"); } set { this["ShipDate"] = value; } }
            public double Quantity { get { return Get<double>("Quantity"); } set { this["Quantity"] = value; } }
            public string Instruction00 { get { return Get<string>("Instruction00"); } set { this["Instruction00"] = value; } }
            public string Instruction01 { get { return Get<string>("Instruction01"); } set { this["Instruction01"] = value; } }
            public string Instruction02 { get { return Get<string>("Instruction02"); } set { this["Instruction02"] = value; } }
            public string Instruction03 { get { return Get<string>("Instruction03"); } set { this["Instruction03"] = value; } }
            public string ItemID { get { return Get<string>("ItemID"); } set { this["ItemID"] = value; } }
            public string ItemCustom001 { get { return Get<string>("ItemCustom001"); } set { this["ItemCustom001"] = value; } }
            public string ItemCustom002 { get { return Get<string>("ItemCustom002"); } set { this["ItemCustom002"] = value; } }
            public string ItemCustom003 { get { return Get<string>("ItemCustom003"); } set { this["ItemCustom003"] = value; } }
            public string ItemCustom004 { get { return Get<string>("ItemCustom004"); } set { this["ItemCustom004"] = value; } }
            public string ItemCustom005 { get { return Get<string>("ItemCustom005"); } set { this["ItemCustom005"] = value; } }
        }
    }
}
