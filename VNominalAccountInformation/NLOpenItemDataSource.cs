using System;
using NomledgerWrapper;

namespace VNominalAccountInformation
{
    /// <summary>
    /// Supplies the open item selected in a NomAccInfoTransactionEntryListState.
    /// Open items have no associated data, so GetSelectedData returns null.
    /// </summary>
    public class NLOpenItemDataSource : VarCom10.DataSource<NomledgerWrapper.NLAccountOpenItem, VarCom10.EmptyData>
    {
        /// <returns>The open item selected in the source list.</returns>        
        public virtual NomledgerWrapper.NLAccountOpenItem GetSelected() { return mSource.GetOpenItem(); }



        public NLOpenItemDataSource(NomAccInfoTransactionEntryListState source)
        {
            mSource = source;
        }

        public virtual VarCom10.EmptyData GetSelectedData()
        {
            return null;
        }

        public virtual bool IsValid()
        {
            return mSource.IsValid();
        }

        public virtual void SetSelectedBo(NomledgerWrapper.NLAccountOpenItem value)
        {
            return;
        }

        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }

        protected NomAccInfoTransactionEntryListState mSource;
    } 
} 
