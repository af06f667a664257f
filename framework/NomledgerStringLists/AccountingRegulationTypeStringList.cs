using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>The accounting regulations a ledger can follow.</summary>
    public class AccountingRegulationTypeStringList : TTntStringList
    {
        public AccountingRegulationTypeStringList()
        {
            Add("Local GAAP");
            Add("IFRS");
            Add("US GAAP");
        }
    }
}
