namespace DALROTIX.Quick
{
    /// <summary>
    /// How the price of a line or item is given: a rate, a percent, an amount or a price level.
    /// </summary>
    public enum enOrderRate
    {
        Rate,
        RatePercent,
        Amount,
        PriceLevel
    }
}
