/*
 * Pairs a nominal account with one company's setting of that account. GetNominalLedgerItem copies
 * the account in and then loads the setting for that company and account. The object id is
 * therefore the account's, while the setting keeps its own oid. Assign and the setter store
 * copies, not the objects passed in, but the getters hand out the stored objects themselves.
 */
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>A nominal account with the company's setting of it, as the account detail shows it.</summary>
    public class NominalLedgerItem : VObject
    {
        private NominalLedgerItemShort mNominalLedgerItemShort = new NominalLedgerItemShort();
        /// <summary>
        /// Starts as an empty setting, so the getters never return null on a default-constructed
        /// item. Its short name is then "", and GetSettingOrItemShortName falls back to the
        /// account's name.
        /// </summary>
        private NLItemCompanySetting mNLItemCompanySetting = new NLItemCompanySetting();

        public NominalLedgerItem()
        {
        }

        public NominalLedgerItem(NominalLedgerItem other)
        {
            Assign(other);
        }

        public void Assign(NominalLedgerItem other)
        {
            mObjectID = other.mObjectID;
            mNominalLedgerItemShort = new NominalLedgerItemShort(other.mNominalLedgerItemShort);
            mNLItemCompanySetting = new NLItemCompanySetting(other.mNLItemCompanySetting);
        }

        public NominalLedgerItemShort GetNominalLedgerItemShort()
        {
            return mNominalLedgerItemShort;
        }

        public void SetNominalLedgerItemShort(NominalLedgerItemShort nominalLedgerItemShort)
        {
            mNominalLedgerItemShort = new NominalLedgerItemShort(nominalLedgerItemShort);
            mObjectID = nominalLedgerItemShort.GetObjectID();
        }

        public NLItemCompanySetting GetNLItemCompanySetting()
        {
            return mNLItemCompanySetting;
        }

        public string GetNLItemCompanySettingObjectId()
        {
            return mNLItemCompanySetting.GetObjectID();
        }

        /// <summary>The short name the company's setting gives the account, else the account's own.</summary>
        public string GetSettingOrItemShortName()
        {
            string shortName = mNLItemCompanySetting.GetShortName();
            // For example, a setting short name "Cash" wins over an account short name "Bank", and
            // an empty setting name gives "Bank".
            return shortName.Length > 0 ? shortName : mNominalLedgerItemShort.GetShortName();
        }

        public static NominalLedgerItem GetNominalLedgerItem(NominalLedgerItemShort nominalLedgerItemShort, CompanyShort company)
        {
            NominalLedgerItem item = new NominalLedgerItem();
            item.SetNominalLedgerItemShort(nominalLedgerItemShort);
            // Throws VException when the company has no setting for the account.
            item.mNLItemCompanySetting = NLItemCompanySetting.GetNLItemCompanySetting(company.ObjectID, nominalLedgerItemShort.GetObjectID());
            return item;
        }
    }
}
