/*
 * Passes a grid's cell formatting, editability and user actions on to a state object set with
 * SetState. While no state is set, cells use the base formatter, no cell is editable and the
 * user's actions are dropped.
 */
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A grid that asks its state how to show and edit cells and tells it the user's actions.</summary>
    public class VStateGrid : VGrid
    {
        private VState mState;

        public void SetState(VState state)
        {
            mState = state;
        }

        public VState GetState()
        {
            return mState;
        }

        protected override VCellFormatter GetCellFormatter(int col, int row)
        {
            // A state may return null for a cell, and the base formatter is then used for it.
            VCellFormatter formatter = mState == null ? null : mState.GridGetCellFormatter(col, row);
            return formatter ?? base.GetCellFormatter(col, row);
        }

        protected override bool CanEditCell(int col, int row)
        {
            return mState != null && mState.GridIsCellEditable(col, row);
        }

        protected override void OnUserChangedCell(int col, int row)
        {
            if (mState != null)
                mState.EnableSave();
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            base.OnRowEnter(e);
            if (mState != null && !IsInUpdate())
                mState.GridRowEnter(e.RowIndex);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            // A header double-click has row index -1, so only clicks on data rows reach the state.
            if (mState != null && e.RowIndex >= 0)
                mState.GridDblClick();
        }
    }
}
