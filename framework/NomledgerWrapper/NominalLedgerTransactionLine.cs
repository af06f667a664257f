/*
 * Holds one line of a nominal ledger transaction, filled either by copying another line or by
 * reading a Line element through DataStore. The XML constructor works out the base-currency amount
 * once, from the amount, a rate supplied by the caller and the base currency's decimal places.
 * After that the getters only wrap the stored decimals in new VFixed values or return the stored
 * strings. The ten analysis codes are read under the names a1 to a10 into a fixed ten-slot array.
 */
using System;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>A line of a nominal ledger transaction: one account debited or credited with an amount.</summary>
    public class NominalLedgerTransactionLine : VObject
    {
        private string mAccountOid = "";
        private bool mDebit;
        private decimal mAmount;
        private decimal mBaseAmount;
        private string mText = "";
        private string mCostCentreOid = "";
        private string mCostUnitOid = "";
        private string mTaxCode = "";
        private decimal mTaxRate;
        private string mNote = "";
        /// <summary>
        /// Always ten slots: slot i holds the code read under the name "a" + (i + 1), so slot 0 is
        /// a1 and slot 9 is a10.
        /// </summary>
        private string[] mAnalysisCodes = new string[10];
        private string mRelatedCompanyOid = "";

        public NominalLedgerTransactionLine(NominalLedgerTransactionLine other)
        {
            mObjectID = other.mObjectID;
            mAccountOid = other.mAccountOid;
            mDebit = other.mDebit;
            mAmount = other.mAmount;
            mBaseAmount = other.mBaseAmount;
            mText = other.mText;
            mCostCentreOid = other.mCostCentreOid;
            mCostUnitOid = other.mCostUnitOid;
            mTaxCode = other.mTaxCode;
            mTaxRate = other.mTaxRate;
            mNote = other.mNote;
            // Cloning the array keeps the copy's analysis codes separate from the source line's.
            // The other fields are strings, decimals and a bool, so assigning them is enough.
            mAnalysisCodes = (string[])other.mAnalysisCodes.Clone();
            mRelatedCompanyOid = other.mRelatedCompanyOid;
        }

        /// <summary>Reads a Line element; the base amount is the amount at the rate, rounded to the base currency.</summary>
        public NominalLedgerTransactionLine(string objectID, XElement element, decimal rate, int baseDecimalPlaces)
        {
            mObjectID = objectID;
            mAccountOid = DataStore.GetString(element, "account");
            // Only the exact value "D" makes the line a debit. Any other value, including "d",
            // makes it a credit.
            mDebit = DataStore.GetString(element, "side") == "D";
            mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            // Rounds half away from zero to the base currency's places. At rate 1 with 2 places,
            // 10.125 gives 10.13 and -10.125 gives -10.13, where banker's rounding would give
            // 10.12 and -10.12.
            mBaseAmount = Math.Round(mAmount * rate, baseDecimalPlaces, MidpointRounding.AwayFromZero);
            mText = DataStore.GetString(element, "text");
            mCostCentreOid = DataStore.GetString(element, "costCentre");
            mCostUnitOid = DataStore.GetString(element, "costUnit");
            mTaxCode = DataStore.GetString(element, "taxCode");
            mTaxRate = DataStore.GetFixed(element, "taxRate").GetDecimal();
            mNote = DataStore.GetString(element, "note");
            for (int i = 0; i < 10; i++)
                mAnalysisCodes[i] = DataStore.GetString(element, "a" + (i + 1));
            mRelatedCompanyOid = DataStore.GetString(element, "relatedCompany");
        }

        public NominalLedgerItemShort GetAccount()
        {
            // Looks the account up again from the stored oid on every call; the line itself keeps
            // only the oid.
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        public bool IsDebit()
        {
            return mDebit;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        public VFixed GetBaseAmount()
        {
            return new VFixed(mBaseAmount);
        }

        public string GetText()
        {
            return mText;
        }

        public string GetCostCentreOid()
        {
            return mCostCentreOid;
        }

        public string GetCostUnitOid()
        {
            return mCostUnitOid;
        }

        public string GetTaxCode()
        {
            return mTaxCode;
        }

        public VFixed GetTaxRate()
        {
            return new VFixed(mTaxRate);
        }

        public string GetNote()
        {
            return mNote;
        }

        /// <summary>The line's analysis codes; index = analysis number - 1.</summary>
        public string[] GetAnalysisCodes()
        {
            // Returns the line's own array rather than a copy, so a caller that writes into it
            // changes this line.
            return mAnalysisCodes;
        }

        public string GetRelatedCompanyOid()
        {
            return mRelatedCompanyOid;
        }
    }
}
