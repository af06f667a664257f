/*
 * A panel with a Caption text and a ShouldTranslate flag.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public class TVPanel : Panel
    {
        public string Caption { get; set; }

        public bool ShouldTranslate { get; set; }
    }
}
