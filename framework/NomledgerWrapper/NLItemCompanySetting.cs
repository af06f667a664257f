/*
 * Loads a company's per-account settings from the "accountSettings" data root. FromElement turns
 * each Setting element into an object, and the three lookups select by company, by setting oid, or
 * by company and account together. The copy constructor and Assign copy every field, including the
 * object id, so a copy carries the same oid as its source. The company-and-account lookup throws
 * rather than returning null, so callers always get a setting back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A company's setting of a nominal account, as data/accountSettings.xml lists it: the short name
    /// the company uses for it and whether the account keeps open items.
    /// </summary>
    public class NLItemCompanySetting : VObject
    {
        private string mCompanyOid = "";
        private string mAccountOid = "";
        private string mShortName = "";
        private bool mOpenItem;

        public NLItemCompanySetting()
        {
        }

        public NLItemCompanySetting(NLItemCompanySetting other)
        {
            Assign(other);
        }

        public void Assign(NLItemCompanySetting other)
        {
            // Copies the object id as well, so after Assign this object stands for the same stored
            // setting as other.
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mAccountOid = other.mAccountOid;
            mShortName = other.mShortName;
            mOpenItem = other.mOpenItem;
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        public string GetShortName()
        {
            return mShortName;
        }

        /// <summary>True when the account keeps open items in this company.</summary>
        public bool GetNLAccountOpenItem()
        {
            return mOpenItem;
        }

        public static List<NLItemCompanySetting> GetNLItemCompanySettings(string companyOid)
        {
            // Gives an empty list when the company has no Setting elements.
            return DataStore.GetRoot("accountSettings").Elements("Setting")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        public static NLItemCompanySetting GetNLItemCompanySetting(string objectID)
        {
            XElement element = DataStore.GetRoot("accountSettings").Elements("Setting").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown account setting " + objectID);
            return FromElement(element);
        }

        /// <summary>The company's setting of the account; every account (not group) has one.</summary>
        public static NLItemCompanySetting GetNLItemCompanySetting(string companyOid, string accountOid)
        {
            // Loads all of the company's settings and takes the first one with the account oid. If
            // two settings name the same account, only the earlier one is ever returned.
            NLItemCompanySetting setting = GetNLItemCompanySettings(companyOid).FirstOrDefault(s => s.mAccountOid == accountOid);
            if (setting == null)
                throw new VException("No setting of account " + accountOid + " in company " + companyOid);
            return setting;
        }

        private static NLItemCompanySetting FromElement(XElement element)
        {
            NLItemCompanySetting setting = new NLItemCompanySetting();
            setting.mObjectID = DataStore.GetString(element, "oid");
            setting.mCompanyOid = DataStore.GetString(element, "company");
            setting.mAccountOid = DataStore.GetString(element, "account");
            setting.mShortName = DataStore.GetString(element, "shortName");
            setting.mOpenItem = DataStore.GetBool(element, "openItems");
            return setting;
        }
    }
}
