namespace DALROTIX.Quick
{
    /// <summary>
    /// Date periods, in the order of DALROTIXDate's display names. Every name but Custom is sent
    /// as the DateMacro of a date range filter.
    /// </summary>
    public enum enDateOption
    {
        Custom,
        All,
        Today,
        ThisWeek,
        ThisWeekToDate,
        ThisMonth,
        ThisMonthToDate,
        ThisCalendarQuarter,
        ThisCalendarQuarterToDate,
        ThisCalendarYear,
        ThisCalendarYearToDate,
        Yesterday,
        LastWeek,
        LastWeekToDate,
        LastMonth,
        LastMonthToDate,
        LastCalendarQuarter,
        LastCalendarQuarterToDate,
        LastCalendarYear,
        LastCalendarYearToDate,
        ThisFiscalQuarter,
        ThisFiscalQuarterToDate,
        ThisFiscalYear,
        ThisFiscalYearToDate,
        LastFiscalQuarter,
        LastFiscalQuarterToDate,
        LastFiscalYear,
        LastFiscalYearToDate,
        NextWeek,
        NextFourWeeks,
        NextMonth,
        NextCalendarQuarter,
        NextCalendarYear,
        NextFiscalQuarter,
        NextFiscalYear
    }
}
