/*
 * A label that sizes itself to its text by default. It can point to the control it captions and to
 * a check box.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public class TVLabel : Label
    {
        public bool AutoTruncate { get; set; }

        /// <summary>The check box this label captions.</summary>
        public TVCheckBox CheckBox { get; set; }

        public Control FocusControl { get; set; }

        public TVLabel()
        {
            AutoSize = true;
        }

        /// <summary>
        /// Makes the protected AutoSizeMode accessors usable as a public property.
        /// </summary>
        public AutoSizeMode AutoSizeMode
        {
            get { return GetAutoSizeMode(); }
            set { SetAutoSizeMode(value); }
        }
    }
}
