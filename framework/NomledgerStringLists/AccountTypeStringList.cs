/*
 * Pairs each account type except None with the text a list shows for it; the order of the Add
 * calls fixes each entry's index.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The account types in the order asset, liability, profit, loss.</summary>
    public class AccountTypeStringList : VEnumStringList<AccountTypeEnum>
    {
        public AccountTypeStringList()
        {
            Add(AccountTypeEnum.accounttypeAsset, "Asset");
            Add(AccountTypeEnum.accounttypeLiability, "Liability");
            Add(AccountTypeEnum.accounttypeProfit, "Profit");
            Add(AccountTypeEnum.accounttypeLoss, "Loss");
        }
    }
}
