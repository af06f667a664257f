using VarCom10;

namespace VInvoiceOrCreditNoteTransaction
{
    public class InvoiceOrCreditNoteTransactionDetailState : VDetailState<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals>
    {
        public static string STATE_ID = "InvoiceOrCreditNoteTransactionDetailState";

        private readonly TVInvoiceOrCreditNoteTransactionDetailPanel mPanel;

        public InvoiceOrCreditNoteTransactionDetailState(TVInvoiceOrCreditNoteTransactionDetailPanel panel, VDocumentController controller, DataSource<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals> dataSource)
            : base(controller, dataSource)
        {
            mPanel = panel;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void SetOnlyForDisplay(bool onlyForDisplay)
        {
        }

        public void SetInvoiceReceivable(bool receivable)
        {
        }

        public void DisableView()
        {
        }
    }
}
