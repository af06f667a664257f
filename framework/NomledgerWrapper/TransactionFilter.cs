/*
 * Collects the criteria of a transaction search in one mutable object: callers set or clear each
 * part, and the getters hand back the stored values. Setters store copies of the FinancialYear,
 * VDate and VFixed arguments, so later changes to the caller's objects do not reach the filter.
 * Cleared amounts and a cleared year become null, while cleared dates go back to VDate.Empty().
 * Readers must therefore test the two kinds of part differently. Reference, sequence and journal
 * numbers are kept as plain strings converted from VString.
 */
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// The general part of a transaction search: financial year, transaction and document date ranges,
    /// amount range and the reference, sequence and journal numbers. A cleared or empty part does not
    /// restrict; an empty from or until date leaves that end of its range open.
    /// </summary>
    public class TransactionFilter : VObject
    {
        /// <summary>
        /// Left at the enum's default value until SetTransactionState is called. That default is
        /// transactionstateAll, the enum's first and only member.
        /// </summary>
        private TransactionStateEnum mTransactionState;
        /// <summary>
        /// Null until SetFinancialYear is called, the same as after ClearFinancialYear.
        /// </summary>
        private FinancialYear mFinancialYear;
        private VDate mTransactionFromDate = VDate.Empty();
        private VDate mTransactionUntilDate = VDate.Empty();
        private VDate mDocumentFromDate = VDate.Empty();
        private VDate mDocumentUntilDate = VDate.Empty();
        /// <summary>
        /// Null until SetFromAmount is called, the same as after ClearFromAmount; mToAmount behaves
        /// the same way.
        /// </summary>
        private VFixed mFromAmount;
        private VFixed mToAmount;
        private string mReferenceNumber = "";
        private string mSequenceNumber = "";
        private string mJournalNumber = "";

        public void SetTransactionState(TransactionStateEnum transactionState)
        {
            mTransactionState = transactionState;
        }

        /// <summary>The year the entries must lie in; null when cleared.</summary>
        public FinancialYear GetFinancialYear()
        {
            return mFinancialYear;
        }

        public void SetFinancialYear(FinancialYear financialYear)
        {
            mFinancialYear = new FinancialYear(financialYear);
        }

        public void ClearFinancialYear()
        {
            mFinancialYear = null;
        }

        public VDate GetTransactionFromDate()
        {
            // Returns the stored object itself, not a copy, unlike the setter, which copies.
            return mTransactionFromDate;
        }

        public void SetTransactionFromDate(VDate date)
        {
            mTransactionFromDate = new VDate(date);
        }

        public VDate GetTransactionUntilDate()
        {
            return mTransactionUntilDate;
        }

        public void SetTransactionUntilDate(VDate date)
        {
            mTransactionUntilDate = new VDate(date);
        }

        public void ClearTransactionDate()
        {
            // Resets both ends together, so the transaction date no longer restricts in either
            // direction.
            mTransactionFromDate = VDate.Empty();
            mTransactionUntilDate = VDate.Empty();
        }

        public VDate GetDocumentFromDate()
        {
            return mDocumentFromDate;
        }

        public void SetDocumentFromDate(VDate date)
        {
            mDocumentFromDate = new VDate(date);
        }

        public VDate GetDocumentUntilDate()
        {
            return mDocumentUntilDate;
        }

        public void SetDocumentUntilDate(VDate date)
        {
            mDocumentUntilDate = new VDate(date);
        }

        public void ClearDocumentDate()
        {
            // Resets both document date ends together, as ClearTransactionDate does for
            // transaction dates.
            mDocumentFromDate = VDate.Empty();
            mDocumentUntilDate = VDate.Empty();
        }

        /// <summary>The least amount an entry must have; null when cleared.</summary>
        public VFixed GetFromAmount()
        {
            // Returns the stored object itself, so a caller that keeps it holds the filter's own
            // value.
            return mFromAmount;
        }

        public void SetFromAmount(VFixed amount)
        {
            mFromAmount = new VFixed(amount);
        }

        public void ClearFromAmount()
        {
            mFromAmount = null;
        }

        /// <summary>The greatest amount an entry may have; null when cleared.</summary>
        public VFixed GetToAmount()
        {
            return mToAmount;
        }

        public void SetToAmount(VFixed amount)
        {
            mToAmount = new VFixed(amount);
        }

        public void ClearToAmount()
        {
            mToAmount = null;
        }

        public string GetReferenceNumber()
        {
            return mReferenceNumber;
        }

        public void SetReferenceNumber(VString referenceNumber)
        {
            // ToString is called on the argument, so a null VString throws a
            // NullReferenceException here. The same holds for the sequence and journal number
            // setters.
            mReferenceNumber = referenceNumber.ToString();
        }

        public string GetSequenceNumber()
        {
            return mSequenceNumber;
        }

        public void SetSequenceNumber(VString sequenceNumber)
        {
            mSequenceNumber = sequenceNumber.ToString();
        }

        public string GetJournalNumber()
        {
            return mJournalNumber;
        }

        public void SetJournalNumber(VString journalNumber)
        {
            mJournalNumber = journalNumber.ToString();
        }
    }
}
