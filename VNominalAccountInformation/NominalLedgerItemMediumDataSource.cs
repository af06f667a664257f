using System;
using BaseWrapper;
using Nomledger;

namespace VNominalAccountInformation
{
    public class NominalLedgerItemMediumDataSource : VarCom10.DataSource<NomledgerWrapper.NominalLedgerItemMedium, VFixed>
    {
        public virtual VFixed GetSelectedData()
        {
            VFixed sts = mSource.GetBalance();
            return sts;
        }

        public virtual NomledgerWrapper.NominalLedgerItemMedium GetSelected()
        {
            NomledgerWrapper.NominalLedgerItemMedium _r = null;
            NomledgerWrapper.NominalLedgerItemMedium item = default;
            mSource.GetNominalLedgerItemMedium(ref item);
            bool created = false;
            try
            {
                _r = new NomledgerWrapper.NominalLedgerItemMedium(item);
                created = true;
            }
            finally
            {
                if (!created)
                    item.Dispose();
            }
            item.Dispose();
            return _r;
        }

        public virtual bool IsValid()
        {
            bool _r = this.mSource.IsValid();
            return _r;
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
