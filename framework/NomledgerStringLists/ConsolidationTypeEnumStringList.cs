using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The texts of the consolidation kinds; an entry of no consolidation has none.</summary>
    public class ConsolidationTypeEnumStringList : VEnumStringList<ConsolidationTypeEnum>
    {
        public ConsolidationTypeEnumStringList()
        {
            Add(ConsolidationTypeEnum.consolidationtypeNone, "");
            Add(ConsolidationTypeEnum.consolidationtypeDebt, "Debt Consolidation");
            Add(ConsolidationTypeEnum.consolidationtypeIncome, "Income and Expense Elimination");
        }
    }
}
