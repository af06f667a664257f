using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The categories of liability accounts; the first, empty entry stands for any category.</summary>
    public class LiabilityStringList : VEnumStringList<AccountCategoryEnum>
    {
        public LiabilityStringList()
        {
            Add(AccountCategoryEnum.accountcategoryNone, "");
            Add(AccountCategoryEnum.accountcategoryEquity, "Equity");
            Add(AccountCategoryEnum.accountcategoryPayables, "Payables");
            Add(AccountCategoryEnum.accountcategoryOtherLiabilities, "Other Liabilities");
        }
    }
}
