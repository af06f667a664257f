using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>
    /// A calendar date without time. A new VDate holds today's date; an empty VDate holds none.
    /// </summary>
    public class VDate : VObject, IComparable<VDate>
    {
        /// <summary>
        /// The last and first days DateTime can hold.
        /// </summary>
        public static readonly VDate MAXDATE = new VDate(new DateTime(9999, 12, 31));
        public static readonly VDate MINDATE = new VDate(new DateTime(1, 1, 1));

        /// <summary>
        /// Tried in this order. The last entry reads a two-digit year.
        /// </summary>
        private static readonly string[] mFormats = { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd", "yyyyMMdd", "dd.MM.yy" };

        private DateTime? mDate;

        public VDate()
        {
            mDate = DateTime.Today;
        }

        public VDate(DateTime date)
        {
            // Any time of day is dropped.
            mDate = date.Date;
        }

        public VDate(VDate date)
        {
            // A null source gives an empty date.
            mDate = date?.mDate;
        }

        /// <summary>Reads "dd.MM.yyyy" or "yyyy-MM-dd"; an empty text gives an empty date.</summary>
        public VDate(string date)
        {
            DateTime parsed;
            // Text of only spaces counts as empty, like null.
            if (string.IsNullOrWhiteSpace(date))
                mDate = null;
            else if (DateTime.TryParseExact(date.Trim(), mFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                mDate = parsed;
            else
                throw new VException("Invalid date: " + date);
        }

        public static VDate Empty()
        {
            // The parameterless constructor sets today, so the date is cleared afterwards.
            VDate date = new VDate();
            date.mDate = null;
            return date;
        }

        public bool IsEmpty()
        {
            return mDate == null;
        }

        public DateTime GetDateTime()
        {
            // An empty date reads as DateTime.MinValue, the same as MINDATE.
            return mDate ?? DateTime.MinValue;
        }

        public VDate GetFirstDayOfMonth()
        {
            if (mDate == null)
                return Empty();
            return new VDate(new DateTime(mDate.Value.Year, mDate.Value.Month, 1));
        }

        public VDate AddDays(int days)
        {
            if (mDate == null)
                return Empty();
            return new VDate(mDate.Value.AddDays(days));
        }

        public void op_Assign(VDate other)
        {
            mDate = other?.mDate;
        }

        public void CopyFrom(VDate other)
        {
            op_Assign(other);
        }

        public bool op_Equality(VDate other)
        {
            // Two empty dates are equal; a null other never is.
            return other != null && mDate == other.mDate;
        }

        public int CompareTo(VDate other)
        {
            // An empty date and a null other both count as DateTime.MinValue, so they equal
            // MINDATE and sort before every other date.
            DateTime mine = mDate ?? DateTime.MinValue;
            DateTime theirs = other?.mDate ?? DateTime.MinValue;
            return mine.CompareTo(theirs);
        }

        public bool IsBefore(VDate other)
        {
            return CompareTo(other) < 0;
        }

        public bool IsAfter(VDate other)
        {
            return CompareTo(other) > 0;
        }

        /// <summary>The date as the data files store it, "yyyy-MM-dd"; empty for an empty date.</summary>
        public string ToIdl()
        {
            return mDate == null ? "" : mDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return mDate == null ? "" : mDate.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
    }
}
