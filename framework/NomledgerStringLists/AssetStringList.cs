using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The categories of asset accounts; the first, empty entry stands for any category.</summary>
    public class AssetStringList : VEnumStringList<AccountCategoryEnum>
    {
        public AssetStringList()
        {
            Add(AccountCategoryEnum.accountcategoryNone, "");
            Add(AccountCategoryEnum.accountcategoryFixedAssets, "Fixed Assets");
            Add(AccountCategoryEnum.accountcategoryReceivables, "Receivables");
            Add(AccountCategoryEnum.accountcategoryCash, "Cash and Bank");
        }
    }
}
