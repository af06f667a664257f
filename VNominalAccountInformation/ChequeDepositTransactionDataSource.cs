using CashbookWrapper;

namespace VNominalAccountInformation
{
    public class ChequeDepositTransactionDataSource : NominalAccountInformationDataSource<CashbookWrapper.ChequeDepositTransaction>
    {
        public ChequeDepositTransactionDataSource(NomAccInfoTransactionEntryListState source)
            : base(source)
        {
        }

        public override CashbookWrapper.ChequeDepositTransaction GetSelected()
        {
            var   _v = this;
            if (mBo == null)
                _v.mBo = new CashbookWrapper.ChequeDepositTransaction(CashbookWrapper.ChequeDepositTransaction.GetChequeDepositTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                _v.mBo.op_Assign(CashbookWrapper.ChequeDepositTransaction.GetChequeDepositTransaction(mSource.GetTransactionOid()));

            CashbookWrapper.ChequeDepositTransaction _r = this.mBo;
            return _r;
        }

        public override bool IsValid()
        {
            bool _r = this.mSource.IsValid();
            return  _r;
        }

    }	// End of class ChequeDepositTransactionDataSource 

}	// End of namespace VNominalAccountInformation
