using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A page control whose tabs are not shown; the program switches its pages.</summary>
    public class TVPageControlWithoutTabs : TVPageControl
    {
        public TVPageControlWithoutTabs()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
