using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    public class TVNLAccountOpenItemDetailPanel : ImageListUserControl
    {
        protected NLAccountOpenItemDetailState mState;

        public void SetState(NLAccountOpenItemDetailState state)
        {
            mState = state;
        }

        public NLAccountOpenItemDetailState GetOpenItemDetailState(VDocumentController controller, DataSource<NLAccountOpenItem, EmptyData> dataSource)
        {
            return new NLAccountOpenItemDetailState(this, controller, dataSource);
        }
    }
}
