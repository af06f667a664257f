/*
 * Drives the cheque deposit detail view. FillData writes the selected deposit's header into the
 * frame's fields, then has its own ChequeDepositEntryListState load the cheques into the frame's
 * grid. The list state reads the deposit through this state's data source, so the selection there
 * decides which cheques are listed. A cheque detail state can be attached later through
 * SetChequeDepositEntryDetailState.
 */
using NomledgerComponents;
using VarCom10;

namespace ChequeDeposit
{
    /// <summary>Shows the cheque deposit of the selected entry with its cheques; Detail opens the selected cheque.</summary>
    public class ChequeDepositDetailState : VDetailState<CashbookWrapper.ChequeDepositTransaction, SumTotals>
    {
        public static string STATE_ID = "ChequeDepositDetailState";

        private readonly TVChequeDepositDetailFrame mFrame;
        private readonly ChequeDepositEntryListState mChequeDepositEntryListState;
        private ChequeDepositEntryDetailState mChequeDepositEntryDetailState;

        public ChequeDepositDetailState(TVChequeDepositDetailFrame frame, VDocumentController controller, DataSource<CashbookWrapper.ChequeDepositTransaction, SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            // Binds the list state to the frame's grid and gives it this state so it can reach the
            // selected deposit.
            mChequeDepositEntryListState = new ChequeDepositEntryListState(frame.EntryGrid, controller, this);
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>The cheques are listed anew only for another deposit, so Back from a cheque keeps its row.</summary>
        public override void FillData()
        {
            // The header fields are set inside a Guard on the document controller; the cheque list
            // is loaded only after the Guard is disposed.
            using (new Guard(mDocumentController))
            {
                mFrame.NumberVEdit.Text = mBo.GetNumber();
                mFrame.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
                mFrame.DocumentDateVDateField.SetDate(mBo.GetDocumentDate());
                mFrame.ReferenceVEdit.Text = mBo.GetReference();
                mFrame.TextVEdit.Text = mBo.GetText();
                // Bank account and currency are looked up afresh on each fill, and the amount
                // shown is the sum of the cheques.
                mFrame.BankAccountVEdit.Text = mBo.GetBankAccount().ToString();
                mFrame.AmountVNumberField.SetFixed(mBo.GetAmount());
                mFrame.CurrencyVEdit.Text = mBo.GetCurrency().ToString();
            }
            if (CheckBo())
                mChequeDepositEntryListState.Load();
        }

        public ChequeDepositEntryListState GetChequeDepositEntryListState()
        {
            return mChequeDepositEntryListState;
        }

        public void SetChequeDepositEntryDetailState(ChequeDepositEntryDetailState state)
        {
            mChequeDepositEntryDetailState = state;
        }

        /// <summary>A deposit opened only for display cannot be changed.</summary>
        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
            mFrame.SetReadOnly(onlyForDisplay);
        }

        /// <summary>
        /// Has the same effect as SetOnlyForDisplay: both only pass the flag to the frame.
        /// </summary>
        public void SetOnlyView(bool onlyView)
        {
            mFrame.SetReadOnly(onlyView);
        }
    }
}
