using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// One page of a document with its behaviour. States are linked to each other by navigation ids
    /// and the document controller makes one of them the current state.
    /// </summary>
    public abstract class VState : IDisposable
    {
        protected VDocumentController mDocumentController;
        protected bool mChanged;
        private int mPageIndex;
        private NavigationInterface mNavigator;
        private readonly Dictionary<int, VState> mStates = new Dictionary<int, VState>();

        protected VState(VDocumentController documentController)
        {
            mDocumentController = documentController;
        }

        public VDocumentController GetController()
        {
            return mDocumentController;
        }

        public abstract string GetId();

        /// <summary>Called each time the state becomes the current state.</summary>
        public virtual void Initialize()
        {
            FillData();
        }

        public virtual void FillData()
        {
        }

        public virtual void RetrieveData()
        {
        }

        public virtual void UpdateActions()
        {
        }

        /// <summary>Called when another state becomes the current state.</summary>
        public virtual void Leave()
        {
        }

        public virtual TVTranslator GetTranslator()
        {
            return mDocumentController.GetTranslator();
        }

        public virtual void TranslationStarted()
        {
        }

        public virtual void EndLocaleUpdate()
        {
        }

        public void AddState(int id, VState state)
        {
            mStates[id] = state;
        }

        public void RemoveState(int id)
        {
            mStates.Remove(id);
        }

        public VState GetState(int id)
        {
            VState state;
            mStates.TryGetValue(id, out state);
            return state;
        }

        public virtual void NextState(int id)
        {
            VState state = GetState(id);
            if (state != null)
                mDocumentController.SetState(state);
        }

        public void SetPageIndex(int pageIndex)
        {
            mPageIndex = pageIndex;
        }

        public int GetPageIndex()
        {
            return mPageIndex;
        }

        public void SetNavigator(NavigationInterface navigator)
        {
            mNavigator = navigator;
        }

        public bool IsCurrentState()
        {
            return mDocumentController.GetCurrentState() == this;
        }

        public virtual bool IsStateEnabled(int id)
        {
            return GetState(id) != null;
        }

        public virtual bool IsReloadable()
        {
            return false;
        }

        public virtual void Reload()
        {
            ReloadImpl();
            mDocumentController.UpdateActions();
        }

        public virtual void ReloadImpl()
        {
            Initialize();
        }

        public bool IsChanged()
        {
            return mChanged;
        }

        public virtual void SetChanged(bool changed)
        {
            mChanged = changed;
            mDocumentController.UpdateActions();
        }

        /// <summary>A user change in the state's controls; ignored while the controller fills them.</summary>
        public virtual void EnableSave()
        {
            if (!mDocumentController.IsInUpdate())
                SetChanged(true);
        }

        public virtual bool IsSaveable()
        {
            return mChanged;
        }

        public virtual bool ShouldSave()
        {
            return mChanged;
        }

        /// <summary>Takes the values from the page and stores the object when there is a change.</summary>
        public virtual void Save()
        {
            RetrieveData();
            if (ShouldSave())
            {
                StoreData();
                SetChanged(false);
            }
        }

        protected virtual void StoreData()
        {
        }

        public virtual bool IsCreateable()
        {
            return false;
        }

        public virtual void Create()
        {
        }

        public virtual void DoCreate()
        {
            Create();
        }

        public virtual bool IsDeleteable()
        {
            return false;
        }

        public virtual void Delete()
        {
        }

        public virtual bool IsPrintable()
        {
            return false;
        }

        public virtual bool IsStopLoadingEnabled()
        {
            return false;
        }

        public virtual bool IsCompanySelectable()
        {
            return false;
        }

        public virtual void CompanySelectionChanged(int pos)
        {
        }

        protected void CreateExceptionHandler(VException exception)
        {
            mDocumentController.ShowException(exception);
        }

        public virtual bool IsFirstItem()
        {
            return mNavigator == null || mNavigator.IsFirstItem();
        }

        public virtual bool IsLastItem()
        {
            return mNavigator == null || mNavigator.IsLastItem();
        }

        public virtual void First()
        {
            Navigate(() => mNavigator.FirstItem());
        }

        public virtual void Previous()
        {
            Navigate(() => mNavigator.PreviousItem());
        }

        public virtual void Next()
        {
            Navigate(() => mNavigator.NextItem());
        }

        public virtual void Last()
        {
            Navigate(() => mNavigator.LastItem());
        }

        /// <summary>Moves the navigator and shows its new selection on this page.</summary>
        private void Navigate(Action move)
        {
            if (mNavigator == null)
                return;
            move();
            mChanged = false;
            Initialize();
            mDocumentController.UpdateActions();
        }

        public virtual bool GridIsCellEditable(int column, int row)
        {
            return false;
        }

        public virtual VCellFormatter GridGetCellFormatter(int column, int row)
        {
            return null;
        }

        /// <summary>A double click on the state's grid opens the next state when there is one.</summary>
        public virtual void GridDblClick()
        {
            if (IsStateEnabled(StateNavigation.NEXT_STATE))
                NextState(StateNavigation.NEXT_STATE);
        }

        /// <summary>The grid's current row moved to row.</summary>
        public virtual void GridRowEnter(int row)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
