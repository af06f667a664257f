/*
 * Supplies the cash transaction currently selected in a NomAccInfoTransactionEntryListState,
 * caching a single wrapper in the inherited mBo, which the base class disposes.
 */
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
            if (mBo == null)
                mBo = new CashbookWrapper.CashTransaction(CashbookWrapper.CashTransaction.GetCashTransaction(mSource.GetTransactionOid(), ""));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                mBo.op_Assign(CashbookWrapper.CashTransaction.GetCashTransaction(mSource.GetTransactionOid(), ""));

            return mBo;
        }

        public override bool IsValid()
        {
            return mSource.IsValid();
        }

    }	// End of class CashTransactionDataSource 

}	// End of namespace VNominalAccountInformation
