/*
 * Lays out the header fields and the lines grid of a nominal ledger transaction, and builds the
 * detail view state that fills them. The fields are public because
 * NominalLedgerTransactionDetailViewState writes into them directly. The grid's column order must
 * stay in step with the column numbers that FillData uses.
 */
using VarCom10;

namespace NLTransaction
{
    /// <summary>A nominal ledger transaction: its header and its lines.</summary>
    public class TVNominalLedgerTransactionDetailPanel : ImageListUserControl
    {
        public TVEdit NumberVEdit;
        public TVEdit JournalVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVEdit CurrencyVEdit;
        public TVNumberField RateVNumberField;
        public TVNumberField AmountVNumberField;
        public VGrid LinesVGrid;
        protected NominalLedgerTransactionDetailViewState mState;

        public TVNominalLedgerTransactionDetailPanel()
        {
            NumberVEdit = AddField<TVEdit>("Number", 0, 0);
            JournalVEdit = AddField<TVEdit>("Journal", 0, 1);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 2);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 3);
            ReferenceVEdit = AddField<TVEdit>("Reference", 1, 0);
            TextVEdit = AddField<TVEdit>("Text", 1, 1);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 2);
            RateVNumberField = AddField<TVNumberField>("Rate", 1, 3);
            // Rates show four decimals. The amount field's places are set per transaction by the
            // state instead.
            RateVNumberField.DecimalPlaces = 4;
            AmountVNumberField = AddField<TVNumberField>("Amount", 1, 4);
            LinesVGrid = AddGrid<VGrid>(5, "Account", "Debit", "Credit", "Base Amount", "Text");
        }

        public void SetState(NominalLedgerTransactionDetailViewState state)
        {
            mState = state;
        }

        /// <summary>
        /// Each call builds a new state bound to this panel, and the state's constructor makes the
        /// panel read-only. The call does not store the state in mState; only SetState does that.
        /// </summary>
        public NominalLedgerTransactionDetailViewState GetNominalLedgerTransactionDetailViewState(VDocumentController controller, DataSource<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals> dataSource)
        {
            return new NominalLedgerTransactionDetailViewState(this, controller, dataSource);
        }
    }
}
