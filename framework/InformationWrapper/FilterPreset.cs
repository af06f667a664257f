/*
 * Carries the search presets handed from a period balance to the entry search through plain
 * getters and setters. Year and period are held as separately constructed objects. Setters build a
 * new instance from the argument, and getters hand a new instance back through the ref parameter.
 * Neither side's later changes therefore reach the other.
 */
using BaseWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// What a double-click on a period balance hands to the entry search: the financial year, the
    /// period or date range, the debit/credit side and the opening and closing entries filter.
    /// </summary>
    public class FilterPreset : VObject
    {
        /// <summary>
        /// Both start as empty objects, so a getter called before any setter still yields an
        /// instance.
        /// </summary>
        private FinancialYear mFinancialYear = new FinancialYear();
        private FinancialPeriod mFinancialPeriod = new FinancialPeriod();
        /// <summary>
        /// Defaults to 0, which is INVALID, the value for both sides.
        /// </summary>
        private DebitCreditEnum mDebitCredit;
        private OpeningAndClosingEntriesFilterEnum mOpeningAndClosingEntriesFilter;

        public FilterPreset()
        {
        }

        public FilterPreset(FilterPreset other)
        {
            // Year and period are rebuilt from the other preset's objects; the two enum values are
            // taken over as they are.
            mFinancialYear = new FinancialYear(other.mFinancialYear);
            mFinancialPeriod = new FinancialPeriod(other.mFinancialPeriod);
            mDebitCredit = other.mDebitCredit;
            mOpeningAndClosingEntriesFilter = other.mOpeningAndClosingEntriesFilter;
        }

        public void GetFinancialYear(ref FinancialYear financialYear)
        {
            financialYear = new FinancialYear(mFinancialYear);
        }

        public void SetFinancialYear(FinancialYear financialYear)
        {
            mFinancialYear = new FinancialYear(financialYear);
        }

        public void GetFinancialPeriod(ref FinancialPeriod financialPeriod)
        {
            financialPeriod = new FinancialPeriod(mFinancialPeriod);
        }

        public void SetFinancialPeriod(FinancialPeriod financialPeriod)
        {
            mFinancialPeriod = new FinancialPeriod(financialPeriod);
        }

        public DebitCreditEnum GetDebitCredit()
        {
            return mDebitCredit;
        }

        public void SetDebitCredit(DebitCreditEnum debitCredit)
        {
            mDebitCredit = debitCredit;
        }

        public OpeningAndClosingEntriesFilterEnum GetOpeningAndClosingEntriesFilter()
        {
            return mOpeningAndClosingEntriesFilter;
        }

        public void SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum filter)
        {
            mOpeningAndClosingEntriesFilter = filter;
        }
    }
}
