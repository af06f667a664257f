using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>A cost centre of a company, as data/costCentres.xml lists it.</summary>
    public class CostCentreBase : VObject
    {
        public string Code { get; set; } = "";

        public string Name { get; set; } = "";

        public CostCentreBase()
        {
        }

        /// <summary>The company's cost centres by code.</summary>
        public static List<CostCentreBase> GetCostCentres(string companyOid)
        {
            // Only the company's entries, sorted by code with the default string comparison. A
            // company with none gives an empty list.
            return GetElements().Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).OrderBy(c => c.Code).ToList();
        }

        public static CostCentreBase GetCostCentreBase(string objectID)
        {
            // The company is not checked. If the file lists an oid twice, the first entry wins.
            XElement element = GetElements().FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown cost centre " + objectID);
            return FromElement(element);
        }

        private static IEnumerable<XElement> GetElements()
        {
            return DataStore.GetRoot("costCentres").Elements("CostCentre");
        }

        private static CostCentreBase FromElement(XElement element)
        {
            CostCentreBase item = new CostCentreBase();
            // An empty oid makes the object count as new; see VObject.IsNew.
            item.mObjectID = DataStore.GetString(element, "oid");
            item.Code = DataStore.GetString(element, "code");
            item.Name = DataStore.GetString(element, "name");
            return item;
        }

        public override string ToString()
        {
            // Code and name joined by a space, as the cash book panels show accounts.
            return Code + " " + Name;
        }
    }
}
