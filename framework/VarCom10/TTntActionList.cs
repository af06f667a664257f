/*
 * Binds UI items to actions through one dictionary keyed by item. SetAction hooks the item's Click
 * and the action's Changed event. ItemClick looks up the clicked item and runs its action.
 * ActionChanged applies an action's state again to every item bound to it. Each item holds at most
 * one action, and rebinding unhooks the old action first. Adding through Actions sets each
 * action's ActionList to this list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// Holds actions and binds menu items, buttons and controls to them: a bound item runs its
    /// action when clicked and follows the action's enabled, visible and text state.
    /// </summary>
    public class TTntActionList : Panel, ISupportInitialize
    {
        /// <summary>
        /// Several items may share one action, and each binding adds its own Changed subscription.
        /// </summary>
        private readonly Dictionary<object, TTntAction> mBindings = new Dictionary<object, TTntAction>();

        public ActionCollection Actions { get; }

        public ImageList ActionImages { get; set; }

        public TTntActionList()
        {
            Actions = new ActionCollection(this);
        }

        public TTntActionList(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Binds item to action; a null action only removes the item's binding.</summary>
        public void SetAction(object item, TTntAction action)
        {
            TTntAction old;
            // Unhooking first keeps a click from running two actions and keeps a handler from
            // being added twice.
            if (mBindings.TryGetValue(item, out old))
            {
                mBindings.Remove(item);
                old.Changed -= ActionChanged;
                if (item is ToolStripItem)
                    ((ToolStripItem)item).Click -= ItemClick;
                else if (item is Control)
                    ((Control)item).Click -= ItemClick;
            }
            // With a null action the item is left unbound and keeps its last applied state.
            if (action == null)
                return;
            // Items that are neither ToolStripItem nor Control are stored, but they get no click
            // handler and Apply changes nothing on them.
            mBindings[item] = action;
            action.Changed += ActionChanged;
            if (item is ToolStripItem)
                ((ToolStripItem)item).Click += ItemClick;
            else if (item is Control)
                ((Control)item).Click += ItemClick;
            // Applies the action's current state at once instead of waiting for its next Changed.
            Apply(item, action);
        }

        private void ItemClick(object sender, EventArgs e)
        {
            TTntAction action;
            if (mBindings.TryGetValue(sender, out action))
                action.DoExecute();
        }

        private void ActionChanged(object sender, EventArgs e)
        {
            // All bindings are walked because the dictionary is keyed by item, not by action.
            foreach (KeyValuePair<object, TTntAction> binding in mBindings)
            {
                if (binding.Value == sender)
                    Apply(binding.Key, binding.Value);
            }
        }

        private static void Apply(object item, TTntAction action)
        {
            if (item is ToolStripItem)
            {
                ToolStripItem toolStripItem = (ToolStripItem)item;
                toolStripItem.Enabled = action.Enabled;
                toolStripItem.Visible = action.Visible;
                // An empty action text keeps the item's own text, as does an empty tooltip.
                if (!string.IsNullOrEmpty(action.Text))
                    toolStripItem.Text = action.Text;
                if (!string.IsNullOrEmpty(action.ToolTipText))
                    toolStripItem.ToolTipText = action.ToolTipText;
            }
            else if (item is Control && !(item is TabPage))
            {
                ((Control)item).Enabled = action.Enabled;
                ((Control)item).Visible = action.Visible;
            }
        }

        public class ActionCollection : List<TTntAction>
        {
            private readonly TTntActionList mOwner;

            public ActionCollection(TTntActionList owner)
            {
                mOwner = owner;
            }

            /// <summary>
            /// This hides List.Add, so the owner is set only when Add is called through an
            /// ActionCollection reference.
            /// </summary>
            public new void Add(TTntAction action)
            {
                action.ActionList = mOwner;
                base.Add(action);
            }
        }
    }
}
