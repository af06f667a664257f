using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>An account's balance in one currency: the base currency, or a foreign currency its entries were entered in.</summary>
    public class NomAccInfoBalance : VObject
    {
        private BalanceCurrencyTypeEnum mBalanceCurrencyType;
        private VCurrency mCurrency = new VCurrency();
        private VFixed mBalance = new VFixed();
        private bool mHasBalance;

        public NomAccInfoBalance()
        {
        }

        public NomAccInfoBalance(NomAccInfoBalance other)
        {
            Assign(other);
        }

        private NomAccInfoBalance(BalanceCurrencyTypeEnum balanceCurrencyType, VCurrency currency, decimal balance, bool hasBalance)
        {
            mBalanceCurrencyType = balanceCurrencyType;
            mCurrency = currency;
            mBalance = new VFixed(balance);
            mHasBalance = hasBalance;
        }

        public void Assign(NomAccInfoBalance other)
        {
            mBalanceCurrencyType = other.mBalanceCurrencyType;
            mCurrency = new VCurrency(other.mCurrency);
            mBalance = new VFixed(other.mBalance);
            mHasBalance = other.mHasBalance;
        }

        public BalanceCurrencyTypeEnum GetBalanceCurrencyType()
        {
            return mBalanceCurrencyType;
        }

        public VCurrency GetCurrency()
        {
            return mCurrency;
        }

        /// <summary>The balance, debit positive.</summary>
        public VFixed GetBalance()
        {
            return mBalance;
        }

        public bool HasBalance()
        {
            return mHasBalance;
        }

        /// <summary>
        /// The account's balances in the financial year up to the until date ("" = the year's end):
        /// first the base currency balance of all its entries (without entries it has no balance), then
        /// one per foreign currency (by code) of the entries entered in it. Without a from date, a
        /// balance account's balance carried forward from the entries before the year is included;
        /// with one ("yyyy-MM-dd") only the entries from that date count. Consolidation entries do not
        /// count.
        /// </summary>
        public static List<NomAccInfoBalance> GetNomAccInfoBalances(FinancialYear financialYear, NominalLedgerItemShort account, string fromDateIdl, string untilDateIdl)
        {
            VDate from = new VDate(fromDateIdl);
            VDate start = from.IsEmpty() ? financialYear.GetStartDate() : from;
            VDate until = untilDateIdl.Length == 0 ? financialYear.GetYearEndDate() : new VDate(untilDateIdl);
            bool carriedForward = from.IsEmpty() && account.IsBalanceAccount();
            List<NomAccInfoTransactionEntry> entries = NomAccInfoTransactionEntry.GetEntries(financialYear.GetCompanyOid())
                .Where(e => e.OidAccount == account.GetObjectID() && e.CountsInBalance() && e.TransactionDate <= until.GetDateTime()
                    && (carriedForward || e.TransactionDate >= start.GetDateTime())).ToList();
            List<NomAccInfoBalance> balances = new List<NomAccInfoBalance>();
            balances.Add(new NomAccInfoBalance(BalanceCurrencyTypeEnum.BASE_CURRENCY, FinanceSetup.GetFinanceSetup(financialYear.GetCompanyOid()).GetBaseCurrency(),
                entries.Sum(e => e.BaseAmountDebit - e.BaseAmountCredit), entries.Count > 0));
            foreach (IGrouping<string, NomAccInfoTransactionEntry> currency in entries.Where(e => !e.EnteredCurrency.IsEqual(e.BaseCurrency))
                .GroupBy(e => e.EnteredCurrency.ObjectID).OrderBy(g => g.First().EnteredCurrency.Code))
                balances.Add(new NomAccInfoBalance(BalanceCurrencyTypeEnum.FOREIGN_CURRENCY, currency.First().EnteredCurrency, currency.Sum(e => e.EnteredAmount), true));
            return balances;
        }
    }
}
