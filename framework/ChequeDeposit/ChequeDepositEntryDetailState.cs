using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    public class ChequeDepositEntryDetailState : VDetailState<ChequeDepositEntry, EmptyData>
    {
        public static string STATE_ID = "ChequeDepositEntryDetailState";

        private readonly TVChequeDepositEntryDetailFrame mFrame;

        public ChequeDepositEntryDetailState(TVChequeDepositEntryDetailFrame frame, VDocumentController controller, DataSource<ChequeDepositEntry, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void DisableView()
        {
        }
    }
}
