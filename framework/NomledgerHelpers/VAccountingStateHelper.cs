using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    /// <summary>
    /// What an accounting state needs of its company: the finance setup, the base currency and the
    /// financial years, the current one being the year that contains the date set (today at first).
    /// </summary>
    public class VAccountingStateHelper : VObject
    {
        private CompanyShort mCompanyShort = new CompanyShort();
        private VDate mDate = new VDate();

        public VAccountingStateHelper()
        {
        }

        public VAccountingStateHelper(CompanyShort companyShort)
        {
            SetCompanyShort(companyShort);
        }

        /// <summary>True when the company is not the helper's company, so a state must set it up anew.</summary>
        public bool CheckCompany(CompanyShort companyShort)
        {
            return !mCompanyShort.IsEqual(companyShort);
        }

        public CompanyShort GetCompanyShort()
        {
            return mCompanyShort;
        }

        public void SetCompanyShort(CompanyShort companyShort)
        {
            mCompanyShort = new CompanyShort(companyShort);
        }

        public FinanceSetup GetFinanceSetup()
        {
            return FinanceSetup.GetFinanceSetup(mCompanyShort.ObjectID);
        }

        public VCurrency GetBaseCurrency()
        {
            return GetFinanceSetup().GetBaseCurrency();
        }

        public void SetDate(VDate date)
        {
            mDate = new VDate(date);
        }

        /// <summary>The financial year that contains the date set; a VException when the company has none.</summary>
        public FinancialYear GetFinancialYear()
        {
            foreach (FinancialYear year in FinancialYear.GetFinancialYears(mCompanyShort.ObjectID))
            {
                if (year.Contains(mDate))
                    return year;
            }
            throw new VException("No financial year contains " + mDate);
        }

        /// <summary>The company's latest financial year; a VException when it has none.</summary>
        public FinancialYear GetLastFinancialYear()
        {
            List<FinancialYear> years = FinancialYear.GetFinancialYears(mCompanyShort.ObjectID);
            if (years.Count == 0)
                throw new VException("Company " + mCompanyShort.Code + " has no financial year");
            return years[years.Count - 1];
        }
    }
}
