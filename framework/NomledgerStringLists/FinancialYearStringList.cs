using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>A company's financial years by code, the earliest first.</summary>
    public class FinancialYearStringList : VObjectStringList<FinancialYear>
    {
        public FinancialYearStringList(CompanyShort company)
        {
            foreach (FinancialYear year in FinancialYear.GetFinancialYears(company.ObjectID))
                Add(year, year.GetCode());
        }

        /// <summary>The index of the year that contains the date; -1 when none does.</summary>
        public int GetIndexOf(VDate date)
        {
            return mObjects.FindIndex(y => y.Contains(date));
        }
    }
}
