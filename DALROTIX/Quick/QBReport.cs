using System;
using System.Xml;
using System.Collections;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Base class for reports
    /// </summary>
    public class QBReport : BaseFileObject
    {
        /// <summary>
        /// Filters for the next report call. They are appended in the order added, without the pass
        /// ordering used by AddFilter in the base class.
        /// </summary>
        ArrayList reportFilters;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inSession">DALROTIX_Session (or descendant)</param>
        public QBReport(Session inSession) : base("", inSession)
        {
            // Clear builds reportFilters, which AddFilter needs before its first call.
            Clear();
        }
        /// <summary>
        /// Not Implemented
        /// </summary>
        /// <param name="inFilter">Filter is array of the builder's filters</param>
        /// <returns>This is an XmlNodeList as often multples are being filtered for</returns>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Reports are run through Find(Boolean, String). The filter-based Find inherited from
            // the base class therefore always returns false here.
            return null;
        }
        /// <summary>
        /// returns the required Product (see documentation for list)
        /// </summary>
        /// <returns></returns>
        public override enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }
        /// <summary>
        /// Resest report filters before making a call
        /// </summary>
        public void ResetFilter()
        {
            reportFilters = new ArrayList();
            // Calls base.Clear rather than Clear, because Clear calls ResetFilter and would
            // recurse.
            base.Clear();
        }
        /// <summary>
        /// Add a filter to the report
        /// </summary>
        /// <param name="inFilter">See Filter object</param>
        public void AddFilter(Filter inFilter)
        {
            reportFilters.Add(inFilter);
        }
        /// <summary>
        /// Same as Query
        /// </summary>
        public virtual XmlDocument Find()
        {
            // Defaults to the detail form of the SalesByItemSummary report type.
            return Query(false, "SalesByItemSummary");
        }
        /// <summary>
        /// Query results
        /// </summary>
        /// <param name="summary">If true, use the summary version instead of the detail version</param>
        /// <param name="reportName">The report name (QBXML attribtue reportType)</param>
        public XmlDocument Find(Boolean summary, String reportName)
        {
            return Query(summary, reportName);
        }
        /// <summary>
        /// Clears the filters
        /// </summary>
        protected override void Clear()
        {
            ResetFilter();
        }
        /// <summary>
        /// Parameterless (overridden) builder request
        /// </summary>
        /// <returns></returns>
        protected override String QueryRequest()
        {
            return "Rq";
        }
        /// <summary>
        /// Parameterless (overridden) builder response
        /// </summary>
        /// <returns></returns>
        protected override String QueryResponse()
        {
            return "Rs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.NotSet;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Report;
        }
        protected override void TransferIn(XmlNode inData)
        {
        }
        public override Boolean PassMinLevel()
        {
            return (CurrentSession.VersionTest(MinLevel()));
        }
        public static Double MinLevel() { return 2.0; }
        protected virtual XmlDocument Query(Boolean summary, String reportName)
        {
            String tagok, tagrequest, tagrequestok;
            if (summary)
            {
                tagok = "GeneralSummaryReportType";
                tagrequest = "GeneralSummaryReportQueryRq";
                tagrequestok = "GeneralSummaryReportQueryRs";
            }
            else
            {
                tagok = "GeneralDetailReportType";
                tagrequest = "GeneralDetailReportQueryRq";
                tagrequestok = "GeneralDetailReportQueryRs";
            }
            XmlDocument xdocRequest = localSession.MakeRequest(tagrequest, out XmlElement xelmRequest);
            localSession.AppendRequest(xdocRequest, xelmRequest, tagok, reportName);
            // With no filters, ReportDateMacro "All" asks for the full date range.
            if (reportFilters.Count < 1)
            {
                localSession.AppendRequest(xdocRequest, xelmRequest, "ReportDateMacro", "All");
            }
            else
            {
                foreach (Filter loop in reportFilters)
                {
                    loop.AppendRequest(localSession, xdocRequest, xelmRequest, enObjectClass.Report);
                }
            }
            String logmessage;
            if (!localSession.Response(xdocRequest, tagrequestok, "Report Query", MinLevel(), out XmlDocument xdocResponse, out XmlNodeList retList, out logmessage))
            {
                // Returns null on any failed response. On success it returns the whole response
                // document, not a node list.
                return null;
            }
            return xdocResponse;


        }
        /// <summary>
        /// Required for the abstract "base" object
        /// </summary>
        /// <returns></returns>
        public override String ClassName() { return "DALROTIXQuickXReport"; }

    }
}
