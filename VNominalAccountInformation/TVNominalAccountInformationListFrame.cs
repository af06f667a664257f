/*
 * Hosts a read-only grid of nominal accounts with filter tabs above it, and passes every grid,
 * menu, checkbox, combo and details-component event to a NominalAccountInformationListState. That
 * state is the one shared object: SetState stores it and gives it to the grid, and each handler
 * does nothing while it is still null. Disposal runs DestroyComponents before the base cleanup.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using VWEFramework;

namespace VNominalAccountInformation
{
	public partial class TVNominalAccountInformationListFrame : VarCom10.ImageListUserControl
	{
		protected NominalAccountInformationListState mState;

		/// <summary>
		/// If InitializeComponent throws, base.Dispose(true) releases the controls built so far,
		/// and the exception still propagates. Calling the base version skips the override, so
		/// DestroyComponents never runs on a half-built frame.
		/// </summary>
		public TVNominalAccountInformationListFrame() 
		{
            bool success = false;
			try
			{
			    InitializeComponent();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
		}

		/// <summary>
		/// Call this before relying on any handler, since all of them check mState first.
		/// </summary>
		public void SetState(NominalAccountInformationListState state)
		{
			mState = state;

			Grid.SetState(state);
		}

		public NominalAccountInformationListState GetState()
		{
			return mState;
		}

		#region Events from forms

		/// <summary>
		/// For ids 101 and 102, parameter must not be null, because ToString is called on it.
		/// </summary>
		private void SlaveToNLInformationObjectDetailsReceiveMessage(int id, object parameter)
		{
			string wOid = null; // Nominal Account object id
            string wOids = null;
            if (mState != null)
			{
				// 101 carries an account's object id to load that account; 102 carries the ids of an
				// account and its presets to switch to detail. Other ids are ignored, as is every
				// message before SetState.
				switch(id)
				{
					case 101:
						wOid = parameter.ToString();
						mState.LoadSingleNLAccount(wOid);
						break;
					case 102:
						wOids = parameter.ToString();
						mState.SwitchToDetail(wOids);
						break;
				}
			}
		}

		#endregion

		#region Events from Lists
		private void CollapseAllActionExecute(object Sender, EventArgs e)
		{
			if (mState != null) { mState.CollapseAll(); }
		}

		private void ExpandAllActionExecute(object Sender, EventArgs e)
		{
			if (mState != null) { mState.ExpandAll(); }
		}

		private void DetailActionExecute(object Sender, EventArgs e)
		{
			// The selected row is not read here; the state's controller moves to the next page.
			if (mState != null) { mState.GetController().NextPage(); }
		}

		private void OnlyWithBalancesVCheckBoxClick(object Sender, EventArgs e)
		{
			if (mState != null) { mState.OnlyWithBalancesVCheckBoxClick(); }
		}

		private void WithGroupsCheckBoxClick(object Sender, EventArgs e)
		{
			if (mState != null) { mState.WithGroupsCheckBoxClick(); }
		}

		private void AccountTypeComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null) { mState.AccountTypeComboBoxChanged(); }
		}
		#endregion
		
		/// <summary>
		/// Unsubscribing stops the details component from calling into a disposed frame. The
		/// extended search tab is disposed here only when it is no longer in PageControl1, because
		/// it then no longer goes away with its parent.
		/// </summary>
		private void DestroyComponents()
		{
			SlaveToNLInformationObjectDetails.OnReceiveMessage -= new VarCom10.MasterMessageEvent(this.SlaveToNLInformationObjectDetailsReceiveMessage);
            if ((!PageControl1.TabPages.Contains(ExtendedSearchTabSheet))) { ExtendedSearchTabSheet.Dispose(); }
			if (components != null) { components.Dispose(); }
		}

		private void GridDblClickCell(object Sender, DataGridViewCellEventArgs e)
		{
			// The state receives data column and row indexes, converted by the grid, not display
			// cell indexes.
			if (mState != null) { mState.GridDblClickCell(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex)); }
		}

		private void GridClickCell(object sender, DataGridViewCellEventArgs e)
		{
			if (mState != null) { mState.GridClickCell(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex)); }
		}
		
		private void ShowSettingShortnameCheckBox_Click(object sender, EventArgs e)
		{
			if (mState != null) { mState.ShowSettingShortnameCheckBoxClick(); }
		}

        private void ShowBalancesVCheckBox_Click(object sender, EventArgs e)
        {
            if (mState != null) { mState.ShowBalancesVCheckBoxClick(); }
        }

        /// <summary>
        /// This handler, like the account type one, is wired to SelectionChangeCommitted, so it
        /// fires only on a user's choice and not when code sets the selection.
        /// </summary>
        private void FinancialYearComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mState != null) { mState.FinancialYearComboBoxChange(); }
        } 

	}
}
