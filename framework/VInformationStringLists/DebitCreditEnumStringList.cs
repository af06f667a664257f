using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    /// <summary>The sides a search can be limited to; the first, empty entry stands for both.</summary>
    public class DebitCreditEnumStringList : VEnumStringList<DebitCreditEnum>
    {
        public DebitCreditEnumStringList()
        {
            Add(DebitCreditEnum.INVALID, "");
            Add(DebitCreditEnum.ONLY_TRANS_WITH_DEBIT_ITEMS, "Debit");
            Add(DebitCreditEnum.ONLY_TRANS_WITH_CREDIT_ITEMS, "Credit");
        }
    }
}
