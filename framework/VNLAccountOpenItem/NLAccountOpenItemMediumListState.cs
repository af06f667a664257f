/*
 * Lists the open items of the account selected in a medium nominal ledger item data source.
 * Initialize loads only when the loaded flag is clear, and sets the flag as it does. Otherwise it
 * refills from the rows it already has. SetLoaded(false) makes the next Initialize load again.
 * GetCallback writes the account's short item into the panel label and returns the open item
 * callback for that account.
 */
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>The open items of the account that the data source has selected.</summary>
    public class NLAccountOpenItemMediumListState : NLAccountOpenItemCallbackListState
    {
        public static string STATE_ID = "NLAccountOpenItemMediumListState";

        private readonly DataSource<NominalLedgerItemMedium, VFixed> mDataSource;
        /// <summary>
        /// False at construction and after SetLoaded(false), so the first Initialize loads.
        /// </summary>
        private bool mLoaded;

        public NLAccountOpenItemMediumListState(TVNLAccountOpenItemCallbackListPanel panel, VDocumentController controller, DataSource<NominalLedgerItemMedium, VFixed> dataSource)
            : base(panel, controller)
        {
            mDataSource = dataSource;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>Loads the account's open items on the first entry after SetLoaded(false); otherwise keeps the list.</summary>
        public override void Initialize()
        {
            if (!mLoaded)
            {
                mLoaded = true;
                Load();
            }
            else
                FillData();
        }

        public void SetLoaded(bool loaded)
        {
            mLoaded = loaded;
        }

        public override NLAccountOpenItemCallback GetCallback()
        {
            // The account label is refreshed here, so it matches every new load.
            NominalLedgerItemMedium account = mDataSource.GetSelected();
            mPanel.AccountVLabel.Text = account.GetNominalLedgerItemShort().ToString();
            return NLAccountOpenItem.GetNLAccountOpenItems(account);
        }
    }
}
