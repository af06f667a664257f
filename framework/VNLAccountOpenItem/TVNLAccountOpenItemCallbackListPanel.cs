using VarCom10;
using VWE.Framework.Base.Controls;

namespace VNLAccountOpenItem
{
    public class TVNLAccountOpenItemCallbackListPanel : ImageListUserControl
    {
        public DBGrid Grid = new DBGrid();
        protected NLAccountOpenItemCallbackListState mState;

        public TVNLAccountOpenItemCallbackListPanel()
        {
            Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(Grid);
        }

        public void SetState(NLAccountOpenItemCallbackListState state)
        {
            mState = state;
        }
    }
}
