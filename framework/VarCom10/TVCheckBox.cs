/*
 * A check box that can point to its caption label through VLabel.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public class TVCheckBox : CheckBox
    {
        public TVLabel VLabel { get; set; }
    }
}
