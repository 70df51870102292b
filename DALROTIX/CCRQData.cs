/*
 * Provides lazily loaded, cached lookup data for forms, as a DataSet, a string name list or both.
 * Each derived class wraps a Quick list object built from the parameter's session and fills the
 * shared data and list fields in LoadData. Refresh shows a wait status on whichever form was
 * passed, loads, marks the instance initialized, raises the refresh event and then closes the
 * status. Every instance is registered in a static list, so Reinit can mark all of them stale and
 * the next read of InternalData or NameList reloads. The file also defines an XPO persistent class
 * for bill-of-materials detail rows, read per assembly and ordered by sequence.
 */
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DALROTIX.Quick;

namespace DALROTIX
{
    // general dataset components
    public abstract class DALROTIXDataset
    {
        /// <summary>
        /// Holds the loaded DataSet; subclasses that only build a name list leave it null, so their
        /// InternalData stays null.
        /// </summary>
        protected DataSet data;
        /// <summary>
        /// False until Refresh has run LoadData to completion; Reinit sets it back to false for
        /// every registered instance.
        /// </summary>
        protected bool init;
        protected CCRQParmCommon workParm;
        protected string[] list;
        /// <summary>
        /// Only one of the two form fields is set, depending on which constructor ran; the other
        /// stays null, which is why Refresh checks both.
        /// </summary>
        private BaseForm msgForm;
        private BaseIIForm msgFormII;

        /// <summary>
        /// Single backing delegate shared by the event accessors and by SubscribeEvent and
        /// UnsubscribeEvent, so handlers added either way all fire on Refresh.
        /// </summary>
        private DALROTIXDatasetEventHandler customEvent;
        /// <summary>
        /// Registry of every constructed dataset, filled by both constructors and walked by Reinit.
        /// </summary>
        private static List<DALROTIXDataset> currentList;

        static DALROTIXDataset()
        {
            currentList = new List<DALROTIXDataset>();
        }

        public event DALROTIXDatasetEventHandler DALROTIXRefreshEvent
        {
            // Synchronized on an instance accessor means each add or remove locks on this dataset
            // object while changing the delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { customEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { customEvent -= value; }
        }

        /// <summary>
        /// Construction only records the inputs and registers the instance; nothing is loaded until
        /// the first read of InternalData or NameList, or a direct Refresh call.
        /// </summary>
        public DALROTIXDataset(CCRQParmCommon inParm, BaseForm inForm)
        {
            init = false;
            workParm = inParm;
            msgForm = inForm;
            data = null;
            list = null;
            currentList.Add(this);
        }

        public DALROTIXDataset(CCRQParmCommon inParm, BaseIIForm inForm)
        {
            init = false;
            workParm = inParm;
            msgFormII = inForm;
            data = null;
            list = null;
            currentList.Add(this);
        }


