using VarCom10;

namespace Cashbook
{
    public class TVCashTransferDetailPanel : ImageListUserControl
    {
        protected CashTransferDetailState mState;

        public void SetState(CashTransferDetailState state)
        {
            mState = state;
        }

        public CashTransferDetailState GetCashTransferDetailState(VDocumentController controller, DataSource<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals> dataSource)
        {
            return new CashTransferDetailState(this, controller, dataSource);
        }
    }
}
