/*
 * Decides in memory whether a transaction entry belongs to an account search. The setters and the
 * copy constructor fill the criteria. IsMatch then tests one entry against all of them: the
 * account's object id, the financial year and date ranges of the transaction filter, amounts,
 * number prefixes, side, cost centre and unit, outsourced and consolidation flags and analysis
 * codes, with the opening and closing entry choice applied last. InRange holds the open-ended date
 * rule that the three date tests share.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// A transaction entry search of one account: its transaction filter and the side, cost centre and
    /// cost unit ("" = any), outsourced data, consolidation entries, opening and closing entries and
    /// analysis codes (null = any) the entries must match.
    /// </summary>
    public class NomAccInfoTransactionEntryFilter : VObject
    {
        private NominalLedgerItemMedium mNominalAccountMedium = new NominalLedgerItemMedium();
        /// <summary>
        /// INVALID lets entries of either side pass in IsMatch.
        /// </summary>
        private DebitCreditEnum mDebitCredit;
        /// <summary>
        /// An empty id turns the cost centre test off. SetOidCostCenter and SetOidCostUnit need a
        /// non-null string, because IsMatch reads its Length.
        /// </summary>
        private string mOidCostCenter = "";
        private string mOidCostUnit = "";
        private ShowOutsourcedDataEnum mShowOutsourcedData;
        private bool mShowConsolTransEntry;
        private OpeningAndClosingEntriesFilterEnum mOpeningAndClosingEntriesFilter;
        private TransactionFilter mTransactionFilter = new TransactionFilter();
        private List<AnalysisCodeTable> mAnalysisCodes;

        public NomAccInfoTransactionEntryFilter()
        {
        }

        /// <summary>
        /// Assigns each field of other one by one; the analysis code list is the same list instance
        /// that other holds.
        /// </summary>
        public NomAccInfoTransactionEntryFilter(NomAccInfoTransactionEntryFilter other)
        {
            mNominalAccountMedium = other.mNominalAccountMedium;
            mDebitCredit = other.mDebitCredit;
            mOidCostCenter = other.mOidCostCenter;
            mOidCostUnit = other.mOidCostUnit;
            mShowOutsourcedData = other.mShowOutsourcedData;
            mShowConsolTransEntry = other.mShowConsolTransEntry;
            mOpeningAndClosingEntriesFilter = other.mOpeningAndClosingEntriesFilter;
            mTransactionFilter = other.mTransactionFilter;
            mAnalysisCodes = other.mAnalysisCodes;
        }

        public NominalLedgerItemMedium GetNominalAccountMedium()
        {
            return mNominalAccountMedium;
        }

        /// <summary>
        /// Stores a medium built from the argument by its constructor, not the argument itself.
        /// </summary>
        public void SetNominalAccountMedium(NominalLedgerItemMedium nominalAccountMedium)
        {
            mNominalAccountMedium = new NominalLedgerItemMedium(nominalAccountMedium);
        }

        public void SetDebitCredit(DebitCreditEnum debitCredit)
        {
            mDebitCredit = debitCredit;
        }

        public void SetOidCostCenter(string oidCostCenter)
        {
            mOidCostCenter = oidCostCenter;
        }

        public void SetOidCostUnit(string oidCostUnit)
        {
            mOidCostUnit = oidCostUnit;
        }

        public void SetShowOutsourcedData(ShowOutsourcedDataEnum showOutsourcedData)
        {
            mShowOutsourcedData = showOutsourcedData;
        }

        /// <summary>Consolidation entries are listed only when asked for.</summary>
        public void SetShowConsolTransEntry(bool showConsolTransEntry)
        {
            mShowConsolTransEntry = showConsolTransEntry;
        }

        public void SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum filter)
        {
            mOpeningAndClosingEntriesFilter = filter;
        }

        public void SetTransactionFilter(TransactionFilter transactionFilter)
        {
            mTransactionFilter = transactionFilter;
        }

        public void SetAnalysisCodes(List<AnalysisCodeTable> analysisCodes)
        {
            mAnalysisCodes = analysisCodes;
        }

        /// <summary>
        /// True when the entry is on the account and matches every part of the filter. Amounts are
        /// compared with the base amount of the entry's side; the reference, sequence and journal
        /// numbers must start with the ones given (case ignored).
        /// </summary>
        public bool IsMatch(NomAccInfoTransactionEntry entry)
        {
            // Amount limits are compared with GetBaseAmount and a null limit leaves that end open.
            // With from 100 and to 200, an entry whose base amount is 150 passes and one of 250
            // does not.
            TransactionFilter filter = mTransactionFilter;
            // A null year skips the year test. Otherwise the transaction date must lie from the
            // year's start date to its year end date, both included.
            FinancialYear year = filter.GetFinancialYear();
            // The tests are joined by &&, so the first failing test decides. StartsWith with an
            // empty prefix matches every entry, and the prefix "10" keeps "1005". For the side,
            // ONLY_TRANS_WITH_DEBIT_ITEMS keeps debit entries and any other value but INVALID
            // keeps credit entries. For outsourced data, showoutsourcedall keeps all entries,
            // showoutsourcedonly keeps only outsourced entries, and any other value keeps only
            // entries that are not outsourced. Without mShowConsolTransEntry, only entries of
            // consolidationtypeNone pass.
            bool match = entry.OidAccount == mNominalAccountMedium.GetNominalLedgerItemShort().GetObjectID()
                && (year == null || InRange(entry.TransactionDate, year.GetStartDate(), year.GetYearEndDate()))
                && InRange(entry.TransactionDate, filter.GetTransactionFromDate(), filter.GetTransactionUntilDate())
                && InRange(entry.DocumentDate, filter.GetDocumentFromDate(), filter.GetDocumentUntilDate())
                && (filter.GetFromAmount() == null || entry.GetBaseAmount() >= filter.GetFromAmount().GetDecimal())
                && (filter.GetToAmount() == null || entry.GetBaseAmount() <= filter.GetToAmount().GetDecimal())
                && entry.ReferenceNumber.StartsWith(filter.GetReferenceNumber(), StringComparison.OrdinalIgnoreCase)
                && entry.SequenceNumber.StartsWith(filter.GetSequenceNumber(), StringComparison.OrdinalIgnoreCase)
                && entry.JournalNumber.StartsWith(filter.GetJournalNumber(), StringComparison.OrdinalIgnoreCase)
                && (mDebitCredit == DebitCreditEnum.INVALID || entry.IsDebit == (mDebitCredit == DebitCreditEnum.ONLY_TRANS_WITH_DEBIT_ITEMS))
                && (mOidCostCenter.Length == 0 || entry.OidCostCentre == mOidCostCenter)
                && (mOidCostUnit.Length == 0 || entry.OidCostUnit == mOidCostUnit)
                && (mShowOutsourcedData == ShowOutsourcedDataEnum.showoutsourcedall || entry.IsOutsourced == (mShowOutsourcedData == ShowOutsourcedDataEnum.showoutsourcedonly))
                && (mShowConsolTransEntry || entry.ConsolidationType == ConsolidationTypeEnum.consolidationtypeNone)
                && AnalysisCodeTable.Match(mAnalysisCodes, entry.GetAnalysisCodes());
            // Both period-only values drop opening and closing entries.
            // openingandclosingentriesfilterNone, like any unlisted value, falls to default and
            // adds no test.
            switch (mOpeningAndClosingEntriesFilter)
            {
                case OpeningAndClosingEntriesFilterEnum.ONLY_THE_OPENING_ENTRY:
                    return match && entry.IsOpeningEntry;
                case OpeningAndClosingEntriesFilterEnum.ONLY_THE_CLOSING_ENTRY:
                    return match && entry.IsClosingEntry;
                case OpeningAndClosingEntriesFilterEnum.NO_OPENING_OR_CLOSING_ENTRIES:
                case OpeningAndClosingEntriesFilterEnum.ONLY_PERIOD_WITHIN_A_FINANCIAL_YEAR:
                    return match && !entry.IsOpeningEntry && !entry.IsClosingEntry;
                default:
                    return match;
            }
        }

        /// <summary>An empty from or until date leaves that end open; an entry without the date lies in no closed range.</summary>
        private static bool InRange(DateTime? date, VDate from, VDate until)
        {
            // from and until must be objects even when empty, since IsEmpty is called on each.
            // Both ends are inclusive: from 1 March until 31 March keeps an entry dated 31 March.
            return (from.IsEmpty() || date >= from.GetDateTime()) && (until.IsEmpty() || date <= until.GetDateTime());
        }
    }
}
