namespace DALROTIX.Quick
{
    /// <summary>
    /// Which price levels to list: all, fixed percentage ones, or per item ones.
    /// </summary>
    public enum enPriceLevelType
    {
        All,
        Fixed,
        PerItem
    }
}
