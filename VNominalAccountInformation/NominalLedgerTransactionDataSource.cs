/*
 * Supplies the nominal ledger transaction selected in a NomAccInfoTransactionEntryListState,
 * reading the list's transaction oid on each GetSelected call and keeping one wrapper in the
 * inherited mBo.
 */
using NomledgerWrapper;

namespace VNominalAccountInformation
{
    public class NominalLedgerTransactionDataSource : NominalAccountInformationDataSource<NomledgerWrapper.NominalLedgerTransaction>
    {
        public NominalLedgerTransactionDataSource(NomAccInfoTransactionEntryListState source)
            : base(source)
        {
        }

        public override NomledgerWrapper.NominalLedgerTransaction GetSelected()
        {
            if (mBo == null)
                mBo = new NomledgerWrapper.NominalLedgerTransaction(NomledgerWrapper.NominalLedgerTransaction.GetTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
            {
                // A changed oid disposes the old wrapper and builds a new one, so a reference
                // returned before the selection changed points at a disposed object.
                mBo.Dispose();
                mBo = new NomledgerWrapper.NominalLedgerTransaction(NomledgerWrapper.NominalLedgerTransaction.GetTransaction(mSource.GetTransactionOid()));
            }

            return mBo;
        }

        public override bool IsValid()
        {
            return mSource.IsValid();
        }

    }	// End of class NominalLedgerTransactionDataSource 

}	// End of namespace VNominalAccountInformation
