using VarCom10;

namespace NLTransaction
{
    public class NominalLedgerTransactionDetailViewState : VDetailState<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "NominalLedgerTransactionDetailViewState";

        private readonly TVNominalLedgerTransactionDetailPanel mPanel;

        public NominalLedgerTransactionDetailViewState(TVNominalLedgerTransactionDetailPanel panel, VDocumentController controller, DataSource<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

    }
}
