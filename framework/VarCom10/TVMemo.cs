/*
 * A multi-line text box with line-limit, required and database-size settings. MaxLines starts at
 * -1.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public class TVMemo : TextBox
    {
        public int MaxLines { get; set; } = -1;

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public TVMemo()
        {
            Multiline = true;
        }

        public bool UseMaxDBSize { get; set; }
    }
}
