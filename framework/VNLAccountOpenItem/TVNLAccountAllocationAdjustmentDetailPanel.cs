using System.Windows.Forms;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>The adjustment of an allocation: the difference it settles on an open item and the account it is booked to.</summary>
    public class TVNLAccountAllocationAdjustmentDetailPanel : ImageListUserControl
    {
        public TVDateField DateVDateField;
        public TVNumberField AmountVNumberField;
        public TVEdit OpenItemVEdit;
        public TVEdit AccountVEdit;
        public TVEdit TextVEdit;

        public TVNLAccountAllocationAdjustmentDetailPanel()
        {
            DateVDateField = AddField<TVDateField>("Date", 0, 0);
            AmountVNumberField = AddField<TVNumberField>("Amount", 0, 1);
            OpenItemVEdit = AddField<TVEdit>("Open Item", 0, 2);
            AccountVEdit = AddField<TVEdit>("Adjustment Account", 0, 3);
            TextVEdit = AddField<TVEdit>("Text", 0, 4);
        }
    }
}
