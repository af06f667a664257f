using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    public class ChequeDepositEntryListState : VListState<ChequeDepositEntry, EmptyData>
    {
        public static string STATE_ID = "ChequeDepositEntryListState";

        private readonly ChequeDepositDetailState mDepositState;

        public ChequeDepositEntryListState(VStateGrid grid, VDocumentController controller, ChequeDepositDetailState depositState)
            : base(controller, grid)
        {
            mDepositState = depositState;
        }

        public override string GetId()
        {
            return STATE_ID;
        }
    }
}
