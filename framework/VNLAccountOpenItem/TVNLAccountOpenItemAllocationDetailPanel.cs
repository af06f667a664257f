using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>An allocation with its two open items and its adjustment, each of which a button opens.</summary>
    public class TVNLAccountOpenItemAllocationDetailPanel : ImageListUserControl
    {
        public TVDateField DateVDateField;
        public TVNumberField AmountVNumberField;
        public TVEdit DebitOpenItemVEdit;
        public TVEdit CreditOpenItemVEdit;
        public TVNumberField AdjustmentVNumberField;
        public Button DebitOpenItemButton = new Button { Text = "Show", Location = new Point(410, 58) };
        public Button CreditOpenItemButton = new Button { Text = "Show", Location = new Point(410, 83) };
        public Button AdjustmentButton = new Button { Text = "Show", Location = new Point(410, 108) };

        public TVNLAccountOpenItemAllocationDetailPanel()
        {
            DateVDateField = AddField<TVDateField>("Date", 0);
            AmountVNumberField = AddField<TVNumberField>("Amount", 1);
            DebitOpenItemVEdit = AddField<TVEdit>("Debit Open Item", 2);
            CreditOpenItemVEdit = AddField<TVEdit>("Credit Open Item", 3);
            AdjustmentVNumberField = AddField<TVNumberField>("Adjustment", 4);
            Controls.Add(DebitOpenItemButton);
            Controls.Add(CreditOpenItemButton);
            Controls.Add(AdjustmentButton);
        }

        private T AddField<T>(string caption, int row) where T : TextBox, new()
        {
            T field = new T { Location = new Point(150, 10 + row * 25), Width = 250 };
            Controls.Add(new TVLabel { Text = caption, Location = new Point(10, 13 + row * 25) });
            Controls.Add(field);
            return field;
        }

        /// <summary>The fields show the allocation and take no input.</summary>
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
