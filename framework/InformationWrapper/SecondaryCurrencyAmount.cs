/*
 * Pairs a currency with a decimal amount in that currency; both are set once in the constructor
 * and read back through the two getters.
 */
using FrameworkWrapper;

namespace InformationWrapper
{
    /// <summary>An entry's amount in one of the company's secondary currencies.</summary>
    public class SecondaryCurrencyAmount
    {
        private VCurrency mCurrency;
        private decimal mAmount;

        public SecondaryCurrencyAmount(VCurrency currency, decimal amount)
        {
            mCurrency = currency;
            mAmount = amount;
        }

        public VCurrency GetCurrency()
        {
            return mCurrency;
        }

        public decimal GetAmount()
        {
            return mAmount;
        }
    }
}
