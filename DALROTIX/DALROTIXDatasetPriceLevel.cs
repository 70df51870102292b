/*
 * Loads price level records of one chosen type for a dataset tied to a form. It builds a
 * PriceLevel reader from the session held in the shared parameters. When the base class asks for a
 * load, it fills the base class's data and name list from that reader.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DALROTIX.Quick;

namespace DALROTIX
{
    public class DALROTIXDatasetPriceLevel : DALROTIXDataset
    {
        PriceLevel workPriceLevel;

        public DALROTIXDatasetPriceLevel(enPriceLevelType inType, CCRQParmCommon inParm, BaseIIForm inForm)
            : base(inParm, inForm)
        {
            workPriceLevel = new PriceLevel(workParm.CurrentSession);

            _currentType = inType;
        }
        enPriceLevelType _currentType;
        public enPriceLevelType CurrentType
        {
            get { return _currentType; }
        }
        #region Abstract overide
        protected override string LoadMsg
        {
            get { return "Loading price level data"; }
        }
        protected override void LoadData()
        {
            // Only the data is filtered by the type fixed at construction; the name list that
            // follows is not.
            data = workPriceLevel.DataList(_currentType);
            list = workPriceLevel.NameList();
        }
        #endregion
        #region Copies of base methods
        public dtaPriceLevel Data
        {
            get
            {
                return (dtaPriceLevel)InternalData;
            }
        }
        #endregion
    }
}
