namespace DALROTIX.Quick
{
    /// <summary>
    /// A billing rate is one fixed rate or a rate per item.
    /// </summary>
    public enum enBillingRateType
    {
        Fixed,
        PerItem
    }
}
