/*
 * Checks the nominal ledger queries directly against the sample data files, with no window
 * involved. The constructor points DataStore at the data folder next to the test binaries, and
 * xUnit builds a new instance for each test. Tests cover period balances and their drill-down
 * filters, the entry list and its filters, the account list as a flat list and as a tree, balances
 * per currency, open item allocation, and per-user settings. Several figures recur in
 * NominalAccountSearchTests, such as the receivables account's EUR 902.00 and CHF 800.00 balances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using NomledgerWrapper;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The rules the nominal ledger queries compute from the sample data in data/.</summary>
    public class NomledgerDataTests
    {
        public NomledgerDataTests()
        {
            // Set in the constructor, so every test reads from the same folder however xUnit
            // orders the tests.
            DataStore.Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        }

        [Fact]
        public void PeriodBalanceSplitsEntriesIntoCarriedForwardOpeningPeriodsClosingAndTotal()
        {
            List<NomAccInfoPeriodBalanceRow> bank = NomAccInfoPeriodBalance.GetPeriodBalance("S1-1200", "FY1-2026", "EUR",
                BalanceCurrencyTypeEnum.BASE_CURRENCY, "").GetAllPeriodBalances();
            // Sixteen rows: carried forward (0), opening (1), twelve period rows, closing (14) and
            // total (15).
            Assert.Equal(16, bank.Count);
            Assert.Equal(0m, bank[0].GetAccountBalance().GetDecimal());
            Assert.Equal(27300m, bank[1].GetDebitBalance().GetDecimal());
            Assert.Equal(0m, bank[2].GetDebitBalance().GetDecimal());
            Assert.Equal(1773.10m, bank[3].GetDebitBalance().GetDecimal());
            Assert.Equal(300m, bank[4].GetDebitBalance().GetDecimal());
            Assert.Equal(2380m, bank[4].GetCreditBalance().GetDecimal());
            // The account balance accumulates row by row: 27300 + 0 + 1773.10 + 300 - 2380 =
            // 26993.10 at row 4.
            Assert.Equal(26993.10m, bank[4].GetAccountBalance().GetDecimal());
            Assert.Equal(26070.10m, bank[14].GetCreditBalance().GetDecimal());
            // The closing row credits 26070.10, and the total row's debit and credit sums are then
            // equal, so the year ends at a balance of 0.
            Assert.Equal(30950.10m, bank[15].GetDebitBalance().GetDecimal());
            Assert.Equal(30950.10m, bank[15].GetCreditBalance().GetDecimal());
            Assert.Equal(0m, bank[15].GetAccountBalance().GetDecimal());

            // Cash carries its 2025 balance (outsourced entries included); sales revenue carries nothing.
            NomAccInfoPeriodBalance cash = NomAccInfoPeriodBalance.GetPeriodBalance("S1-1000", "FY1-2026", "EUR", BalanceCurrencyTypeEnum.BASE_CURRENCY, "");
            // Cash has no opening balance, yet row 0 still carries 350 forward from 2025.
            Assert.False(cash.HasOpeningBalance());
            Assert.Equal(350m, cash.GetAllPeriodBalances()[0].GetAccountBalance().GetDecimal());
            Assert.Equal(969.50m, cash.GetAllPeriodBalances().Last().GetAccountBalance().GetDecimal());
            List<NomAccInfoPeriodBalanceRow> sales = NomAccInfoPeriodBalance.GetPeriodBalance("S1-8400", "FY1-2026", "EUR",
                BalanceCurrencyTypeEnum.BASE_CURRENCY, "B1-2026").GetAllPeriodBalances();
            Assert.Equal(0m, sales[0].GetAccountBalance().GetDecimal());
            // Passing a budget code fills the budget columns; row 13 shows a yearly budget of
            // -12000 against a balance of -3250.
            Assert.Equal(-700m, sales[1].GetBudgetVariance().GetDecimal());
            Assert.Equal(-12000m, sales[13].GetBudget().GetDecimal());
            Assert.Equal(-3250m, sales[13].GetAccountBalance().GetDecimal());

            // In a foreign currency only the entries entered in it count, with their entered amounts.
            List<NomAccInfoPeriodBalanceRow> bankUsd = NomAccInfoPeriodBalance.GetPeriodBalance("S1-1200", "FY1-2026", "USD",
                BalanceCurrencyTypeEnum.FOREIGN_CURRENCY, "").GetAllPeriodBalances();
            // The foreign currency list has 14 rows instead of 16.
            Assert.Equal(14, bankUsd.Count);
            Assert.Equal(300m, bankUsd[5].GetDebitBalance().GetDecimal());
        }

        [Fact]
        public void DrillDownFiltersOfThePeriodBalanceListExactlyTheEntriesBehindEachFigure()
        {
            FinancialYear year = FinancialYear.GetFinancialYear("FY1-2026");
            NominalLedgerItemMedium bank = NominalLedgerItemShort.GetNominalLedgerItemShort("A1-1200").GetNominalLedgerItemMedium(CompanyShort.GetCompanyShort("C1"));
            List<NomAccInfoPeriodBalanceRow> rows = NomAccInfoPeriodBalance.GetPeriodBalance("S1-1200", "FY1-2026", "EUR",
                BalanceCurrencyTypeEnum.BASE_CURRENCY, "").GetAllPeriodBalances();
            // Starts at row 1 because row 0, the amount carried forward, has no entries of this
            // year behind it; the total row, the last one, keeps the full year with no opening or
            // closing filter.
            for (int row = 1; row < rows.Count; row++)
            {
                // The dates and the opening and closing entries filter that the period balance list presets for the row.
                VDate from = year.GetStartDate();
                VDate until = year.GetYearEndDate();
                OpeningAndClosingEntriesFilterEnum openingAndClosing = OpeningAndClosingEntriesFilterEnum.openingandclosingentriesfilterNone;
                // Row 1, the opening row, narrows the range to the start date and keeps only the
                // opening entry.
                if (row == 1)
                {
                    until = year.GetStartDate();
                    openingAndClosing = OpeningAndClosingEntriesFilterEnum.ONLY_THE_OPENING_ENTRY;
                }
                else if (row == rows.Count - 2)
                {
                    from = year.GetYearEndDate();
                    openingAndClosing = OpeningAndClosingEntriesFilterEnum.ONLY_THE_CLOSING_ENTRY;
                }
                else if (rows[row].HasPeriod())
                {
                    from = rows[row].GetPeriod().GetStartDate();
                    until = rows[row].GetPeriod().GetEndDate();
                    openingAndClosing = OpeningAndClosingEntriesFilterEnum.ONLY_PERIOD_WITHIN_A_FINANCIAL_YEAR;
                }
                foreach (DebitCreditEnum side in new[] { DebitCreditEnum.ONLY_TRANS_WITH_DEBIT_ITEMS, DebitCreditEnum.ONLY_TRANS_WITH_CREDIT_ITEMS })
                {
                    TransactionFilter transactionFilter = new TransactionFilter();
                    transactionFilter.SetFinancialYear(year);
                    transactionFilter.SetTransactionFromDate(from);
                    transactionFilter.SetTransactionUntilDate(until);
                    NomAccInfoTransactionEntryFilter filter = new NomAccInfoTransactionEntryFilter();
                    filter.SetNominalAccountMedium(bank);
                    filter.SetTransactionFilter(transactionFilter);
                    filter.SetDebitCredit(side);
                    filter.SetOpeningAndClosingEntriesFilter(openingAndClosing);
                    // GetNext(1000) fetches one batch of up to 1000 entries, enough for the sample
                    // data, so a single batch is summed.
                    List<NomAccInfoTransactionEntry> entries = NomAccInfoTransactionEntry.GetTransactionEntries(filter).GetNext(1000);
                    // The debit and credit figures of each row must equal the base amounts of the
                    // entries each side's filter returns.
                    decimal figure = side == DebitCreditEnum.ONLY_TRANS_WITH_DEBIT_ITEMS ? rows[row].GetDebitBalance().GetDecimal() : rows[row].GetCreditBalance().GetDecimal();
                    Assert.Equal(figure, entries.Sum(e => e.GetBaseAmount()));
                }
            }
        }

        [Fact]
        public void EntriesOfEveryKindBalanceAndTakeTheirSides()
        {
            List<NomAccInfoTransactionEntry> entries = NomAccInfoTransactionEntry.GetEntries("C1");
            // Grouped by transaction, each transaction's base debits equal its base credits,
            // whatever its kind.
            foreach (IGrouping<string, NomAccInfoTransactionEntry> transaction in entries.GroupBy(e => e.OidTransaction))
                Assert.Equal(transaction.Sum(e => e.BaseAmountDebit), transaction.Sum(e => e.BaseAmountCredit));
            // Seven distinct transaction types, and CD1-2602 is left out of the entries
            // altogether.
            Assert.Equal(7, entries.Select(e => e.TransactionType).Distinct().Count());
            Assert.DoesNotContain(entries, e => e.OidTransaction == "CD1-2602");

            // The credit note credits the customers' control account and debits revenue and output tax.
            List<NomAccInfoTransactionEntry> creditNote = entries.Where(e => e.OidTransaction == "IV1-2604").ToList();
            Assert.All(creditNote, e => Assert.True(e.IsCreditNote));
            // 119 credited on the control account equals 100 debited on revenue plus 19 on output
            // tax.
            Assert.Equal(119m, creditNote.Single(e => e.OidAccount == "A1-1400" && !e.IsDebit).BaseAmountCredit);
            Assert.Equal(100m, creditNote.Single(e => e.OidAccount == "A1-8400" && e.IsDebit).BaseAmountDebit);
            Assert.Equal(19m, creditNote.Single(e => e.OidAccount == "A1-1776" && e.IsDebit).BaseAmountDebit);
            // A supplier invoice credits the suppliers' control account.
            Assert.Equal(297.50m, entries.Single(e => e.OidTransaction == "IV1-2602" && e.OidAccount == "A1-1600" && !e.IsDebit).BaseAmountCredit);
            // A cash receipt debits the cash account, a payment credits it.
            Assert.True(entries.Single(e => e.OidTransaction == "CT1-2601" && e.OidAccount == "A1-1000" && e.AttachedAccount == "8400").IsDebit);
            Assert.False(entries.Single(e => e.OidTransaction == "CT1-2601" && e.OidAccount == "A1-1000" && e.AttachedAccount == "6815").IsDebit);
            // The customer's adjustment credits the control account.
            Assert.False(entries.Single(e => e.OidTransaction == "AD1-2601" && e.OidAccount == "A1-1400").IsDebit);

            // Foreign amounts: the base amount at the transaction's rate, the secondary amounts at the currencies' rates.
            NomAccInfoTransactionEntry usd = entries.Single(e => e.OidTransaction == "NL1-2603" && e.OidAccount == "A1-1400");
            // The entered USD amount is -300, a credit, while the base amount is held unsigned as
            // the credit of 279.
            Assert.Equal(279m, usd.BaseAmountCredit);
            Assert.Equal(-300m, usd.EnteredAmount);
            Assert.Equal("CHF", usd.SecondaryCurrencyCode1);
            Assert.Equal(-265.71m, usd.SecondaryCurrencyAmount1);
            Assert.Equal("OI1-3", entries.Single(e => e.OidTransaction == "NL1-2607" && e.OidAccount == "A1-1360").OidOpenItem);
        }

        [Fact]
        public void EntryFilterHonoursOutsourcedConsolidationAndItsOtherParts()
        {
            // Builds a filter for the account in company C1, lets the test set further filters,
            // and returns the transaction ids in the order they come back, so the Equal checks
            // below also check the order.
            Func<string, Action<NomAccInfoTransactionEntryFilter, TransactionFilter>, List<string>> search = (account, set) =>
            {
                NomAccInfoTransactionEntryFilter filter = new NomAccInfoTransactionEntryFilter();
                TransactionFilter transactionFilter = new TransactionFilter();
                filter.SetNominalAccountMedium(NominalLedgerItemShort.GetNominalLedgerItemShort(account).GetNominalLedgerItemMedium(CompanyShort.GetCompanyShort("C1")));
                filter.SetTransactionFilter(transactionFilter);
                set(filter, transactionFilter);
                return NomAccInfoTransactionEntry.GetTransactionEntries(filter).GetNext(1000).Select(e => e.OidTransaction).ToList();
            };
            // FY1-2025 alone lists three transactions of the bank account; outsourced entries are
            // left out by default.
            Assert.Equal(new[] { "NL1-2501", "CD1-2501", "NL1-2599" }, search("A1-1200", (f, t) => t.SetFinancialYear(FinancialYear.GetFinancialYear("FY1-2025"))));
            // The outsourced-only option returns just the outsourced transaction NL1-2503.
            Assert.Equal(new[] { "NL1-2503" }, search("A1-1200", (f, t) => f.SetShowOutsourcedData(ShowOutsourcedDataEnum.showoutsourcedonly)));
            // Showing all outsourced data in FY1-2025 gives four: the three regular transactions
            // plus NL1-2503.
            Assert.Equal(4, search("A1-1200", (f, t) => { f.SetShowOutsourcedData(ShowOutsourcedDataEnum.showoutsourcedall); t.SetFinancialYear(FinancialYear.GetFinancialYear("FY1-2025")); }).Count);
            // The consolidation entry NL1-2609 appears only when the filter asks for consolidation
            // entries.
            Assert.DoesNotContain("NL1-2609", search("A1-1400", (f, t) => { }));
            Assert.Contains("NL1-2609", search("A1-1400", (f, t) => f.SetShowConsolTransEntry(true)));
            Assert.Equal(new[] { "IV1-2601", "IV1-2604" }, search("A1-8400", (f, t) => f.SetOidCostUnit("CU1-10")));
            Assert.Equal(new[] { "IV1-2601", "IV1-2605", "IV1-2606" }, search("A1-8400", (f, t) =>
            {
                // Takes the first analysis code table of C1 and changes its code in place before
                // passing it as the filter.
                AnalysisCodeTable region = AnalysisCodeTable.GetAnalysisCodeTables("C1")[0];
                region.SetCode("S");
                f.SetAnalysisCodes(new List<AnalysisCodeTable> { region });
            }));
            // The amount range 460 to 500 in FY1-2026 keeps two of the revenue account's invoices.
            Assert.Equal(new[] { "IV1-2601", "IV1-2605" }, search("A1-8400", (f, t) => { t.SetFromAmount(new VFixed(460)); t.SetToAmount(new VFixed(500)); t.SetFinancialYear(FinancialYear.GetFinancialYear("FY1-2026")); }));
            Assert.Equal(new[] { "IV1-2602", "IV1-2603" }, search("A1-1600", (f, t) => f.SetDebitCredit(DebitCreditEnum.ONLY_TRANS_WITH_CREDIT_ITEMS)));
            // Document dates from 2026-03-01 to 2026-03-10 keep one of the two supplier invoices
            // that the credit side lists.
            Assert.Equal(new[] { "IV1-2603" }, search("A1-1600", (f, t) => { t.SetDocumentFromDate(new VDate("2026-03-01")); t.SetDocumentUntilDate(new VDate("2026-03-10")); }));
            // The lower-case reference text tr-07 selects two transactions.
            Assert.Equal(new[] { "NL1-2607", "NL1-2608" }, search("A1-1360", (f, t) => t.SetReferenceNumber(new VString("tr-07"))));
            Assert.Equal(new[] { "NL1-2601" }, search("A1-1200", (f, t) => t.SetJournalNumber(new VString("J00"))));
        }

        [Fact]
        public void AccountListFiltersFlatAndShowsGroupsAsTreeWithSummedBalances()
        {
            CompanyShort company = CompanyShort.GetCompanyShort("C1");
            FinancialYear year = FinancialYear.GetFinancialYear("FY1-2026");
            // Returns the codes of the flat account list, space-separated, for a code, short name,
            // type, category, balance-account flag and the only-with-balances flag.
            Func<string, string, AccountTypeEnum, AccountCategoryEnum, bool?, bool, string> codes = (code, shortName, type, category, balanceAccounts, onlyWithBalances) =>
                string.Join(" ", NominalLedgerItemShortWithBalance.GetNominalLedgerItemShortWithBalances(company, year, code, shortName, "", type, category,
                    balanceAccounts, null, false, false, onlyWithBalances).Select(i => i.GetNominalLedgerItemShort().GetCode()));
            // With no filter, all fourteen accounts come in code order.
            Assert.Equal("0800 1000 1200 1360 1400 1576 1600 1776 3400 6815 6880 8400 8736 9000", codes("", "", AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, null, false));
            Assert.Equal("1600 6815", codes("", "supp", AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, null, false));
            Assert.Equal("1000 1200 1360", codes("1", "", AccountTypeEnum.accounttypeAsset, AccountCategoryEnum.accountcategoryCash, null, false));
            // Passing false for balance accounts drops every account from 0800 to 1776, as well as
            // 9000.
            Assert.Equal("3400 6815 6880 8400 8736", codes("", "", AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, false, false));
            // Only-with-balances drops 1200 alone, the bank account whose period balance above
            // ends at zero.
            Assert.Equal("0800 1000 1360 1400 1576 1600 1776 3400 6815 6880 8400 8736 9000", codes("", "", AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, null, true));
            Assert.Equal("", codes("X", "", AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, null, false));

            // The tree call still lists every account even with code X, which gives an empty flat
            // list, and it places the group codes before their members.
            List<NominalLedgerItemShortWithBalance> tree = NominalLedgerItemShortWithBalance.GetNominalLedgerItemShortWithBalances(company, year, "X", "", "",
                AccountTypeEnum.accounttypeNone, AccountCategoryEnum.accountcategoryNone, null, null, true, true, false);
            Assert.Equal("1 11 1000 1200 1360 12 1400 1576 2 0800 1600 1776 3 8400 8736 4 41 3400 6815 6880 9 9000",
                string.Join(" ", tree.Select(i => i.GetNominalLedgerItemShort().GetCode())));
            // Depth 0 for group 1, 1 for group 11, 2 for its three accounts, and 1 again for group
            // 12.
            Assert.Equal(new[] { 0, 1, 2, 2, 2, 1 }, tree.Take(6).Select(i => i.GetDepth()));
            Assert.Equal(1669.50m, tree[1].GetBalance().GetDecimal());
            // Group balances are sums: group 11 holds 1669.50 over its three accounts, and group 1
            // holds 2999.00 over groups 11 and 12.
            Assert.Equal(2999.00m, tree[0].GetBalance().GetDecimal());
            Assert.Equal("Sparkasse", tree[3].GetSettingOrItemShortName());
        }

        [Fact]
        public void BalancesPerCurrencyCountTheEntriesUpToTheDate()
        {
            FinancialYear year = FinancialYear.GetFinancialYear("FY1-2026");
            NominalLedgerItemShort receivables = NominalLedgerItemShort.GetNominalLedgerItemShort("A1-1400");
            List<NomAccInfoBalance> balances = NomAccInfoBalance.GetNomAccInfoBalances(year, receivables, "", "");
            // Balances come one per currency, base currency first; ToIdl formats with a decimal
            // point, unlike the grid.
            Assert.Equal(new[] { "EUR 902.00", "CHF 800.00", "USD 200.00" }, balances.Select(b => b.GetCurrency().Code + " " + b.GetBalance().ToIdl()));
            Assert.Equal(BalanceCurrencyTypeEnum.balancecurrencytypeBase, balances[0].GetBalanceCurrencyType());
            balances = NomAccInfoBalance.GetNomAccInfoBalances(year, receivables, "", "2026-04-30");
            // Counting only entries up to 2026-04-30 changes the EUR balance to 352.90 and leaves
            // CHF out.
            Assert.Equal(new[] { "EUR 352.90", "USD 500.00" }, balances.Select(b => b.GetCurrency().Code + " " + b.GetBalance().ToIdl()));
            Assert.Equal(350m, NomAccInfoBalance.GetNomAccInfoBalances(year, NominalLedgerItemShort.GetNominalLedgerItemShort("A1-1000"), "", "2026-01-19")[0].GetBalance().GetDecimal());
            Assert.True(balances[0].HasBalance());
            balances = NomAccInfoBalance.GetNomAccInfoBalances(year, NominalLedgerItemShort.GetNominalLedgerItemShort("A1-8736"), "", "2026-05-05");
            // An account without entries up to that date still returns one balance, which has no
            // balance set and is zero.
            Assert.False(balances.Single().HasBalance());
            Assert.True(balances[0].GetBalance().IsZero());
        }

        [Fact]
        public void OpenItemsAreAllocatedByAllocationsAndTheirAdjustment()
        {
            List<NLAccountOpenItem> items = new List<NLAccountOpenItem>();
            NLAccountOpenItemCallback callback = NLAccountOpenItem.GetNLAccountOpenItems(
                NominalLedgerItemShort.GetNominalLedgerItemShort("A1-1360").GetNominalLedgerItemMedium(CompanyShort.GetCompanyShort("C1")));
            // Reads in batches of two until the callback reports that it has finished, so all five
            // items arrive in order.
            while (!callback.IsFinished())
                items.AddRange(callback.GetNext(2));
            Assert.Equal(new[] { "1000.00 0.00", "998.00 0.00", "1500.00 1000.00", "500.00 0.00", "300.00 300.00" },
                items.Select(i => i.GetAmount().ToIdl() + " " + i.GetRemainingAmount().ToIdl()));
            // Remaining 0 means allocated, 1000 left of 1500 means partially allocated, and 300
            // left of 300 means not allocated.
            Assert.Equal(new[] { AllocationStateEnum.allocationstateAllocated, AllocationStateEnum.allocationstateAllocated, AllocationStateEnum.allocationstatePartiallyAllocated,
                AllocationStateEnum.allocationstateAllocated, AllocationStateEnum.allocationstateNotAllocated }, items.Select(i => i.GetAllocationState()).ToArray());
            NLAccountOpenItemAllocation allocation = items[0].GetAllocations().Single();
            Assert.Equal("OI1-2", allocation.GetCreditOpenItem().GetObjectID());
            // The first item's single allocation has an adjustment booked to account 6880; the
            // third item's allocation has none.
            Assert.Equal("6880", allocation.GetAdjustment().GetAdjustmentAccount().GetCode());
            Assert.Null(items[2].GetAllocations().Single().GetAdjustment());
        }

        [Fact]
        public void SettingsAreStoredPerUserAndReplacedOnSave()
        {
            using (TestWindow.Start())
            {
                Setting setting = new Setting();
                setting.SetSection("Init");
                setting.SetIdent("ShowBalances");
                setting.SetValue("T");
                // Saving the same section and ident again for the same user replaces the earlier
                // value, so one setting with F remains.
                Setting.Save(new List<Setting> { setting }, "anna", "NominalAccountInformationSettings");
                setting.SetValue("F");
                Setting.Save(new List<Setting> { setting }, "anna", "NominalAccountInformationSettings");
                // The second user gets a separate copy, and a different settings name reads back
                // empty.
                Setting.Save(new List<Setting> { setting }, "ben", "NominalAccountInformationSettings");
                DataStore.Folder = DataStore.Folder;
                Assert.Equal("F", Setting.GetSettings("anna", "NominalAccountInformationSettings").Single().GetValue());
                Assert.Single(Setting.GetSettings("ben", "NominalAccountInformationSettings"));
                Assert.Empty(Setting.GetSettings("anna", "OtherSettings"));
            }
        }
    }
}
