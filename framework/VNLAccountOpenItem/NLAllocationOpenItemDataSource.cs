/*
 * Turns an allocation data source into an open item data source that yields the debit or the
 * credit open item of the selected allocation. Change events and validity come straight from the
 * wrapped source. Setting a selection does nothing, and the selected data is always null.
 */
using System;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>Supplies the debit or the credit open item of the allocation that the source has selected.</summary>
    public class NLAllocationOpenItemDataSource : DataSource<NLAccountOpenItem, EmptyData>
    {
        private readonly DataSource<NLAccountOpenItemAllocation, EmptyData> mSource;
        private readonly bool mDebit;

        /// <summary>
        /// Handlers are attached to the wrapped source, so they fire when the selected allocation
        /// changes.
        /// </summary>
        public event EventHandler SelectedBoChanged
        {
            add { mSource.SelectedBoChanged += value; }
            remove { mSource.SelectedBoChanged -= value; }
        }

        public NLAllocationOpenItemDataSource(DataSource<NLAccountOpenItemAllocation, EmptyData> source, bool debit)
        {
            mSource = source;
            mDebit = debit;
        }

        public NLAccountOpenItem GetSelected()
        {
            // The side is fixed by the flag given at construction.
            return mDebit ? mSource.GetSelected().GetDebitOpenItem() : mSource.GetSelected().GetCreditOpenItem();
        }

        public EmptyData GetSelectedData()
        {
            return null;
        }

        public bool IsValid()
        {
            return mSource.IsValid();
        }

        public void SetSelectedBo(NLAccountOpenItem value)
        {
        }
    }
}
