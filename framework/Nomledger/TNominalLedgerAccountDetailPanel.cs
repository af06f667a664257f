using System.Drawing;
using System.Windows.Forms;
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
            CodeVEdit = AddEdit("Code", 0);
            ShortNameVEdit = AddEdit("Short Name", 1);
            DescriptionVEdit = AddEdit("Description", 2);
            AccountTypeVEdit = AddEdit("Account Type", 3);
            AccountCategoryVEdit = AddEdit("Account Category", 4);
            SettingShortNameVEdit = AddEdit("Setting Shortname", 5);
            BalanceAccountVCheckBox = AddCheckBox("Balance Account", 6);
            OpenItemVCheckBox = AddCheckBox("Open Items", 7);
        }

        private TVEdit AddEdit(string caption, int row)
        {
            TVEdit edit = new TVEdit { Location = new Point(150, 10 + row * 25), Width = 250 };
            Controls.Add(new TVLabel { Text = caption, Location = new Point(10, 13 + row * 25) });
            Controls.Add(edit);
            return edit;
        }

        private TVCheckBox AddCheckBox(string caption, int row)
        {
            TVCheckBox checkBox = new TVCheckBox { Location = new Point(150, 10 + row * 25), AutoCheck = false };
            Controls.Add(new TVLabel { Text = caption, Location = new Point(10, 13 + row * 25), CheckBox = checkBox });
            Controls.Add(checkBox);
            return checkBox;
        }

        public void SetState(NominalLedgerAccountDetailState state)
        {
            mState = state;
        }

        /// <summary>The fields show the account and take no input.</summary>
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
