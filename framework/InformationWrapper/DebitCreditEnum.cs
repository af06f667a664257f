namespace InformationWrapper
{
    /// <summary>Which entries a search lists by side: INVALID for both, or only the debit or only the credit entries.</summary>
    public enum DebitCreditEnum
    {
        INVALID = 0,
        ONLY_TRANS_WITH_DEBIT_ITEMS = 1,
        debitcreditDebit = ONLY_TRANS_WITH_DEBIT_ITEMS,
        ONLY_TRANS_WITH_CREDIT_ITEMS = 2,
        debitcreditCredit = ONLY_TRANS_WITH_CREDIT_ITEMS
    }
}
