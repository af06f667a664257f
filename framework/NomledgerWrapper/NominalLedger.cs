/*
 * Reads one nominal ledger's code and name, by oid, from the Ledger elements of the "ledgers" data
 * root. Ledgers are copied field by field through the copy constructor and Assign.
 */
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>A chart of nominal accounts, as data/ledgers.xml lists it.</summary>
    public class NominalLedger : VObject
    {
        private string mCode = "";
        private string mName = "";

        public NominalLedger()
        {
        }

        public NominalLedger(NominalLedger other)
        {
            Assign(other);
        }

        public void Assign(NominalLedger other)
        {
            mObjectID = other.mObjectID;
            mCode = other.mCode;
            mName = other.mName;
        }

        public string GetCode()
        {
            return mCode;
        }

        public string GetName()
        {
            return mName;
        }

        public static NominalLedger GetNominalLedger(string objectID)
        {
            // Throws VException for an unknown oid instead of returning null. The oid passed in
            // becomes the object id, and it equals the element's oid because that is what matched.
            XElement element = DataStore.GetRoot("ledgers").Elements("Ledger").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown nominal ledger " + objectID);
            NominalLedger ledger = new NominalLedger();
            ledger.mObjectID = objectID;
            ledger.mCode = DataStore.GetString(element, "code");
            ledger.mName = DataStore.GetString(element, "name");
            return ledger;
        }
    }
}
