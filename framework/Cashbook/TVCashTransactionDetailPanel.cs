using VarCom10;

namespace Cashbook
{
    public class TVCashTransactionDetailPanel : ImageListUserControl
    {
        protected CashTransactionDetailState mState;

        public void SetState(CashTransactionDetailState state)
        {
            mState = state;
        }

        public CashTransactionDetailState GetCashTransactionDetailState(VDocumentController controller, DataSource<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals> dataSource, bool loadOnEnter)
        {
            return new CashTransactionDetailState(this, controller, dataSource);
        }
    }
}
