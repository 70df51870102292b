/*
 * Holds one per-item billing rate: an item reference, a custom rate with a flag telling whether it
 * is a percentage, and a deletion mark.
 */
namespace DALROTIX.Quick
{
    public class BillingRateDetail
    {
        bool _delete = false;
        public bool ToDelete
        {
            get { return _delete; }
            set { _delete = value; }
        }

        /// <summary>
        /// FullName and ListID read and write this single object, so changes made through them show
        /// up on ItemRef and the other way round.
        /// </summary>
        FullNameListID _itemRef = new FullNameListID();
        public string FullName
        {
            get { return _itemRef.FullName; }
            set { _itemRef.FullName = value; }
        }
        public string ListID
        {
            get { return _itemRef.ListID; }
            set { _itemRef.ListID = value; }
        }
        public FullNameListID ItemRef
        {
            get { return _itemRef; }
        }

        double customRate = 0;
        public double CustomRate
        {
            get
            {
                return customRate;
            }
            set
            {
                customRate = value;
            }
        }

        bool _isPercentage = false;
        public bool IsPercentage
        {
            get { return _isPercentage; }
            set { _isPercentage = value; }
        }
    }
}
