namespace DALROTIX.Quick
{
    /// <summary>
    /// Editions of the accounting host, from the smallest to the largest.
    /// </summary>
    public enum enQBProduct
    {
        Pro,
        Premier,
        Enterprise
    }
}
