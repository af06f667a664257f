using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A state that shows a list of business objects in a grid, one object per row. It is the data
    /// source and the navigator of the states that show its selected object.
    /// </summary>
    public abstract class VListState<TBo, TData> : VState, NavigationInterface, DataSource<TBo, TData>
        where TBo : VObject
    {
        protected List<TBo> mBos;
        protected int mPos = -1;
        protected VStateGrid mGrid;

        public event EventHandler SelectedBoChanged;

        protected VListState(VDocumentController documentController, VStateGrid grid)
            : base(documentController)
        {
            mGrid = grid;
        }

        /// <summary>Loads the list on first entry; afterwards refreshes the selected row.</summary>
        public override void Initialize()
        {
            if (mBos == null)
                Load();
            else
                FillData();
            if (IsValid())
                mGrid.SelectRow(mPos);
            mDocumentController.SetBoInterface(IsValid() ? (VObject)GetSelected() : new EmptyBoInterface());
        }

        /// <summary>The objects to show; the default keeps what the state already holds.</summary>
        public virtual List<TBo> GetBos()
        {
            return mBos;
        }

        /// <summary>Fetches the objects and fills one grid row per object.</summary>
        public virtual void Load()
        {
            using (new VWaitCursor())
            {
                ClearBos();
                mBos = GetBos() ?? new List<TBo>();
                mGrid.BeginUpdate();
                try
                {
                    mGrid.SetRowCount(mBos.Count);
                    for (mPos = 0; mPos < mBos.Count; mPos++)
                        FillData();
                }
                finally
                {
                    mGrid.EndUpdate();
                }
                mPos = mBos.Count > 0 ? 0 : -1;
                if (IsValid())
                    mGrid.SelectRow(mPos);
                mDocumentController.SetBoInterface(IsValid() ? (VObject)GetSelected() : new EmptyBoInterface());
                SelectedBoChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override bool IsReloadable()
        {
            return true;
        }

        public override void ReloadImpl()
        {
            Load();
        }

        public virtual void ClearBos()
        {
            mBos = null;
            mPos = -1;
            mGrid.SetRowCount(0);
        }

        public virtual TBo GetSelected()
        {
            return IsValid() ? mBos[mPos] : null;
        }

        public virtual TData GetSelectedData()
        {
            return default(TData);
        }

        public virtual void SetSelectedBo(TBo value)
        {
            int pos = mBos == null ? -1 : mBos.IndexOf(value);
            if (pos >= 0)
                SetSelected(pos);
        }

        public TBo GetPos(int pos)
        {
            return mBos[pos];
        }

        public virtual bool IsValid()
        {
            return IsValid(mPos);
        }

        public virtual bool IsValid(int pos)
        {
            return mBos != null && pos >= 0 && pos < mBos.Count;
        }

        public virtual bool SetSelected(int pos)
        {
            if (!IsValid(pos))
                return false;
            mPos = pos;
            mDocumentController.SetBoInterface(GetSelected());
            SelectedBoChanged?.Invoke(this, EventArgs.Empty);
            mDocumentController.UpdateActions();
            return true;
        }

        public int FindPosByOid(string oid)
        {
            for (int i = 0; mBos != null && i < mBos.Count; i++)
            {
                if (mBos[i].GetObjectID() == oid)
                    return i;
            }
            return -1;
        }

        public override void GridRowEnter(int row)
        {
            if (row != mPos)
                SetSelected(row);
        }

        /// <summary>The next state needs a selected object.</summary>
        public override bool IsStateEnabled(int id)
        {
            return base.IsStateEnabled(id) && (id != StateNavigation.NEXT_STATE || IsValid());
        }

        bool NavigationInterface.IsFirstItem()
        {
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
            MoveTo(mBos == null ? -1 : mBos.Count - 1);
        }

        private void MoveTo(int pos)
        {
            if (SetSelected(pos))
                mGrid.SelectRow(pos);
        }
    }
}
