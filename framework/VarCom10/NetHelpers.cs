/*
 * Finds actions and disposes lists. FindActionByName walks a form's controls depth-first and
 * checks the actions of each TTntActionList it meets against the wanted ID. delVec disposes every
 * item of a list that implements IDisposable, then sets the caller's list variable to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public static class NetHelpers
    {
        /// <summary>The action with the given id in one of the form's action lists, or null.</summary>
        public static Dalvador.Controls.TTntAction FindActionByName(Form form, string name)
        {
            return FindAction(form, name);
        }

        private static Dalvador.Controls.TTntAction FindAction(Control parent, string name)
        {
            // A control's own action lists are checked before its children are searched, so the
            // first match in control order wins. An action list is itself a control, so its
            // children are walked too.
            foreach (Control control in parent.Controls)
            {
                TTntActionList actionList = control as TTntActionList;
                if (actionList != null)
                {
                    foreach (Burkovsky.Controls.TTntAction action in actionList.Actions)
                    {
                        // An action with a matching ID that is not of the Dalvador type is
                        // skipped, and the search goes on.
                        if (action.ID == name && action is Dalvador.Controls.TTntAction)
                            return (Dalvador.Controls.TTntAction)action;
                    }
                }
                Dalvador.Controls.TTntAction found = FindAction(control, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Disposes the list's objects and drops the list.</summary>
        public static void delVec<T>(ref List<T> list)
        {
            // A null list is left as it is, and nothing is disposed.
            if (list == null)
                return;
            foreach (T item in list)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            // The list is passed by ref, so the caller's variable becomes null. Items that are not
            // IDisposable are only dropped.
            list = null;
        }
    }
}
