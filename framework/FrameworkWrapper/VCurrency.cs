/*
 * Loads the currencies from the "currencies" data root and finds one by object id, throwing
 * VException for an unknown id. Assign and the copy constructor copy all five fields, and equality
 * goes by object id alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>A currency, as data/currencies.xml lists it; Rate is the value of one unit in the base currency (EUR).</summary>
    public class VCurrency : VObject
    {
        public string Code { get; set; } = "";

        public string Name { get; set; } = "";

        /// <summary>
        /// Number of decimals used when amounts are converted into this currency, for example when
        /// secondary currency amounts are rounded.
        /// </summary>
        public int DecimalPlaces { get; set; }

        public decimal Rate { get; set; }

        public VCurrency()
        {
        }

        public VCurrency(VCurrency other)
        {
            Assign(other);
        }

        public void Assign(VCurrency other)
        {
            mObjectID = other.mObjectID;
            Code = other.Code;
            Name = other.Name;
            DecimalPlaces = other.DecimalPlaces;
            Rate = other.Rate;
        }

        public bool IsEqual(VCurrency other)
        {
            // Code, name, decimal places and rate are ignored here, so two loads of one currency
            // with changed rates count as equal.
            return other != null && other.mObjectID == mObjectID;
        }

        public static List<VCurrency> GetCurrencies()
        {
            return DataStore.GetRoot("currencies").Elements("Currency").Select(FromElement).ToList();
        }

        public static VCurrency GetCurrency(string objectID)
        {
            VCurrency currency = GetCurrencies().FirstOrDefault(c => c.mObjectID == objectID);
            if (currency == null)
                throw new VException("Unknown currency " + objectID);
            return currency;
        }

        private static VCurrency FromElement(XElement element)
        {
            VCurrency currency = new VCurrency();
            currency.mObjectID = DataStore.GetString(element, "oid");
            currency.Code = DataStore.GetString(element, "code");
            currency.Name = DataStore.GetString(element, "name");
            currency.DecimalPlaces = DataStore.GetInt(element, "decimalPlaces");
            // The rate is read as a VFixed and turned into a decimal; converted amounts are
            // divided by it.
            currency.Rate = DataStore.GetFixed(element, "rate").GetDecimal();
            return currency;
        }

        public override string ToString()
        {
            return Code;
        }
    }
}
