/*
 * Supplies the personal account adjustment transaction selected in a
 * NomAccInfoTransactionEntryListState without deriving from NominalAccountInformationDataSource,
 * so it holds its own source, cached wrapper and dispose logic. GetSelected fetches by the list's
 * transaction oid, replacing the cached wrapper only when the oid changes, and Dispose releases
 * whichever wrapper is cached last.
 */
using System;
using PersonalAccWrapper;

namespace VNominalAccountInformation
{
    public class PersonalAccountAdjustmentTransactionDataSource : VarCom10.DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, VarCom10.EmptyData>, System.IDisposable
    {
        /// <summary>
        /// There is no associated data for this object type, so the EmptyData slot is always null.
        /// </summary>
        public virtual VarCom10.EmptyData GetSelectedData() { return null; }
        public virtual PersonalAccWrapper.PersonalAccountAdjustmentTransaction GetSelected()
        {
            if (mBo == null)
                mBo = new PersonalAccWrapper.PersonalAccountAdjustmentTransaction(PersonalAccWrapper.PersonalAccountAdjustmentTransaction.GetPersonalAccountAdjustmentTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
            {
                // The previous wrapper is disposed before replacement, so references returned
                // earlier are no longer usable.
                mBo.Dispose();
                mBo = new PersonalAccWrapper.PersonalAccountAdjustmentTransaction(PersonalAccWrapper.PersonalAccountAdjustmentTransaction.GetPersonalAccountAdjustmentTransaction(mSource.GetTransactionOid()));
            }
            return mBo;
        }

        #region Constructors
        public PersonalAccountAdjustmentTransactionDataSource(NomAccInfoTransactionEntryListState source)
        {
            mSource = source;
            mBo = null;
        }
        #endregion

        #region Data Member
        protected NomAccInfoTransactionEntryListState mSource;
        protected PersonalAccWrapper.PersonalAccountAdjustmentTransaction mBo;
        #endregion

        private void _Dispose()
        {
            // The null-conditional call covers disposal before GetSelected has ever created a
            // wrapper.
            mBo?.Dispose();
        }




        public virtual bool IsValid() { return mSource.IsValid(); }

        /// <summary>
        /// Selection is driven only by the list state, so a value passed in is ignored.
        /// </summary>
        public virtual void SetSelectedBo(PersonalAccWrapper.PersonalAccountAdjustmentTransaction value) {; }

        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }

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
    }
} // End of namespace VNominalAccountInformation
