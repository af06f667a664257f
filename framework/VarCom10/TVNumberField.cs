/*
 * A right-aligned text box that shows and reads numbers as VFixed or int. A zero can show as
 * empty, and reading drops every '.' before parsing.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>A number entry field with a fixed number of decimal places.</summary>
    public class TVNumberField : TextBox
    {
        public int DecimalPlaces { get; set; } = 2;

        public bool ShowThousandSeparator { get; set; }

        public int MinDigits { get; set; }

        public bool IntegerOnly { get; set; }

        public bool EmptyValueAllowed { get; set; }

        public bool Required { get; set; }

        public Color RequiredColor { get; set; }

        public TVNumberField()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>Shows the value; a zero shows only when ShowZero is set.</summary>
        public void SetFixed(VFixed value)
        {
            // Integer-only fields format with 0 decimals, and others with DecimalPlaces, which is
            // 2 by default.
            Text = value == null || (value.IsZero() && !ShowZero) ? "" : value.ToString(IntegerOnly ? 0 : DecimalPlaces);
        }

        public VFixed GetFixed()
        {
            // Dots are removed as thousand separators, so "1.234" is parsed as "1234".
            return new VFixed(Text.Replace(".", ""));
        }

        public void SetInt(int value)
        {
            Text = value == 0 && !ShowZero ? "" : value.ToString();
        }

        public int GetInt()
        {
            // The cast to int drops any fraction. A value outside the int range throws
            // OverflowException.
            return (int)GetFixed().GetDecimal();
        }

        /// <summary>
        /// Defaults to true, so a zero is shown unless this is turned off.
        /// </summary>
        public bool ShowZero { get; set; } = true;
    }
}
