/*
 * Builds the account master data panel: six text fields added through AddField and two check boxes
 * placed by hand. NominalLedgerAccountDetailState writes into the public fields; the panel holds
 * no logic of its own.
 */
using System.Drawing;
using VarCom10;

namespace Nomledger
{
    /// <summary>The master data of a nominal account.</summary>
    public class TNominalLedgerAccountDetailPanel : ImageListUserControl
    {
        public TVEdit CodeVEdit;
        public TVEdit ShortNameVEdit;
        public TVEdit DescriptionVEdit;
        public TVEdit AccountTypeVEdit;
        public TVEdit AccountCategoryVEdit;
        public TVEdit SettingShortNameVEdit;
        public TVCheckBox BalanceAccountVCheckBox;
        public TVCheckBox OpenItemVCheckBox;
        protected NominalLedgerAccountDetailState mState;

        public TNominalLedgerAccountDetailPanel()
        {
            CodeVEdit = AddField<TVEdit>("Code", 0, 0);
            ShortNameVEdit = AddField<TVEdit>("Short Name", 0, 1);
            DescriptionVEdit = AddField<TVEdit>("Description", 0, 2);
            AccountTypeVEdit = AddField<TVEdit>("Account Type", 0, 3);
            AccountCategoryVEdit = AddField<TVEdit>("Account Category", 0, 4);
            SettingShortNameVEdit = AddField<TVEdit>("Setting Shortname", 0, 5);
            BalanceAccountVCheckBox = AddCheckBox("Balance Account", 6);
            OpenItemVCheckBox = AddCheckBox("Open Items", 7);
        }

        private TVCheckBox AddCheckBox(string caption, int row)
        {
            // Boxes sit at x 140, 25 pixels apart starting from y 10, so row 6 is at y 160 and row
            // 7 at y 185. With AutoCheck off a click does not change a box; only Checked set by
            // code does.
            TVCheckBox checkBox = new TVCheckBox { Location = new Point(140, 10 + row * 25), AutoCheck = false };
            AddLabel(caption, 0, row).CheckBox = checkBox;
            Controls.Add(checkBox);
            return checkBox;
        }

        public void SetState(NominalLedgerAccountDetailState state)
        {
            mState = state;
        }
    }
}
