using System;
using System.Collections.Generic;
using Nomledger;

namespace VNominalAccountInformation
{
    /// <summary>
    /// This class can be used to enable a CompositeComponents._ListView to display a collection of NomledgerWrapper.NominalLedgerItem objects.
    /// </summary>
    public class NominalLedgerItemDataSource : VarCom10.DataSource<NomledgerWrapper.NominalLedgerItem, Nomledger.NominalLedgerData>
    {
        /// <summary>
        /// Called when the control needs to retrieve the data associated with the currently selected object  eg Multi List view Footer values.
        /// </summary>
        /// <returns>The data associated with the selected object.</returns>
        public virtual Nomledger.NominalLedgerData GetSelectedData()
        {
            return mSource.GetNominalLedgerData();
        }

        public virtual NomledgerWrapper.NominalLedgerItem GetSelected()
        {
            NomledgerWrapper.NominalLedgerItem item = default;
            mSource.GetNominalLedgerItem(ref item);
            bool created = false;
            NomledgerWrapper.NominalLedgerItem result;
            try
            {
                result = new NomledgerWrapper.NominalLedgerItem(item);
                created = true;
            }
            finally
            {
                if (!created)
                {
                    item.Dispose();
                }
            }
            item.Dispose();
            return result;
        }

        public virtual bool IsValid()
        {
            return mSource.IsValid();
        }

        public virtual void SetSelectedBo(NomledgerWrapper.NominalLedgerItem value)
        {
            return;
        }

        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }

        public NominalLedgerItemDataSource(NominalAccountInformationListState source)
        {
            mSource = source;
        }

        protected NominalAccountInformationListState mSource;

    } // End of class NominalLedgerItemDataSource 

}	// End of namespace VNominalAccountInformation
