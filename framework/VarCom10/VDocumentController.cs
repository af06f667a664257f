using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;

namespace VarCom10
{
    /// <summary>
    /// Holds a document's states and makes one of them current; the main window's actions work on
    /// the active document's controller.
    /// </summary>
    public class VDocumentController : IDisposable
    {
        protected TVDocument mDocument;
        protected VState mState;
        /// <summary>
        /// States in the order they were added, each held at most once.
        /// </summary>
        private readonly List<VState> mStates = new List<VState>();
        private readonly Dictionary<string, TTntStringList> mStringLists = new Dictionary<string, TTntStringList>();
        private readonly TVTranslator mTranslator = new TVTranslator();
        /// <summary>
        /// Depth of the nested BeginUpdate calls; above zero, changes in the company box are
        /// ignored.
        /// </summary>
        private int mUpdateCount;
        private VObject mBoInterface = new EmptyBoInterface();
        /// <summary>
        /// Null until first asked for; after that it is the first company or the one chosen.
        /// </summary>
        private CompanyShort mCurrentCompany;
        /// <summary>
        /// Fetched once and reused, so the box and the index handler see the same order.
        /// </summary>
        private List<CompanyShort> mCompanies;
        private TVCompanyComboBox mCompanyComboBox;

        public VDocumentController(TVDocument document)
        {
            mDocument = document;
        }

        public TVDocument GetVDocument()
        {
            return mDocument;
        }

        public void AddState(VState state)
        {
            // Adding the same state twice keeps a single entry.
            if (!mStates.Contains(state))
                mStates.Add(state);
        }

        public VState GetCurrentState()
        {
            return mState;
        }

        /// <summary>Leaves the current state, shows the new state's page and enters it.</summary>
        public virtual void SetState(VState state)
        {
            // A null state is ignored, and the current state stays.
            if (state == null)
                return;
            // Setting the current state again skips Leave but still runs Initialize again.
            if (mState != null && mState != state)
                mState.Leave();
            // Made current before its page shows and before Initialize runs.
            mState = state;
            mDocument.SetActivePageIndex(state.GetPageIndex());
            state.Initialize();
            // Actions refresh last, once the state has filled its page.
            UpdateActions();
        }

        public void NextState(int id)
        {
            // With no current state, the request is dropped.
            if (mState != null)
                mState.NextState(id);
        }

        public void NextPage()
        {
            NextState(StateNavigation.NEXT_STATE);
        }

        public void Back()
        {
            NextState(StateNavigation.PREVIOUS_STATE);
        }

        public void UpdateActions()
        {
            if (mState != null)
                mState.UpdateActions();
            mDocument.UpdateVActions();
        }

        /// <summary>
        /// Calls nest; the updating lasts until every BeginUpdate has its EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            mUpdateCount++;
        }

        public void EndUpdate()
        {
            mUpdateCount--;
        }

        public bool IsInUpdate()
        {
            return mUpdateCount > 0;
        }

        public void AddStringList(ref string key, TTntStringList stringList)
        {
            // The key is passed by ref but never changed; setting a key again replaces its list.
            mStringLists[key] = stringList;
        }

        public TTntStringList GetStringList(ref string key)
        {
            TTntStringList stringList;
            // An unknown key gives null.
            mStringLists.TryGetValue(key, out stringList);
            return stringList;
        }

        public TVTranslator GetTranslator()
        {
            return mTranslator;
        }

        public void ShowException(VException exception)
        {
            TVMessageDialog.ShowMessage(exception.Message);
        }

        public string GetParameterValue(ref string key)
        {
            return mDocument.GetParameterValue(key);
        }

        public void ClearParameter()
        {
            mDocument.ClearParameters();
        }

        public void SetBoInterface(VObject boInterface)
        {
            mBoInterface = boInterface;
        }

        /// <summary>The company the document works for; the first company until one is chosen.</summary>
        public CompanyShort GetCurrentCompany()
        {
            if (mCurrentCompany == null)
            {
                List<CompanyShort> companies = GetCompanies();
                // With no companies it stays null, and it is looked up again on the next call.
                mCurrentCompany = companies.Count > 0 ? companies[0] : null;
            }
            return mCurrentCompany;
        }

