using VarCom10;

namespace Cashbook
{
    /// <summary>Shows the cash transfer of the selected entry.</summary>
    public class CashTransferDetailState : VDetailState<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "CashTransferDetailState";

        private readonly TVCashTransferDetailPanel mPanel;

        public CashTransferDetailState(TVCashTransferDetailPanel panel, VDocumentController controller, DataSource<CashbookWrapper.CashTransfer, NomledgerComponents.SumTotals> dataSource)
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
                mPanel.FromAccountVEdit.Text = mBo.GetFromAccount().ToString();
                mPanel.ToAccountVEdit.Text = mBo.GetToAccount().ToString();
                mPanel.AmountVNumberField.SetFixed(mBo.GetAmount());
                // Always the company's base currency; the transfer stores none of its own.
                mPanel.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
            }
        }

        /// <summary>A transfer opened only for display cannot be changed.</summary>
        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
            // False makes the panel editable again, including after DisableView.
            mPanel.SetReadOnly(onlyForDisplay);
        }

        public void DisableView()
        {
            // Always read-only; only SetOnlyForDisplay(false) undoes this.
            mPanel.SetReadOnly(true);
        }
    }
}
