namespace DALROTIX.Quick
{
    /// <summary>
    /// Form template kinds (the host's TemplateType text), with Any for no selection and Unknown
    /// for text that is not one of them.
    /// </summary>
    public enum enTemplateType
    {
        Any,
        Unknown,
        BuildAssembly,
        CreditMemo,
        Estimate,
        Invoice,
        PurchaseOrder,
        SalesOrder,
        SalesReceipt
    }
}
