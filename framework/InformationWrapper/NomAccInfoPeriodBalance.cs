using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>An account's balances per period of a financial year, computed from its entries and a budget.</summary>
    public class NomAccInfoPeriodBalance : VObject
    {
        private List<NomAccInfoPeriodBalanceRow> mRows = new List<NomAccInfoPeriodBalanceRow>();
        private bool mHasOpeningBalance;
        private bool mHasClosingBalance;

        public NomAccInfoPeriodBalance()
        {
        }

        public NomAccInfoPeriodBalance(NomAccInfoPeriodBalance other)
        {
            mRows = new List<NomAccInfoPeriodBalanceRow>(other.mRows);
            mHasOpeningBalance = other.mHasOpeningBalance;
            mHasClosingBalance = other.mHasClosingBalance;
        }

        /// <summary>
        /// The rows: carried forward, opening entries (when there are any), one per period, closing
        /// entries (when there are any) and the total.
        /// </summary>
        public List<NomAccInfoPeriodBalanceRow> GetAllPeriodBalances()
        {
            return new List<NomAccInfoPeriodBalanceRow>(mRows);
        }

        public bool HasOpeningBalance()
        {
            return mHasOpeningBalance;
        }

        public bool HasClosingBalance()
        {
            return mHasClosingBalance;
        }

        /// <summary>
        /// The period balances of the setting's account in the financial year: base amounts of all
        /// entries, or with a foreign currency type the entered amounts of the entries in that currency.
        /// The carried-forward row holds, for a balance account, the balance of the entries before the
        /// year (as account balance only; profit and loss accounts start at zero). The opening and
        /// closing rows hold the opening and closing entries, each period row the other entries dated in
        /// it, the total row the sums of the rows above and the final account balance. Consolidation
        /// entries do not count. Budget amounts come from the budget ("" = none) per period.
        /// </summary>
        public static NomAccInfoPeriodBalance GetPeriodBalance(string settingOid, string financialYearOid, string currencyOid,
            BalanceCurrencyTypeEnum currencyType, string budgetOid)
        {
            NLItemCompanySetting setting = NLItemCompanySetting.GetNLItemCompanySetting(settingOid);
            NominalLedgerItemShort account = NominalLedgerItemShort.GetNominalLedgerItemShort(setting.GetAccountOid());
            FinancialYear year = FinancialYear.GetFinancialYear(financialYearOid);
            AccountingBudgetShort budget = budgetOid.Length == 0 ? null : AccountingBudgetShort.GetAccountingBudgetShort(budgetOid);
            bool baseCurrency = currencyType == BalanceCurrencyTypeEnum.BASE_CURRENCY;
            List<NomAccInfoTransactionEntry> entries = NomAccInfoTransactionEntry.GetEntries(setting.GetCompanyOid())
                .Where(e => e.OidAccount == account.GetObjectID() && e.CountsInBalance() && (baseCurrency || e.EnteredCurrency.ObjectID == currencyOid)).ToList();
            List<NomAccInfoTransactionEntry> yearEntries = entries.Where(e => year.Contains(new VDate(e.TransactionDate.Value))).ToList();

            NomAccInfoPeriodBalance balance = new NomAccInfoPeriodBalance();
            decimal accountBalance = !account.IsBalanceAccount() ? 0 : entries.Where(e => e.TransactionDate < year.GetStartDate().GetDateTime())
                .Sum(e => e.IsDebit ? GetAmount(e, baseCurrency) : -GetAmount(e, baseCurrency));
            balance.mRows.Add(new NomAccInfoPeriodBalanceRow(null, accountBalance, 0, 0, 0));
            List<NomAccInfoTransactionEntry> opening = yearEntries.Where(e => e.IsOpeningEntry).ToList();
            balance.mHasOpeningBalance = opening.Count > 0;
            if (balance.mHasOpeningBalance)
                accountBalance = balance.AddRow(null, accountBalance, opening, 0, baseCurrency);
            foreach (FinancialPeriod period in year.GetPeriods())
                accountBalance = balance.AddRow(period, accountBalance,
                    yearEntries.Where(e => !e.IsOpeningEntry && !e.IsClosingEntry && period.Contains(new VDate(e.TransactionDate.Value))).ToList(),
                    budget == null ? 0 : budget.GetAmount(account.GetObjectID(), period.GetObjectID()), baseCurrency);
            List<NomAccInfoTransactionEntry> closing = yearEntries.Where(e => e.IsClosingEntry).ToList();
            balance.mHasClosingBalance = closing.Count > 0;
            if (balance.mHasClosingBalance)
                accountBalance = balance.AddRow(null, accountBalance, closing, 0, baseCurrency);
            balance.mRows.Add(new NomAccInfoPeriodBalanceRow(null, accountBalance, balance.mRows.Sum(r => r.GetDebitBalance().GetDecimal()),
                balance.mRows.Sum(r => r.GetCreditBalance().GetDecimal()), balance.mRows.Sum(r => r.GetBudget().GetDecimal())));
            return balance;
        }

        /// <summary>Adds the row of the entries and answers the account balance after it.</summary>
        private decimal AddRow(FinancialPeriod period, decimal accountBalance, List<NomAccInfoTransactionEntry> entries, decimal budget, bool baseCurrency)
        {
            decimal debit = entries.Where(e => e.IsDebit).Sum(e => GetAmount(e, baseCurrency));
            decimal credit = entries.Where(e => !e.IsDebit).Sum(e => GetAmount(e, baseCurrency));
            mRows.Add(new NomAccInfoPeriodBalanceRow(period, accountBalance + debit - credit, debit, credit, budget));
            return accountBalance + debit - credit;
        }

        /// <summary>The entry's amount on its side: the base amount, or the entered amount.</summary>
        private static decimal GetAmount(NomAccInfoTransactionEntry entry, bool baseCurrency)
        {
            if (baseCurrency)
                return entry.GetBaseAmount();
            return entry.IsDebit ? entry.EnteredAmount : -entry.EnteredAmount;
        }
    }
}
