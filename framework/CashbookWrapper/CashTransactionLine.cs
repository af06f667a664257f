/*
 * Holds one line of a cash transaction in memory: the account's object ID, the amount, the receipt
 * flag and the text. The constructor sets all of them and nothing changes them afterwards. The
 * account itself is looked up from its ID each time it is asked for.
 */
using BaseWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    /// <summary>A line of a cash transaction: a receipt into or a payment out of the cash account, against one account.</summary>
    public class CashTransactionLine : VObject
    {
        private string mAccountOid = "";
        private decimal mAmount;
        private bool mReceipt;
        private string mText = "";

        /// <summary>
        /// Copies every field, the object ID included, through the full constructor.
        /// </summary>
        public CashTransactionLine(CashTransactionLine other)
            : this(other.mObjectID, other.mAccountOid, other.mAmount, other.mReceipt, other.mText)
        {
        }

        public CashTransactionLine(string objectID, string accountOid, decimal amount, bool receipt, string text)
        {
            mObjectID = objectID;
            mAccountOid = accountOid;
            mAmount = amount;
            mReceipt = receipt;
            mText = text;
        }

        public NominalLedgerItemShort GetAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        /// <summary>
        /// Builds a new VFixed from the stored decimal on each call.
        /// </summary>
        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        public bool IsReceipt()
        {
            return mReceipt;
        }

        public string GetText()
        {
            return mText;
        }
    }
}
