/*
 * Holds the same pairing of an account with a company's setting as NominalLedgerItem and is built
 * by GetNominalLedgerItemMedium from an account and a company. The object id follows the account's
 * oid. The account and the setting are held as copies made by Assign and the setter.
 */
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>A nominal account with the company's setting of it.</summary>
    public class NominalLedgerItemMedium : VObject
    {
        private NominalLedgerItemShort mNominalLedgerItemShort = new NominalLedgerItemShort();
        private NLItemCompanySetting mNLItemCompanySetting = new NLItemCompanySetting();

        public NominalLedgerItemMedium()
        {
        }

        public NominalLedgerItemMedium(NominalLedgerItemMedium other)
        {
            Assign(other);
        }

        public void Assign(NominalLedgerItemMedium other)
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
            // The object id is taken from the account, not from the setting, so two items for the
            // same account in different companies share an id.
            mObjectID = nominalLedgerItemShort.GetObjectID();
        }

        public NLItemCompanySetting GetNLItemCompanySetting()
        {
            return mNLItemCompanySetting;
        }

        public static NominalLedgerItemMedium GetNominalLedgerItemMedium(NominalLedgerItemShort nominalLedgerItemShort, CompanyShort company)
        {
            NominalLedgerItemMedium item = new NominalLedgerItemMedium();
            item.SetNominalLedgerItemShort(nominalLedgerItemShort);
            // Throws VException when the company has no setting for the account.
            item.mNLItemCompanySetting = NLItemCompanySetting.GetNLItemCompanySetting(company.ObjectID, nominalLedgerItemShort.GetObjectID());
            return item;
        }
    }
}
