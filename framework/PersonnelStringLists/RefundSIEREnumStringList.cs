using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>How the employer's social insurance share is refunded, as the combo boxes show it.</summary>
    public class RefundSIEREnumStringList : VEnumStringList<RefundSIEREnum>
    {
        public RefundSIEREnumStringList()
        {
            Add(RefundSIEREnum.NoRefund, "keine Erstattung");
            Add(RefundSIEREnum.FlatRate, "pauschal");
            Add(RefundSIEREnum.ActualAmount, "tatsächlich");
        }
    }
}
