/*
 * Fills a personal account adjustment panel from the business object that the detail state base
 * holds in mBo. The panel's factory method creates the state, FillData copies each value into the
 * matching public panel field, and DisableView makes the whole panel read-only.
 */
using VarCom10;

namespace VInvoiceAllocation
{
    /// <summary>Shows the personal account adjustment of the selected entry.</summary>
    public class PersonalAccountAdjustmentTransactionDetailState : VDetailState<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData>
    {
        /// <summary>
        /// GetId returns this value to identify the state.
        /// </summary>
        public static string STATE_ID = "PersonalAccountAdjustmentTransactionDetailState";

        private readonly TVPersonalAccountAdjustmentTransactionDetailPanel mPanel;

        public PersonalAccountAdjustmentTransactionDetailState(TVPersonalAccountAdjustmentTransactionDetailPanel panel, VDocumentController controller, DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData> dataSource)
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
            // The field writes run inside a Guard on the document controller, which is disposed
            // when the block ends, even if a getter throws.
            using (new Guard(mDocumentController))
            {
                mPanel.NumberVEdit.Text = mBo.GetNumber();
                mPanel.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
                mPanel.DocumentDateVDateField.SetDate(mBo.GetDocumentDate());
                mPanel.ReferenceVEdit.Text = mBo.GetReference();
                mPanel.TextVEdit.Text = mBo.GetText();
                // Account number and name share one field, separated by a space.
                mPanel.PersonalAccountVEdit.Text = mBo.GetPersonalAccount() + " " + mBo.GetPersonalAccountName();
                mPanel.ControlAccountVEdit.Text = mBo.GetControlAccount().ToString();
                mPanel.AdjustmentAccountVEdit.Text = mBo.GetAdjustmentAccount().ToString();
                mPanel.AmountVNumberField.SetFixed(mBo.GetAmount());
                mPanel.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
            }
        }

        public void DisableView()
        {
            mPanel.SetReadOnly(true);
        }
    }
}
