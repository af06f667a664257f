/*
 * Keeps a list of business objects filled in batches from a callback, and serves as their data
 * source and navigator. Load stops any running load and clears the list and the selection. It then
 * gets a new callback from GetCallback and starts a 10 ms timer. Each tick asks the callback for
 * up to ten objects, appends them through PollData and refreshes the grid. Finished ends the load
 * once the callback reports it is done. Finished, grid row entry and the navigation moves all
 * select through SetSelected. SetSelected stores the position, hands the selected object to the
 * document controller, raises SelectedBoChanged and updates actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VWE.Framework.Base.Controls;

namespace VarCom10
{
    /// <summary>
    /// A list state that loads its objects through a callback: a timer polls the callback for the
    /// next batch, so the rows appear while they come and Stop ends the load with what came so far.
    /// </summary>
    public abstract class DBCallbackListState<TBo, TCallback, TData> : VState, NavigationInterface, DataSource<TBo, TData>
        where TBo : VObject
        where TCallback : VCallback<TBo>
    {
        /// <summary>
        /// The count asked of the callback on each tick.
        /// </summary>
        private const int BatchSize = 10;

        protected List<TBo> mBos = new List<TBo>();
        /// <summary>
        /// -1 means nothing is selected; any other valid value is an index into mBos.
        /// </summary>
        protected int mPos = -1;
        protected DBGrid mGrid;
        private readonly Timer mPollTimer = new Timer();
        /// <summary>
        /// The latest batch from the callback; PollData copies from it.
        /// </summary>
        private List<TBo> mBatch;

        public event EventHandler SelectedBoChanged;

        protected DBCallbackListState(VDocumentController documentController, DBGrid grid)
            : base(documentController)
        {
            mGrid = grid;
            // The selection follows the row the user enters in the grid.
            mGrid.RowEnter += GridRowEnter;
            mPollTimer.Interval = 10;
            mPollTimer.Tick += PollTimerTick;
        }

        /// <summary>The running load; null while nothing loads.</summary>
        public TCallback Callback { get; private set; }

        public abstract TCallback GetCallback();

        public override bool IsReloadable()
        {
            return true;
        }

        public override void ReloadImpl()
        {
            Load();
        }

        /// <summary>Starts a new load; the rows of an earlier one go.</summary>
        public virtual void Load()
        {
            // Cancels a running load; its Finished selects from the old rows before they are
            // cleared below.
            StopLoading();
            mBos.Clear();
            // Reset after the clear, because the old position would point past the empty list.
            mPos = -1;
            FillData();
            mGrid.Refresh();
            // Set before the timer starts, so the first tick already has a callback.
            Callback = GetCallback();
            mPollTimer.Start();
            mDocumentController.UpdateActions();
        }

        private void PollTimerTick(object sender, EventArgs e)
        {
            // A tick can still come after Finished has cleared the callback; the timer just stops.
            if (Callback == null)
            {
                mPollTimer.Stop();
                return;
            }
            mBatch = Callback.GetNext(BatchSize);
            PollData(mBatch.Count);
            // Checked again because PollData is virtual and may end the load, which sets Callback
            // to null.
            if (Callback != null && Callback.IsFinished())
                Finished();
        }

        /// <summary>Appends the count objects that the callback handed out.</summary>
        public virtual void PollData(int count)
        {
            // Takes the first count objects of the batch; List.GetRange throws if count exceeds
            // the batch size.
            mBos.AddRange(mBatch.GetRange(0, count));
            mGrid.Refresh();
        }

        /// <summary>The load has ended; the first row becomes the selection.</summary>
        public virtual void Finished()
        {
            mPollTimer.Stop();
            Callback = null;
            mGrid.Refresh();
            // An empty result gives -1, which leaves nothing selected.
            SetSelected(mBos.Count > 0 ? 0 : -1);
            mDocumentController.UpdateActions();
        }

        public void StopCallback()
        {
            // Nothing is loading, so there is nothing to cancel and Finished is not run twice.
            if (Callback == null)
                return;
            Callback.Cancel();
            Finished();
        }

        public void StopLoading()
        {
            StopCallback();
        }

        public override bool IsStopLoadingEnabled()
        {
            return Callback != null;
        }

        public virtual TBo GetSelected()
        {
            // Returns null for position -1 or a position past the list.
            return IsValid() ? mBos[mPos] : null;
        }

        public virtual TData GetSelectedData()
        {
            return default(TData);
        }

        public virtual void SetSelectedBo(TBo value)
        {
            // IndexOf gives -1 for an object not in the list, which clears the selection.
            SetSelected(mBos.IndexOf(value));
        }

        public virtual bool IsValid()
        {
            return IsValid(mPos);
        }

        public virtual bool IsValid(int pos)
        {
            return pos >= 0 && pos < mBos.Count;
        }

        public bool IsNew()
        {
            return IsValid() && GetSelected().IsNew();
        }

        public virtual bool SetSelected(int pos)
        {
            // A position out of range becomes -1. For example, SetSelected(5) with 3 objects
            // clears the selection.
            mPos = IsValid(pos) ? pos : -1;
            // The controller always gets an object, an EmptyBoInterface when nothing is selected.
            mDocumentController.SetBoInterface(IsValid() ? (VObject)GetSelected() : new EmptyBoInterface());
            SelectedBoChanged?.Invoke(this, EventArgs.Empty);
            mDocumentController.UpdateActions();
            return IsValid();
        }

        private void GridRowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the row already selected, so setting CurrentCell in MoveTo does not select
            // twice.
            if (e.RowIndex != mPos && IsValid(e.RowIndex))
                SetSelected(e.RowIndex);
        }

        public override bool IsStateEnabled(int id)
        {
            // The next state opens only while an object is selected.
            return base.IsStateEnabled(id) && (id != StateNavigation.NEXT_STATE || IsValid());
        }

        bool NavigationInterface.IsFirstItem()
        {
            // With no selection, the list counts as both at its first and at its last item.
            return !IsValid() || mPos == 0;
        }

        bool NavigationInterface.IsLastItem()
        {
            return !IsValid() || mPos == mBos.Count - 1;
        }

        void NavigationInterface.FirstItem()
        {
            MoveTo(0);
        }

        void NavigationInterface.PreviousItem()
        {
            MoveTo(mPos - 1);
        }

        void NavigationInterface.NextItem()
        {
            MoveTo(mPos + 1);
        }

        void NavigationInterface.LastItem()
        {
            MoveTo(mBos.Count - 1);
        }

        private void MoveTo(int pos)
        {
            // The grid's current cell moves only after a valid selection. It keeps the first shown
            // cell's column, or column 0 when no cell is shown.
            if (IsValid(pos) && SetSelected(pos))
                mGrid.CurrentCell = mGrid.Rows[pos].Cells[mGrid.FirstDisplayedCell == null ? 0 : mGrid.FirstDisplayedCell.ColumnIndex];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the ticks and detaches the row handler, so a disposed state no longer
                // reacts to the timer or the grid.
                mPollTimer.Stop();
                mPollTimer.Dispose();
                mGrid.RowEnter -= GridRowEnter;
            }
            base.Dispose(disposing);
        }
    }
}
