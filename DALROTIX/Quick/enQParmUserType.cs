namespace DALROTIX.Quick
{
    /// <summary>
    /// Which custom field slots of the settings a report option comes from: the customer slots
    /// (Customer, Order, Tall), the item slots (Item, Detail, ShortLong) or the vendor slots.
    /// </summary>
    public enum enQParmUserType
    {
        Customer,
        Vendor,
        Item,
        Order,
        Detail,
        Tall,
        ShortLong
    }
}
