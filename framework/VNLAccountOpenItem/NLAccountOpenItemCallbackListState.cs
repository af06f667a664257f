using System.Windows.Forms;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>A list of open items that loads them through a callback.</summary>
    public abstract class NLAccountOpenItemCallbackListState : DBCallbackListState<NLAccountOpenItem, NLAccountOpenItemCallback, EmptyData>
    {
        protected readonly TVNLAccountOpenItemCallbackListPanel mPanel;

        protected NLAccountOpenItemCallbackListState(TVNLAccountOpenItemCallbackListPanel panel, VDocumentController controller)
            : base(controller, panel.Grid)
        {
            mPanel = panel;
        }

        /// <summary>The order of the property names sets the grid columns; Grid_CellValueNeeded shows column 5 as text.</summary>
        public override void FillData()
        {
            mGrid.SetDataSource<NLAccountOpenItem>(ref mBos, new string[] { "Date", "Reference", "Amount", "AllocatedAmount", "RemainingAmount", "AllocationState" });
        }

        /// <summary>The allocation state shows in the text of the controller's SavedAllocationStringList, whose order the enum follows.</summary>
        public void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex < mBos.Count)
            {
                string key = "SavedAllocationStringList";
                e.Value = mDocumentController.GetStringList(ref key).Strings[(int)mBos[e.RowIndex].GetAllocationState()];
            }
        }
    }
}
