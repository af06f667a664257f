using VarCom10;

namespace Cashbook
{
    /// <summary>A cash transaction: its header and its receipt and payment lines.</summary>
    public class TVCashTransactionDetailPanel : ImageListUserControl
    {
        public TVEdit NumberVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit CashAccountVEdit;
        public TVNumberField ReceiptAmountVNumberField;
        public TVNumberField PaymentAmountVNumberField;
        public TVEdit CurrencyVEdit;
        public VGrid LinesVGrid;
        protected CashTransactionDetailState mState;

        public TVCashTransactionDetailPanel()
        {
            // Header fields share the first number. Text, accounts, totals and currency share the
            // second.
            NumberVEdit = AddField<TVEdit>("Number", 0, 0);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 1);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 2);
            ReferenceVEdit = AddField<TVEdit>("Reference", 0, 3);
            TextVEdit = AddField<TVEdit>("Text", 1, 0);
            CashAccountVEdit = AddField<TVEdit>("Cash Account", 1, 1);
            // These show the sums of the receipt lines and of the payment lines, not stored
            // values.
            ReceiptAmountVNumberField = AddField<TVNumberField>("Receipts", 1, 2);
            PaymentAmountVNumberField = AddField<TVNumberField>("Payments", 1, 3);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 4);
            // The column order fixes the indices CashTransactionDetailState writes: Account 0,
            // Receipt 1, Payment 2, Text 3.
            LinesVGrid = AddGrid<VGrid>(5, "Account", "Receipt", "Payment", "Text");
        }

        public void SetState(CashTransactionDetailState state)
        {
            // The state is bound to the panel when it is built; this only keeps the panel's own
            // reference.
            mState = state;
        }

        public CashTransactionDetailState GetCashTransactionDetailState(VDocumentController controller, DataSource<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals> dataSource, bool loadOnEnter)
        {
            // Each call builds a new state bound to this panel.
            return new CashTransactionDetailState(this, controller, dataSource);
        }
    }
}
