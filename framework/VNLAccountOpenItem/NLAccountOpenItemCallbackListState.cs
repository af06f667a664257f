using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    public abstract class NLAccountOpenItemCallbackListState : DBCallbackListState<NLAccountOpenItem, NLAccountOpenItemCallback, EmptyData>
    {
        protected readonly TVNLAccountOpenItemCallbackListPanel mPanel;

        protected NLAccountOpenItemCallbackListState(TVNLAccountOpenItemCallbackListPanel panel, VDocumentController controller)
            : base(controller, panel.Grid)
        {
            mPanel = panel;
        }
    }
}
