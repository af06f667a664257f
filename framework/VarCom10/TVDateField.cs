using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>A date entry field, "dd.MM.yyyy".</summary>
    public class TVDateField : TextBox
    {
        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public void SetDate(VDate date)
        {
            Text = date == null ? "" : date.ToString();
        }

        /// <summary>The entered date; an empty field gives an empty date.</summary>
        public VDate GetVDate()
        {
            return new VDate(Text);
        }
    }
}