        // used when a parm changes that affects the data set
        // e.g. the canadian switch is set/not set
        // saves the connection class from having to track the controls for this.
        public static void Reinit()
        {
            // Only flags are reset here, so no data is fetched until each dataset is next read.
            foreach (DALROTIXDataset ds in currentList)
            {
                try
                {
                    ds.init = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The main data protected property
        /// </summary>
        /// <remarks>
        /// If the data has not been loaded, loads the data first
        /// </remarks>
        protected DataSet InternalData
        {
            get
            {
                // For example, after Reinit the first read calls Refresh once and sets init to
                // true, and later reads return the cached data without querying again.
                if (!init)
                    Refresh();
                return data;
            }
        }

        /// <summary>
        /// The main name list protected property
        /// </summary>
        /// <remarks>
        /// If the name list has not been loaded, loads the lsit first
        /// </remarks>
        public string[] NameList
        {
            get
            {
                if (!init)
                    Refresh();
                return list;
            }
        }

        /// <summary>
        /// The message that is displayed while the data set is refreshing (loading), overridable
        /// </summary>
        /// <remarks>
        /// Each derived class sets its own message to self-document the screen
        /// </remarks>
        protected virtual string LoadMsg
        {
            get
            {
                return "Loading data";
            }
        }

        /// <summary>
        /// The main load method, calls the load data method written for each derived class
        /// </summary>
        public void Refresh()
        {
            // The status text comes from the virtual LoadMsg, so each subclass shows its own
            // message.
            if (msgForm != null)
                msgForm.StatusMainWait(this.LoadMsg);
            if (msgFormII != null)
                msgFormII.StatusMainWait(this.LoadMsg);

            LoadData();

            // Set after loading so an exception leaves the dataset marked stale and it retries on
            // the next access, and before the event so a subscriber that reads the data does not
            // start another refresh.
            init = true;

            // Handlers run synchronously on the calling thread and receive the freshly loaded data
            // and list, either of which may be null.
            if (customEvent != null)
                customEvent(new DALROTIXDatasetEventArgs(data, list));

            if (msgForm != null)
                msgForm.StatusMainClose();
            if (msgFormII != null)
                msgFormII.StatusMainClose();
        }

        /// <summary>
        /// Method for loading data in derived classes, abstract in base class
        /// </summary>
        protected abstract void LoadData();

        public void SubscribeEvent(DALROTIXDatasetEventHandler customeventHandler)
        {
            this.customEvent += customeventHandler;
        }
        public void UnsubscribeEvent(DALROTIXDatasetEventHandler customeventHandler)
        {
            this.customEvent -= customeventHandler;
        }
    }

    //
    // derived classes go here
    //

    #region // derived classes //

    #region // CCRQShipping // 

    /// <summary>
    /// Dataset for shipping methods
    /// </summary>
    public class DALROTIXDataSetShipMethod : DALROTIXDataset
    {
        private Quick.ShipMethod workShip;

        /// <summary>
        /// The base constructor has already stored inParm in workParm, so its session is available
        /// for the Quick object here.
        /// </summary>
        public DALROTIXDataSetShipMethod(CCRQParmCommon inParm, BaseIIForm inForm) : base(inParm, inForm)
        {
            workShip = new ShipMethod(workParm.CurrentSession);
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading shipping method data";
            }
        }

        protected override void LoadData()
        {
            data = null;
            // Data is cleared to null and only the name list is rebuilt; passing null to NameList
            // applies no filter here.
            list = workShip.NameList(null);
        }
    }
    #endregion

    #region // CCRQOtherNames // 

    /// <summary>
    /// Dataset for sales reps
    /// </summary>
    public class DALROTIXDatasetSalesRep : DALROTIXDataset
    {
        private Quick.SalesRep workRep;

        public DALROTIXDatasetSalesRep(CCRQParmCommon inParm, BaseIIForm inForm) : base(inParm, inForm)
        {
            workRep = new SalesRep(workParm.CurrentSession);
        }

        public DALROTIXQuickSalesRep Data
        {
            get
            {
                // Reading InternalData triggers a load if the dataset is stale; the cast assumes
                // LoadData stored a DALROTIXQuickSalesRep.
                return (DALROTIXQuickSalesRep) this.InternalData;
            }
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading sales rep data";
            }
        }

        protected override void LoadData()
        {
            DALROTIXQuickSalesRep qds;
            // One MultiList call fills both the typed dataset and the name list, keeping the two
            // consistent with each other.
            workRep.MultiList(out qds, out list);
            data = qds;
        }
    }
    #endregion

    #region // CCRQCustomerType // 

    /// <summary>
    /// Dataset for customer types
    /// </summary>
    public class DALROTIXDatasetCustomerType : DALROTIXDataset
    {
        private Quick.CustomerType workCustomerType;

        public DALROTIXDatasetCustomerType (CCRQParmCommon inParm, BaseIIForm inForm) : base(inParm, inForm)
        {
            workCustomerType = new CustomerType(workParm.CurrentSession);
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading customer type data";
            }
        }

        protected override void LoadData()
        {
            data = null;
            list = workCustomerType.NameList(null);
        }
    }
    #endregion

    #region // CCRQOtherName // 

    /// <summary>
    /// Dataset for customers
    /// </summary>
    public class DALROTIXDatasetCustomer : DALROTIXDataset
    {
        private Quick.Customer workCustomer;

        public DALROTIXDatasetCustomer(CCRQParmCommon inParm, BaseForm inForm)
            : base(inParm, inForm)
        {
            workCustomer = new Customer(workParm.CurrentSession);
        }

        public DALROTIXDatasetCustomer(CCRQParmCommon inParm, BaseIIForm inForm)
            : base(inParm, inForm)
        {
            workCustomer = new Customer(workParm.CurrentSession);
        }

