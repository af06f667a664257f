using CashbookWrapper;

namespace VNominalAccountInformation
{
    public class CashTransferDataSource : NominalAccountInformationDataSource<CashbookWrapper.CashTransfer>
    {
        public CashTransferDataSource(NomAccInfoTransactionEntryListState source)
            : base(source)
        {
        }

        public override CashbookWrapper.CashTransfer GetSelected()
        {
            var   _v = this;
            if (mBo == null)
                _v.mBo = new CashbookWrapper.CashTransfer(CashbookWrapper.CashTransfer.GetCashTransfer(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                _v.mBo.op_Assign(CashbookWrapper.CashTransfer.GetCashTransfer(mSource.GetTransactionOid()));

            CashbookWrapper.CashTransfer _r = this.mBo;
            return _r;
        }

        public override bool IsValid()
        {
            bool _r = this.mSource.IsValid();
            return  _r;
        }

    }	// End of class CashTransferDataSource 

}	// End of namespace VNominalAccountInformation
