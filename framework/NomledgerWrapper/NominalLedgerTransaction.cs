/*
 * Reads nominal ledger transactions and their lines, by company or by oid, from the Transaction
 * elements of the "nlTransactions" data root. FromElement fills the header fields and looks up the
 * company's base currency through FinanceSetup. It then builds one line object per Line element,
 * handing each the transaction's rate and the base currency's decimal places. The copy constructor
 * copies the dates, the currency and every line into new objects, so a copy can be changed without
 * touching the original. The amount is derived from the lines on each call rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A nominal ledger transaction (journal entry) with its lines, as data/nlTransactions.xml lists it.
    /// Line amounts are in the transaction's currency; the rate turns them into the base currency.
    /// Opening and closing entries are transactions of kind "opening" and "closing".
    /// </summary>
    public class NominalLedgerTransaction : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        private string mJournalNumber = "";
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private VCurrency mCurrency = new VCurrency();
        /// <summary>
        /// Kept as a decimal so it can be passed straight to each line's constructor; GetRate wraps
        /// it in a new VFixed.
        /// </summary>
        private decimal mRate;
        private bool mOpeningEntry;
        /// <summary>
        /// Both flags come from the single "kind" attribute, so at most one of them is true.
        /// </summary>
        private bool mClosingEntry;
        private bool mOutsourced;
        private bool mAutomatic;
        private bool mCorrection;
        private string mProcessID = "";
        private ConsolidationTypeEnum mConsolidationType;
        private string mConsolidationState = "";
        private string mConsolidationBase = "";
        private string mRelatedCompanyOid = "";
        /// <summary>
        /// The lines follow the order of the Line elements, and each line's identifying string is
        /// built from its position in that order.
        /// </summary>
        private List<NominalLedgerTransactionLine> mLines = new List<NominalLedgerTransactionLine>();

        public NominalLedgerTransaction()
        {
        }

        public NominalLedgerTransaction(NominalLedgerTransaction other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mJournalNumber = other.mJournalNumber;
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mCurrency = new VCurrency(other.mCurrency);
            mRate = other.mRate;
            mOpeningEntry = other.mOpeningEntry;
            mClosingEntry = other.mClosingEntry;
            mOutsourced = other.mOutsourced;
            mAutomatic = other.mAutomatic;
            mCorrection = other.mCorrection;
            mProcessID = other.mProcessID;
            mConsolidationType = other.mConsolidationType;
            mConsolidationState = other.mConsolidationState;
            mConsolidationBase = other.mConsolidationBase;
            mRelatedCompanyOid = other.mRelatedCompanyOid;
            // Each line is copied through its copy constructor, so neither the list nor its lines
            // are shared with the original.
            mLines = other.mLines.Select(l => new NominalLedgerTransactionLine(l)).ToList();
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public string GetNumber()
        {
            return mNumber;
        }

        public string GetJournalNumber()
        {
            return mJournalNumber;
        }

        public VDate GetTransactionDate()
        {
            return mTransactionDate;
        }

        public VDate GetDocumentDate()
        {
            return mDocumentDate;
        }

        public string GetReference()
        {
            return mReference;
        }

        public string GetText()
        {
            return mText;
        }

        public VCurrency GetCurrency()
        {
            return mCurrency;
        }

        /// <summary>The value of one unit of the transaction's currency in the base currency.</summary>
        public VFixed GetRate()
        {
            return new VFixed(mRate);
        }

        /// <summary>The transaction's amount: the sum of its debit lines in its currency.</summary>
        public VFixed GetAmount()
        {
            // Credit lines are left out. For example, debit lines of 100 and 50 with one credit
            // line of 150 give 150. With no debit lines the sum is 0.
            return new VFixed(mLines.Where(l => l.IsDebit()).Sum(l => l.GetAmount().GetDecimal()));
        }

        public bool IsOpeningEntry()
        {
            return mOpeningEntry;
        }

        public bool IsClosingEntry()
        {
            return mClosingEntry;
        }

        public bool IsOutsourced()
        {
            return mOutsourced;
        }

        public bool IsAutomatic()
        {
            return mAutomatic;
        }

        public bool IsCorrection()
        {
            return mCorrection;
        }

        public string GetProcessID()
        {
            return mProcessID;
        }

        public ConsolidationTypeEnum GetConsolidationType()
        {
            return mConsolidationType;
        }

        public string GetConsolidationState()
        {
            return mConsolidationState;
        }

        public string GetConsolidationBase()
        {
            return mConsolidationBase;
        }

        public string GetRelatedCompanyOid()
        {
            return mRelatedCompanyOid;
        }

        public List<NominalLedgerTransactionLine> GetLines()
        {
            // Returns the stored list itself, so adding or removing lines through it changes this
            // transaction.
            return mLines;
        }

        public static List<NominalLedgerTransaction> GetTransactions(string companyOid)
        {
            // Builds every matching transaction in full, lines included, and looks up the finance
            // setup once per transaction.
            return DataStore.GetRoot("nlTransactions").Elements("Transaction")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        public static NominalLedgerTransaction GetTransaction(string objectID)
        {
            XElement element = DataStore.GetRoot("nlTransactions").Elements("Transaction").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            // An unknown oid throws VException rather than returning null.
            if (element == null)
                throw new VException("Unknown nominal ledger transaction " + objectID);
            return FromElement(element);
        }

        /// <summary>A transaction without currency is in the company's base currency.</summary>
        private static NominalLedgerTransaction FromElement(XElement element)
        {
            NominalLedgerTransaction transaction = new NominalLedgerTransaction();
            transaction.mObjectID = DataStore.GetString(element, "oid");
            transaction.mCompanyOid = DataStore.GetString(element, "company");
            transaction.mNumber = DataStore.GetString(element, "number");
            transaction.mJournalNumber = DataStore.GetString(element, "journal");
            transaction.mTransactionDate = DataStore.GetDate(element, "date");
            transaction.mDocumentDate = DataStore.GetDate(element, "documentDate");
            transaction.mReference = DataStore.GetString(element, "reference");
            transaction.mText = DataStore.GetString(element, "text");
            // The base currency is needed both for the currency default below and for the decimal
            // places passed to every line.
            VCurrency baseCurrency = FinanceSetup.GetFinanceSetup(transaction.mCompanyOid).GetBaseCurrency();
            string currency = DataStore.GetString(element, "currency");
            transaction.mCurrency = currency.Length == 0 ? baseCurrency : VCurrency.GetCurrency(currency);
            // Without a currency the rate is 1, so base-currency amounts convert unchanged. When a
            // currency is named, the "rate" attribute is used as given, even if that currency is
            // the base currency.
            transaction.mRate = currency.Length == 0 ? 1 : DataStore.GetFixed(element, "rate").GetDecimal();
            transaction.mOpeningEntry = DataStore.GetString(element, "kind") == "opening";
            transaction.mClosingEntry = DataStore.GetString(element, "kind") == "closing";
            transaction.mOutsourced = DataStore.GetBool(element, "outsourced");
            transaction.mAutomatic = DataStore.GetBool(element, "automatic");
            transaction.mCorrection = DataStore.GetBool(element, "correction");
            transaction.mProcessID = DataStore.GetString(element, "process");
            // An empty consolidation type maps to "None". Any other value is appended to
            // "consolidationtype", so a value X becomes consolidationtypeX, and a value with no
            // matching member makes Enum.Parse throw.
            transaction.mConsolidationType = (ConsolidationTypeEnum)Enum.Parse(typeof(ConsolidationTypeEnum),
                "consolidationtype" + (DataStore.GetString(element, "consolidationType").Length == 0 ? "None" : DataStore.GetString(element, "consolidationType")));
            transaction.mConsolidationState = DataStore.GetString(element, "consolidationState");
            transaction.mConsolidationBase = DataStore.GetString(element, "consolidationBase");
            transaction.mRelatedCompanyOid = DataStore.GetString(element, "relatedCompany");
            // The pre-increment numbers the lines from 1. A transaction "T7" with three lines
            // therefore passes "T7/1", "T7/2" and "T7/3" to its lines.
            int index = 0;
            foreach (XElement line in element.Elements("Line"))
                transaction.mLines.Add(new NominalLedgerTransactionLine(transaction.mObjectID + "/" + ++index, line, transaction.mRate, baseCurrency.DecimalPlaces));
            return transaction;
        }
    }
}
