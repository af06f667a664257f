using BaseWrapper;

namespace VarCom10
{
    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimalPlaces = 2;
        private bool mShowZero;

        public void SetDecimalPlaces(int decimalPlaces)
        {
            mDecimalPlaces = decimalPlaces;
        }

        public void SetShowZero(bool showZero)
        {
            mShowZero = showZero;
        }

        /// <summary>A zero shows only when the formatter or the grid asks for zeros.</summary>
        public override string Format(object value, VGrid grid)
        {
            VFixed number = VGrid.ToFixed(value);
            if (number.IsZero() && !mShowZero && !grid.ShowZero)
                return "";
            return number.ToString(mDecimalPlaces);
        }
    }
}
