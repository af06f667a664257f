/*
 * Fills the cheque detail frame from the selected cheque. The deposit number and currency come
 * from the deposit selected in the given deposit state, because a cheque holds neither. That
 * deposit state's data source therefore needs a selected deposit whenever FillData runs.
 */
using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    /// <summary>Shows the cheque selected in the deposit's cheque list.</summary>
    public class ChequeDepositEntryDetailState : VDetailState<ChequeDepositEntry, EmptyData>
    {
        public static string STATE_ID = "ChequeDepositEntryDetailState";

        private readonly TVChequeDepositEntryDetailFrame mFrame;
        private readonly ChequeDepositDetailState mDepositState;

        public ChequeDepositEntryDetailState(TVChequeDepositEntryDetailFrame frame, VDocumentController controller, DataSource<ChequeDepositEntry, EmptyData> dataSource, ChequeDepositDetailState depositState)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mDepositState = depositState;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                ChequeDepositTransaction deposit = mDepositState.GetDataSource().GetSelected();
                mFrame.DepositNumberVEdit.Text = deposit.GetNumber();
                mFrame.ChequeNumberVEdit.Text = mBo.GetChequeNumber();
                mFrame.DrawerVEdit.Text = mBo.GetDrawer();
                mFrame.ChequeDateVDateField.SetDate(mBo.GetChequeDate());
                // The account is resolved from its object ID on each fill.
                mFrame.AccountVEdit.Text = mBo.GetAccount().ToString();
                mFrame.AmountVNumberField.SetFixed(mBo.GetAmount());
                // The cheque takes the deposit's currency, which is the company's base currency.
                mFrame.CurrencyVEdit.Text = deposit.GetCurrency().ToString();
            }
        }

        /// <summary>
        /// Only turns the frame read-only; nothing in this class makes it editable again.
        /// </summary>
        public void DisableView()
        {
            mFrame.SetReadOnly(true);
        }
    }
}
