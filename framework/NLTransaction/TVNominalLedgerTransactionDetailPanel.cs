using VarCom10;

namespace NLTransaction
{
    public class TVNominalLedgerTransactionDetailPanel : ImageListUserControl
    {
        protected NominalLedgerTransactionDetailViewState mState;

        public void SetState(NominalLedgerTransactionDetailViewState state)
        {
            mState = state;
        }

        public NominalLedgerTransactionDetailViewState GetNominalLedgerTransactionDetailViewState(VDocumentController controller, DataSource<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals> dataSource)
        {
            return new NominalLedgerTransactionDetailViewState(this, controller, dataSource);
        }
    }
}
