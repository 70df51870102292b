/*
 * Loads item data for a dataset, either from every item type through one plain Item or from a
 * caller-given set of items. Filters added before a load are passed to each AllDataLists call.
 * With several items, each call receives the result of the previous one, so the final ItemDataList
 * holds the combined data and names. LoadData copies that result's Data and Names into the base
 * dataset, and SortList exposes its sorted list afterwards.
 */
namespace DALROTIX
{
    using DALROTIX.Quick;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class DALROTIXDatasetItem : DALROTIXDataset
    {
        private DALROTIX.Quick.Item[] SearchItems;
        private bool allType;
        private ItemDataList allData;
        private List<DALROTIX.Quick.Filter> qryFilter;

        public DALROTIXDatasetItem(CCRQParmCommon inParm, BaseIIForm inForm, params DALROTIX.Quick.Item[] inItems) : base(inParm, inForm)
        {
            if (inItems == null)
            {
                DALROTIXInfo.CurrentLogger.logError("Null inItems parameter");
            }
            this.SearchItems = inItems;
            this.allType = false;
            this.qryFilter = new List<DALROTIX.Quick.Filter>();
        }

        /// <summary>
        /// With no items given, allType makes LoadData query through a new Item instead of
        /// SearchItems, which stays unset.
        /// </summary>
        public DALROTIXDatasetItem(CCRQParmCommon inParm, BaseIIForm inForm) : base(inParm, inForm)
        {
            this.allType = true;
            this.qryFilter = new List<DALROTIX.Quick.Filter>();
        }

        /// <summary>
        /// Null filters are skipped; added filters are kept for every later load, as nothing
        /// removes them.
        /// </summary>
        public void AddFilter(DALROTIX.Quick.Filter inFilter)
        {
            if (inFilter != null)
            {
                this.qryFilter.Add(inFilter);
            }
        }

        protected override void LoadData()
        {
            base.list = null;
            try
            {
                // Reset so the first AllDataLists call starts from null instead of extending the
                // previous load's result.
                this.allData = null;
                if (this.allType)
                {
                    Item item = new Item(base.workParm.CurrentSession);
                    this.allData = item.AllDataLists(this.allData, true, true, this.qryFilter.ToArray());
                }
                else
                {
                    for (int i = 0; i < this.SearchItems.Length; i++)
                    {
                        // Each item gets the accumulated result so far and returns the extended
                        // one, so after the last item allData covers all of them.
                        this.allData = this.SearchItems[i].AllDataLists(this.allData, true, true, this.qryFilter.ToArray());
                    }
                }
                base.data = this.allData.Data;
                base.list = this.allData.Names;
            }
            catch (Exception exception)
            {
                // Failures are shown in a modal error dialog and logged; list stays null from the
                // first step while data keeps its earlier value.
                using (DALROTIXError error = new DALROTIXError(exception))
                {
                    error.ShowDialog();
                }
                DALROTIXInfo.CurrentLogger.logError(exception.Message);
            }
        }

        public DALROTIXQuickItem Data
        {
            get
            {
                return (base.InternalData as DALROTIXQuickItem);
            }
        }

        protected override string LoadMsg
        {
            get
            {
                return "Loading item data";
            }
        }

        /// <summary>
        /// Null before any load and after a failed one, since LoadData resets allData first.
        /// </summary>
        public SortedList<string, DALROTIX.Quick.Item> SortList
        {
            get
            {
                if (this.allData == null)
                {
                    return null;
                }
                return this.allData.SortList;
            }
        }
    }
}
