/*
 * Loads nominal accounts and account groups from the Account elements of the "nominalAccounts"
 * data root and copies them field by field. FromElement builds every instance that the lookups
 * return. The lookups find accounts by ledger or by oid, or by code within a ledger after loading
 * that ledger's whole list. Each item names its parent through the group oid. IsEqual compares on
 * the object id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A nominal account or account group of a ledger, as data/nominalAccounts.xml lists it; an item
    /// sits in the group named by its group oid ("" at the top), and carries its analysis codes 1 to 10.
    /// </summary>
    public class NominalLedgerItemShort : VObject
    {
        private string mCode = "";
        private string mShortName = "";
        private string mDescription = "";
        private AccountTypeEnum mAccountType;
        private AccountCategoryEnum mAccountCategory;
        private bool mGroup;
        private string mGroupOid = "";
        /// <summary>
        /// Holds ten slots, one per analysis number. FromElement fills slot i from attribute "a"
        /// followed by i + 1, so "a1" lands in slot 0 and "a10" in slot 9.
        /// </summary>
        private string[] mAnalysisCodes = new string[10];

        public NominalLedgerItemShort()
        {
        }

        public NominalLedgerItemShort(NominalLedgerItemShort other)
        {
            Assign(other);
        }

        public void Assign(NominalLedgerItemShort other)
        {
            mObjectID = other.mObjectID;
            mCode = other.mCode;
            mShortName = other.mShortName;
            mDescription = other.mDescription;
            mAccountType = other.mAccountType;
            mAccountCategory = other.mAccountCategory;
            mGroup = other.mGroup;
            mGroupOid = other.mGroupOid;
            // The array is cloned so that the copy and the original do not share one array of
            // analysis codes.
            mAnalysisCodes = (string[])other.mAnalysisCodes.Clone();
        }

        public bool IsEqual(NominalLedgerItemShort other)
        {
            // Compares object ids only; a null argument gives false.
            return other != null && other.mObjectID == mObjectID;
        }

        public string GetCode()
        {
            return mCode;
        }

        public string GetShortName()
        {
            return mShortName;
        }

        public string GetDescription()
        {
            return mDescription;
        }

        public AccountTypeEnum GetAccountType()
        {
            return mAccountType;
        }

        public AccountCategoryEnum GetAccountCategory()
        {
            return mAccountCategory;
        }

        public bool IsGroup()
        {
            return mGroup;
        }

        public string GetGroupOid()
        {
            return mGroupOid;
        }

        /// <summary>The account's analysis codes; index = analysis number - 1, "" where it has none.</summary>
        public string[] GetAnalysisCodes()
        {
            // Returns the stored array itself, so any change a caller makes to it changes this
            // account.
            return mAnalysisCodes;
        }

        /// <summary>Asset and liability accounts carry their balance into the next financial year.</summary>
        public bool IsBalanceAccount()
        {
            return mAccountType == AccountTypeEnum.accounttypeAsset || mAccountType == AccountTypeEnum.accounttypeLiability;
        }

        public NominalLedgerItemMedium GetNominalLedgerItemMedium(CompanyShort company)
        {
            return NominalLedgerItemMedium.GetNominalLedgerItemMedium(this, company);
        }

        public static List<NominalLedgerItemShort> GetNominalLedgerItemShorts(string ledgerOid)
        {
            return DataStore.GetRoot("nominalAccounts").Elements("Account")
                .Where(e => DataStore.GetString(e, "ledger") == ledgerOid).Select(FromElement).ToList();
        }

        public static NominalLedgerItemShort GetNominalLedgerItemShort(string objectID)
        {
            XElement element = DataStore.GetRoot("nominalAccounts").Elements("Account").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown nominal account " + objectID);
            return FromElement(element);
        }

        /// <summary>The account or group with the code in the ledger; null when the ledger has none.</summary>
        public static NominalLedgerItemShort GetNominalLedgerItemShort(NominalLedger ledger, string code)
        {
            // Loads every account of the ledger and compares codes exactly and case-sensitively.
            // The first match in document order wins.
            return GetNominalLedgerItemShorts(ledger.GetObjectID()).FirstOrDefault(i => i.mCode == code);
        }

        private static NominalLedgerItemShort FromElement(XElement element)
        {
            NominalLedgerItemShort item = new NominalLedgerItemShort();
            item.mObjectID = DataStore.GetString(element, "oid");
            item.mCode = DataStore.GetString(element, "code");
            item.mShortName = DataStore.GetString(element, "shortName");
            item.mDescription = DataStore.GetString(element, "description");
            item.mGroup = DataStore.GetBool(element, "isGroup");
            item.mGroupOid = DataStore.GetString(element, "group");
            // Only accounts carry a type and a category; a group's stay at the enum's default
            // value.
            if (!item.mGroup)
            {
                // The stored value is prefixed to form the enum member name, so type "Asset"
                // becomes accounttypeAsset. A value with no matching member makes Enum.Parse
                // throw.
                item.mAccountType = (AccountTypeEnum)Enum.Parse(typeof(AccountTypeEnum), "accounttype" + DataStore.GetString(element, "type"));
                item.mAccountCategory = (AccountCategoryEnum)Enum.Parse(typeof(AccountCategoryEnum), "accountcategory" + DataStore.GetString(element, "category"));
            }
            for (int i = 0; i < 10; i++)
                item.mAnalysisCodes[i] = DataStore.GetString(element, "a" + (i + 1));
            return item;
        }

        public override string ToString()
        {
            // Shows the code and the short name separated by a space, for example "1000 Cash".
            return mCode + " " + mShortName;
        }
    }
}
