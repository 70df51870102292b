/*
 * Provides a dataset whose load fills only the name list, taken through a customer message record
 * bound to the current session with an empty filter array; the table data is always set to null.
 */
namespace DALROTIX
{
    public class DALROTIXDatasetCustomerMsg : DALROTIXDataset
    {
        private DALROTIX.Quick.CustomerMsg workRecord;

        public DALROTIXDatasetCustomerMsg(CCRQParmCommon inParm, BaseIIForm inForm) : base(inParm, inForm)
        {
            this.workRecord = new DALROTIX.Quick.CustomerMsg(base.workParm.CurrentSession);
        }

        protected override void LoadData()
        {
            base.data = null;
            base.list = this.workRecord.NameList(new DALROTIX.Quick.Filter[0]);
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading customer message data";
            }
        }
    }
}
