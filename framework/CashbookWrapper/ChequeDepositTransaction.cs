/*
 * Reads cheque deposits from the "chequeDeposits" data store root and holds each one with its
 * cheques as ChequeDepositEntry objects. FromElement builds the header from the ChequeDeposit
 * element's attributes and one entry per child Cheque element, each with a derived object ID. The
 * amount is not stored but summed from the cheques. The currency comes from the company's finance
 * setup on each call. op_Assign copies the header and every cheque, so a copy shares neither dates
 * nor entries with its source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// A deposit of cheques into a bank account in the base currency, as data/chequeDeposits.xml lists
    /// it; only a booked deposit is in the ledger.
    /// </summary>
    public class ChequeDepositTransaction : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private string mBankAccountOid = "";
        private bool mBooked;
        private List<ChequeDepositEntry> mEntries = new List<ChequeDepositEntry>();

        public ChequeDepositTransaction()
        {
        }

        public ChequeDepositTransaction(ChequeDepositTransaction other)
        {
            op_Assign(other);
        }

        public void op_Assign(ChequeDepositTransaction other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mBankAccountOid = other.mBankAccountOid;
            mBooked = other.mBooked;
            // Copies each cheque through its copy constructor into a new list. Adding to or
            // removing from one deposit's list then leaves the other's unchanged, and the entries
            // are separate objects.
            mEntries = other.mEntries.Select(e => new ChequeDepositEntry(e)).ToList();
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

        public NominalLedgerItemShort GetBankAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mBankAccountOid);
        }

        public string GetBankAccountOid()
        {
            return mBankAccountOid;
        }

        public bool IsBooked()
        {
            return mBooked;
        }

        /// <summary>The deposit's amount: the sum of its cheques.</summary>
        public VFixed GetAmount()
        {
            // Recomputed on each call: a deposit without cheques gives 0, and cheques of 100.00
            // and 250.50 give 350.50.
            return new VFixed(mEntries.Sum(e => e.GetAmount().GetDecimal()));
        }

        public VCurrency GetCurrency()
        {
            return FinanceSetup.GetFinanceSetup(mCompanyOid).GetBaseCurrency();
        }

        /// <summary>The deposited cheques.</summary>
        public List<ChequeDepositEntry> GetChequeDepositEntries()
        {
            // Returns the held list itself, not a copy, so changing it changes the deposit;
            // ChequeDepositEntryListState shows this list directly.
            return mEntries;
        }

        public static List<ChequeDepositTransaction> GetChequeDepositTransactions(string companyOid)
        {
            // Each call reads the store again and returns new objects for the company's deposits
            // only, booked or not; when none match the list is empty.
            return DataStore.GetRoot("chequeDeposits").Elements("ChequeDeposit")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        public static ChequeDepositTransaction GetChequeDepositTransaction(string objectID)
        {
            // The first element with a matching oid wins; when none matches it throws VException
            // instead of returning null.
            XElement element = DataStore.GetRoot("chequeDeposits").Elements("ChequeDeposit").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown cheque deposit " + objectID);
            return FromElement(element);
        }

        private static ChequeDepositTransaction FromElement(XElement element)
        {
            ChequeDepositTransaction deposit = new ChequeDepositTransaction();
            deposit.mObjectID = DataStore.GetString(element, "oid");
            deposit.mCompanyOid = DataStore.GetString(element, "company");
            deposit.mNumber = DataStore.GetString(element, "number");
            deposit.mTransactionDate = DataStore.GetDate(element, "date");
            deposit.mDocumentDate = DataStore.GetDate(element, "documentDate");
            deposit.mReference = DataStore.GetString(element, "reference");
            deposit.mText = DataStore.GetString(element, "text");
            deposit.mBankAccountOid = DataStore.GetString(element, "bankAccount");
            // Loads booked and unbooked deposits alike; callers tell them apart with IsBooked.
            deposit.mBooked = DataStore.GetBool(element, "booked");
            // Numbers the cheques from 1 in document order to build their object IDs. For example,
            // oid "D7" with two Cheque elements gives "D7/1" and "D7/2". The pre-increment makes
            // the first number 1.
            int index = 0;
            foreach (XElement cheque in element.Elements("Cheque"))
                deposit.mEntries.Add(new ChequeDepositEntry(deposit.mObjectID + "/" + ++index, DataStore.GetString(cheque, "chequeNumber"),
                    DataStore.GetString(cheque, "drawer"), DataStore.GetDate(cheque, "date"), DataStore.GetString(cheque, "account"),
                    DataStore.GetFixed(cheque, "amount").GetDecimal()));
            return deposit;
        }
    }
}
