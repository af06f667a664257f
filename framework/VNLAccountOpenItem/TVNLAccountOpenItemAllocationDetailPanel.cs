using VarCom10;

namespace VNLAccountOpenItem
{
    public class TVNLAccountOpenItemAllocationDetailPanel : ImageListUserControl
    {
    }
}
