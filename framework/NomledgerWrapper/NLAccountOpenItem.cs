/*
 * Reads open items from the openItems store and works out how far each one is allocated.
 * FromElement reads only the stored fields. The allocated amount, remaining amount and state are
 * recomputed on every call by loading the item's allocations and their adjustments. The read-only
 * properties forward to those getters so a list can bind to them, which makes each of those
 * columns query the store again for every row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// An open item of a nominal account that keeps open items, as data/openItems.xml lists it: the
    /// amount a transaction debited or credited to the account. Its allocated and remaining amounts
    /// come from the allocations with opposite items and their adjustments.
    /// </summary>
    public class NLAccountOpenItem : VObject
    {
        private string mCompanyOid = "";
        private string mAccountOid = "";
        private string mTransactionOid = "";
        private VDate mDate = VDate.Empty();
        private string mReference = "";
        private string mText = "";
        private decimal mAmount;
        /// <summary>
        /// Holds true only when the side attribute is exactly "D"; any other value, empty included,
        /// reads as not debit.
        /// </summary>
        private bool mDebit;

        public NLAccountOpenItem()
        {
        }

        /// <summary>
        /// Copies every field and gives the date as a new VDate, so the target does not share the
        /// source's date object.
        /// </summary>
        public void Assign(NLAccountOpenItem other)
        {
            mObjectID = other.mObjectID;
            mCompanyOid = other.mCompanyOid;
            mAccountOid = other.mAccountOid;
            mTransactionOid = other.mTransactionOid;
            mDate = new VDate(other.mDate);
            mReference = other.mReference;
            mText = other.mText;
            mAmount = other.mAmount;
            mDebit = other.mDebit;
        }

        public string GetCompanyOid()
        {
            return mCompanyOid;
        }

        public NominalLedgerItemShort GetAccount()
        {
            return NominalLedgerItemShort.GetNominalLedgerItemShort(mAccountOid);
        }

        public string GetAccountOid()
        {
            return mAccountOid;
        }

        /// <summary>The transaction that booked the item.</summary>
        public string GetTransactionOid()
        {
            return mTransactionOid;
        }

        public VDate GetDate()
        {
            return mDate;
        }

        public string GetReference()
        {
            return mReference;
        }

        public string GetText()
        {
            return mText;
        }

        public VFixed GetAmount()
        {
            return new VFixed(mAmount);
        }

        public bool IsDebit()
        {
            return mDebit;
        }

        /// <summary>The allocations of this item with items on the other side.</summary>
        public List<NLAccountOpenItemAllocation> GetAllocations()
        {
            return NLAccountOpenItemAllocation.GetNLAccountOpenItemAllocations(mObjectID);
        }

        /// <summary>The sum of its allocations plus the adjustments of them that settle this item.</summary>
        public VFixed GetAllocatedAmount()
        {
            decimal allocated = 0;
            foreach (NLAccountOpenItemAllocation allocation in GetAllocations())
            {
                allocated += allocation.GetAmount().GetDecimal();
                NLAccountAllocationAdjustment adjustment = allocation.GetAdjustment();
                // An adjustment counts only when it settles this item, not the opposite one; e.g.
                // allocations of 60 and 30, the second with an adjustment of 10 on this item, give
                // 100.
                if (adjustment != null && adjustment.GetOpenItemOid() == mObjectID)
                    allocated += adjustment.GetAmount().GetDecimal();
            }
            return new VFixed(allocated);
        }

        public VFixed GetRemainingAmount()
        {
            // The stored amount less the allocated sum, e.g. 100 with 60 allocated leaves 40, and
            // 100 with 120 allocated gives -20.
            return new VFixed(mAmount - GetAllocatedAmount().GetDecimal());
        }

        public AllocationStateEnum GetAllocationState()
        {
            decimal allocated = GetAllocatedAmount().GetDecimal();
            // With amount 100, an allocated 0 (including no allocations) is not allocated, exactly
            // 100 is allocated, and 40 or 120 is partially allocated.
            if (allocated == 0)
                return AllocationStateEnum.allocationstateNotAllocated;
            return allocated == mAmount ? AllocationStateEnum.allocationstateAllocated : AllocationStateEnum.allocationstatePartiallyAllocated;
        }

        /// <summary>The values the open item list binds its columns to.</summary>
        public VDate Date
        {
            get { return mDate; }
        }

        public string Reference
        {
            get { return mReference; }
        }

        public decimal Amount
        {
            get { return mAmount; }
        }

        public decimal AllocatedAmount
        {
            get { return GetAllocatedAmount().GetDecimal(); }
        }

        public decimal RemainingAmount
        {
            get { return GetRemainingAmount().GetDecimal(); }
        }

        public AllocationStateEnum AllocationState
        {
            get { return GetAllocationState(); }
        }

        /// <summary>The open items of the account in the setting's company, the earliest first, handed out in batches.</summary>
        public static NLAccountOpenItemCallback GetNLAccountOpenItems(NominalLedgerItemMedium account)
        {
            // The account id comes from the account's short form and the company from its company
            // setting; items are loaded for the whole company, then filtered to the account,
            // keeping their date order.
            string accountOid = account.GetNominalLedgerItemShort().GetObjectID();
            return new NLAccountOpenItemCallback(GetCompanyOpenItems(account.GetNLItemCompanySetting().GetCompanyOid())
                .Where(i => i.mAccountOid == accountOid).ToList());
        }

        /// <summary>All open items of the company, the earliest first.</summary>
        public static List<NLAccountOpenItem> GetCompanyOpenItems(string companyOid)
        {
            return DataStore.GetRoot("openItems").Elements("OpenItem")
                .Where(e => DataStore.GetString(e, "company") == companyOid).Select(FromElement).OrderBy(i => i.mDate).ToList();
        }

        public static NLAccountOpenItem GetNLAccountOpenItemByOid(string objectID)
        {
            XElement element = DataStore.GetRoot("openItems").Elements("OpenItem").FirstOrDefault(e => DataStore.GetString(e, "oid") == objectID);
            // An unknown id throws, so an adjustment's GetOpenItem fails on a missing item rather
            // than giving null.
            if (element == null)
                throw new VException("Unknown open item " + objectID);
            return FromElement(element);
        }

        private static NLAccountOpenItem FromElement(XElement element)
        {
            NLAccountOpenItem item = new NLAccountOpenItem();
            item.mObjectID = DataStore.GetString(element, "oid");
            item.mCompanyOid = DataStore.GetString(element, "company");
            item.mAccountOid = DataStore.GetString(element, "account");
            item.mTransactionOid = DataStore.GetString(element, "transaction");
            item.mDate = DataStore.GetDate(element, "date");
            item.mReference = DataStore.GetString(element, "reference");
            item.mText = DataStore.GetString(element, "text");
            item.mAmount = DataStore.GetFixed(element, "amount").GetDecimal();
            item.mDebit = DataStore.GetString(element, "side") == "D";
            return item;
        }
    }
}
