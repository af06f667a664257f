namespace NomledgerWrapper
{
    /// <summary>The type of a nominal account; asset and liability accounts are balance accounts, profit and loss accounts are not.</summary>
    public enum AccountTypeEnum
    {
        accounttypeNone,
        accounttypeAsset,
        accounttypeLiability,
        accounttypeProfit,
        accounttypeLoss
    }
}
