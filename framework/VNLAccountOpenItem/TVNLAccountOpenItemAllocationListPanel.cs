using VarCom10;

namespace VNLAccountOpenItem
{
    public class TVNLAccountOpenItemAllocationListPanel : ImageListUserControl
    {
    }
}
