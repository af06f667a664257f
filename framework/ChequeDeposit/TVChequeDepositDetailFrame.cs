/*
 * Lays out the cheque deposit view: eight header fields and a grid for the cheques. The
 * constructor creates them all and exposes them as public fields that ChequeDepositDetailState
 * fills. The deposit state and the cheque list state are handed in afterwards through their
 * setters. Only the list state is passed on, to the grid.
 */
using NomledgerComponents;
using VarCom10;

namespace ChequeDeposit
{
    /// <summary>A cheque deposit: its header and the list of its cheques.</summary>
    public class TVChequeDepositDetailFrame : ImageListUserControl
    {
        public TVEdit NumberVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit BankAccountVEdit;
        public TVNumberField AmountVNumberField;
        public TVEdit CurrencyVEdit;
        public VStateGrid EntryGrid;
        protected ChequeDepositDetailState mState;
        protected ChequeDepositEntryListState mEntryListState;

        public TVChequeDepositDetailFrame()
        {
            NumberVEdit = AddField<TVEdit>("Number", 0, 0);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 1);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 2);
            ReferenceVEdit = AddField<TVEdit>("Reference", 0, 3);
            TextVEdit = AddField<TVEdit>("Text", 1, 0);
            BankAccountVEdit = AddField<TVEdit>("Bank Account", 1, 1);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1, 2);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 3);
            // The column headers must stay in the order in which ChequeDepositEntryListState
            // writes its cells, 0 to 4.
            EntryGrid = AddGrid<VStateGrid>(4, "Cheque Number", "Drawer", "Cheque Date", "Account", "Amount");
        }

        public void SetState(ChequeDepositDetailState state)
        {
            mState = state;
        }

        /// <summary>The cheque list fills the grid and takes its row changes and double clicks.</summary>
        public void SetChequeDepositEntryListState(ChequeDepositEntryListState state)
        {
            mEntryListState = state;
            EntryGrid.SetState(state);
        }

        /// <summary>
        /// Builds a new state on each call; it neither stores the state nor calls SetState.
        /// </summary>
        public ChequeDepositDetailState GetChequeDepositDetailState(VDocumentController controller, DataSource<CashbookWrapper.ChequeDepositTransaction, SumTotals> dataSource)
        {
            return new ChequeDepositDetailState(this, controller, dataSource);
        }
    }
}
