/*
 * Shows the adjustment of an allocation by reading, on each FillData, the allocation currently
 * selected in the data source. It is a plain state that holds the data source itself rather than a
 * business object, and it reaches the open item through the adjustment.
 */
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>Shows the adjustment of the allocation that the data source has selected.</summary>
    public class NLAccountAllocationAdjustmentDetailState : VState
    {
        public static string STATE_ID = "NLAccountAllocationAdjustmentDetailState";

        private readonly TVNLAccountAllocationAdjustmentDetailPanel mPanel;
        private readonly DataSource<NLAccountOpenItemAllocation, EmptyData> mDataSource;

        public NLAccountAllocationAdjustmentDetailState(TVNLAccountAllocationAdjustmentDetailPanel panel, VDocumentController controller, DataSource<NLAccountOpenItemAllocation, EmptyData> dataSource)
            : base(controller)
        {
            mPanel = panel;
            mDataSource = dataSource;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            // GetAdjustment is used without a null test; the allocation detail state enables the
            // button that leads here only when an adjustment exists.
            NLAccountAllocationAdjustment adjustment = mDataSource.GetSelected().GetAdjustment();
            NLAccountOpenItem openItem = adjustment.GetOpenItem();
            using (new Guard(mDocumentController))
            {
                mPanel.DateVDateField.SetDate(adjustment.GetDate());
                mPanel.AmountVNumberField.SetFixed(adjustment.GetAmount());
                // Open item appears as reference and text, separated by a space.
                mPanel.OpenItemVEdit.Text = openItem.GetReference() + " " + openItem.GetText();
                mPanel.AccountVEdit.Text = adjustment.GetAdjustmentAccount().ToString();
                mPanel.TextVEdit.Text = adjustment.GetText();
            }
        }

        public void DisableView()
        {
            mPanel.SetReadOnly(true);
        }
    }
}
