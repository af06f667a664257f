/*
 * Supplies the cash transfer selected in a NomAccInfoTransactionEntryListState, fetching it by the
 * list's transaction oid and keeping one wrapper in the inherited mBo.
 */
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
            if (mBo == null)
                mBo = new CashbookWrapper.CashTransfer(CashbookWrapper.CashTransfer.GetCashTransfer(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                mBo.op_Assign(CashbookWrapper.CashTransfer.GetCashTransfer(mSource.GetTransactionOid()));

            return mBo;
        }

        public override bool IsValid()
        {
            return mSource.IsValid();
        }

    }	// End of class CashTransferDataSource 

}	// End of namespace VNominalAccountInformation
