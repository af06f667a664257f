using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// A list of the personnel documents. Its list type decides what it loads: the objects valid
    /// now, the versions in effect now, or the complete history - or, when the document was opened
    /// with DATE=dd.MM.yyyy, the versions as they were in effect on that day. Column 0 holds a tick
    /// per row; a standard list turns into an edit list while a row is ticked.
    /// </summary>
    public abstract class VPListState<TBo> : VListState<TBo, EmptyData>
        where TBo : VObject
    {
        protected StateType mListType;

        protected VPListState(VDocumentController documentController, VStateGrid grid)
            : base(documentController, grid)
        {
        }

        public abstract void GetActiveBos();

        public abstract void GetHistoryBos();

        public abstract void GetALLEffectiveBos();

        public abstract void GetEffectiveBos(VDate destinationTimePoint);

        /// <summary>The class name and the page, e.g. "HealthFundITSGListState0" for the list on page 0.</summary>
        public override string GetId()
        {
            return GetType().Name + GetPageIndex();
        }

        public void SetListType(StateType listType)
        {
            mListType = listType;
        }

        public override List<TBo> GetBos()
        {
            string key = "DATE";
            string date = mDocumentController.GetParameterValue(ref key);
            if (mListType == StateType.HISTORY)
                GetHistoryBos();
            else if (mListType == StateType.EFFECTIVE && string.IsNullOrEmpty(date))
                GetALLEffectiveBos();
            else if (mListType == StateType.EFFECTIVE)
                GetEffectiveBos(new VDate(date));
            else
                GetActiveBos();
            return mBos;
        }

        /// <summary>
        /// Loads the list with every row unticked; the row is selected again once the ticks are in
        /// place, so the current tick cell is not edited as text.
        /// </summary>
        public override void Load()
        {
            base.Load();
            mGrid.CurrentCell = null;
            for (int row = 0; row < mBos.Count; row++)
                mGrid.SetCellValue(0, row, false);
            if (IsValid())
                mGrid.SelectRow(mPos);
            SetChanged(false);
        }

        /// <summary>A standard list is an edit list while it has a change, that is while a row is ticked.</summary>
        public override void SetChanged(bool changed)
        {
            if (mListType <= StateType.EDIT)
                mListType = changed ? StateType.EDIT : StateType.STANDARD;
            base.SetChanged(changed);
        }

        public void HistoryList()
        {
            NextState(StateNavigation.HISTORY_STATE);
        }

        public void EffectiveList()
        {
            NextState(StateNavigation.EFFECTIVE_STATE);
        }
    }
}
