using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>The toolbar box in which the user chooses the company a document works for.</summary>
    public class TVCompanyComboBox : ToolStripComboBox
    {
        public TVCompanyComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
