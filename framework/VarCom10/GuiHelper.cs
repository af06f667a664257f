using System.Windows.Forms;

namespace VarCom10
{
    public static class GuiHelper
    {
        /// <summary>Puts a control's texts into the user's language; no translation tables ship, so they stay.</summary>
        public static void TranslateComponent(Control control)
        {
        }
    }
}
