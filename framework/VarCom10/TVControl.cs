using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A frame or panel that a state fills.</summary>
    public class TVControl : UserControl
    {
    }
}
