using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    public class NLAccountOpenItemMediumListState : NLAccountOpenItemCallbackListState
    {
        public static string STATE_ID = "NLAccountOpenItemMediumListState";

        private readonly DataSource<NominalLedgerItemMedium, VFixed> mDataSource;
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

        public void SetLoaded(bool loaded)
        {
            mLoaded = loaded;
        }

        public override NLAccountOpenItemCallback GetCallback()
        {
            return NLAccountOpenItem.GetNLAccountOpenItems(mDataSource.GetSelected());
        }
    }
}
