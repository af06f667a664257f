using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// The adjustment of an allocation, as data/openItems.xml lists it: the difference left on one of
    /// the allocated open items, settled by a transaction that books it to the adjustment account.
    /// </summary>
    public class NLAccountAllocationAdjustment : VObject
    {
        private string mOpenItemOid = "";
        private VDate mDate = VDate.Empty();
        private decimal mAmount;
        private string mAccountOid = "";
        private string mTransactionOid = "";
        private string mText = "";

        public NLAccountAllocationAdjustment()
        {
        }

        /// <summary>The open item whose difference the adjustment settles.</summary>
        public string GetOpenItemOid()
        {
            return mOpenItemOid;
        }

        public NLAccountOpenItem GetOpenItem()
        {
            return NLAccountOpenItem.GetNLAccountOpenItemByOid(mOpenItemOid);
        }

        public VDate GetDate()
        {
            return mDate;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        /// <summary>The account the difference is booked to.</summary>
        public NominalLedgerItemShort GetAdjustmentAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        /// <summary>The nominal ledger transaction that books the difference.</summary>
        public string GetTransactionOid()
        {
            return mTransactionOid;
        }

        public string GetText()
        {
            return mText;
        }

        /// <summary>The adjustment of the allocation; null when the allocation has none.</summary>
        public static NLAccountAllocationAdjustment GetNLAccountAllocationAdjustment(string allocationOid)
        {
            XElement element = DataStore.GetRoot("openItems").Elements("AllocationAdjustment").FirstOrDefault(e => DataStore.GetString(e, "allocation") == allocationOid);
            if (element == null)
                return null;
            NLAccountAllocationAdjustment adjustment = new NLAccountAllocationAdjustment();
            adjustment.mObjectID = DataStore.GetString(element, "oid");
            adjustment.mOpenItemOid = DataStore.GetString(element, "openItem");
            adjustment.mDate = DataStore.GetDate(element, "date");
            adjustment.mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            adjustment.mAccountOid = DataStore.GetString(element, "account");
            adjustment.mTransactionOid = DataStore.GetString(element, "transaction");
            adjustment.mText = DataStore.GetString(element, "text");
            return adjustment;
        }
    }
}
