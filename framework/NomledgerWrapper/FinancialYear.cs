/*
 * Reads financial years and their periods from the financialYears store. FromElement builds a year
 * with its Period children. GetFinancialYears filters by company and sorts by start date, so
 * callers can take the first and last entries as the earliest and latest years, and
 * GetFinancialYear finds one year by id. Assign and the copying constructor make deep copies,
 * periods included.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>A financial year of a company with its periods, as data/financialYears.xml lists it.</summary>
    public class FinancialYear : VObject
    {
        private string mCompanyOid = "";
        private string mCode = "";
        private VDate mStartDate = VDate.Empty();
        private VDate mYearEndDate = VDate.Empty();
        private List<FinancialPeriod> mPeriods = new List<FinancialPeriod>();

        public FinancialYear()
        {
        }

        public FinancialYear(FinancialYear other)
        {
            Assign(other);
        }

        public void Assign(FinancialYear other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mCode = other.mCode;
            mStartDate = new VDate(other.mStartDate);
            mYearEndDate = new VDate(other.mYearEndDate);
            // Each period is copied, so changing a period of the copy leaves the source year's
            // periods unchanged.
            mPeriods = other.mPeriods.Select(p => new FinancialPeriod(p)).ToList();
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public string GetCode()
        {
            return mCode;
        }

        public VDate GetStartDate()
        {
            return mStartDate;
        }

        public VDate GetYearEndDate()
        {
            return mYearEndDate;
        }

        public List<FinancialPeriod> GetPeriods()
        {
            // Returns the list itself, not a copy, so changes to it change the year.
            return mPeriods;
        }

        public bool Contains(VDate date)
        {
            // Inclusive at both ends, as in FinancialPeriod; the periods are not consulted, so a
            // date in a gap between periods still counts as inside the year.
            return !date.IsBefore(mStartDate) && !date.IsAfter(mYearEndDate);
        }

        /// <summary>The company's financial years, the earliest first.</summary>
        public static List<FinancialYear> GetFinancialYears(string companyOid)
        {
            // Sorting by start date gives the order that GetLastFinancialYear and the year string
            // list rely on; a company without years gives an empty list.
            return DataStore.GetRoot("financialYears").Elements("FinancialYear")
                .Where(e => DataStore.GetString(e, "company") == companyOid)
                .Select(FromElement).OrderBy(y => y.mStartDate).ToList();
        }

        public static FinancialYear GetFinancialYear(string objectID)
        {
            XElement element = DataStore.GetRoot("financialYears").Elements("FinancialYear").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown financial year " + objectID);
            return FromElement(element);
        }

        private static FinancialYear FromElement(XElement element)
        {
            FinancialYear year = new FinancialYear();
            year.mObjectID = DataStore.GetString(element, "oid");
            year.mCompanyOid = DataStore.GetString(element, "company");
            year.mCode = DataStore.GetString(element, "code");
            year.mStartDate = DataStore.GetDate(element, "start");
            year.mYearEndDate = DataStore.GetDate(element, "end");
            // Periods keep the order of the Period children and are neither sorted nor checked
            // against the year's dates.
            foreach (XElement period in element.Elements("Period"))
                year.mPeriods.Add(new FinancialPeriod(DataStore.GetString(period, "oid"), DataStore.GetString(period, "code"),
                    DataStore.GetString(period, "name"), DataStore.GetDate(period, "start"), DataStore.GetDate(period, "end")));
            return year;
        }

        public override string ToString()
        {
            return mCode;
        }
    }
}
