/*
 * Collects results in a DataSet with a single table, ResultData, whose rows have eight string
 * columns: Reference, Status, Comment and Option001 to Option005. The constructor builds and adds
 * the table, so ResultData can be used at once. A row comes from NewResultDataRow and only joins
 * the table once it is passed to AddResultDataRow. The row-factory overrides make every row a
 * ResultDataRow, which the indexer and NewResultDataRow rely on when they cast.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// Typed DataSet of the results that DALROTIXResult collects: one ResultData row per result.
    /// </summary>
    public class dataResult : DataSet
    {
        /// <summary>
        /// Set once by the constructor and never replaced; the ResultData property hands out this
        /// same table.
        /// </summary>
        private ResultDataDataTable tableResultData;

        public dataResult()
        {
            DataSetName = "dataResult";
            tableResultData = new ResultDataDataTable();
            Tables.Add(tableResultData);
        }

        public ResultDataDataTable ResultData
        {
            get { return tableResultData; }
        }

        public class ResultDataDataTable : DataTable
        {
            public ResultDataDataTable()
                : base("ResultData")
            {
                // Columns are added in this order, so column index 0 is Reference and index 7 is
                // Option005.
                foreach (string name in new string[] { "Reference", "Status", "Comment",
                    "Option001", "Option002", "Option003", "Option004", "Option005" })
                {
                    Columns.Add(name, typeof(string));
                }
            }

            /// <summary>
            /// Counts only rows already in Rows, so a row from NewResultDataRow is not counted
            /// until AddResultDataRow has run.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ResultDataRow this[int index]
            {
                get { return (ResultDataRow)Rows[index]; }
            }

            public ResultDataRow NewResultDataRow()
            {
                return (ResultDataRow)NewRow();
            }

            public void AddResultDataRow(ResultDataRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so these two overrides are what let the casts
            /// in NewResultDataRow and the indexer succeed.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ResultDataRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ResultDataRow(builder);
            }
        }

        public class ResultDataRow : DataRow
        {
            internal ResultDataRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Each property reads through Get and writes straight to its column by name.
            /// </summary>
            public string Reference
            {
                get { return Get("Reference"); }
                set { this["Reference"] = value; }
            }

            public string Status
            {
                get { return Get("Status"); }
                set { this["Status"] = value; }
            }

            public string Comment
            {
                get { return Get("Comment"); }
                set { this["Comment"] = value; }
            }

            public string Option001
            {
                get { return Get("Option001"); }
                set { this["Option001"] = value; }
            }

            public string Option002
            {
                get { return Get("Option002"); }
                set { this["Option002"] = value; }
            }

            public string Option003
            {
                get { return Get("Option003"); }
                set { this["Option003"] = value; }
            }

            public string Option004
            {
                get { return Get("Option004"); }
                set { this["Option004"] = value; }
            }

            public string Option005
            {
                get { return Get("Option005"); }
                set { this["Option005"] = value; }
            }

            /// <summary>
            /// As in generated typed rows, reading a column that holds DBNull throws.
            /// </summary>
            private string Get(string column)
            {
                // A new row holds DBNull in every column until it is set, so reading Status on a
                // row where only Reference was assigned throws here.
                if (IsNull(column))
                {
                    throw new StrongTypingException(string.Format("The value for column '{0}' in table 'ResultData' is DBNull.", column));
                }
                return (string)this[column];
            }
        }
    }
}
