/*
 * Holds one invoice or credit note line, filled either by copying another line or by reading a
 * Line element. The XML constructor computes every derived amount once. The tax is the net amount
 * times the percentage rate, rounded to the invoice currency's places. The base net and base tax
 * are each converted at the rate and rounded separately to the base currency's places. The getters
 * return these stored values as new VFixed objects, and the owning transaction sums them for its
 * totals.
 */
using System;
using System.Xml.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A line of an invoice or credit note: a net amount on a revenue or expense account and the tax
    /// on it (net amount times tax rate, rounded) on the tax account.
    /// </summary>
    public class InvoiceOrCreditNoteTransactionLine : VObject
    {
        private string mAccountOid = "";
        private decimal mNetAmount;
        private decimal mTaxAmount;
        private decimal mBaseNetAmount;
        private decimal mBaseTaxAmount;
        private string mTaxCode = "";
        private decimal mTaxRate;
        private string mTaxAccountOid = "";
        private string mCostCentreOid = "";
        private string mCostUnitOid = "";
        private string mText = "";
        /// <summary>
        /// Always ten slots: slot i holds the code read under the name "a" + (i + 1).
        /// </summary>
        private string[] mAnalysisCodes = new string[10];

        public InvoiceOrCreditNoteTransactionLine(InvoiceOrCreditNoteTransactionLine other)
        {
            mObjectID = other.mObjectID;
            mAccountOid = other.mAccountOid;
            mNetAmount = other.mNetAmount;
            mTaxAmount = other.mTaxAmount;
            mBaseNetAmount = other.mBaseNetAmount;
            mBaseTaxAmount = other.mBaseTaxAmount;
            mTaxCode = other.mTaxCode;
            mTaxRate = other.mTaxRate;
            mTaxAccountOid = other.mTaxAccountOid;
            mCostCentreOid = other.mCostCentreOid;
            mCostUnitOid = other.mCostUnitOid;
            mText = other.mText;
            // Cloning keeps the copy's analysis codes separate from the source line's.
            mAnalysisCodes = (string[])other.mAnalysisCodes.Clone();
        }

        /// <summary>Reads a Line element; base amounts are the amounts at the rate, rounded to the base currency.</summary>
        public InvoiceOrCreditNoteTransactionLine(string objectID, XElement element, decimal rate, int decimalPlaces, int baseDecimalPlaces)
        {
            mObjectID = objectID;
            mAccountOid = DataStore.GetString(element, "account");
            mNetAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            mTaxCode = DataStore.GetString(element, "taxCode");
            mTaxRate = DataStore.GetFixed(element, "taxRate").GetDecimal();
            // The tax rate is a percentage, hence the division by 100, and midpoints round away
            // from zero. Net 19.99 at rate 19 gives 3.7981, which rounds to 3.80 with 2 places.
            mTaxAmount = Math.Round(mNetAmount * mTaxRate / 100, decimalPlaces, MidpointRounding.AwayFromZero);
            // Net 33.33 at rate 1.2 gives 39.996, which rounds to 40.00 with 2 base places.
            mBaseNetAmount = Math.Round(mNetAmount * rate, baseDecimalPlaces, MidpointRounding.AwayFromZero);
            // Converts the tax that was already rounded, so rounding happens twice. Net 10.00 at 7
            // percent gives tax 0.70, and at rate 1.5 that gives a base tax of 1.05.
            mBaseTaxAmount = Math.Round(mTaxAmount * rate, baseDecimalPlaces, MidpointRounding.AwayFromZero);
            mTaxAccountOid = DataStore.GetString(element, "taxAccount");
            mCostCentreOid = DataStore.GetString(element, "costCentre");
            mCostUnitOid = DataStore.GetString(element, "costUnit");
            mText = DataStore.GetString(element, "text");
            for (int i = 0; i < 10; i++)
                mAnalysisCodes[i] = DataStore.GetString(element, "a" + (i + 1));
        }

        public NominalLedgerItemShort GetAccount()
        {
            // Looks the account up again from the stored oid on every call.
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        public VFixed GetNetAmount()
        {
            return new VFixed(mNetAmount);
        }

        public VFixed GetTaxAmount()
        {
            return new VFixed(mTaxAmount);
        }

        public VFixed GetBaseNetAmount()
        {
            return new VFixed(mBaseNetAmount);
        }

        public VFixed GetBaseTaxAmount()
        {
            return new VFixed(mBaseTaxAmount);
        }

        public string GetTaxCode()
        {
            return mTaxCode;
        }

        public VFixed GetTaxRate()
        {
            return new VFixed(mTaxRate);
        }

        public string GetTaxAccountOid()
        {
            return mTaxAccountOid;
        }

        public string GetCostCentreOid()
        {
            return mCostCentreOid;
        }

        public string GetCostUnitOid()
        {
            return mCostUnitOid;
        }

        public string GetText()
        {
            return mText;
        }

        /// <summary>The line's analysis codes; index = analysis number - 1.</summary>
        public string[] GetAnalysisCodes()
        {
            // Returns the line's own array, not a copy, so writes into it change this line.
            return mAnalysisCodes;
        }
    }
}
