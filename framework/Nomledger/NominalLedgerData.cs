using NomledgerWrapper;

namespace Nomledger
{
    /// <summary>The ledger an account list's accounts belong to.</summary>
    public class NominalLedgerData
    {
        public NominalLedger mNominalLedger;
    }
}
