using System;

namespace VNominalAccountInformation
{
    /// <summary>
    /// An instance of a class that inherits from DataSource should be used to manage and supply the data for an instance
    /// of CompositeComponents._List derived class.
    /// </summary>
    public abstract class NominalAccountInformationDataSource<TBo> : VarCom10.DataSource<TBo, NomledgerComponents.SumTotals>, System.IDisposable
    {

        /// <summary>
        /// Called when a new object should be selected
        /// When a new object is selected the SelectedBoChanged event is raised.    
        /// </summary>
        /// <returns>A reference to an existing Bo or a new instance created from the factory methods defined in the Wrapper distributions</returns>
        /// <remarks>The underlying Bo object pointed to by the this returned instance should not be deleted as the instance
        /// will be owned by this NominalAccountInformationDataSource instance </remarks>
     public abstract TBo GetSelected();

        /// <summary>
        /// Event raised when a new object is selected
        /// </summary>
        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }


        #region Constructors
        public NominalAccountInformationDataSource(NomAccInfoTransactionEntryListState source)
        {
            mSource = source;
        }

        #endregion

        protected NomAccInfoTransactionEntryListState mSource;


        protected TBo mBo;                           // The Wrapper object we will manage.
        void _Dispose()
        {
            if (mBo is System.IDisposable)
            {
                ((System.IDisposable)mBo).Dispose();
            }
        }
        #region DataSource overrides

        public virtual NomledgerComponents.SumTotals GetSelectedData()
        {
            return null;
        }

        public virtual bool IsValid()
        {
            return mSource.IsValid();
        }

        public virtual void SetSelectedBo(TBo value)
        {
            return;

        }
        #endregion //DataSource overrides

        #region IDisposable Members
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                _Dispose();

        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);

        }
        #endregion



    } // End class NominalAccountInformationDataSource
} // End namespace VNominalAccountInformation
