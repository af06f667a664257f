/*
 * Holds one deposited cheque in memory: its number, drawer, cheque date, account object ID and
 * amount. A constructor sets these and they are only read afterwards. GetAccount resolves the
 * account from its ID on each call, and GetAmount wraps the stored decimal in a new VFixed.
 */
using BaseWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    /// <summary>A cheque of a cheque deposit: its number, drawer and date, and the account it is credited to.</summary>
    public class ChequeDepositEntry : VObject
    {
        private string mChequeNumber = "";
        private string mDrawer = "";
        private VDate mChequeDate = VDate.Empty();
        private string mAccountOid = "";
        private decimal mAmount;

        public ChequeDepositEntry()
        {
        }

        /// <summary>
        /// Passes the date as a new VDate so the copy does not share it with the source; the other
        /// fields are strings and a decimal.
        /// </summary>
        public ChequeDepositEntry(ChequeDepositEntry other)
            : this(other.mObjectID, other.mChequeNumber, other.mDrawer, new VDate(other.mChequeDate), other.mAccountOid, other.mAmount)
        {
        }

        /// <summary>
        /// Stores the given chequeDate as passed, without copying it.
        /// </summary>
        public ChequeDepositEntry(string objectID, string chequeNumber, string drawer, VDate chequeDate, string accountOid, decimal amount)
        {
            mObjectID = objectID;
            mChequeNumber = chequeNumber;
            mDrawer = drawer;
            mChequeDate = chequeDate;
            mAccountOid = accountOid;
            mAmount = amount;
        }

        public string GetChequeNumber()
        {
            return mChequeNumber;
        }

        public string GetDrawer()
        {
            return mDrawer;
        }

        public VDate GetChequeDate()
        {
            return mChequeDate;
        }

        public NominalLedgerItemShort GetAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }
    }
}
