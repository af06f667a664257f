using VarCom10;

namespace VInvoiceAllocation
{
    public class TVPersonalAccountAdjustmentTransactionDetailPanel : ImageListUserControl
    {
        protected PersonalAccountAdjustmentTransactionDetailState mState;

        public void SetState(PersonalAccountAdjustmentTransactionDetailState state)
        {
            mState = state;
        }

        public PersonalAccountAdjustmentTransactionDetailState GetPersonalAccountAdjustmentTransactionDetailState(VDocumentController controller, DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData> dataSource, bool loadOnEnter)
        {
            return new PersonalAccountAdjustmentTransactionDetailState(this, controller, dataSource);
        }
    }
}
