/*
 * Lays out the display fields of an invoice or credit note: header fields in one group, account,
 * currency and amount fields in another, and a grid of document lines. The detail state fills them
 * through the public fields. The account caption is a separate label, so the state can switch it
 * between customer and supplier.
 */
using VarCom10;

namespace VInvoiceOrCreditNoteTransaction
{
    /// <summary>An invoice or credit note of a customer or supplier: its header, its amounts and its lines.</summary>
    public class TVInvoiceOrCreditNoteTransactionDetailPanel : ImageListUserControl
    {
        /// <summary>
        /// Public so that InvoiceOrCreditNoteTransactionDetailState.FillData can write each field
        /// directly.
        /// </summary>
        public TVEdit KindVEdit;
        public TVEdit NumberVEdit;
        public TVDateField TransactionDateVDateField;
        public TVDateField DocumentDateVDateField;
        public TVEdit ReferenceVEdit;
        public TVEdit TextVEdit;
        public TVLabel PersonalAccountVLabel;
        public TVEdit PersonalAccountVEdit;
        public TVEdit ControlAccountVEdit;
        public TVEdit CurrencyVEdit;
        public TVNumberField RateVNumberField;
        public TVNumberField NetAmountVNumberField;
        public TVNumberField TaxAmountVNumberField;
        public TVNumberField GrossAmountVNumberField;
        public VGrid LinesVGrid;
        protected InvoiceOrCreditNoteTransactionDetailState mState;

        public TVInvoiceOrCreditNoteTransactionDetailPanel()
        {
            KindVEdit = AddField<TVEdit>("Document", 0, 0);
            NumberVEdit = AddField<TVEdit>("Number", 0, 1);
            TransactionDateVDateField = AddField<TVDateField>("Transaction Date", 0, 2);
            DocumentDateVDateField = AddField<TVDateField>("Document Date", 0, 3);
            ReferenceVEdit = AddField<TVEdit>("Reference", 0, 4);
            TextVEdit = AddField<TVEdit>("Text", 0, 5);
            // The caption starts as Customer and FillData replaces it; the edit is added without a
            // label, so this label is its only caption.
            PersonalAccountVLabel = AddLabel("Customer", 1, 0);
            PersonalAccountVEdit = AddField<TVEdit>(null, 1, 0);
            // Links the caption to the edit it names.
            PersonalAccountVLabel.FocusControl = PersonalAccountVEdit;
            ControlAccountVEdit = AddField<TVEdit>("Control Account", 1, 1);
            CurrencyVEdit = AddField<TVEdit>("Currency", 1, 2);
            RateVNumberField = AddField<TVNumberField>("Rate", 1, 3);
            // The rate keeps 4 decimal places; the amount fields get the currency's places in
            // FillData instead.
            RateVNumberField.DecimalPlaces = 4;
            NetAmountVNumberField = AddField<TVNumberField>("Net Amount", 1, 4);
            TaxAmountVNumberField = AddField<TVNumberField>("Tax Amount", 1, 5);
            GrossAmountVNumberField = AddField<TVNumberField>("Gross Amount", 1, 6);
            // The header order fixes the column indices that FillData writes, from 0 for account
            // to 5 for text.
            LinesVGrid = AddGrid<VGrid>(7, "Account", "Net Amount", "Tax Code", "Tax Rate", "Tax Amount", "Text");
        }

        public void SetState(InvoiceOrCreditNoteTransactionDetailState state)
        {
            mState = state;
        }

        public InvoiceOrCreditNoteTransactionDetailState GetInvoiceOrCreditNoteTransactionDetailState(VDocumentController controller, DataSource<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals> dataSource, bool loadOnEnter)
        {
            return new InvoiceOrCreditNoteTransactionDetailState(this, controller, dataSource);
        }
    }
}
