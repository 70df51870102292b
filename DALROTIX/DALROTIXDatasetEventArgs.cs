/*
 * Packages a DataSet and a string array as event data; the constructor stores both references as
 * given without checking for null, and the read-only properties return them unchanged.
 */
namespace DALROTIX
{
    using System;
    using System.Data;

    public class DALROTIXDatasetEventArgs : EventArgs
    {
        private DataSet data;
        private string[] list;

        public DALROTIXDatasetEventArgs(DataSet inData, string[] inList)
        {
            this.data = inData;
            this.list = inList;
        }

        public DataSet Data
        {
            get
            {
                return this.data;
            }
        }

        public string[] List
        {
            get
            {
                return this.list;
            }
        }
    }
}
