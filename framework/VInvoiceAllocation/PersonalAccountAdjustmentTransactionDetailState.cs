using VarCom10;

namespace VInvoiceAllocation
{
    public class PersonalAccountAdjustmentTransactionDetailState : VDetailState<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData>
    {
        public static string STATE_ID = "PersonalAccountAdjustmentTransactionDetailState";

        private readonly TVPersonalAccountAdjustmentTransactionDetailPanel mPanel;

        public PersonalAccountAdjustmentTransactionDetailState(TVPersonalAccountAdjustmentTransactionDetailPanel panel, VDocumentController controller, DataSource<PersonalAccWrapper.PersonalAccountAdjustmentTransaction, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void DisableView()
        {
        }
    }
}
