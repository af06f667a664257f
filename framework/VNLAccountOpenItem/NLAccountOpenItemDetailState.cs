using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    public class NLAccountOpenItemDetailState : VDetailState<NLAccountOpenItem, EmptyData>
    {
        public static string STATE_ID = "NLAccountOpenItemDetailState";

        private readonly TVNLAccountOpenItemDetailPanel mPanel;

        public NLAccountOpenItemDetailState(TVNLAccountOpenItemDetailPanel panel, VDocumentController controller, DataSource<NLAccountOpenItem, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void DisableView()
        {
        }

        public VState GetOpenItemAllocationListState()
        {
            return this;
        }

        public void ShowAllocationTab()
        {
        }
    }
}
