/*
 * A masked text box with a required flag and a required colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public class TVMaskedIbanTextBox : MaskedTextBox
    {
        public bool Required { get; set; }

        public Color RequiredColor { get; set; }
    }
}
