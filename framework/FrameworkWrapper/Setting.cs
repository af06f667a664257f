/*
 * Holds one section/ident/value triple of a user's named settings and moves lists of them to and
 * from the "settings" data root. Save upserts each triple into the Setting elements that
 * GetElements finds for the user and name, then writes the store once. GetSettings reads the same
 * elements back into new objects in document order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>One stored value of a user's settings: data/settings.xml keeps them per user and settings name.</summary>
    public class Setting : VObject
    {
        private string mSection = "";
        private string mIdent = "";
        private string mValue = "";

        public string GetSection()
        {
            return mSection;
        }

        public void SetSection(string section)
        {
            mSection = section;
        }

        public string GetIdent()
        {
            return mIdent;
        }

        public void SetIdent(string ident)
        {
            mIdent = ident;
        }

        public string GetValue()
        {
            return mValue;
        }

        public void SetValue(string value)
        {
            mValue = value;
        }

        /// <summary>Stores the settings of the user under the name; a value already stored for the same section and ident is replaced.</summary>
        public static void Save(List<Setting> settings, string userId, string name)
        {
            XElement root = DataStore.GetRoot("settings");
            foreach (Setting setting in settings)
            {
                // GetElements is queried again for every setting, so an element added earlier in
                // the loop is found again. Two settings with the same section and ident therefore
                // write one element, and the later value wins.
                XElement element = GetElements(userId, name).FirstOrDefault(e => DataStore.GetString(e, "section") == setting.mSection
                    && DataStore.GetString(e, "ident") == setting.mIdent);
                if (element == null)
                {
                    element = new XElement("Setting");
                    DataStore.Set(element, "user", userId);
                    DataStore.Set(element, "name", name);
                    DataStore.Set(element, "section", setting.mSection);
                    DataStore.Set(element, "ident", setting.mIdent);
                    root.Add(element);
                }
                // The value is written for both found and new elements; the key attributes are
                // only set when the element is created.
                DataStore.Set(element, "value", setting.mValue);
            }
            // Saved once after the loop, also when the list is empty.
            DataStore.Save("settings");
        }

        public static List<Setting> GetSettings(string userId, string name)
        {
            List<Setting> settings = new List<Setting>();
            foreach (XElement element in GetElements(userId, name))
            {
                Setting setting = new Setting();
                setting.mSection = DataStore.GetString(element, "section");
                setting.mIdent = DataStore.GetString(element, "ident");
                setting.mValue = DataStore.GetString(element, "value");
                settings.Add(setting);
            }
            return settings;
        }

        private static IEnumerable<XElement> GetElements(string userId, string name)
        {
            // Filters on user and name by ordinal string equality, so a name differing only in
            // case gives a separate set of settings.
            return DataStore.GetRoot("settings").Elements("Setting")
                .Where(e => DataStore.GetString(e, "user") == userId && DataStore.GetString(e, "name") == name);
        }
    }
}