        private List<CompanyShort> GetCompanies()
        {
            if (mCompanies == null)
                mCompanies = CompanyShort.GetCompanies();
            return mCompanies;
        }

        /// <summary>Lists the companies in the toolbar box; choosing one tells the current state.</summary>
        public void InitCompanyComboBox(TVCompanyComboBox comboBox)
        {
            mCompanyComboBox = comboBox;
            using (new Guard(this))
            {
                comboBox.Items.Clear();
                foreach (CompanyShort company in GetCompanies())
                    comboBox.Items.Add(company.ToString());
                CompanyShort current = GetCurrentCompany();
                // The box lists the companies in GetCompanies order, so a list index is a box
                // index; -1 when no company is current or none matches.
                comboBox.SelectedIndex = current == null ? -1 : GetCompanies().FindIndex(c => c.IsEqual(current));
            }
            // Attached only after filling, so the setup raises no company change; each call
            // attaches one more handler.
            comboBox.SelectedIndexChanged += CompanyComboBoxSelectedIndexChanged;
        }

        private void CompanyComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            int pos = mCompanyComboBox.SelectedIndex;
            // Skipped while updating, or when the box has no selection.
            if (IsInUpdate() || pos < 0)
                return;
            // The box index points into the cached company list.
            mCurrentCompany = GetCompanies()[pos];
            if (mState != null)
                mState.CompanySelectionChanged(pos);
            UpdateActions();
        }

        public virtual bool IsCompanySelectionEnabled()
        {
            return false;
        }

        public bool IsCompanySelectable()
        {
            return mState != null && mState.IsCompanySelectable();
        }

        public bool IsReloadable()
        {
            return mState != null && mState.IsReloadable();
        }

        public bool IsStateEnabled(int id)
        {
            return mState != null && mState.IsStateEnabled(id);
        }

        /// <summary>
        /// With no state, IsFirstItem and IsLastItem answer true, while the other queries answer
        /// false.
        /// </summary>
        public bool IsFirstItem()
        {
            return mState == null || mState.IsFirstItem();
        }

        public bool IsLastItem()
        {
            return mState == null || mState.IsLastItem();
        }

        public bool IsSaveable()
        {
            return mState != null && mState.IsSaveable();
        }

        public bool IsCreateable()
        {
            return mState != null && mState.IsCreateable();
        }

        public bool IsDeleteable()
        {
            return mState != null && mState.IsDeleteable();
        }

        public bool IsPrintable()
        {
            return mState != null && mState.IsPrintable();
        }

        public bool IsStopLoadingEnabled()
        {
            return mState != null && mState.IsStopLoadingEnabled();
        }

        public void Save()
        {
            // Only a VException is shown as a message; other exceptions pass on to the caller.
            try
            {
                mState?.Save();
            }
            catch (VException exception)
            {
                ShowException(exception);
            }
        }

        public void Reload()
        {
            try
            {
                mState?.Reload();
            }
            catch (VException exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Unlike Save and Reload, the calls from here on catch nothing.
        /// </summary>
        public void Create()
        {
            mState?.DoCreate();
        }

        public void Delete()
        {
            mState?.Delete();
        }

        public void First()
        {
            mState?.First();
        }

        public void Previous()
        {
            mState?.Previous();
        }

        public void Next()
        {
            mState?.Next();
        }

        public void Last()
        {
            mState?.Last();
        }

        /// <summary>Answers whether the document may close.</summary>
        public bool OnClose()
        {
            // Closing is always allowed.
            return true;
        }

        /// <summary>
        /// The disposing flag is not consulted; the same cleanup runs either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Unhooks the box so that it no longer holds a reference to this controller.
            if (mCompanyComboBox != null)
                mCompanyComboBox.SelectedIndexChanged -= CompanyComboBoxSelectedIndexChanged;
            // The states are forgotten without calling Leave on the current one.
            mStates.Clear();
            mState = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
