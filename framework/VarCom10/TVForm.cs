/*
 * A Windows form that carries a settable ID string.
 */
using System.Windows.Forms;

namespace VarCom10
{
    public class TVForm : Form
    {
        public string ID { get; set; }
    }
}
