using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A text field that knows whether the user changed it since it got the focus.</summary>
    public class TVEdit : TextBox
    {
        private string mTextOnEnter = "";

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            mTextOnEnter = Text;
            base.OnEnter(e);
        }

        public bool IsChanged()
        {
            return Text != mTextOnEnter;
        }
    }
}
