/*
 * Finds a company's finance setup in the financeSetups store and keeps only the ids of its ledger
 * and currencies. Each getter resolves those ids when it is called, so the ledger and currencies
 * are fetched anew on every call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>A company's finance setup, as data/financeSetups.xml lists it: its ledger, base currency and secondary currencies.</summary>
    public class FinanceSetup : VObject
    {
        private string mLedgerOid = "";
        private string mBaseCurrencyOid = "";
        private List<string> mSecondaryCurrencyOids = new List<string>();

        public NominalLedger GetLedger()
        {
            return NominalLedger.GetNominalLedger(mLedgerOid);
        }

        public VCurrency GetBaseCurrency()
        {
            return VCurrency.GetCurrency(mBaseCurrencyOid);
        }

        public List<VCurrency> GetSecondaryCurrencies()
        {
            return mSecondaryCurrencyOids.Select(VCurrency.GetCurrency).ToList();
        }

        public static FinanceSetup GetFinanceSetup(string companyOid)
        {
            // Only the first FinanceSetup of the company counts; a company without one throws
            // instead of returning null.
            XElement element = DataStore.GetRoot("financeSetups").Elements("FinanceSetup").FirstOrDefault(e => DataStore.GetString(e, "company") == companyOid);
            if (element == null)
                throw new VException("No finance setup for company " + companyOid);
            FinanceSetup setup = new FinanceSetup();
            setup.mObjectID = DataStore.GetString(element, "oid");
            setup.mLedgerOid = DataStore.GetString(element, "ledger");
            setup.mBaseCurrencyOid = DataStore.GetString(element, "baseCurrency");
            // The secondary currencies are a list of ids separated by spaces; empty pieces are
            // dropped, so "a  b" gives two ids and an empty attribute gives none.
            setup.mSecondaryCurrencyOids = DataStore.GetString(element, "secondaryCurrencies").Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            return setup;
        }
    }
}
