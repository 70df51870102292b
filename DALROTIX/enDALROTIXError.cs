namespace DALROTIX
{
    /// <summary>
    /// Error codes of the data layer, carried by DALROTIXException as its number.
    /// </summary>
    public enum enDALROTIXError
    {
        ADD_DATAEXT = 21,
        UPDATE_DATAEXT = 22,
        AccountFileErrors = 3600,
        BillFileErrors = 3700,
        BillDataSetErrors = 3701,
        BillAddUpdateErrors = 3702,
        BillQBErrors = 3703,
        BillTransferErrors = 3704
    }
}
