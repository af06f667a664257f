using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    public class TVChequeDepositEntryDetailFrame : ImageListUserControl
    {
        protected ChequeDepositEntryDetailState mState;

        public void SetState(ChequeDepositEntryDetailState state)
        {
            mState = state;
        }

        public ChequeDepositEntryDetailState GetChequeDepositEntryDetailState(VDocumentController controller, DataSource<ChequeDepositEntry, EmptyData> dataSource, ChequeDepositDetailState depositState, bool loadOnEnter)
        {
            return new ChequeDepositEntryDetailState(this, controller, dataSource);
        }
    }
}
