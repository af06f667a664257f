using NomledgerComponents;
using VarCom10;

namespace ChequeDeposit
{
    public class TVChequeDepositDetailFrame : ImageListUserControl
    {
        public VStateGrid EntryGrid = new VStateGrid();
        protected ChequeDepositDetailState mState;
        protected ChequeDepositEntryListState mEntryListState;

        public TVChequeDepositDetailFrame()
        {
            EntryGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Cheque" });
            EntryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(EntryGrid);
        }

        public void SetState(ChequeDepositDetailState state)
        {
            mState = state;
        }

        public void SetChequeDepositEntryListState(ChequeDepositEntryListState state)
        {
            mEntryListState = state;
        }

        public ChequeDepositDetailState GetChequeDepositDetailState(VDocumentController controller, DataSource<CashbookWrapper.ChequeDepositTransaction, SumTotals> dataSource)
        {
            return new ChequeDepositDetailState(this, controller, dataSource);
        }
    }
}
