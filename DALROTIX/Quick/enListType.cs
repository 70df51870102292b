namespace DALROTIX.Quick
{
    /// <summary>
    /// List kinds as the host names them in a list delete request (ListDelType).
    /// </summary>
    public enum enListType
    {
        Account,
        BillingRate,
        Class,
        Customer,
        CustomerMsg,
        CustomerType,
        Employee,
        ItemDiscount,
        ItemFixedAsset,
        ItemGroup,
        ItemInventory,
        ItemInventoryAssembly,
        ItemNonInventory,
        ItemOtherCharge,
        ItemPayment,
        ItemSalesTax,
        ItemSalesTaxGroup,
        ItemService,
        ItemSubtotal,
        OtherName,
        PriceLevel,
        SalesRep,
        SalesTaxCode,
        ShipMethod,
        UnitOfMeasureSet,
        Vendor,
        VendorType
    }
}
