/*
 * Lays out the single-cheque view with seven fields, created in the constructor and filled by
 * ChequeDepositEntryDetailState. The deposit number and currency fields show values of the
 * deposit; the rest show values of the cheque.
 */
using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    /// <summary>One cheque of a cheque deposit.</summary>
    public class TVChequeDepositEntryDetailFrame : ImageListUserControl
    {
        public TVEdit DepositNumberVEdit;
        public TVEdit ChequeNumberVEdit;
        public TVEdit DrawerVEdit;
        public TVDateField ChequeDateVDateField;
        public TVEdit AccountVEdit;
        public TVNumberField AmountVNumberField;
        public TVEdit CurrencyVEdit;
        protected ChequeDepositEntryDetailState mState;

        public TVChequeDepositEntryDetailFrame()
        {
            // This field shows the number of the deposit, not of the cheque.
            DepositNumberVEdit = AddField<TVEdit>("Deposit", 0, 0);
            ChequeNumberVEdit = AddField<TVEdit>("Cheque Number", 0, 1);
            DrawerVEdit = AddField<TVEdit>("Drawer", 0, 2);
            ChequeDateVDateField = AddField<TVDateField>("Cheque Date", 0, 3);
            AccountVEdit = AddField<TVEdit>("Account", 1, 0);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1, 1);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 2);
        }

        public void SetState(ChequeDepositEntryDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// Builds a new state around this frame on each call; the state is not stored here and
        /// SetState is not called.
        /// </summary>
        public ChequeDepositEntryDetailState GetChequeDepositEntryDetailState(VDocumentController controller, DataSource<ChequeDepositEntry, EmptyData> dataSource, ChequeDepositDetailState depositState, bool loadOnEnter)
        {
            return new ChequeDepositEntryDetailState(this, controller, dataSource, depositState);
        }
    }
}
