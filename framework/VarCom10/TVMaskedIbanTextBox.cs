using System.Windows.Forms;

namespace VarCom10
{
    public class TVMaskedIbanTextBox : MaskedTextBox
    {
    }
}
