using NomledgerWrapper;
using VarCom10;

namespace VNomledgerDialogs
{
    /// <summary>A field for a nominal account of a ledger, entered by its code.</summary>
    public class NominalLedgerItemShortField : TVEditPanel
    {
        private NominalLedger mNominalLedger = new NominalLedger();
        private NominalLedgerItemShort mNominalLedgerItemShort = new NominalLedgerItemShort();

        public void SetNominalLedger(NominalLedger nominalLedger)
        {
            mNominalLedger = new NominalLedger(nominalLedger);
        }

        public void SetNominalLedgerItemShort(NominalLedgerItemShort nominalLedgerItemShort)
        {
            mNominalLedgerItemShort = new NominalLedgerItemShort(nominalLedgerItemShort);
            Text = nominalLedgerItemShort.GetCode();
        }

        /// <summary>The account the field shows; one entered by hand is looked up by its code.</summary>
        public void GetNominalLedgerItemShort(ref NominalLedgerItemShort nominalLedgerItemShort)
        {
            if (Text != mNominalLedgerItemShort.GetCode())
                mNominalLedgerItemShort = new NominalLedgerItemShort(NominalLedgerItemShort.GetNominalLedgerItemShort(mNominalLedger, Text));
            nominalLedgerItemShort = new NominalLedgerItemShort(mNominalLedgerItemShort);
        }
    }
}
