using VarCom10;

namespace Cashbook
{
    public class CashTransactionDetailState : VDetailState<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "CashTransactionDetailState";

        private readonly TVCashTransactionDetailPanel mPanel;

        public CashTransactionDetailState(TVCashTransactionDetailPanel panel, VDocumentController controller, DataSource<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
        }

        public void DisableView(bool disable)
        {
        }
    }
}
