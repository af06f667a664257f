/*
 * Holds a financial period's code, name and date range, with Contains testing a date against that
 * range. Assign and the date setters store new VDate copies, while the five-argument constructor
 * and the getters work with the date objects as given, so those objects are shared with the
 * caller.
 */
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>A period of a financial year; a new period without an object id only stands for a date range.</summary>
    public class FinancialPeriod : VObject
    {
        private string mCode = "";
        private string mName = "";
        private VDate mStartDate = VDate.Empty();
        private VDate mEndDate = VDate.Empty();

        public FinancialPeriod()
        {
        }

        public FinancialPeriod(FinancialPeriod other)
        {
            Assign(other);
        }

        public FinancialPeriod(string objectID, string code, string name, VDate startDate, VDate endDate)
        {
            mObjectID = objectID;
            mCode = code;
            mName = name;
            mStartDate = startDate;
            mEndDate = endDate;
        }

        public void Assign(FinancialPeriod other)
        {
            mObjectID = other.mObjectID;
            mCode = other.mCode;
            mName = other.mName;
            mStartDate = new VDate(other.mStartDate);
            mEndDate = new VDate(other.mEndDate);
        }

        public VString GetCode()
        {
            return new VString(mCode);
        }

        /// <summary>The period's name; no translation tables ship, so it is the name the data gives.</summary>
        public VString GetLocalizedName()
        {
            return new VString(mName);
        }

        public VDate GetStartDate()
        {
            return mStartDate;
        }

        public void SetStartDate(VDate startDate)
        {
            mStartDate = new VDate(startDate);
        }

        public VDate GetEndDate()
        {
            return mEndDate;
        }

        public void SetEndDate(VDate endDate)
        {
            mEndDate = new VDate(endDate);
        }

        public bool Contains(VDate date)
        {
            // Both ends count: a date equal to the start or the end date is inside, and only dates
            // before the start or after the end are outside.
            return !date.IsBefore(mStartDate) && !date.IsAfter(mEndDate);
        }
    }
}
