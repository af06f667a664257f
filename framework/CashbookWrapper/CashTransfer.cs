/*
 * Reads cash transfers from the "cashTransfers" data store root. The static getters pick
 * CashTransfer elements by company or by object ID, and FromElement maps each one into a new
 * object. The from and to accounts are kept as object IDs and resolved to ledger items on each
 * call. The currency is never stored; it is taken from the company's finance setup. op_Assign and
 * the copy constructor give a separate object with its own copies of the dates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    /// <summary>A transfer of an amount in the base currency from one cash or bank account to another, as data/cashTransfers.xml lists it.</summary>
    public class CashTransfer : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private string mFromAccountOid = "";
        private string mToAccountOid = "";
        private decimal mAmount;

        public CashTransfer()
        {
        }

        public CashTransfer(CashTransfer other)
        {
            op_Assign(other);
        }

        /// <summary>
        /// Copies every field; both dates become new VDate objects, so the two transfers do not
        /// share date objects.
        /// </summary>
        public void op_Assign(CashTransfer other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mFromAccountOid = other.mFromAccountOid;
            mToAccountOid = other.mToAccountOid;
            mAmount = other.mAmount;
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

        public NominalLedgerItemShort GetFromAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mFromAccountOid);
        }

        public string GetFromAccountOid()
        {
            return mFromAccountOid;
        }

        public NominalLedgerItemShort GetToAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mToAccountOid);
        }

        public string GetToAccountOid()
        {
            return mToAccountOid;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        /// <summary>
        /// Follows the company's base currency at the time of the call, so a transfer carries no
        /// currency of its own.
        /// </summary>
        public VCurrency GetCurrency()
        {
            return FinanceSetup.GetFinanceSetup(mCompanyOid).GetBaseCurrency();
        }

        /// <summary>
        /// Each call reads the store again and returns new objects. Transfers of other companies
        /// are skipped, and when none match the list is empty.
        /// </summary>
        public static List<CashTransfer> GetCashTransfers(string companyOid)
        {
            return DataStore.GetRoot("cashTransfers").Elements("CashTransfer")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        /// <summary>
        /// The first element with a matching oid wins; when none matches it throws VException, so
        /// an unknown ID never gives null.
        /// </summary>
        public static CashTransfer GetCashTransfer(string objectID)
        {
            XElement element = DataStore.GetRoot("cashTransfers").Elements("CashTransfer").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown cash transfer " + objectID);
            return FromElement(element);
        }

        private static CashTransfer FromElement(XElement element)
        {
            CashTransfer transfer = new CashTransfer();
            transfer.mObjectID = DataStore.GetString(element, "oid");
            transfer.mCompanyOid = DataStore.GetString(element, "company");
            transfer.mNumber = DataStore.GetString(element, "number");
            // The store's "date" attribute becomes the transaction date; "documentDate" is kept
            // separately.
            transfer.mTransactionDate = DataStore.GetDate(element, "date");
            transfer.mDocumentDate = DataStore.GetDate(element, "documentDate");
            transfer.mReference = DataStore.GetString(element, "reference");
            transfer.mText = DataStore.GetString(element, "text");
            transfer.mFromAccountOid = DataStore.GetString(element, "fromAccount");
            transfer.mToAccountOid = DataStore.GetString(element, "toAccount");
            // The amount is read as a VFixed and stored as its decimal.
            transfer.mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            return transfer;
        }
    }
}
