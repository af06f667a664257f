/*
 * The base window for documents inside the main window. Subclasses override the virtual hooks. The
 * window keeps string parameters by key. Its Set methods switch the main window's shared actions,
 * each found by ID in the MDI parent's action lists. Only the active child changes those actions,
 * or any child while none is active.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A document window inside the main window. It enables the main window's shared actions
    /// while it is the active document, and holds the parameters it was opened with.
    /// </summary>
    public class TVDocument : TVForm
    {
        /// <summary>
        /// Setting a key again replaces its value.
        /// </summary>
        private readonly Dictionary<string, string> mParameters = new Dictionary<string, string>();

        public virtual void Initialize()
        {
        }

        public virtual void UpdateVActions()
        {
        }

        public virtual void SetActivePageIndex(int index)
        {
        }

        public virtual VDocumentController GetDocumentController()
        {
            // The base class has no controller and returns null.
            return null;
        }

        public void SetParameter(string key, string value)
        {
            mParameters[key] = value;
        }

        public string GetParameterValue(string key)
        {
            string value;
            // A key that was never set gives null rather than an exception.
            return mParameters.TryGetValue(key, out value) ? value : null;
        }

        public void ClearParameters()
        {
            mParameters.Clear();
        }

        public void SetSave(bool enabled)
        {
            SetMainAction("SaveAction", enabled);
        }

        public void SetBack(bool enabled)
        {
            SetMainAction("BackAction", enabled);
        }

        public void SetDetail(bool enabled)
        {
            SetMainAction("DetailAction", enabled);
        }

        public void SetNew(bool enabled)
        {
            SetMainAction("NewAction", enabled);
        }

        public void SetDelete(bool enabled)
        {
            SetMainAction("DeleteAction", enabled);
        }

        public void SetPrint(bool enabled)
        {
            SetMainAction("PrintAction", enabled);
        }

        public void SetFirst(bool enabled)
        {
            SetMainAction("FirstAction", enabled);
        }

        public void SetPrevious(bool enabled)
        {
            SetMainAction("PreviousAction", enabled);
        }

        public void SetNext(bool enabled)
        {
            SetMainAction("NextAction", enabled);
        }

        public void SetLast(bool enabled)
        {
            SetMainAction("LastAction", enabled);
        }

        public void SetReload(bool enabled)
        {
            SetMainAction("ReloadAction", enabled);
        }

        /// <summary>The main window's actions follow the active document only.</summary>
        private void SetMainAction(string name, bool enabled)
        {
            // A window without an MDI parent changes nothing. A child that is not the active one
            // leaves the actions to the active child. While no child is active, any child may set
            // them.
            if (MdiParent == null || (MdiParent.ActiveMdiChild != null && MdiParent.ActiveMdiChild != this))
                return;
            // The action is looked up by ID on every call, and a missing action is skipped
            // silently.
            Burkovsky.Controls.TTntAction action = NetHelpers.FindActionByName(MdiParent, name);
            if (action != null)
                action.Enabled = enabled;
        }
    }
}
