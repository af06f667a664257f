using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>The currency types of balances; index 0 is the base currency, index 1 a foreign currency.</summary>
    public class BalanceCurrencyTypeStringList : VEnumStringList<BalanceCurrencyTypeEnum>
    {
        public BalanceCurrencyTypeStringList()
        {
            Add(BalanceCurrencyTypeEnum.BASE_CURRENCY, "Base Currency");
            Add(BalanceCurrencyTypeEnum.FOREIGN_CURRENCY, "Foreign Currency");
        }
    }
}
