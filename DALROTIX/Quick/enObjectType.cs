namespace DALROTIX.Quick
{
    /// <summary>
    /// Kinds of records: lists, item kinds, transactions and their detail lines. The names are
    /// the host's own words, so text from a response (AssignToObject, TxnType) parses into this
    /// enum, and ToString gives the text sent back (ListDataExtType, TxnDataExtType).
    /// </summary>
    public enum enObjectType
    {
        NotSet,
        Unknown,

        // Item and its kinds
        Item,
        Inventory,
        NonInventory,
        Service,
        Assembly,
        Group,
        Discount,
        Payment,
        SalesTax,
        SalesTaxGroup,
        Subtotal,
        OtherCharge,
        FixedAsset,

        // Lists
        Account,
        BillingRate,
        Class,
        Company,
        Customer,
        CustomerMsg,
        CustomerType,
        Employee,
        OtherName,
        PriceLevel,
        SalesRep,
        SalesTaxCode,
        ShipMethod,
        Template,
        Terms,
        UnitOfMeasureSet,
        Vendor,
        VendorType,

        // Other objects
        Comment,
        Component,
        Field,
        Form,
        Preferences,

        // Transactions
        ARRefundCreditCard,
        Bill,
        BillPaymentCheck,
        BillPaymentCreditCard,
        BuildAssembly,
        Charge,
        Check,
        CreditCardCharge,
        CreditCardCredit,
        CreditMemo,
        Deposit,
        Estimate,
        InventoryAdjustment,
        Invoice,
        ItemReceipt,
        JournalEntry,
        LiabilityAdjustment,
        Paycheck,
        PayrollLiabilityCheck,
        PurchaseOrder,
        ReceivePayment,
        SalesOrder,
        SalesReceipt,
        SalesTaxPaymentCheck,
        Transfer,
        VendorCredit,
        YTDAdjustment,

        // Transaction detail lines
        InvoiceDetail,
        SalesOrderDetail,
        EstimateDetail,
        CreditMemoDetail,
        PurchaseOrderDetail,
        ItemReceiptDetail,
        BillDetail,
        BillExpenseDetail,
        BuildAssemblyDetail
    }
}
