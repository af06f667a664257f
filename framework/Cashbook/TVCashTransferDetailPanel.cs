using VarCom10;

namespace Cashbook
{
    /// <summary>A cash transfer from one cash or bank account to another.</summary>
    public class TVCashTransferDetailPanel : ImageListUserControl
    {
        public TVEdit NumberVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit FromAccountVEdit;
        public TVEdit ToAccountVEdit;
        public TVNumberField AmountVNumberField;
        public TVEdit CurrencyVEdit;
        protected CashTransferDetailState mState;

        public TVCashTransferDetailPanel()
        {
            // Header fields share the first number. Text, accounts, amount and currency share the
            // second.
            NumberVEdit = AddField<TVEdit>("Number", 0, 0);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 1);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 2);
            ReferenceVEdit = AddField<TVEdit>("Reference", 0, 3);
            TextVEdit = AddField<TVEdit>("Text", 1, 0);
            FromAccountVEdit = AddField<TVEdit>("From Account", 1, 1);
            ToAccountVEdit = AddField<TVEdit>("To Account", 1, 2);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1, 3);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 4);
        }

        /// <summary>
        /// The state is bound to the panel when it is built; this only keeps the panel's own
        /// reference.
        /// </summary>
        public void SetState(CashTransferDetailState state)
        {
            mState = state;
        }

        public CashTransferDetailState GetCashTransferDetailState(VDocumentController controller, DataSource<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals> dataSource)
        {
            // Each call builds a new state bound to this panel.
            return new CashTransferDetailState(this, controller, dataSource);
        }
    }
}
