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
            var   _v = this;
            if (mBo == null)
                _v.mBo = new NomledgerWrapper.NominalLedgerTransaction(NomledgerWrapper.NominalLedgerTransaction.GetTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
            {
                mBo.Dispose();
                _v.mBo = new NomledgerWrapper.NominalLedgerTransaction(NomledgerWrapper.NominalLedgerTransaction.GetTransaction(mSource.GetTransactionOid()));
            }

            NomledgerWrapper.NominalLedgerTransaction _r = this.mBo;
            return _r;
        }

        public override bool IsValid()
        {
            bool _r = this.mSource.IsValid();
            return  _r;
        }

    }	// End of class NominalLedgerTransactionDataSource 

}	// End of namespace VNominalAccountInformation
