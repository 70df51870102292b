namespace DALROTIX.Quick
{
    /// <summary>
    /// Data types of a custom field (data extension). Bool is kept as the text "1" or "0".
    /// </summary>
    public enum enFieldType
    {
        String,
        BigString,
        Amount,
        DateTime,
        Integer,
        Percent,
        Price,
        Quantity,
        Bool
    }
}
