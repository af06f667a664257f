using NomledgerComponents;
using VarCom10;

namespace ChequeDeposit
{
    public class ChequeDepositDetailState : VDetailState<CashbookWrapper.ChequeDepositTransaction, SumTotals>
    {
        public static string STATE_ID = "ChequeDepositDetailState";

        private readonly TVChequeDepositDetailFrame mFrame;
        private readonly ChequeDepositEntryListState mChequeDepositEntryListState;
        private ChequeDepositEntryDetailState mChequeDepositEntryDetailState;

        public ChequeDepositDetailState(TVChequeDepositDetailFrame frame, VDocumentController controller, DataSource<CashbookWrapper.ChequeDepositTransaction, SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mChequeDepositEntryListState = new ChequeDepositEntryListState(frame.EntryGrid, controller, this);
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public ChequeDepositEntryListState GetChequeDepositEntryListState()
        {
            return mChequeDepositEntryListState;
        }

        public void SetChequeDepositEntryDetailState(ChequeDepositEntryDetailState state)
        {
            mChequeDepositEntryDetailState = state;
        }

        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
        }

        public void SetOnlyView(bool onlyView)
        {
        }
    }
}
