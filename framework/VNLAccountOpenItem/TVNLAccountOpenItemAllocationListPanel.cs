/*
 * Builds the allocation list view: a grid with date, debit and credit open item, amount and
 * adjustment columns, and an open item label docked above it. One full row can be selected at a
 * time.
 */
using System.Windows.Forms;
using VarCom10;

namespace VNLAccountOpenItem
{
    /// <summary>The allocations of an open item, one per row, under the open item they belong to.</summary>
    public class TVNLAccountOpenItemAllocationListPanel : ImageListUserControl
    {
        public VStateGrid Grid = new VStateGrid();
        public TVLabel OpenItemVLabel = new TVLabel();

        public TVNLAccountOpenItemAllocationListPanel()
        {
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Date" });
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Debit Open Item", Width = 110 });
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Credit Open Item", Width = 110 });
            // Amount and adjustment are right-aligned.
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Amount", DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Adjustment", DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.Dock = DockStyle.Fill;
            OpenItemVLabel.AutoSize = false;
            OpenItemVLabel.Height = 20;
            OpenItemVLabel.Dock = DockStyle.Top;
            OpenItemVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The fill grid is added before the top label. WinForms docks the label first, so the
            // grid takes the space left below it.
            Controls.Add(Grid);
            Controls.Add(OpenItemVLabel);
        }
    }
}
