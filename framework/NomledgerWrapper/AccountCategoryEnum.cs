/*
 * Names the account categories in blocks for asset, liability, profit and loss accounts, after
 * None, which as the first value is an unset field's default.
 */
namespace NomledgerWrapper
{
    /// <summary>The category of a nominal account within its type.</summary>
    public enum AccountCategoryEnum
    {
        accountcategoryNone,
        accountcategoryFixedAssets,
        accountcategoryReceivables,
        accountcategoryCash,
        accountcategoryEquity,
        accountcategoryPayables,
        accountcategoryOtherLiabilities,
        accountcategorySales,
        accountcategoryOtherIncome,
        accountcategoryMaterial,
        accountcategoryPersonnel,
        accountcategoryOtherExpenses
    }
}
