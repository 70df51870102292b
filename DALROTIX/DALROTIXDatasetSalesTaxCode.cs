using System.Collections;
using System.Collections.Generic;

using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Sales tax code lookup. The sorted list is static, so every instance and the static Taxable
    /// check share the most recent load.
    /// </summary>
    public class DALROTIXDatasetSalesTaxCode : DALROTIXDataset
    {
        private static SortedList<string, SalesTaxCode> _taxcodeList;

        static DALROTIXDatasetSalesTaxCode()
        {
            _taxcodeList = new SortedList<string, SalesTaxCode>();
        }

        /// <summary>
        /// Sorted list of records where Key is the Name and value is the
        /// full SalesTaxCode object.
        /// </summary>
        public static SortedList<string, SalesTaxCode> SortList
        {
            get { return _taxcodeList; }
        }

        /// <summary>
        /// True only when the code exists in the loaded list and is taxable. A blank name always
        /// gives false.
        /// </summary>
        public static bool Taxable(string salestaxcodeName)
        {
            if (DALROTIXConvert.IsBlank(salestaxcodeName)) return false;

            // No records because request was aborted,
            if (SortList.Count < 1)
            {
                // Fallback when nothing is loaded, as in Canada or when the request was aborted:
                // only the name "TAX", in any case, counts as taxable.
                if (salestaxcodeName.ToUpper() == "TAX")
                {
                    return true;
                }
                return false;
            }

            SalesTaxCode code;
            // The lookup uses the upper-cased name, so this only matches if the list keys are
            // stored in upper case.
            if (_taxcodeList.TryGetValue(salestaxcodeName.ToUpper(),out code))
            {
                if (code.IsTaxable)
                    return true;
            }
            // couldn't find item ref, or not taxable
            return false;
        }

        private SalesTaxCode workRecord;

        public DALROTIXDatasetSalesTaxCode(CCRQParmCommon inParm, BaseIIForm inForm)
            : base(inParm, inForm)
        {
            workRecord = new SalesTaxCode(workParm.CurrentSession);
        }

        #region Implement DALROTIXDataset methods

        protected override string LoadMsg
        {
            get { return "Loading sales tax code data"; }
        }

        protected override void LoadData()
        {
            data = null;
            if (workParm.CurrentSession.IsCanada)
            {
                // Canada doesn't have these codes.  Trying to
                // query it gives an error, so pretend there's
                // no data
                _taxcodeList = new SortedList<string, SalesTaxCode>();
                list = null;
                return;
            } // Canada leave
            // Replaces the shared static list along with the instance list.
            workRecord.MultiList(out list, out _taxcodeList);
        }
        #endregion
    }
}
