namespace FrameworkWrapper
{
    /// <summary>Whether balances are shown in the base currency or in an entered (foreign) currency.</summary>
    public enum BalanceCurrencyTypeEnum
    {
        BASE_CURRENCY = 0,
        balancecurrencytypeBase = BASE_CURRENCY,
        FOREIGN_CURRENCY = 1
    }
}
