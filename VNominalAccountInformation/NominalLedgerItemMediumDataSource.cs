/*
 * Exposes the nominal ledger item chosen in a NominalAccountInformationListState, with that list's
 * balance as its associated data. Unlike the transaction sources, nothing is cached: each
 * GetSelected builds a fresh wrapper from an item the list state fills in, and the data source
 * keeps no reference to what it returns.
 */
using System;
using BaseWrapper;
using Nomledger;

namespace VNominalAccountInformation
{
    public class NominalLedgerItemMediumDataSource : VarCom10.DataSource<NomledgerWrapper.NominalLedgerItemMedium, VFixed>
    {
        public virtual VFixed GetSelectedData()
        {
            return mSource.GetBalance();
        }

        public virtual NomledgerWrapper.NominalLedgerItemMedium GetSelected()
        {
            NomledgerWrapper.NominalLedgerItemMedium result = null;
            NomledgerWrapper.NominalLedgerItemMedium item = default;
            // The list state fills item through ref, and the wrapper constructed from it below is
            // what gets returned, while item itself is disposed either way.
            mSource.GetNominalLedgerItemMedium(ref item);
            bool created = false;
            try
            {
                result = new NomledgerWrapper.NominalLedgerItemMedium(item);
                created = true;
            }
            finally
            {
                // If the constructor throws, item is disposed here before the exception
                // propagates, and on success it is disposed after the block instead.
                if (!created)
                    item.Dispose();
            }
            item.Dispose();
            return result;
        }

        public virtual bool IsValid()
        {
            return mSource.IsValid();
        }

        public virtual void SetSelectedBo(NomledgerWrapper.NominalLedgerItemMedium value)
        {
            return;
        }

        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }

        public NominalLedgerItemMediumDataSource(NominalAccountInformationListState source)
        {
            mSource = source;
        }

        protected VNominalAccountInformation.NominalAccountInformationListState mSource;

    } // End of class NominalLedgerItemMediumDataSource 

}	// End of namespace VNominalAccountInformation
