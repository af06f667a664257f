using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>A cost unit of a company, as data/costUnits.xml lists it.</summary>
    public class CostUnitShort : VObject
    {
        public string Code { get; set; } = "";

        public string Name { get; set; } = "";

        public CostUnitShort()
        {
        }

        /// <summary>The company's cost units by code.</summary>
        public static List<CostUnitShort> GetCostUnits(string companyOid)
        {
            // Only the company's entries, sorted by code with the default string comparison. A
            // company with none gives an empty list.
            return GetElements().Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).OrderBy(c => c.Code).ToList();
        }

        public static CostUnitShort GetCostUnitShort(string objectID)
        {
            // The company is not checked. If the file lists an oid twice, the first entry wins.
            XElement element = GetElements().FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown cost unit " + objectID);
            return FromElement(element);
        }

        private static IEnumerable<XElement> GetElements()
        {
            return DataStore.GetRoot("costUnits").Elements("CostUnit");
        }

        private static CostUnitShort FromElement(XElement element)
        {
            CostUnitShort item = new CostUnitShort();
            // An empty oid makes the object count as new; see VObject.IsNew.
            item.mObjectID = DataStore.GetString(element, "oid");
            item.Code = DataStore.GetString(element, "code");
            item.Name = DataStore.GetString(element, "name");
            return item;
        }

        public override string ToString()
        {
            // Code and name joined by a space.
            return Code + " " + Name;
        }
    }
}
