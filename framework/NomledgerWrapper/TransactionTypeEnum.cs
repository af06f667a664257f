namespace NomledgerWrapper
{
    /// <summary>The kind of transaction an entry comes from; trxtypeNomAccInfoSum marks the sum rows of an entry list.</summary>
    public enum TransactionTypeEnum
    {
        transactiontypeNominalAccount,
        transactiontypeCash,
        transactiontypeCashTransfer,
        transactiontypeChequeDepositBooked,
        transactiontypePersonalAccountInvoice,
        transactiontypePersonalAccountAdvice,
        transactiontypePersonalAccountAdjustment,
        trxtypeNomAccInfoSum
    }
}
