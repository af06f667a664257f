using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The categories of profit accounts; the first, empty entry stands for any category.</summary>
    public class ProfitStringList : VEnumStringList<AccountCategoryEnum>
    {
        public ProfitStringList()
        {
            Add(AccountCategoryEnum.accountcategoryNone, "");
            Add(AccountCategoryEnum.accountcategorySales, "Sales Revenue");
            Add(AccountCategoryEnum.accountcategoryOtherIncome, "Other Income");
        }
    }
}
