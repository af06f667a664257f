using System;
using PersonalAccWrapper;

namespace VNominalAccountInformation
{
    public class PersonalAccountAdjustmentTransactionDataSource : VarCom10.DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, VarCom10.EmptyData>, System.IDisposable
    {
        public virtual VarCom10.EmptyData GetSelectedData() { VarCom10.EmptyData sts = null;  return sts; }
        public virtual PersonalAccWrapper.PersonalAccountAdjustmentTransaction GetSelected()
        {
            var _v = this;
            if (mBo == null)
                _v.mBo = new PersonalAccWrapper.PersonalAccountAdjustmentTransaction(PersonalAccWrapper.PersonalAccountAdjustmentTransaction.GetPersonalAccountAdjustmentTransaction(mSource.GetTransactionOid()));
            else if (mSource.GetTransactionOid() != mBo.GetObjectID())
            {
                mBo.Dispose();
                _v.mBo = new PersonalAccWrapper.PersonalAccountAdjustmentTransaction(PersonalAccWrapper.PersonalAccountAdjustmentTransaction.GetPersonalAccountAdjustmentTransaction(mSource.GetTransactionOid()));
            }
            PersonalAccWrapper.PersonalAccountAdjustmentTransaction _r = mBo;

            return _r;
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
            if (mBo is IDisposable)
                mBo.Dispose();
        }




        public virtual bool IsValid() { bool _r = this.mSource.IsValid(); return _r; }

        public virtual void SetSelectedBo(PersonalAccWrapper.PersonalAccountAdjustmentTransaction value) {; }

        public virtual event System.EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectedBoChanged != null)
                SelectedBoChanged(sender, e);
        }

        #region IDisposable Members
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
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
