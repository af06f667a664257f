using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public class TVToolBar : ToolStrip
    {
        /// <summary>Names of the buttons that need a licence.</summary>
        public List<string> LicensedButtons { get; set; }
    }
}
