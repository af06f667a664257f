using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>The help file and page of a window; no help files ship.</summary>
    public class TVHelpInfo : Panel
    {
        public string HelpFile { get; set; }

        public string HelpPage { get; set; }

        public TVHelpInfo()
        {
            Visible = false;
        }

        public TVHelpInfo(IContainer container)
            : this()
        {
        }
    }
}
