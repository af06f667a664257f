using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// A cash book transaction in the base currency, as data/cashTransactions.xml lists it: receipts
    /// and payments of the cash account, each line against its own account.
    /// </summary>
    public class CashTransaction : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        /// <summary>
        /// A new transaction has no dates rather than today's.
        /// </summary>
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private string mCashAccountOid = "";
        private List<CashTransactionLine> mLines = new List<CashTransactionLine>();

        public CashTransaction()
        {
        }

        public CashTransaction(CashTransaction other)
        {
            op_Assign(other);
        }

        /// <summary>
        /// other must not be null. Dates and lines are copied, so changes to the copy's lines leave
        /// other unchanged.
        /// </summary>
        public void op_Assign(CashTransaction other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mCashAccountOid = other.mCashAccountOid;
            // Each line is copied, keeping its id.
            mLines = other.mLines.Select(l => new CashTransactionLine(l)).ToList();
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public string GetNumber()
        {
            return mNumber;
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

        public NominalLedgerItemShort GetCashAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mCashAccountOid);
        }

        public string GetCashAccountOid()
        {
            return mCashAccountOid;
        }

        public VCurrency GetCurrency()
        {
            // Every amount is in this currency, looked up from the company on each call.
            return FinanceSetup.GetFinanceSetup(mCompanyOid).GetBaseCurrency();
        }

        public VFixed GetReceiptAmount()
        {
            return new VFixed(mLines.Where(l => l.IsReceipt()).Sum(l => l.GetAmount().GetDecimal()));
        }

        public VFixed GetPaymentAmount()
        {
            return new VFixed(mLines.Where(l => !l.IsReceipt()).Sum(l => l.GetAmount().GetDecimal()));
        }

        public List<CashTransactionLine> GetLines()
        {
            // The transaction's own list: changes made to it change the transaction.
            return mLines;
        }

        public static List<CashTransaction> GetCashTransactions(string companyOid)
        {
            // In file order, not sorted. A company with none gives an empty list.
            return DataStore.GetRoot("cashTransactions").Elements("CashTransaction")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        /// <summary>The cash transaction; with a company oid ("" = any) it must belong to that company.</summary>
        public static CashTransaction GetCashTransaction(string objectID, string companyOid)
        {
            // companyOid must not be null, since its length is read. An oid stored under another
            // company counts as unknown.
            XElement element = DataStore.GetRoot("cashTransactions").Elements("CashTransaction").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID
                && (companyOid.Length == 0 || DataStore.GetString(e, "company") == companyOid));
            if (element == null)
                throw new VException("Unknown cash transaction " + objectID);
            return FromElement(element);
        }

        private static CashTransaction FromElement(XElement element)
        {
            CashTransaction transaction = new CashTransaction();
            transaction.mObjectID = DataStore.GetString(element, "oid");
            transaction.mCompanyOid = DataStore.GetString(element, "company");
            transaction.mNumber = DataStore.GetString(element, "number");
            transaction.mTransactionDate = DataStore.GetDate(element, "date");
            transaction.mDocumentDate = DataStore.GetDate(element, "documentDate");
            transaction.mReference = DataStore.GetString(element, "reference");
            transaction.mText = DataStore.GetString(element, "text");
            transaction.mCashAccountOid = DataStore.GetString(element, "cashAccount");
            // Line ids count from 1 in file order, so the lines of "T7" get "T7/1", "T7/2" and so
            // on.
            int index = 0;
            // Each line's text and account come from its own element, not from the transaction.
            foreach (XElement line in element.Elements("Line"))
                transaction.mLines.Add(new CashTransactionLine(transaction.mObjectID + "/" + ++index, DataStore.GetString(line, "account"),
                    DataStore.GetFixed(line, "amount").GetDecimal(), DataStore.GetBool(line, "receipt"), DataStore.GetString(line, "text")));
            return transaction;
        }
    }
}
