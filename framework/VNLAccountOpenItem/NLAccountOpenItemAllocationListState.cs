using System.Collections.Generic;
using NomledgerWrapper;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>The allocations of the open item that the open item source has selected.</summary>
    public class NLAccountOpenItemAllocationListState : VListState<NLAccountOpenItemAllocation, EmptyData>
    {
        public static string STATE_ID = "NLAccountOpenItemAllocationListState";

        private readonly TVNLAccountOpenItemAllocationListPanel mPanel;
        private DataSource<NLAccountOpenItem, EmptyData> mOpenItemSource;

        public NLAccountOpenItemAllocationListState(TVNLAccountOpenItemAllocationListPanel panel, VDocumentController controller, DataSource<NLAccountOpenItem, EmptyData> openItemSource)
            : base(controller, panel.Grid)
        {
            mPanel = panel;
            mOpenItemSource = openItemSource;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public void SetOpenItemSource(DataSource<NLAccountOpenItem, EmptyData> openItemSource)
        {
            mOpenItemSource = openItemSource;
        }

        /// <summary>
        /// Lists the allocations afresh, as the open item may have changed, and keeps the allocation
        /// selected before. The grid is taken over first: the detail panel's grid serves every open
        /// item detail state on that panel.
        /// </summary>
        public override void Initialize()
        {
            string selectedOid = IsValid() ? GetSelected().GetObjectID() : "";
            mGrid.SetState(this);
            Load();
            if (SetSelected(FindPosByOid(selectedOid)))
                mGrid.SelectRow(mPos);
        }

        public override List<NLAccountOpenItemAllocation> GetBos()
        {
            NLAccountOpenItem openItem = mOpenItemSource.GetSelected();
            mPanel.OpenItemVLabel.Text = openItem.GetReference() + " " + openItem.GetText();
            return openItem.GetAllocations();
        }

        public override void FillData()
        {
            NLAccountOpenItemAllocation allocation = GetSelected();
            NLAccountAllocationAdjustment adjustment = allocation.GetAdjustment();
            mGrid.SetCellValue(0, mPos, allocation.GetDate());
            mGrid.SetCellValue(1, mPos, allocation.GetDebitOpenItem().GetReference());
            mGrid.SetCellValue(2, mPos, allocation.GetCreditOpenItem().GetReference());
            mGrid.SetCellValue(3, mPos, allocation.GetAmount());
            mGrid.SetCellValue(4, mPos, adjustment == null ? null : adjustment.GetAmount());
        }
    }
}
