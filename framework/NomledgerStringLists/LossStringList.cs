using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The categories of loss accounts; the first, empty entry stands for any category.</summary>
    public class LossStringList : VEnumStringList<AccountCategoryEnum>
    {
        public LossStringList()
        {
            Add(AccountCategoryEnum.accountcategoryNone, "");
            Add(AccountCategoryEnum.accountcategoryMaterial, "Material");
            Add(AccountCategoryEnum.accountcategoryPersonnel, "Personnel");
            Add(AccountCategoryEnum.accountcategoryOtherExpenses, "Other Expenses");
        }
    }
}
