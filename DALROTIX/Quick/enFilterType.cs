namespace DALROTIX.Quick
{
    /// <summary>
    /// Kinds of query filter that Filter writes into a request. The last four names are other
    /// names for kinds above them.
    /// </summary>
    public enum enFilterType
    {
        NoSelection,
        Execute,
        ActiveStatus,
        ListID,
        FullName,
        EntityFullName,
        EntityListID,
        TxnID,
        RefNumber,
        ModifiedDateRange,
        TxnDateRange,
        TxnDateRangeMacro,
        ReportPeriod,
        ReportDateMacro,
        ReportBasis,
        ReportActivity,
        ReportEntityFullName,
        ReportEntityFullNameWithChildren,
        ReportAccount,
        ReportIncludeColumn,
        IncludeLineItems,
        IncludeLinkedTxns,
        AccountType,
        IncludeRetElement,
        Guid,
        EstimateActiveOnly,

        /// <summary>No selection</summary>
        NoFilter = NoSelection,
        /// <summary>A named date period (enDateOption)</summary>
        DateFilter = TxnDateRangeMacro,
        /// <summary>An item's full name</summary>
        ItemRef = FullName,
        /// <summary>Writes nothing into the request</summary>
        NotClosed = EstimateActiveOnly
    }
}
