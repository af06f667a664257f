/*
 * Fills the account detail panel from the NominalLedgerItem in mBo, turning the account type and
 * category enums into display text through string lists. FillData reads the item's short data and
 * its company setting. DisableView makes the panel read-only, which the constructor does not.
 */
using NomledgerStringLists;
using NomledgerWrapper;
using VarCom10;

namespace Nomledger
{
    /// <summary>Shows the master data of the account that the data source has selected.</summary>
    public class NominalLedgerAccountDetailState : VDetailState<NominalLedgerItem, NominalLedgerData>
    {
        public static string STATE_ID = "NominalLedgerAccountDetailState";

        private readonly TNominalLedgerAccountDetailPanel mPanel;
        private readonly AccountTypeStringList mAccountTypeStringList = new AccountTypeStringList();
        /// <summary>
        /// One list per category group; FillData searches all four for the account's category.
        /// </summary>
        private readonly VEnumStringList<AccountCategoryEnum>[] mCategoryStringLists =
        {
            new AssetStringList(), new LiabilityStringList(), new ProfitStringList(), new LossStringList()
        };

        public NominalLedgerAccountDetailState(TNominalLedgerAccountDetailPanel panel, VDocumentController controller, DataSource<NominalLedgerItem, NominalLedgerData> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                NominalLedgerItemShort item = mBo.GetNominalLedgerItemShort();
                mPanel.CodeVEdit.Text = item.GetCode();
                mPanel.ShortNameVEdit.Text = item.GetShortName();
                mPanel.DescriptionVEdit.Text = item.GetDescription();
                int typeIndex = mAccountTypeStringList.GetIndex(item.GetAccountType());
                // A type that is not in the list gives a negative index and shows as empty text.
                mPanel.AccountTypeVEdit.Text = typeIndex < 0 ? "" : mAccountTypeStringList.Strings[typeIndex];
                // The text is cleared first, and every list that knows the category overwrites it,
                // so the last such list wins. An index of 0 does not count as found, because the
                // test is > 0.
                mPanel.AccountCategoryVEdit.Text = "";
                foreach (VEnumStringList<AccountCategoryEnum> categories in mCategoryStringLists)
                {
                    if (categories.GetIndex(item.GetAccountCategory()) > 0)
                        mPanel.AccountCategoryVEdit.Text = categories.GetString(item.GetAccountCategory());
                }
                mPanel.SettingShortNameVEdit.Text = mBo.GetNLItemCompanySetting().GetShortName();
                mPanel.BalanceAccountVCheckBox.Checked = item.IsBalanceAccount();
                mPanel.OpenItemVCheckBox.Checked = mBo.GetNLItemCompanySetting().GetNLAccountOpenItem();
            }
        }

        public void DisableView()
        {
            mPanel.SetReadOnly(true);
        }
    }
}
