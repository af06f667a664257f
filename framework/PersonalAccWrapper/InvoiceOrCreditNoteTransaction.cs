/*
 * Loads invoices and credit notes from the "invoices" store root, either all of one company or a
 * single one by oid. FromElement fills the header, chooses currency and rate, and builds the
 * lines, handing each one the rate and both currencies' decimal places so the line rounds its own
 * tax and base amounts. The totals are never stored; net, tax, gross and base gross are summed
 * over the lines on each call. Each total is therefore the sum of values already rounded per line.
 * op_Assign and the copy constructor make a deep copy, including new line objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// An invoice or credit note of a personal account, receivable (customer invoice) or payable
    /// (supplier invoice, "advice"), as data/invoices.xml lists it. Its lines hold net amounts and tax
    /// in the invoice's currency; the gross amount goes to the personal account's control account.
    /// </summary>
    public class InvoiceOrCreditNoteTransaction : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        private bool mReceivable;
        private bool mCreditNote;
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private string mPersonalAccount = "";
        private string mPersonalAccountName = "";
        private string mControlAccountOid = "";
        private VCurrency mCurrency = new VCurrency();
        private decimal mRate;
        /// <summary>
        /// op_Assign replaces this list with newly built line objects, so a copy never shares lines
        /// with its source.
        /// </summary>
        private List<InvoiceOrCreditNoteTransactionLine> mLines = new List<InvoiceOrCreditNoteTransactionLine>();

        public InvoiceOrCreditNoteTransaction()
        {
        }

        public InvoiceOrCreditNoteTransaction(InvoiceOrCreditNoteTransaction other)
        {
            // Delegates to op_Assign, which sets every field, so all the field initialiser values
            // are overwritten.
            op_Assign(other);
        }

        public void op_Assign(InvoiceOrCreditNoteTransaction other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mReceivable = other.mReceivable;
            mCreditNote = other.mCreditNote;
            // New VDate and VCurrency objects keep the copy's dates and currency separate from the
            // source's.
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mPersonalAccount = other.mPersonalAccount;
            mPersonalAccountName = other.mPersonalAccountName;
            mControlAccountOid = other.mControlAccountOid;
            mCurrency = new VCurrency(other.mCurrency);
            mRate = other.mRate;
            mLines = other.mLines.Select(l => new InvoiceOrCreditNoteTransactionLine(l)).ToList();
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public string GetNumber()
        {
            return mNumber;
        }

        /// <summary>True for a customer invoice or credit note, false for a supplier's.</summary>
        public bool IsReceivable()
        {
            return mReceivable;
        }

        public bool IsCreditNote()
        {
            return mCreditNote;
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

        /// <summary>The customer's or supplier's account number.</summary>
        public string GetPersonalAccount()
        {
            return mPersonalAccount;
        }

        public string GetPersonalAccountName()
        {
            return mPersonalAccountName;
        }

        public NominalLedgerItemShort GetControlAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mControlAccountOid);
        }

        public string GetControlAccountOid()
        {
            return mControlAccountOid;
        }

        public VCurrency GetCurrency()
        {
            return mCurrency;
        }

        public VFixed GetRate()
        {
            return new VFixed(mRate);
        }

        public VFixed GetNetAmount()
        {
            return new VFixed(mLines.Sum(l => l.GetNetAmount().GetDecimal()));
        }

        public VFixed GetTaxAmount()
        {
            return new VFixed(mLines.Sum(l => l.GetTaxAmount().GetDecimal()));
        }

        public VFixed GetGrossAmount()
        {
            // Adds each line's net and tax. With no lines, this and the other totals are 0.
            return new VFixed(mLines.Sum(l => l.GetNetAmount().GetDecimal() + l.GetTaxAmount().GetDecimal()));
        }

        /// <summary>The gross amount in the base currency: the sum of the lines' base net and tax amounts.</summary>
        public VFixed GetBaseGrossAmount()
        {
            // Each line's base net and base tax are rounded separately, so this can differ from
            // converting the gross once. With two lines of net 0.01, tax rate 0, rate 1.5 and 2
            // base places, each base net is 0.015, rounded to 0.02, for a total of 0.04.
            // Converting the gross 0.02 once would give 0.03.
            return new VFixed(mLines.Sum(l => l.GetBaseNetAmount().GetDecimal() + l.GetBaseTaxAmount().GetDecimal()));
        }

        public List<InvoiceOrCreditNoteTransactionLine> GetLines()
        {
            // Returns the internal list, so adding or removing lines changes this transaction and
            // its totals.
            return mLines;
        }

        public static List<InvoiceOrCreditNoteTransaction> GetInvoiceOrCreditNoteTransactions(string companyOid)
        {
            // Parses every Invoice element whose company value matches exactly, in element order.
            // No match gives an empty list.
            return DataStore.GetRoot("invoices").Elements("Invoice")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        public static InvoiceOrCreditNoteTransaction GetInvoiceOrCreditNoteTransaction(string objectID)
        {
            // If several elements share the oid, the first one wins; if none has it, a VException
            // is thrown.
            XElement element = DataStore.GetRoot("invoices").Elements("Invoice").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown invoice or credit note " + objectID);
            return FromElement(element);
        }

        /// <summary>An invoice without currency is in the company's base currency.</summary>
        private static InvoiceOrCreditNoteTransaction FromElement(XElement element)
        {
            InvoiceOrCreditNoteTransaction invoice = new InvoiceOrCreditNoteTransaction();
            invoice.mObjectID = DataStore.GetString(element, "oid");
            invoice.mCompanyOid = DataStore.GetString(element, "company");
            invoice.mNumber = DataStore.GetString(element, "number");
            // Only the exact value "receivable" marks a customer document; any other kind is
            // treated as a supplier's.
            invoice.mReceivable = DataStore.GetString(element, "kind") == "receivable";
            invoice.mCreditNote = DataStore.GetBool(element, "creditNote");
            invoice.mTransactionDate = DataStore.GetDate(element, "date");
            invoice.mDocumentDate = DataStore.GetDate(element, "documentDate");
            invoice.mReference = DataStore.GetString(element, "reference");
            invoice.mText = DataStore.GetString(element, "text");
            invoice.mPersonalAccount = DataStore.GetString(element, "personalAccount");
            invoice.mPersonalAccountName = DataStore.GetString(element, "personalAccountName");
            invoice.mControlAccountOid = DataStore.GetString(element, "controlAccount");
            // The base currency is needed twice: as the fallback currency and for the decimal
            // places every line rounds its base amounts to.
            VCurrency baseCurrency = FinanceSetup.GetFinanceSetup(invoice.mCompanyOid).GetBaseCurrency();
            string currency = DataStore.GetString(element, "currency");
            invoice.mCurrency = currency.Length == 0 ? baseCurrency : VCurrency.GetCurrency(currency);
            // An empty currency means the base currency at rate 1, and the rate is then not read
            // at all. A line of 100 in such an invoice therefore has a base net of 100.
            invoice.mRate = currency.Length == 0 ? 1 : DataStore.GetFixed(element, "rate").GetDecimal();
            int index = 0;
            foreach (XElement line in element.Elements("Line"))
                invoice.mLines.Add(new InvoiceOrCreditNoteTransactionLine(invoice.mObjectID + "/" + ++index, line, invoice.mRate,
                    invoice.mCurrency.DecimalPlaces, baseCurrency.DecimalPlaces));
            return invoice;
        }
    }
}
