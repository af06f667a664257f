/*
 * Fills an invoice or credit note panel from the business object in mBo and labels it for the
 * customer or the supplier side. SetInvoiceReceivable must be called before FillData, which reads
 * the flag for the document kind and the account caption. FillData copies the header, sets the
 * amount fields' decimal places from the currency, then writes one grid row per document line.
 * SetOnlyForDisplay and DisableView switch the panel to read-only.
 */
using PersonalAccWrapper;
using VarCom10;

namespace VInvoiceOrCreditNoteTransaction
{
    /// <summary>Shows the invoice or credit note of the selected entry in the customer's or the supplier's view.</summary>
    public class InvoiceOrCreditNoteTransactionDetailState : VDetailState<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "InvoiceOrCreditNoteTransactionDetailState";

        private readonly TVInvoiceOrCreditNoteTransactionDetailPanel mPanel;
        /// <summary>
        /// Stays false until SetInvoiceReceivable(true) is called, so the supplier view is the
        /// default.
        /// </summary>
        private bool mInvoiceReceivable;

        public InvoiceOrCreditNoteTransactionDetailState(TVInvoiceOrCreditNoteTransactionDetailPanel panel, VDocumentController controller, DataSource<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                // The kind text combines side and document type, e.g. receivable with a credit
                // note gives "Customer Credit Note".
                mPanel.KindVEdit.Text = (mInvoiceReceivable ? "Customer " : "Supplier ") + (mBo.IsCreditNote() ? "Credit Note" : "Invoice");
                // The account caption follows the same side, Customer or Supplier.
                mPanel.PersonalAccountVLabel.Text = mInvoiceReceivable ? "Customer" : "Supplier";
                mPanel.NumberVEdit.Text = mBo.GetNumber();
                mPanel.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
                mPanel.DocumentDateVDateField.SetDate(mBo.GetDocumentDate());
                mPanel.ReferenceVEdit.Text = mBo.GetReference();
                mPanel.TextVEdit.Text = mBo.GetText();
                mPanel.PersonalAccountVEdit.Text = mBo.GetPersonalAccount() + " " + mBo.GetPersonalAccountName();
                mPanel.ControlAccountVEdit.Text = mBo.GetControlAccount().ToString();
                mPanel.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
                mPanel.RateVNumberField.SetFixed(mBo.GetRate());
                // Decimal places are set before the values, so net, tax and gross show with the
                // currency's places; the rate keeps the 4 places the panel gives it.
                foreach (TVNumberField field in new[] { mPanel.NetAmountVNumberField, mPanel.TaxAmountVNumberField, mPanel.GrossAmountVNumberField })
                    field.DecimalPlaces = mBo.GetCurrency().DecimalPlaces;
                mPanel.NetAmountVNumberField.SetFixed(mBo.GetNetAmount());
                mPanel.TaxAmountVNumberField.SetFixed(mBo.GetTaxAmount());
                mPanel.GrossAmountVNumberField.SetFixed(mBo.GetGrossAmount());
                // The grid gets one row per line before any cell is written.
                mPanel.LinesVGrid.SetRowCount(mBo.GetLines().Count);
                for (int row = 0; row < mBo.GetLines().Count; row++)
                {
                    InvoiceOrCreditNoteTransactionLine line = mBo.GetLines()[row];
                    // Column indices 0 to 5 follow the panel's grid headers: account, net amount,
                    // tax code, tax rate, tax amount, text.
                    mPanel.LinesVGrid.SetCellValue(0, row, line.GetAccount().ToString());
                    mPanel.LinesVGrid.SetCellValue(1, row, line.GetNetAmount());
                    mPanel.LinesVGrid.SetCellValue(2, row, line.GetTaxCode());
                    mPanel.LinesVGrid.SetCellValue(3, row, line.GetTaxRate());
                    mPanel.LinesVGrid.SetCellValue(4, row, line.GetTaxAmount());
                    mPanel.LinesVGrid.SetCellValue(5, row, line.GetText());
                }
            }
        }

        /// <summary>A document opened only for display cannot be changed.</summary>
        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
            // True makes the panel read-only and false passes false to SetReadOnly.
            mPanel.SetReadOnly(onlyForDisplay);
        }

        /// <summary>True shows the customer's (receivable) view, false the supplier's (payable) view.</summary>
        public void SetInvoiceReceivable(bool receivable)
        {
            mInvoiceReceivable = receivable;
        }

        public void DisableView()
        {
            mPanel.SetReadOnly(true);
        }
    }
}
