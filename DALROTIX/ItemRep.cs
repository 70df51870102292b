/*
 * ItemRep is a hand-built typed DataSet with one table, ItemData, which holds one row per item.
 * The table's constructor builds string columns and then bool columns from two lists. It overrides
 * the DataTable row-factory hooks, so new rows and copied tables use ItemDataRow. Row properties
 * read and write their columns by name. Getters cast through Get<T>, which reports an unset value
 * as a StrongTypingException. Callers take a detached row from NewItemDataRow, fill it, and attach
 * it with AddItemDataRow.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// Typed data set behind the item grid and the item list report: one ItemData row per item,
    /// with its two instruction sets, their print flags and the five item custom fields.
    /// </summary>
    public class ItemRep : DataSet
    {
        /// <summary>
        /// The constructor creates this table once, and the ItemData property hands out this same
        /// instance.
        /// </summary>
        private ItemDataDataTable tableItemData;

        public ItemRep()
        {
            DataSetName = "ItemRep";
            tableItemData = new ItemDataDataTable();
            // After this call the table is in Tables as "ItemData" and is the same object the
            // ItemData property returns.
            Tables.Add(tableItemData);
        }

        public ItemDataDataTable ItemData
        {
            get { return tableItemData; }
        }

        public class ItemDataDataTable : DataTable
        {
            /// <summary>
            /// These fifteen string columns come first, in this order, so ItemID is column 0 and
            /// ItemCustom005 is column 14.
            /// </summary>
            static readonly string[] textColumns = {
                "ItemID", "Description",
                "Instruction0100", "Instruction0101", "Instruction0102", "Instruction0103",
                "Instruction0200", "Instruction0201", "Instruction0202", "Instruction0203",
                "ItemCustom001", "ItemCustom002", "ItemCustom003", "ItemCustom004", "ItemCustom005" };
            /// <summary>
            /// The bool columns are appended after the string columns, so PrintSet1, PrintSet2 and
            /// IsActive are columns 15, 16 and 17.
            /// </summary>
            static readonly string[] boolColumns = { "PrintSet1", "PrintSet2", "IsActive" };

            public ItemDataDataTable()
            {
                TableName = "ItemData";
                foreach (string name in textColumns)
                { Columns.Add(name, typeof(string)); }
                foreach (string name in boolColumns)
                { Columns.Add(name, typeof(bool)); }
            }

            /// <summary>
            /// Only rows attached to Rows are counted. A row from NewItemDataRow is not counted
            /// until it is added.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ItemDataRow NewItemDataRow()
            {
                // The cast holds because NewRow builds rows through NewRowFromBuilder below. Every
                // column of the new row starts as DBNull.
                return (ItemDataRow)NewRow();
            }

            public void AddItemDataRow(ItemDataRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy call this hook, so a copy of the table is again an ItemDataDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ItemDataDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(ItemDataRow);
            }

            /// <summary>
            /// NewRow relies on this hook. It must agree with the type that GetRowType reports.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ItemDataRow(builder);
            }
        }

        public class ItemDataRow : DataRow
        {
            internal ItemDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            // A value never set reads as DBNull and throws, as in a generated typed row.
            private T Get<T>(string column)
            {
                // For example, reading IsActive on a new row that was never given a flag tries to
                // cast DBNull.Value to bool. The cast fails, so the caller gets a
                // StrongTypingException naming IsActive, not a false value.
                try
                { return (T)this[column]; }
                catch (InvalidCastException e)
                { throw new StrongTypingException(string.Format("The value for column '{0}' in table 'ItemData' is DBNull.", column), e); }
            }

            public string ItemID { get { return Get<string>("ItemID"); } set { this["ItemID"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public string Instruction0100 { get { return Get<string>("Instruction0100"); } set { this["Instruction0100"] = value; } }
            public string Instruction0101 { get { return Get<string>("Instruction0101"); } set { this["Instruction0101"] = value; } }
            public string Instruction0102 { get { return Get<string>("Instruction0102"); } set { this["Instruction0102"] = value; } }
            public string Instruction0103 { get { return Get<string>("Instruction0103"); } set { this["Instruction0103"] = value; } }
            public string Instruction0200 { get { return Get<string>("Instruction0200"); } set { this["Instruction0200"] = value; } }
            public string Instruction0201 { get { return Get<string>("Instruction0201"); } set { this["Instruction0201"] = value; } }
            public string Instruction0202 { get { return Get<string>("Instruction0202"); } set { this["Instruction0202"] = value; } }
            public string Instruction0203 { get { return Get<string>("Instruction0203"); } set { this["Instruction0203"] = value; } }
            public string ItemCustom001 { get { return Get<string>("ItemCustom001"); } set { this["ItemCustom001"] = value; } }
            public string ItemCustom002 { get { return Get<string>("ItemCustom002"); } set { this["ItemCustom002"] = value; } }
            public string ItemCustom003 { get { return Get<string>("ItemCustom003"); } set { this["ItemCustom003"] = value; } }
            public string ItemCustom004 { get { return Get<string>("ItemCustom004"); } set { this["ItemCustom004"] = value; } }
            public string ItemCustom005 { get { return Get<string>("ItemCustom005"); } set { this["ItemCustom005"] = value; } }
            /// <summary>
            /// Like every getter here, these flag getters throw while the flag is unset. Each row
            /// should therefore have all three flags set before any of them is read.
            /// </summary>
            public bool PrintSet1 { get { return Get<bool>("PrintSet1"); } set { this["PrintSet1"] = value; } }
            public bool PrintSet2 { get { return Get<bool>("PrintSet2"); } set { this["PrintSet2"] = value; } }
            public bool IsActive { get { return Get<bool>("IsActive"); } set { this["IsActive"] = value; } }
        }
    }
}
