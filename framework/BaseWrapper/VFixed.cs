using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>A fixed-point number; the text form uses a comma as the decimal separator.</summary>
    public class VFixed : VObject, IComparable<VFixed>
    {
        /// <summary>
        /// Thousands are grouped with a point and decimals follow a comma; used for display and for
        /// text that holds a comma.
        /// </summary>
        private static readonly CultureInfo mGerman = CultureInfo.GetCultureInfo("de-DE");

        private decimal mValue;

        public VFixed()
        {
        }

        public VFixed(decimal value)
        {
            mValue = value;
        }

        public VFixed(int value)
        {
            mValue = value;
        }

        public VFixed(double value)
        {
            // A double outside the decimal range, or NaN, throws OverflowException.
            mValue = (decimal)value;
        }

        public VFixed(VFixed value)
        {
            // A null source counts as zero, as in op_Assign and CompareTo.
            mValue = value == null ? 0 : value.mValue;
        }

        /// <summary>Reads "1.234,56" or "1234.56"; an empty text gives zero.</summary>
        public VFixed(string value)
        {
            mValue = Parse(value);
        }

        public static decimal Parse(string value)
        {
            decimal parsed;
            if (string.IsNullOrWhiteSpace(value))
                return 0;
            value = value.Trim();
            // With a comma the text is read the German way, so "1.234,56" gives 1234.56.
            if (value.Contains(",") && decimal.TryParse(value, NumberStyles.Number, mGerman, out parsed))
                return parsed;
            // Text without a comma, or text the German reading rejects, is read with a point as
            // the decimal separator.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsed))
                return parsed;
            throw new VException("Invalid number: " + value);
        }

        public decimal GetDecimal()
        {
            return mValue;
        }

        public double GetDouble()
        {
            return (double)mValue;
        }

        public bool IsZero()
        {
            return mValue == 0;
        }

        public void op_Assign(VFixed other)
        {
            mValue = other == null ? 0 : other.mValue;
        }

        public int CompareTo(VFixed other)
        {
            return mValue.CompareTo(other == null ? 0 : other.mValue);
        }

        public string ToString(int decimalPlaces)
        {
            // For 1234.5, ToString(2) gives "1.234,50".
            return mValue.ToString("N" + decimalPlaces, mGerman);
        }

        /// <summary>The value as the data files store it, with a point as decimal separator.</summary>
        public string ToIdl()
        {
            // 1234.5 gives "1234.5", with no grouping, so the data files read the same on every
            // machine.
            return mValue.ToString(CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return mValue.ToString(mGerman);
        }
    }
}
