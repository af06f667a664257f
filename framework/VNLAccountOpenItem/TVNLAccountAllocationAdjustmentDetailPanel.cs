using System.Drawing;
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
            DateVDateField = AddField<TVDateField>("Date", 0);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1);
            OpenItemVEdit = AddField<TVEdit>("Open Item", 2);
            AccountVEdit = AddField<TVEdit>("Adjustment Account", 3);
            TextVEdit = AddField<TVEdit>("Text", 4);
        }

        private T AddField<T>(string caption, int row) where T : TextBox, new()
        {
            T field = new T { Location = new Point(150, 10 + row * 25), Width = 250 };
            Controls.Add(new TVLabel { Text = caption, Location = new Point(10, 13 + row * 25) });
            Controls.Add(field);
            return field;
        }

        /// <summary>The fields show the adjustment and take no input.</summary>
        public void SetReadOnly()
        {
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                    ((TextBox)control).ReadOnly = true;
            }
        }
    }
}
