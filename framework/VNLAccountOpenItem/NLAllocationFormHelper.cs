using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>
    /// Joins the allocation pages of a form: the allocation list of an open item, an allocation's
    /// detail, and its adjustment, credit and debit open item, on pages from the first page index on.
    /// </summary>
    public class NLAllocationFormHelper
    {
        private NLAccountOpenItemAllocationListState mAllocationListState;
        private NLAccountOpenItemAllocationDetailState mAllocationDetailState;
        private NLAccountAllocationAdjustmentDetailState mAdjustmentState;
        private NLAccountOpenItemDetailState mCreditOpenItemState;
        private NLAccountOpenItemDetailState mDebitOpenItemState;

        public void Initialize(VDocumentController controller, TVNLAccountOpenItemAllocationListPanel allocationListPanel, TVNLAccountOpenItemAllocationDetailPanel allocationDetailPanel,
            TVNLAccountOpenItemDetailPanel creditOpenItemPanel, TVNLAccountOpenItemDetailPanel debitOpenItemPanel, TVNLAccountAllocationAdjustmentDetailPanel adjustmentPanel, int firstPageIndex)
        {
            // The open item source is the state the list is linked after (AddAllocationListStateAsNextStateTo).
            mAllocationListState = new NLAccountOpenItemAllocationListState(allocationListPanel, controller, null);
            mAdjustmentState = new NLAccountAllocationAdjustmentDetailState(adjustmentPanel, controller, mAllocationListState);
            mCreditOpenItemState = creditOpenItemPanel.GetOpenItemDetailState(controller, new NLAllocationOpenItemDataSource(mAllocationListState, false));
            mDebitOpenItemState = debitOpenItemPanel.GetOpenItemDetailState(controller, new NLAllocationOpenItemDataSource(mAllocationListState, true));
            mAllocationDetailState = new NLAccountOpenItemAllocationDetailState(allocationDetailPanel, controller, mAllocationListState,
                mDebitOpenItemState, mCreditOpenItemState, mAdjustmentState);
            creditOpenItemPanel.SetState(mCreditOpenItemState);
            debitOpenItemPanel.SetState(mDebitOpenItemState);

            // The order of the form's tab sheets from the first page index on.
            VState[] states = { mAllocationListState, mAllocationDetailState, mAdjustmentState, mCreditOpenItemState, mDebitOpenItemState };
            for (int i = 0; i < states.Length; i++)
            {
                states[i].SetPageIndex(firstPageIndex + i);
                controller.AddState(states[i]);
            }

            mAllocationListState.AddState(StateNavigation.NEXT_STATE, mAllocationDetailState);
            mAllocationDetailState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationListState);
            mAllocationDetailState.SetNavigator(mAllocationListState);
            mAdjustmentState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationDetailState);
            mCreditOpenItemState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationDetailState);
            mDebitOpenItemState.AddState(StateNavigation.PREVIOUS_STATE, mAllocationDetailState);
        }

        /// <summary>
        /// Makes the allocation list the next state of the given state. An open item detail state
        /// also becomes the list's open item source and the state that Back returns to.
        /// </summary>
        public void AddAllocationListStateAsNextStateTo(VState state)
        {
            state.AddState(StateNavigation.NEXT_STATE, mAllocationListState);
            NLAccountOpenItemDetailState openItemState = state as NLAccountOpenItemDetailState;
            if (openItemState != null)
            {
                mAllocationListState.SetOpenItemSource(openItemState.GetDataSource());
                mAllocationListState.AddState(StateNavigation.PREVIOUS_STATE, openItemState);
            }
        }

        public void DisableView()
        {
            mAllocationDetailState.DisableView();
            mAdjustmentState.DisableView();
            mCreditOpenItemState.DisableView();
            mDebitOpenItemState.DisableView();
        }
    }
}
