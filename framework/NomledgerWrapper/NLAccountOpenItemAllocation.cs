/*
 * Reads allocation records from the "openItems" data root and turns each Allocation element into
 * an object that holds its date, its amount and the oids of its debit and credit open items. Every
 * lookup searches the elements again on each call. The open items and the adjustment are fetched
 * by oid only when their getters are called, so nothing is cached between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>An allocation of an amount between a debit and a credit open item, as data/openItems.xml lists it.</summary>
    public class NLAccountOpenItemAllocation : VObject
    {
        private VDate mDate = VDate.Empty();
        private string mDebitOpenItemOid = "";
        private string mCreditOpenItemOid = "";
        /// <summary>
        /// Kept as a plain decimal. GetAmount wraps it in a new VFixed on each call, so changing
        /// the returned value does not change the stored amount.
        /// </summary>
        private decimal mAmount;

        public NLAccountOpenItemAllocation()
        {
        }

        public VDate GetDate()
        {
            return mDate;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        public NLAccountOpenItem GetDebitOpenItem()
        {
            // Resolved from the stored oid each time it is called rather than kept on the object.
            return NLAccountOpenItem.GetNLAccountOpenItemByOid(mDebitOpenItemOid);
        }

        public NLAccountOpenItem GetCreditOpenItem()
        {
            return NLAccountOpenItem.GetNLAccountOpenItemByOid(mCreditOpenItemOid);
        }

        /// <summary>The adjustment that settles a difference left by this allocation; null when there is none.</summary>
        public NLAccountAllocationAdjustment GetAdjustment()
        {
            // Looked up by the allocation's own oid, not by either open item's oid.
            return NLAccountAllocationAdjustment.GetNLAccountAllocationAdjustment(mObjectID);
        }

        /// <summary>The allocations in which the open item is the debit or the credit item.</summary>
        public static List<NLAccountOpenItemAllocation> GetNLAccountOpenItemAllocations(string openItemOid)
        {
            // An element matches when the oid is its debit item or its credit item. Each element
            // is tested once, so an allocation that names the same item on both sides appears
            // once. With no match the list is empty.
            return DataStore.GetRoot("openItems").Elements("Allocation")
                .Where(e => DataStore.GetString(e, "debitItem") == openItemOid || DataStore.GetString(e, "creditItem") == openItemOid)
                .Select(FromElement).ToList();
        }

        public static NLAccountOpenItemAllocation GetNLAccountOpenItemAllocation(string objectID)
        {
            XElement element = DataStore.GetRoot("openItems").Elements("Allocation").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            if (element == null)
                throw new VException("Unknown allocation " + objectID);
            return FromElement(element);
        }

        private static NLAccountOpenItemAllocation FromElement(XElement element)
        {
            NLAccountOpenItemAllocation allocation = new NLAccountOpenItemAllocation();
            allocation.mObjectID = DataStore.GetString(element, "oid");
            allocation.mDate = DataStore.GetDate(element, "date");
            allocation.mDebitOpenItemOid = DataStore.GetString(element, "debitItem");
            allocation.mCreditOpenItemOid = DataStore.GetString(element, "creditItem");
            allocation.mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            return allocation;
        }
    }
}
