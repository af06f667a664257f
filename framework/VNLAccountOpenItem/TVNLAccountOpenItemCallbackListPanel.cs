/*
 * Builds the read-only grid of an account's open items, with an account label above it. It has a
 * date, a reference, three amount columns and an allocation state column. The grid's cell-value
 * and double-click events are forwarded to the list state given to SetState. Until a state is set,
 * both events are ignored.
 */
using System.Windows.Forms;
using VarCom10;
using VWE.Framework.Base.Controls;

namespace VNLAccountOpenItem
{
    /// <summary>The open items of an account, one per row, under the account they belong to.</summary>
    public class TVNLAccountOpenItemCallbackListPanel : ImageListUserControl
    {
        public DBGrid Grid = new DBGrid();
        public TVLabel AccountVLabel = new TVLabel();
        /// <summary>
        /// Null until SetState; both handlers check for that.
        /// </summary>
        protected NLAccountOpenItemCallbackListState mState;

        public TVNLAccountOpenItemCallbackListPanel()
        {
            // The column types tell DBGrid how to format: dates as dd.MM.yyyy, numeric amounts
            // with two decimals.
            Grid.Columns.Add(new DBGridViewDateTimeColumn { HeaderText = "Date" });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Reference" });
            Grid.Columns.Add(new DBGridViewNumericColumn { HeaderText = "Amount", DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            Grid.Columns.Add(new DBGridViewNumericColumn { HeaderText = "Allocated Amount", Width = 120, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            Grid.Columns.Add(new DBGridViewNumericColumn { HeaderText = "Remaining Amount", Width = 120, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Allocation State", Width = 140 });
            Grid.ReadOnly = true;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.Dock = DockStyle.Fill;
            // DBGrid fills a cell from its bound list before it raises this event, so the state's
            // handler can replace the value.
            Grid.CellValueNeeded += Grid_CellValueNeeded;
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            AccountVLabel.AutoSize = false;
            AccountVLabel.Height = 20;
            AccountVLabel.Dock = DockStyle.Top;
            AccountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(Grid);
            // Added after the grid, so the label is docked at the top first and the grid fills the
            // rest.
            Controls.Add(AccountVLabel);
        }

        public void SetState(NLAccountOpenItemCallbackListState state)
        {
            mState = state;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (mState != null)
            {
                mState.Grid_CellValueNeeded(sender, e);
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double click on a header opens nothing.
            if (mState != null && e.RowIndex >= 0)
            {
                mState.GridDblClick();
            }
        }
    }
}
