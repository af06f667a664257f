/*
 * Shows one allocation with its debit and credit open items and any adjustment, and switches the
 * document controller to other states from three buttons. The target states are passed to the
 * constructor and bound to the buttons there. FillData loads the open items and the adjustment
 * before writing the fields, and it disables the adjustment button when there is none.
 */
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>Shows the allocation that the data source has selected; its buttons open the debit and the credit open item and the adjustment.</summary>
    public class NLAccountOpenItemAllocationDetailState : VDetailState<NLAccountOpenItemAllocation, EmptyData>
    {
        public static string STATE_ID = "NLAccountOpenItemAllocationDetailState";

        private readonly TVNLAccountOpenItemAllocationDetailPanel mPanel;

        public NLAccountOpenItemAllocationDetailState(TVNLAccountOpenItemAllocationDetailPanel panel, VDocumentController controller, DataSource<NLAccountOpenItemAllocation, EmptyData> dataSource,
            VState debitOpenItemState, VState creditOpenItemState, VState adjustmentState)
            : base(controller, dataSource)
        {
            mPanel = panel;
            // Each button switches the controller to the state given for it; the handlers are
            // attached once for each constructed state.
            mPanel.DebitOpenItemButton.Click += delegate { mDocumentController.SetState(debitOpenItemState); };
            mPanel.CreditOpenItemButton.Click += delegate { mDocumentController.SetState(creditOpenItemState); };
            mPanel.AdjustmentButton.Click += delegate { mDocumentController.SetState(adjustmentState); };
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            NLAccountOpenItem debitOpenItem = mBo.GetDebitOpenItem();
            NLAccountOpenItem creditOpenItem = mBo.GetCreditOpenItem();
            // Null when the allocation has no adjustment.
            NLAccountAllocationAdjustment adjustment = mBo.GetAdjustment();
            using (new Guard(mDocumentController))
            {
                mPanel.DateVDateField.SetDate(mBo.GetDate());
                mPanel.AmountVNumberField.SetFixed(mBo.GetAmount());
                // Open items appear as reference and text, separated by a space.
                mPanel.DebitOpenItemVEdit.Text = debitOpenItem.GetReference() + " " + debitOpenItem.GetText();
                mPanel.CreditOpenItemVEdit.Text = creditOpenItem.GetReference() + " " + creditOpenItem.GetText();
                // With no adjustment, the field gets null and the button is disabled, so the
                // adjustment state, which reads the adjustment without a null test, is reached
                // only when one exists.
                mPanel.AdjustmentVNumberField.SetFixed(adjustment == null ? null : adjustment.GetAmount());
                mPanel.AdjustmentButton.Enabled = adjustment != null;
            }
        }

        public void DisableView()
        {
            mPanel.SetReadOnly(true);
        }
    }
}
