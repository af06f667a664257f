/*
 * Lists the cheques of the deposit selected in the deposit state's data source in a grid, one row
 * per cheque. FillData writes the row at the current position.
 */
using System.Collections.Generic;
using CashbookWrapper;
using VarCom10;

namespace ChequeDeposit
{
    /// <summary>The cheques of the deposit that the deposit state shows, one per row.</summary>
    public class ChequeDepositEntryListState : VListState<ChequeDepositEntry, EmptyData>
    {
        public static string STATE_ID = "ChequeDepositEntryListState";

        private readonly ChequeDepositDetailState mDepositState;

        public ChequeDepositEntryListState(VStateGrid grid, VDocumentController controller, ChequeDepositDetailState depositState)
            : base(controller, grid)
        {
            mDepositState = depositState;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<ChequeDepositEntry> GetBos()
        {
            // Returns the deposit's own cheque list, so the rows follow that list's order.
            return mDepositState.GetDataSource().GetSelected().GetChequeDepositEntries();
        }

        public override void FillData()
        {
            ChequeDepositEntry entry = mBos[mPos];
            // Column indexes 0 to 4 follow the header order given to the grid in
            // TVChequeDepositDetailFrame; changing one needs the same change in the other.
            mGrid.SetCellValue(0, mPos, entry.GetChequeNumber());
            mGrid.SetCellValue(1, mPos, entry.GetDrawer());
            mGrid.SetCellValue(2, mPos, entry.GetChequeDate());
            mGrid.SetCellValue(3, mPos, entry.GetAccount().ToString());
            mGrid.SetCellValue(4, mPos, entry.GetAmount());
        }
    }
}
