namespace DALROTIX
    {
    public class DALROTIXDatasetTerms:DALROTIXDataset
        {
        private DALROTIX.Quick.Terms                         workTerms;

        /// <summary>
        /// Creates a list of terms
        /// </summary>
        /// <param name="inParm">Parameters which describe what is passed to QuickBooks</param>
        /// <param name="inForm">The form that launches the dataset</param>
        public DALROTIXDatasetTerms(CCRQParmCommon inParm,BaseIIForm inForm)
            : base (inParm,inForm)
            {
            // The terms object uses the session carried by the parameters given to the base
            // constructor.
            workTerms = new DALROTIX.Quick.Terms(workParm.CurrentSession);
            }
        /// <summary>
        /// The message to be displayed when loading the form
        /// </summary>
        protected override string LoadMsg
            {
            get
                {
                return ("Loading terms");
                }
            }
        /// <summary>
        /// Gets a list of terms
        /// </summary>
        protected override void LoadData()
            {
             // Only the name list is filled; the dataset is cleared, so the form shows terms names
             // only.
             data = null;
            // No filter is passed, so every terms entry the query returns is listed.
            list = workTerms.NameList();
            }
        }
    }
