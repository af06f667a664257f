// Stand-in for the third-party Burkovsky.Controls action component: an action with a caption,
// an enabled and visible state and an Execute event that its bound menu items and buttons fire.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    public class TTntAction : Component
    {
        private bool mEnabled = true;
        private bool mVisible = true;
        private string mText = "";

        public event EventHandler Execute;

        /// <summary>Raised when Enabled, Visible or Text changes, so bound items can follow.</summary>
        public event EventHandler Changed;

        public Component ActionList { get; set; }

        public string ID { get; set; }

        public string Category { get; set; }

        public bool Checked { get; set; }

        public int ImageIndex { get; set; } = -1;

        public Keys ShortcutKeys { get; set; }

        public string ToolTipText { get; set; }

        public string Text
        {
            get { return mText; }
            set { mText = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value)
                    return;
                mEnabled = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value)
                    return;
                mVisible = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Fires Execute when the action is enabled.</summary>
        public void DoExecute()
        {
            if (mEnabled)
                Execute?.Invoke(this, EventArgs.Empty);
        }
    }
}
