/*
 * Loads the companies from the "companies" data root as CompanyShort objects and finds one by
 * object id. Each lookup rebuilds the full list through GetCompanies and FromElement. An unknown
 * id ends in a VException rather than null. Assign makes copies field by field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>A company of the program, as data/companies.xml lists it.</summary>
    public class CompanyShort : VObject
    {
        public string Code { get; set; } = "";

        public string ShortName { get; set; } = "";

        public CompanyShort()
        {
        }

        public CompanyShort(CompanyShort other)
        {
            Assign(other);
        }

        public void Assign(CompanyShort other)
        {
            mObjectID = other.mObjectID;
            Code = other.Code;
            ShortName = other.ShortName;
        }

        public bool IsEqual(CompanyShort other)
        {
            // Equality goes by object id only: Code and ShortName are not compared, and null is
            // never equal.
            return other != null && other.mObjectID == mObjectID;
        }

        public static List<CompanyShort> GetCompanies()
        {
            return DataStore.GetRoot("companies").Elements("Company").Select(FromElement).ToList();
        }

        public static CompanyShort GetCompanyShort(string objectID)
        {
            // Linear search over a freshly built list; when two elements share an oid, the first
            // match wins.
            CompanyShort company = GetCompanies().FirstOrDefault(c => c.mObjectID == objectID);
            if (company == null)
                throw new VException("Unknown company " + objectID);
            return company;
        }

        private static CompanyShort FromElement(XElement element)
        {
            CompanyShort company = new CompanyShort();
            company.mObjectID = DataStore.GetString(element, "oid");
            company.Code = DataStore.GetString(element, "code");
            company.ShortName = DataStore.GetString(element, "shortName");
            return company;
        }

        public override string ToString()
        {
            return Code + " " + ShortName;
        }
    }
}
