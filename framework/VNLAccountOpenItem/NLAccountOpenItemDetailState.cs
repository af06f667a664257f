/*
 * Fills a detail panel with the open item that the data source has selected. The same data source
 * goes to an allocation list state that shows on the panel's allocation tab. FillData writes each
 * figure into its field inside a Guard on the document controller. Once that block has closed, it
 * initializes the allocation list. DisableView and ShowAllocationTab act on the panel alone.
 */
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>Shows the open item that the data source has selected and lists its allocations.</summary>
    public class NLAccountOpenItemDetailState : VDetailState<NLAccountOpenItem, EmptyData>
    {
        public static string STATE_ID = "NLAccountOpenItemDetailState";

        private readonly TVNLAccountOpenItemDetailPanel mPanel;
        private readonly NLAccountOpenItemAllocationListState mAllocationListState;
        /// <summary>
        /// The texts for the side field: index 0 is "Debit" and index 1 is "Credit".
        /// </summary>
        private readonly TTntStringList mSideStringList = new TTntStringList();

        public NLAccountOpenItemDetailState(TVNLAccountOpenItemDetailPanel panel, VDocumentController controller, DataSource<NLAccountOpenItem, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
            // The list gets this state's own data source, so it follows the same selected open
            // item.
            mAllocationListState = new NLAccountOpenItemAllocationListState(panel.AllocationListPanel, controller, dataSource);
            mSideStringList.Add("Debit");
            mSideStringList.Add("Credit");
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            string key = "SavedAllocationStringList";
            using (new Guard(mDocumentController))
            {
                mPanel.AccountVEdit.Text = mBo.GetAccount().ToString();
                mPanel.DateVDateField.SetDate(mBo.GetDate());
                mPanel.ReferenceVEdit.Text = mBo.GetReference();
                mPanel.TextVEdit.Text = mBo.GetText();
                // IsDebit true picks index 0 ("Debit"); false picks index 1 ("Credit").
                mPanel.SideVEdit.Text = mSideStringList.Strings[mBo.IsDebit() ? 0 : 1];
                mPanel.AmountVNumberField.SetFixed(mBo.GetAmount());
                mPanel.AllocatedAmountVNumberField.SetFixed(mBo.GetAllocatedAmount());
                mPanel.RemainingAmountVNumberField.SetFixed(mBo.GetRemainingAmount());
                // The allocation state's numeric value indexes the controller's string list stored
                // under this key. For example, state 2 shows the list's third string.
                mPanel.AllocationStateVEdit.Text = mDocumentController.GetStringList(ref key).Strings[(int)mBo.GetAllocationState()];
            }
            // Runs after the Guard block has closed, once the open item's own fields are filled.
            mAllocationListState.Initialize();
        }

        public void DisableView()
        {
            mPanel.SetReadOnly();
        }

        /// <summary>The list on the allocation tab; it shows the allocations of this state's open item.</summary>
        public VState GetOpenItemAllocationListState()
        {
            return mAllocationListState;
        }

        public void ShowAllocationTab()
        {
            mPanel.PageControl.ActivePage = mPanel.AllocationTabSheet;
        }
    }
}
