using VarCom10;

namespace VNLAccountOpenItem
{
    public class NLAllocationFormHelper
    {
        public void Initialize(VDocumentController controller, TVNLAccountOpenItemAllocationListPanel allocationListPanel, TVNLAccountOpenItemAllocationDetailPanel allocationDetailPanel,
            TVNLAccountOpenItemDetailPanel creditOpenItemPanel, TVNLAccountOpenItemDetailPanel debitOpenItemPanel, TVNLAccountAllocationAdjustmentDetailPanel adjustmentPanel, int firstPageIndex)
        {
        }

        public void AddAllocationListStateAsNextStateTo(VState state)
        {
        }

        public void DisableView()
        {
        }
    }
}
