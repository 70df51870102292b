/*
 * Loads vendor type data. The constructor binds one VendorType to the current session, and each
 * LoadData call clears data and refills list from that object's NameList(null).
 */
using DALROTIX.Quick;

namespace DALROTIX
{
    public class DALROTIXDatasetVendorType : DALROTIXDataset
    {
        private VendorType workVendorType;

        public DALROTIXDatasetVendorType(CCRQParmCommon inParm, BaseForm inForm)
            : base(inParm, inForm)
        {
            workVendorType = new VendorType(workParm.CurrentSession);
        }

        #region Implement DALROTIXDataset methods

        protected override string LoadMsg
        {
            get { return "Loading vendor type data"; }
        }

        protected override void LoadData()
        {
            data = null;
            list = workVendorType.NameList(null);
        }
        #endregion
    }
}
