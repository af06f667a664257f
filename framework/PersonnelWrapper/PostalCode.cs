/*
 * Loads postal codes with their city and district from the postalcodes data root and returns those
 * whose code and city start with the given text, sorted by code. Each call to GetPostalCodes reads
 * the elements again through DataStore and builds new PostalCode objects with FromElement.
 * Instances have no setters, so their values come only from that step.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>A postal code with its city and district, as data/postalcodes.xml lists them.</summary>
    public class PostalCode : VObject
    {
        private string mPostalCode = "";
        private string mCity = "";
        private string mDistrict = "";

        public string GetPostalCode()
        {
            return mPostalCode;
        }

        public string GetCity()
        {
            return mCity;
        }

        public string GetDistrict()
        {
            return mDistrict;
        }

        /// <summary>The postal codes that start with postalCode and whose city starts with city (ignoring case).</summary>
        public static List<PostalCode> GetPostalCodes(string postalCode, string city)
        {
            CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
            // Both arguments are trimmed inside the filter, so a null one throws as soon as an
            // entry is tested. Empty text keeps every entry, because an empty prefix always
            // matches. The code keeps its case while the city ignores case, so "12" and "tow" find
            // "12345 Town".
            return DataStore.GetRoot("postalcodes").Elements("PostalCode")
                .Select(FromElement)
                .Where(p => p.mPostalCode.StartsWith(postalCode.Trim()) && compare.IsPrefix(p.mCity, city.Trim(), CompareOptions.IgnoreCase))
                .OrderBy(p => p.mPostalCode)
                .ToList();
        }

        private static PostalCode FromElement(XElement element)
        {
            PostalCode postalCode = new PostalCode();
            postalCode.mPostalCode = DataStore.GetString(element, "code");
            postalCode.mCity = DataStore.GetString(element, "city");
            postalCode.mDistrict = DataStore.GetString(element, "district");
            return postalCode;
        }

        public override string ToString()
        {
            // Gives "12345 Town - North" when a district is set and "12345 Town" when it is empty.
            return mPostalCode + " " + mCity + (mDistrict.Length > 0 ? " - " + mDistrict : "");
        }
    }
}
