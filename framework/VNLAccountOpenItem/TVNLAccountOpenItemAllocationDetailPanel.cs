/*
 * Lays out an allocation's date, amount, debit and credit open items and adjustment as captioned
 * fields. Each of the last three has a "Show" button beside it. The buttons are placed at fixed
 * coordinates and added to the controls, and no click handler is attached in this code.
 */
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
        /// <summary>
        /// The three buttons share x 410 and sit 25 pixels apart.
        /// </summary>
        public Button DebitOpenItemButton = new Button { Text = "Show", Location = new Point(410, 58) };
        public Button CreditOpenItemButton = new Button { Text = "Show", Location = new Point(410, 83) };
        public Button AdjustmentButton = new Button { Text = "Show", Location = new Point(410, 108) };

        public TVNLAccountOpenItemAllocationDetailPanel()
        {
            DateVDateField = AddField<TVDateField>("Date", 0, 0);
            AmountVNumberField = AddField<TVNumberField>("Amount", 0, 1);
            DebitOpenItemVEdit = AddField<TVEdit>("Debit Open Item", 0, 2);
            CreditOpenItemVEdit = AddField<TVEdit>("Credit Open Item", 0, 3);
            AdjustmentVNumberField = AddField<TVNumberField>("Adjustment", 0, 4);
            Controls.Add(DebitOpenItemButton);
            Controls.Add(CreditOpenItemButton);
            Controls.Add(AdjustmentButton);
        }
    }
}
