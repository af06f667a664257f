using VarCom10;

namespace Cashbook
{
    public class CashTransferDetailState : VDetailState<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "CashTransferDetailState";

        private readonly TVCashTransferDetailPanel mPanel;

        public CashTransferDetailState(TVCashTransferDetailPanel panel, VDocumentController controller, DataSource<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals> dataSource)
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

        public void DisableView()
        {
        }
    }
}
