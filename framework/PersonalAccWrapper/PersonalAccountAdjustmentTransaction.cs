/*
 * Loads personal account adjustments from the "adjustments" store root, either all of one company
 * or a single one by oid, and exposes their fields through getters. Unlike an invoice, an
 * adjustment has one amount and no lines, rate or stored currency. GetCurrency asks the company's
 * finance setup for its base currency on every call instead. FromElement reads all fields in one
 * pass. The copy constructor copies them, building new VDate objects for the two dates.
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
    /// An adjustment of a personal account in the base currency (a discount or write-off), as
    /// data/adjustments.xml lists it: the amount leaves the control account for the adjustment account.
    /// </summary>
    public class PersonalAccountAdjustmentTransaction : VObject
    {
        private string mCompanyOid = "";
        private string mNumber = "";
        private bool mReceivable;
        private VDate mTransactionDate = VDate.Empty();
        private VDate mDocumentDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private string mPersonalAccount = "";
        private string mPersonalAccountName = "";
        private string mControlAccountOid = "";
        private string mAdjustmentAccountOid = "";
        /// <summary>
        /// Stored exactly as read, with no rounding and no conversion, since the amount is already
        /// in the base currency.
        /// </summary>
        private decimal mAmount;

        public PersonalAccountAdjustmentTransaction()
        {
        }

        public PersonalAccountAdjustmentTransaction(PersonalAccountAdjustmentTransaction other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mNumber = other.mNumber;
            mReceivable = other.mReceivable;
            // New VDate objects keep the copy's dates separate from the source's; the other fields
            // are strings, a bool and a decimal.
            mTransactionDate = new VDate(other.mTransactionDate);
            mDocumentDate = new VDate(other.mDocumentDate);
            mReference = other.mReference;
            mText = other.mText;
            mPersonalAccount = other.mPersonalAccount;
            mPersonalAccountName = other.mPersonalAccountName;
            mControlAccountOid = other.mControlAccountOid;
            mAdjustmentAccountOid = other.mAdjustmentAccountOid;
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

        /// <summary>True for a customer's account, false for a supplier's.</summary>
        public bool IsReceivable()
        {
            return mReceivable;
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
            // Looks the account up again from the stored oid on every call, as
            // GetAdjustmentAccount does for the adjustment account.
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mControlAccountOid);
        }

        public string GetControlAccountOid()
        {
            return mControlAccountOid;
        }

        public NominalLedgerItemShort GetAdjustmentAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAdjustmentAccountOid);
        }

        public string GetAdjustmentAccountOid()
        {
            return mAdjustmentAccountOid;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        public VCurrency GetCurrency()
        {
            // Looked up on each call rather than stored, so the result depends on mCompanyOid and
            // on that company's finance setup at the time of the call.
            return FinanceSetup.GetFinanceSetup(mCompanyOid).GetBaseCurrency();
        }

        public static List<PersonalAccountAdjustmentTransaction> GetPersonalAccountAdjustmentTransactions(string companyOid)
        {
            // Parses every Adjustment element whose company value matches exactly, in element
            // order. No match gives an empty list.
            return DataStore.GetRoot("adjustments").Elements("Adjustment")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).ToList();
        }

        public static PersonalAccountAdjustmentTransaction GetPersonalAccountAdjustmentTransaction(string objectID)
        {
            // If several elements share the oid, the first one wins; if none has it, a VException
            // is thrown.
            XElement element = DataStore.GetRoot("adjustments").Elements("Adjustment").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown personal account adjustment " + objectID);
            return FromElement(element);
        }

        private static PersonalAccountAdjustmentTransaction FromElement(XElement element)
        {
            PersonalAccountAdjustmentTransaction adjustment = new PersonalAccountAdjustmentTransaction();
            adjustment.mObjectID = DataStore.GetString(element, "oid");
            adjustment.mCompanyOid = DataStore.GetString(element, "company");
            adjustment.mNumber = DataStore.GetString(element, "number");
            // Only the exact value "receivable" marks a customer's account; any other kind is
            // treated as a supplier's.
            adjustment.mReceivable = DataStore.GetString(element, "kind") == "receivable";
            adjustment.mTransactionDate = DataStore.GetDate(element, "date");
            adjustment.mDocumentDate = DataStore.GetDate(element, "documentDate");
            adjustment.mReference = DataStore.GetString(element, "reference");
            adjustment.mText = DataStore.GetString(element, "text");
            adjustment.mPersonalAccount = DataStore.GetString(element, "personalAccount");
            adjustment.mPersonalAccountName = DataStore.GetString(element, "personalAccountName");
            adjustment.mControlAccountOid = DataStore.GetString(element, "controlAccount");
            adjustment.mAdjustmentAccountOid = DataStore.GetString(element, "adjustmentAccount");
            // The amount is read as it stands. Unlike invoice lines, it is not rounded to any
            // currency's decimal places.
            adjustment.mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            return adjustment;
        }
    }
}
