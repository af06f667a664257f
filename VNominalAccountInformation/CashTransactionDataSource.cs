using CashbookWrapper;

namespace VNominalAccountInformation
{
    public class CashTransactionDataSource : NominalAccountInformationDataSource<CashbookWrapper.CashTransaction>
    {
        public CashTransactionDataSource(NomAccInfoTransactionEntryListState source)
            : base(source)
        {
        }

        public override CashbookWrapper.CashTransaction GetSelected()
        {
            var   _v = this;
            if (mBo == null)
                _v.mBo = new CashbookWrapper.CashTransaction(CashbookWrapper.CashTransaction.GetCashTransaction(mSource.GetTransactionOid(), ""));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                _v.mBo.op_Assign(CashbookWrapper.CashTransaction.GetCashTransaction(mSource.GetTransactionOid(), ""));

            CashbookWrapper.CashTransaction _r = this.mBo;
            return _r;
        }

        public override bool IsValid()
        {
            bool _r = this.mSource.IsValid();
            return  _r;
        }

    }	// End of class CashTransactionDataSource 

}	// End of namespace VNominalAccountInformation
