/*
 * Reads a company's analysis code tables from the "analysisCodes" data store root, sorted by
 * number, each with its codes in document order. A table's chosen code starts empty and is set by
 * SetCode. Match then tests a row's codes against the chosen codes of all tables. Assign copies
 * the code list, so copies do not share it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// One analysis dimension (number 1 to 10) of a company with its codes, as data/analysisCodes.xml
    /// lists it, and the code chosen for filtering ("" for none).
    /// </summary>
    public class AnalysisCodeTable : VObject
    {
        private int mNumber;
        private string mName = "";
        private List<string> mCodes = new List<string>();
        private string mCode = "";

        public AnalysisCodeTable()
        {
        }

        public AnalysisCodeTable(AnalysisCodeTable other)
        {
            Assign(other);
        }

        public void Assign(AnalysisCodeTable other)
        {
            mObjectID = other.mObjectID;
            mNumber = other.mNumber;
            mName = other.mName;
            // Copies the codes into a new list so the two tables can change their code lists
            // separately.
            mCodes = new List<string>(other.mCodes);
            mCode = other.mCode;
        }

        public int GetNumber()
        {
            return mNumber;
        }

        public string GetName()
        {
            return mName;
        }

        public List<string> GetCodes()
        {
            return mCodes;
        }

        public string GetCode()
        {
            return mCode;
        }

        public void SetCode(string code)
        {
            // Stores null as "", which Match treats as no filter.
            mCode = code ?? "";
        }

        /// <summary>True when codes (index = number - 1) holds the chosen code of every table that has one.</summary>
        public static bool Match(List<AnalysisCodeTable> tables, string[] codes)
        {
            // Null tables or an empty list match everything. For table number 3 with chosen code
            // "X", codes[2] must be "X". codes needs an entry at the number of every table that
            // has a chosen code.
            return tables == null || tables.All(t => t.mCode.Length == 0 || codes[t.mNumber - 1] == t.mCode);
        }

        public static List<AnalysisCodeTable> GetAnalysisCodeTables(string companyOid)
        {
            // Skips tables of other companies; when none match the list is empty.
            return DataStore.GetRoot("analysisCodes").Elements("AnalysisCodeTable")
                .Where(e => DataStore.GetString(e, "company") == companyOid)
                .Select(FromElement).OrderBy(t => t.mNumber).ToList();
        }

        private static AnalysisCodeTable FromElement(XElement element)
        {
            AnalysisCodeTable table = new AnalysisCodeTable();
            table.mObjectID = DataStore.GetString(element, "oid");
            table.mNumber = DataStore.GetInt(element, "number");
            table.mName = DataStore.GetString(element, "name");
            foreach (XElement code in element.Elements("Code"))
            {
                table.mCodes.Add(DataStore.GetString(code, "code"));
            }
            return table;
        }
    }
}
