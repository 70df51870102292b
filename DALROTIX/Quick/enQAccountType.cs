namespace DALROTIX.Quick
{
    /// <summary>
    /// Account types as the host names them in an account query (AccountType).
    /// </summary>
    public enum enQAccountType
    {
        AccountsPayable,
        AccountsReceivable,
        Bank,
        CostOfGoodsSold,
        CreditCard,
        Equity,
        Expense,
        FixedAsset,
        Income,
        LongTermLiability,
        NonPosting,
        OtherAsset,
        OtherCurrentAsset,
        OtherCurrentLiability,
        OtherExpense,
        OtherIncome
    }
}
