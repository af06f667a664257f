using CashbookWrapper;
using VarCom10;

namespace Cashbook
{
    /// <summary>Shows the cash transaction of the selected entry.</summary>
    public class CashTransactionDetailState : VDetailState<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "CashTransactionDetailState";

        private readonly TVCashTransactionDetailPanel mPanel;

        public CashTransactionDetailState(TVCashTransactionDetailPanel panel, VDocumentController controller, DataSource<CashbookWrapper.CashTransaction, NomledgerComponents.SumTotals> dataSource)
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
                mPanel.NumberVEdit.Text = mBo.GetNumber();
                mPanel.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
                mPanel.DocumentDateVDateField.SetDate(mBo.GetDocumentDate());
                mPanel.ReferenceVEdit.Text = mBo.GetReference();
                mPanel.TextVEdit.Text = mBo.GetText();
                // Each account is looked up again from its oid on every fill.
                mPanel.CashAccountVEdit.Text = mBo.GetCashAccount().ToString();
                mPanel.ReceiptAmountVNumberField.SetFixed(mBo.GetReceiptAmount());
                mPanel.PaymentAmountVNumberField.SetFixed(mBo.GetPaymentAmount());
                // Always the company's base currency; the transaction stores none of its own.
                mPanel.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
                // The row count is set before the rows are filled, so every row index used below
                // exists.
                mPanel.LinesVGrid.SetRowCount(mBo.GetLines().Count);
                for (int row = 0; row < mBo.GetLines().Count; row++)
                {
                    CashTransactionLine line = mBo.GetLines()[row];
                    mPanel.LinesVGrid.SetCellValue(0, row, line.GetAccount().ToString());
                    // Grid columns are 0 Account, 1 Receipt, 2 Payment, 3 Text, as the panel
                    // declares them. A line fills only one of the two amount columns.
                    mPanel.LinesVGrid.SetCellValue(line.IsReceipt() ? 1 : 2, row, line.GetAmount());
                    mPanel.LinesVGrid.SetCellValue(3, row, line.GetText());
                }
            }
        }

        /// <summary>A transaction opened only for display cannot be changed.</summary>
        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
            // Also used by DisableView; false makes the panel editable again.
            mPanel.SetReadOnly(onlyForDisplay);
        }

        public void DisableView(bool disable)
        {
            mPanel.SetReadOnly(disable);
        }
    }
}
