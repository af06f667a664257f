/*
 * Holds street, postal code, city and district as text and moves them to and from an XML element
 * through Read and Write. HealthFundTP keeps one as its address, writes and reads it as its
 * Address child, and copies it with the copy constructor. HealthFundFilter matches the postal code
 * and city of that address.
 */
using System.Xml.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    public class PostalAddress : VObject
    {
        private string mStreet = "";
        private string mPostalCode = "";
        private string mCity = "";
        private string mDistrict = "";

        public PostalAddress()
        {
        }

        public PostalAddress(PostalAddress other)
        {
            op_Assign(other);
        }

        public void op_Assign(PostalAddress other)
        {
            // All four parts are copied, but mObjectID is not, unlike HealthFundRoot.op_Assign, so
            // the copy keeps its own.
            mStreet = other.mStreet;
            mPostalCode = other.mPostalCode;
            mCity = other.mCity;
            mDistrict = other.mDistrict;
        }

        public string GetStreet()
        {
            return mStreet;
        }

        public void SetStreet(string street)
        {
            // Null becomes an empty string here and in the other setters, so the filter's
            // StartsWith and IndexOf calls on these values receive a string.
            mStreet = street ?? "";
        }

        public string GetPostalCode()
        {
            return mPostalCode;
        }

        public void SetPostalCode(string postalCode)
        {
            mPostalCode = postalCode ?? "";
        }

        public string GetCity()
        {
            return mCity;
        }

        public void SetCity(string city)
        {
            mCity = city ?? "";
        }

        public string GetDistrict()
        {
            return mDistrict;
        }

        public void SetDistrict(string district)
        {
            mDistrict = district ?? "";
        }

        internal void Read(XElement element)
        {
            // The four parts are read under the same names Write uses, so the two methods must
            // change together.
            mStreet = DataStore.GetString(element, "street");
            mPostalCode = DataStore.GetString(element, "postalCode");
            mCity = DataStore.GetString(element, "city");
            mDistrict = DataStore.GetString(element, "district");
        }

        internal void Write(XElement element)
        {
            DataStore.Set(element, "street", mStreet);
            DataStore.Set(element, "postalCode", mPostalCode);
            DataStore.Set(element, "city", mCity);
            DataStore.Set(element, "district", mDistrict);
        }
    }
}