        public DALROTIXQuickInvoice Data
        {
            get
            {
                // The cast succeeds because LoadData stores the DALROTIXQuickInvoice produced by
                // MultiList.
                return (DALROTIXQuickInvoice) this.InternalData;
            }
        }

        public DALROTIXQuickInvoice.CustDataDataTable Table
        {
            get
            {
                // Goes through Data, so reading Table also triggers the lazy load when the dataset
                // is stale.
                return Data.CustData;
            }
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading customer data";
            }
        }

        protected override void LoadData()
        {
            DALROTIXQuickInvoice qdi;
            // Customer data is returned as a DALROTIXQuickInvoice dataset whose CustData table is
            // exposed by Table.
            workCustomer.MultiList(out qdi, out list);
            data = qdi;
        }
    }
    #endregion

    #region // CCRQBilling // 

    /// <summary>
    /// Dataset for billing rates
    /// </summary>
    public class DALROTIXDatasetBillingRate : DALROTIXDataset
    {
        private Quick.BillingRate workBillingRate;

        public DALROTIXDatasetBillingRate(CCRQParmCommon inParm, BaseForm inForm)
            : base(inParm, inForm)
        {
            workBillingRate = new BillingRate(workParm.CurrentSession);
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading billing rate data";
            }
        }

        protected override void LoadData()
        {
            data = null;
            list = workBillingRate.NameList(null);
        }
    }
    #endregion


    #endregion

    #region  // BOM data //


    /// <summary>
    /// XPO persistent object for one BOM line; each property setter reports changes to XPO through
    /// OnChanged.
    /// </summary>
    public class XPOBOMDetail : DevExpress.Xpo.XPObject
    {
        public XPOBOMDetail()
        { }

        public XPOBOMDetail(DevExpress.Xpo.Session session)
            : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private string _AssyID;
        public string AssyID
        {
            get { return _AssyID; }
            set
            {
                // The early return on equal values means OnChanged fires only on a real change, so
                // an unchanged assignment does not mark the object modified.
                string oldValue = _AssyID;
                if (oldValue == value)
                    return;
                _AssyID = value;
                OnChanged("AssyID", oldValue, value);
            }
        }

        private int _Sequence;
        public int Sequence
        {
            get { return _Sequence; }
            set
            {
                int oldValue = _Sequence;
                if (oldValue == value)
                    return;
                _Sequence = value;
                OnChanged("Sequence", oldValue, value);
            }
        }

        private string _Designator;
        /// <summary>
        /// Size(255) sets the mapped column length for the designator text.
        /// </summary>
        [DevExpress.Xpo.Size(255)]
        public string Designator
        {
            get { return _Designator; }
            set
            {
                string oldValue = _Designator;
                if (oldValue == value)
                    return;
                _Designator = value;
                OnChanged("Designator", oldValue, value);
            }
        }

        private string _Note;
        /// <summary>
        /// The Memo database type maps the note to a long-text column instead of a sized string.
        /// </summary>
        [DevExpress.Xpo.DbType("Memo")]
        public string Note
        {
            get { return _Note; }
            set
            {
                string oldValue = _Note;
                if (oldValue == value)
                    return;
                _Note = value;
                OnChanged("Note", oldValue, value);
            }
        }

        /// <summary>
        /// Returns the detail rows for one assembly keyed by Sequence, so iteration yields them in
        /// ascending sequence order.
        /// </summary>
        public static SortedList<int, XPOBOMDetail> GetBOMDetail(Assembly workAssy)
        {
            SortedList<int, XPOBOMDetail> theBOM = new SortedList<int, XPOBOMDetail>();

            // When XPOBOM reports no data available, an empty list is returned and no query is
            // made.
            if (!XPOBOM.DataAvailable)
                return theBOM;

            // Rows are matched on AssyID equal to the assembly's FullName, so the stored AssyID
            // must hold that full name.
            DevExpress.Data.Filtering.CriteriaOperator op = new DevExpress.Data.Filtering.BinaryOperator("AssyID", workAssy.FullName, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
            DevExpress.Xpo.XPCollection col;
            col = new DevExpress.Xpo.XPCollection(typeof(XPOBOMDetail), op);
            // SortedList.Add throws ArgumentException if two rows for the same assembly share a
            // Sequence value, so sequences must be unique per assembly.
            foreach (XPOBOMDetail wbom in col)
                theBOM.Add(wbom.Sequence, wbom);

            return theBOM;
        }
    }
    #endregion
}
