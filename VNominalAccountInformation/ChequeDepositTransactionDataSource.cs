/*
 * Supplies the cheque deposit transaction selected in a NomAccInfoTransactionEntryListState, and
 * GetSelected reads the list's transaction oid on each call and fetches only when it differs from
 * the cached wrapper's object id.
 */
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
            // The first call builds the wrapper, and later changes reuse it via op_Assign, so the
            // instance the base class disposes is the one that was handed out.
            if (mBo == null)
                mBo = new CashbookWrapper.ChequeDepositTransaction(CashbookWrapper.ChequeDepositTransaction.GetChequeDepositTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
                mBo.op_Assign(CashbookWrapper.ChequeDepositTransaction.GetChequeDepositTransaction(mSource.GetTransactionOid()));

            return mBo;
        }

        public override bool IsValid()
        {
            return mSource.IsValid();
        }

    }	// End of class ChequeDepositTransactionDataSource 

}	// End of namespace VNominalAccountInformation
