using VarCom10;

namespace VNLAccountOpenItem
{
    public class TVNLAccountAllocationAdjustmentDetailPanel : ImageListUserControl
    {
    }
}
