using VarCom10;

namespace VInvoiceOrCreditNoteTransaction
{
    public class TVInvoiceOrCreditNoteTransactionDetailPanel : ImageListUserControl
    {
        protected InvoiceOrCreditNoteTransactionDetailState mState;

        public void SetState(InvoiceOrCreditNoteTransactionDetailState state)
        {
            mState = state;
        }

        public InvoiceOrCreditNoteTransactionDetailState GetInvoiceOrCreditNoteTransactionDetailState(VDocumentController controller, DataSource<PersonalAccWrapper.InvoiceOrCreditNoteTransaction, NomledgerComponents.SumTotals> dataSource, bool loadOnEnter)
        {
            return new InvoiceOrCreditNoteTransactionDetailState(this, controller, dataSource);
        }
    }
}
