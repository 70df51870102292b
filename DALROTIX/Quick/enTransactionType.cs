namespace DALROTIX.Quick
{
    /// <summary>
    /// Transaction kinds as the host names them in a transaction delete request (TxnDelType).
    /// </summary>
    public enum enTransactionType
    {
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
        PurchaseOrder,
        ReceivePayment,
        SalesOrder,
        SalesReceipt,
        SalesTaxPaymentCheck,
        VendorCredit
    }
}
