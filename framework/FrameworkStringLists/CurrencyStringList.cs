using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>Currencies by their codes: all currencies, or the ones added to it.</summary>
    public class CurrencyStringList : VObjectStringList<VCurrency>
    {
        public CurrencyStringList()
        {
            foreach (VCurrency currency in VCurrency.GetCurrencies())
                AddCurrency(currency);
        }

        public CurrencyStringList(VCurrency currency)
        {
            AddCurrency(currency);
        }

        public void AddCurrency(VCurrency currency)
        {
            Add(new VCurrency(currency), currency.Code);
        }
    }
}
