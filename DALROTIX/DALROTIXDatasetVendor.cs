using DALROTIX.Quick;

namespace DALROTIX
{
    public class DALROTIXDatasetVendor : DALROTIXDataset
    {
        private Vendor workVendor;

        public DALROTIXDatasetVendor(CCRQParmCommon inParm, BaseForm inForm) : base(inParm, inForm)
        {
            // The vendor object is bound to the session of the parameters given to the
            // constructor.
            workVendor = new Vendor(workParm.CurrentSession);
        }

        /// <inheritdoc />
        protected override string LoadMsg
        {
            get { return "Loading vendor data"; }
        }

        /// <inheritdoc />
        protected override void LoadData()
        {
            DALROTIXQuickVendor dsData;

            // An empty filter array lists every vendor. MultiList fills both the dataset and the
            // base list.
            workVendor.MultiList(out dsData, out list, new Filter[0]);
            data = dsData;
        }

        /// <summary> Relates the base dataset property to one of the underlying data objects </summary>
        public DALROTIXQuickVendor Data
        {
            // The cast holds only after LoadData has stored a DALROTIXQuickVendor in data.
            get { return (DALROTIXQuickVendor)InternalData; }
        }
    }
}
