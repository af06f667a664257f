using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// One version of a health fund: its root (key), the values of the version (HealthFundTP), the
    /// period it is valid for and the period in which the record was in effect. The official rate
    /// list (healthfunditsgs.xml) and the company's own health funds (healthfunds.xml) are kept
    /// apart; in both a fund holds its versions by valid-from date, and a changed version is not
    /// overwritten but superseded, so the complete history stays.
    /// </summary>
    public class HealthFund : VObject
    {
        private const string ITSG_STORE = "healthfunditsgs";
        private const string OWN_STORE = "healthfunds";

        private string mStore = ITSG_STORE;
        private HealthFundRoot mHealthFundRoot = new HealthFundRoot();
        private HealthFundTP mHealthFundTP = new HealthFundTP();
        private VDate mValidFrom = new VDate();
        private VDate mInternalValidFrom = VDate.Empty();
        private VDate mValidUntil = new VDate(VDate.MAXDATE);
        private VDate mEffectiveFrom = VDate.Empty();
        private VDate mEffectiveUntil = new VDate(VDate.MAXDATE);

        public HealthFund()
        {
        }

        public HealthFund(HealthFund other)
        {
            mObjectID = other.mObjectID;
            mStore = other.mStore;
            mHealthFundRoot = new HealthFundRoot(other.mHealthFundRoot);
            mHealthFundTP = new HealthFundTP(other.mHealthFundTP);
            mValidFrom = new VDate(other.mValidFrom);
            mInternalValidFrom = new VDate(other.mInternalValidFrom);
            mValidUntil = new VDate(other.mValidUntil);
            mEffectiveFrom = new VDate(other.mEffectiveFrom);
            mEffectiveUntil = new VDate(other.mEffectiveUntil);
        }

        public HealthFundRoot GetHealthFundRoot()
        {
            return mHealthFundRoot;
        }

        public void SetHealthFundRoot(HealthFundRoot healthFundRoot)
        {
            mHealthFundRoot = new HealthFundRoot(healthFundRoot);
        }

        public HealthFundTP GetHealthFundTP()
        {
            return mHealthFundTP;
        }

        public void SetHealthFundTP(HealthFundTP healthFundTP)
        {
            mHealthFundTP = new HealthFundTP(healthFundTP);
        }

        /// <summary>The valid-from date the version is saved under.</summary>
        public VDate GetValidFrom()
        {
            return mValidFrom;
        }

        public void SetValidFrom(VDate validFrom)
        {
            mValidFrom = new VDate(validFrom);
        }

        /// <summary>The valid-from date the version is stored under.</summary>
        public VDate GetInternalValidFrom()
        {
            return mInternalValidFrom;
        }

        public VDate GetValidUntil()
        {
            return mValidUntil;
        }

        public VDate GetEffectiveFrom()
        {
            return mEffectiveFrom;
        }

        public void GetEffectiveUntil(ref VDate effectiveUntil)
        {
            effectiveUntil = new VDate(mEffectiveUntil);
        }

        /// <summary>
        /// Stores the version under its valid-from date: a version in effect under that date is
        /// superseded as of yesterday and the new one is in effect from today.
        /// </summary>
        public override void Save()
        {
            if (IsNew())
            {
                mObjectID = DataStore.NewObjectID();
                DataStore.GetRoot(mStore).Add(new XElement("HealthFund", new XAttribute("oid", mObjectID)));
            }
            XElement fund = FindFund(mStore, mObjectID);
            DataStore.Set(fund, "key", mHealthFundRoot.GetHealthFundKey());
            AddVersion(fund, mValidFrom, mHealthFundTP);
            DataStore.Save(mStore);
            mInternalValidFrom = new VDate(mValidFrom);
            mEffectiveFrom = new VDate();
        }

        /// <summary>The funds of the official rate list valid today.</summary>
        public static List<HealthFund> GetActiveHealthFundItsgs(List<HealthFundFilter> filters, Sortierung sortierung)
        {
            return GetActive(ITSG_STORE, filters);
        }

        /// <summary>The company's own health funds valid today.</summary>
        public static List<HealthFund> GetActiveHealthFunds(List<HealthFundFilter> filters, Sortierung sortierung)
        {
            return GetActive(OWN_STORE, filters);
        }

        /// <summary>The versions of a rate-list fund that are in effect now.</summary>
        public static List<HealthFund> GetActiveEffectiveHealthFundItsgHistory(string objectID)
        {
            return GetHistory(objectID, new VDate());
        }

        /// <summary>Every version of a rate-list fund ever stored, superseded ones too.</summary>
        public static List<HealthFund> GetAllHealthFundItsgHistory(string objectID)
        {
            return GetHistory(objectID, null);
        }

        /// <summary>The versions of a rate-list fund as they were in effect on the given day.</summary>
        public static List<HealthFund> GetEffectiveHealthFundItsgHistory(string objectID, VDate destinationTimePoint)
        {
            return GetHistory(objectID, destinationTimePoint);
        }

        /// <summary>The first version of a rate-list fund in effect now whose validity meets the period from..until.</summary>
        public static HealthFund GetObjectFromObjectId(string objectID, VDate from, VDate until)
        {
            HealthFund healthFund = GetHistory(objectID, new VDate()).Find(h => !h.mValidFrom.IsAfter(until) && !h.mValidUntil.IsBefore(from));
            if (healthFund == null)
                throw new VException("Die Krankenkasse ist von " + from + " bis " + until + " nicht gültig.");
            return healthFund;
        }

        public static string GetItsgUrl()
        {
            return ConfigurationManager.AppSettings["ItsgUrl"];
        }

        /// <summary>
        /// Reads a rate file - from path, from stream, or downloaded from GetItsgUrl() when
        /// downloadByServer is set - and stores its funds in the rate list as versions valid from
        /// the file's date. Funds are matched by company number; the report counts the funds read,
        /// added and changed.
        /// </summary>
        public static string ImportItsg(string path, MemoryStream stream, bool downloadByServer)
        {
            VDate validFrom;
            List<KeyValuePair<string, HealthFundTP>> entries = new List<KeyValuePair<string, HealthFundTP>>();
            try
            {
                if (downloadByServer)
                    stream = new MemoryStream(new WebClient().DownloadData(GetItsgUrl()));
                XElement rateFile = path.Length > 0 ? XDocument.Load(path).Root : XDocument.Load(stream).Root;
                validFrom = DataStore.GetDate(rateFile, "validFrom");
                if (rateFile.Name != "RateFile" || validFrom.IsEmpty())
                    throw new VException("Die Datei ist keine Beitragssatzdatei.");
                foreach (XElement element in rateFile.Elements("HealthFund"))
                {
                    HealthFundTP values = new HealthFundTP();
                    values.Read(element);
                    entries.Add(new KeyValuePair<string, HealthFundTP>(DataStore.GetString(element, "key"), values));
                }
            }
            catch (Exception exception) when (exception is IOException || exception is XmlException || exception is WebException
                || exception is UnauthorizedAccessException || exception is ArgumentException || exception is FormatException)
            {
                throw new VException("Die Beitragssatzdatei kann nicht gelesen werden: " + exception.Message, exception);
            }
            int added = 0;
            int changed = 0;
            StringBuilder details = new StringBuilder();
            foreach (KeyValuePair<string, HealthFundTP> entry in entries)
            {
                XElement fund = FindFundByCompanyNumber(ITSG_STORE, entry.Value.GetStandardCompanyNumber());
                if (fund == null)
                {
                    fund = new XElement("HealthFund", new XAttribute("oid", DataStore.NewObjectID()), new XAttribute("key", entry.Key));
                    DataStore.GetRoot(ITSG_STORE).Add(fund);
                    AddVersion(fund, validFrom, entry.Value);
                    details.AppendLine("neu: " + entry.Key);
                    added++;
                }
                else if (GetDifferences(GetValues(fund, validFrom), entry.Value).Count > 0)
                {
                    DataStore.Set(fund, "key", entry.Key);
                    AddVersion(fund, validFrom, entry.Value);
                    details.AppendLine("geändert: " + entry.Key);
                    changed++;
                }
            }
            DataStore.Save(ITSG_STORE);
            return "Beitragssatzdatei gültig ab " + validFrom + Environment.NewLine
                + "gelesen: " + entries.Count + ", neu: " + added + ", geändert: " + changed + Environment.NewLine + details;
        }

        /// <summary>Lists, fund by fund, the values in which the company's fund valid at date differs from the rate list.</summary>
        public static string CompareToItsg(List<HealthFund> healthFunds, VDate date)
        {
            StringBuilder report = new StringBuilder();
            report.AppendLine("Vergleich mit den eigenen Krankenkassen zum " + date);
            foreach (HealthFund healthFund in healthFunds)
            {
                report.AppendLine(healthFund.GetTitle());
                XElement fund = FindFundByCompanyNumber(OWN_STORE, healthFund.mHealthFundTP.GetStandardCompanyNumber());
                XElement version = fund == null ? null : GetVersion(fund, date);
                if (version == null)
                {
                    report.AppendLine("  keine eigene Krankenkasse gültig zum " + date);
                    continue;
                }
                List<string> differences = GetDifferences(GetValues(fund, date), healthFund.mHealthFundTP);
                if (differences.Count == 0)
                    report.AppendLine("  keine Abweichungen");
                foreach (string difference in differences)
                    report.AppendLine("  " + difference);
            }
            return report.ToString();
        }

        /// <summary>Creates company health funds from rate-list funds, valid from date; existing ones are reported, not doubled.</summary>
        public static string CreateFromItsg(List<HealthFund> healthFunds, VDate date)
        {
            StringBuilder report = new StringBuilder();
            foreach (HealthFund healthFund in healthFunds)
            {
                if (FindFundByCompanyNumber(OWN_STORE, healthFund.mHealthFundTP.GetStandardCompanyNumber()) != null)
                {
                    report.AppendLine(healthFund.GetTitle() + ": bereits vorhanden");
                    continue;
                }
                HealthFund ownHealthFund = new HealthFund();
                ownHealthFund.mStore = OWN_STORE;
                ownHealthFund.SetHealthFundRoot(healthFund.mHealthFundRoot);
                ownHealthFund.SetHealthFundTP(healthFund.mHealthFundTP);
                ownHealthFund.SetValidFrom(date);
                ownHealthFund.Save();
                report.AppendLine(healthFund.GetTitle() + ": angelegt, gültig ab " + date);
            }
            return report.ToString();
        }

        /// <summary>Writes the rate-list values into the matching company funds as a new version valid from date.</summary>
        public static string UpdateFromItsg(List<HealthFund> healthFunds, VDate date)
        {
            StringBuilder report = new StringBuilder();
            foreach (HealthFund healthFund in healthFunds)
            {
                XElement fund = FindFundByCompanyNumber(OWN_STORE, healthFund.mHealthFundTP.GetStandardCompanyNumber());
                if (fund == null)
                {
                    report.AppendLine(healthFund.GetTitle() + ": keine eigene Krankenkasse");
                    continue;
                }
                List<string> differences = GetDifferences(GetValues(fund, date), healthFund.mHealthFundTP);
                if (differences.Count == 0)
                {
                    report.AppendLine(healthFund.GetTitle() + ": unverändert");
                    continue;
                }
                AddVersion(fund, date, healthFund.mHealthFundTP);
                report.AppendLine(healthFund.GetTitle() + ": neue Version gültig ab " + date);
                foreach (string difference in differences)
                    report.AppendLine("  " + difference);
            }
            DataStore.Save(OWN_STORE);
            return report.ToString();
        }

        private string GetTitle()
        {
            return mHealthFundRoot.GetHealthFundKey() + " (" + mHealthFundTP.GetStandardCompanyNumber() + ")";
        }

        private static List<HealthFund> GetActive(string store, List<HealthFundFilter> filters)
        {
            VDate today = new VDate();
            List<HealthFund> healthFunds = new List<HealthFund>();
            foreach (XElement fund in DataStore.GetRoot(store).Elements("HealthFund"))
            {
                XElement version = GetVersion(fund, today);
                if (version == null)
                    continue;
                HealthFund healthFund = FromElement(store, fund, version, today);
                if (filters.Exists(f => f.IsMatching(healthFund)))
                    healthFunds.Add(healthFund);
            }
            return healthFunds.OrderBy(h => h.mHealthFundRoot.GetHealthFundKey(), StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>The versions in effect on day, by valid-from date; with no day every version ever stored.</summary>
        private static List<HealthFund> GetHistory(string objectID, VDate day)
        {
            XElement fund = FindFund(ITSG_STORE, objectID);
            List<HealthFund> healthFunds = new List<HealthFund>();
            foreach (XElement version in fund.Elements("Version"))
            {
                if (day == null)
                    healthFunds.Add(FromElement(ITSG_STORE, fund, version, GetLastEffectiveDay(version)));
                else if (IsEffective(version, day))
                    healthFunds.Add(FromElement(ITSG_STORE, fund, version, day));
            }
            return healthFunds.OrderBy(h => h.mValidFrom.GetDateTime()).ThenBy(h => h.mEffectiveFrom.GetDateTime()).ToList();
        }

        private static XElement FindFund(string store, string objectID)
        {
            XElement fund = DataStore.GetRoot(store).Elements("HealthFund").FirstOrDefault(f => DataStore.GetString(f, "oid") == objectID);
            if (fund == null)
                throw new VException("Die Krankenkasse " + objectID + " gibt es nicht.");
            return fund;
        }

        /// <summary>The fund one of whose versions in effect now has the company number, or null.</summary>
        private static XElement FindFundByCompanyNumber(string store, string companyNumber)
        {
            VDate today = new VDate();
            return DataStore.GetRoot(store).Elements("HealthFund").FirstOrDefault(f => f.Elements("Version")
                .Any(v => IsEffective(v, today) && DataStore.GetString(v, "standardCompanyNumber") == companyNumber));
        }

        /// <summary>The version in effect now that is valid at date, or null.</summary>
        private static XElement GetVersion(XElement fund, VDate date)
        {
            VDate today = new VDate();
            return fund.Elements("Version")
                .Where(v => IsEffective(v, today) && !DataStore.GetDate(v, "validFrom").IsAfter(date))
                .OrderBy(v => DataStore.GetDate(v, "validFrom").GetDateTime())
                .LastOrDefault();
        }

        /// <summary>The values of the fund's version valid at date; empty values when none is.</summary>
        private static HealthFundTP GetValues(XElement fund, VDate date)
        {
            HealthFundTP values = new HealthFundTP();
            XElement version = GetVersion(fund, date);
            if (version != null)
                values.Read(version);
            return values;
        }

        private static bool IsEffective(XElement version, VDate day)
        {
            return !DataStore.GetDate(version, "effectiveFrom").IsAfter(day) && !GetEffectiveUntil(version).IsBefore(day);
        }

        private static VDate GetEffectiveUntil(XElement version)
        {
            VDate effectiveUntil = DataStore.GetDate(version, "effectiveUntil");
            return effectiveUntil.IsEmpty() ? new VDate(VDate.MAXDATE) : effectiveUntil;
        }

        private static VDate GetLastEffectiveDay(XElement version)
        {
            VDate today = new VDate();
            VDate effectiveUntil = GetEffectiveUntil(version);
            return effectiveUntil.IsBefore(today) ? effectiveUntil : today;
        }

        /// <summary>
        /// The version as a HealthFund; it is valid until the day before the next version in effect
        /// on referenceDay starts.
        /// </summary>
        private static HealthFund FromElement(string store, XElement fund, XElement version, VDate referenceDay)
        {
            HealthFund healthFund = new HealthFund();
            healthFund.mStore = store;
            healthFund.mObjectID = DataStore.GetString(fund, "oid");
            healthFund.mHealthFundRoot.SetObjectID(healthFund.mObjectID);
            healthFund.mHealthFundRoot.SetHealthFundKey(DataStore.GetString(fund, "key"));
            healthFund.mHealthFundTP.Read(version);
            healthFund.mValidFrom = DataStore.GetDate(version, "validFrom");
            healthFund.mInternalValidFrom = DataStore.GetDate(version, "validFrom");
            healthFund.mEffectiveFrom = DataStore.GetDate(version, "effectiveFrom");
            healthFund.mEffectiveUntil = GetEffectiveUntil(version);
            VDate next = fund.Elements("Version")
                .Where(v => IsEffective(v, referenceDay) && DataStore.GetDate(v, "validFrom").IsAfter(healthFund.mValidFrom))
                .Select(v => DataStore.GetDate(v, "validFrom"))
                .OrderBy(d => d.GetDateTime())
                .FirstOrDefault();
            healthFund.mValidUntil = next == null ? new VDate(VDate.MAXDATE) : next.AddDays(-1);
            return healthFund;
        }

        /// <summary>Supersedes the version in effect under validFrom, if any, and adds the new one in effect from today.</summary>
        private static void AddVersion(XElement fund, VDate validFrom, HealthFundTP values)
        {
            VDate today = new VDate();
            foreach (XElement version in fund.Elements("Version"))
            {
                if (IsEffective(version, today) && DataStore.GetDate(version, "validFrom").op_Equality(validFrom))
                    DataStore.Set(version, "effectiveUntil", today.AddDays(-1));
            }
            XElement newVersion = new XElement("Version");
            DataStore.Set(newVersion, "validFrom", validFrom);
            DataStore.Set(newVersion, "effectiveFrom", today);
            values.Write(newVersion);
            fund.Add(newVersion);
        }

        /// <summary>
        /// "name: old -> new" for every value, address field and assessment rate that differs;
        /// numbers differ by value, not by their trailing zeros.
        /// </summary>
        private static List<string> GetDifferences(HealthFundTP oldValues, HealthFundTP newValues)
        {
            Dictionary<string, string> oldFlat = Flatten(oldValues);
            Dictionary<string, string> newFlat = Flatten(newValues);
            List<string> differences = new List<string>();
            foreach (string name in oldFlat.Keys.Union(newFlat.Keys))
            {
                string oldValue = oldFlat.ContainsKey(name) ? oldFlat[name] : "";
                string newValue = newFlat.ContainsKey(name) ? newFlat[name] : "";
                decimal oldNumber;
                decimal newNumber;
                bool sameNumber = decimal.TryParse(oldValue, NumberStyles.Number, CultureInfo.InvariantCulture, out oldNumber)
                    && decimal.TryParse(newValue, NumberStyles.Number, CultureInfo.InvariantCulture, out newNumber) && oldNumber == newNumber;
                if (oldValue != newValue && !sameNumber)
                    differences.Add(name + ": " + oldValue + " -> " + newValue);
            }
            return differences;
        }

        private static Dictionary<string, string> Flatten(HealthFundTP values)
        {
            XElement element = new XElement("Version");
            values.Write(element);
            Dictionary<string, string> flat = element.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
            foreach (XAttribute attribute in element.Element("Address").Attributes())
                flat.Add("address." + attribute.Name.LocalName, attribute.Value);
            foreach (XElement assessment in element.Elements("Assessment"))
            {
                string prefix = "assessment" + DataStore.GetString(assessment, "serial") + ".";
                flat[prefix + "refund"] = DataStore.GetString(assessment, "refund");
                flat[prefix + "submit"] = DataStore.GetString(assessment, "submit");
            }
            return flat;
        }
    }
}
