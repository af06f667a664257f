/*
 * Fills a read-only panel from the nominal ledger transaction that the detail state base holds in
 * mBo. The panel is made read-only as soon as the state is built. FillData copies the header
 * fields and then writes one grid row per transaction line.
 */
using NomledgerWrapper;
using VarCom10;

namespace NLTransaction
{
    /// <summary>Shows the nominal ledger transaction of the selected entry; the page only shows it.</summary>
    public class NominalLedgerTransactionDetailViewState : VDetailState<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "NominalLedgerTransactionDetailViewState";

        private readonly TVNominalLedgerTransactionDetailPanel mPanel;

        public NominalLedgerTransactionDetailViewState(TVNominalLedgerTransactionDetailPanel panel, VDocumentController controller, DataSource<NomledgerWrapper.NominalLedgerTransaction, NomledgerComponents.SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
            mPanel.SetReadOnly(true);
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            // The Guard is disposed when the block ends, also when a getter throws partway
            // through.
            using (new Guard(mDocumentController))
            {
                mPanel.NumberVEdit.Text = mBo.GetNumber();
                mPanel.JournalVEdit.Text = mBo.GetJournalNumber();
                mPanel.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
                mPanel.DocumentDateVDateField.SetDate(mBo.GetDocumentDate());
                mPanel.ReferenceVEdit.Text = mBo.GetReference();
                mPanel.TextVEdit.Text = mBo.GetText();
                mPanel.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
                mPanel.RateVNumberField.SetFixed(mBo.GetRate());
                // The places are set before the amount, so the amount shows as many decimals as
                // the transaction currency has.
                mPanel.AmountVNumberField.DecimalPlaces = mBo.GetCurrency().DecimalPlaces;
                mPanel.AmountVNumberField.SetFixed(mBo.GetAmount());
                // The row count is set before the loop fills cells by column and row. A debit line
                // writes its amount to column 1 and a credit line to column 2, so each row fills
                // only one of the two. Columns 0, 3 and 4 follow the grid's headers Account, Base
                // Amount and Text.
                mPanel.LinesVGrid.SetRowCount(mBo.GetLines().Count);
                for (int row = 0; row < mBo.GetLines().Count; row++)
                {
                    NominalLedgerTransactionLine line = mBo.GetLines()[row];
                    mPanel.LinesVGrid.SetCellValue(0, row, line.GetAccount().ToString());
                    mPanel.LinesVGrid.SetCellValue(line.IsDebit() ? 1 : 2, row, line.GetAmount());
                    mPanel.LinesVGrid.SetCellValue(3, row, line.GetBaseAmount());
                    mPanel.LinesVGrid.SetCellValue(4, row, line.GetText());
                }
            }
        }
    }
}
