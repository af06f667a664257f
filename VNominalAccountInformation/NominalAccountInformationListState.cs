/*
 * Drives a searchable grid of nominal ledger accounts for the current company and financial year,
 * inside a state framework that navigates to detail, search and history states. Filters on the
 * frame feed GetBos, which fetches rows with optional balances, analysis codes and setting short
 * names. In group mode mAllBos holds the full account tree while mBos holds only the visible rows.
 * Clicks on group rows add or remove child rows in place, and the open flags carry over between
 * fetches by object ID. Three checkbox choices are saved per user, and selected accounts are
 * handed to other states as cached, copied ledger items whose caller owns the copy.
 */
using BaseWrapper;
using CashbookWrapper;
using ChequeDeposit;
using FrameworkWrapper;
using InformationWrapper;
using NLTransaction;
using Nomledger;
using NomledgerHelpers;
using NomledgerStringLists;
using NomledgerWrapper;
using PersonalAccount;
using PersonalAccStringLists;
using PersonalAccWrapper;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;
using VNLAccountOpenItem;

namespace VNominalAccountInformation
{
	/// <summary>
	/// Each row is a NominalLedgerItemShortWithBalance. Grid columns are 0 code, 1 short name (this
	/// column also carries the tree icons), 2 setting short name, 3 balance, 4 description, 5
	/// account type and 6 category.
	/// </summary>
	public class NominalAccountInformationListState : VListState<NominalLedgerItemShortWithBalance, EmptyData>
	{
		/// <summary>
		/// The owning frame holds all filter controls, the grid and the actions read and written
		/// here.
		/// </summary>
		private TVNominalAccountInformationListFrame mFrame;

		/// <summary>
		/// Receives the chosen financial year and its change flag, and gives access to the document
		/// window.
		/// </summary>
		private NominalAccountInformationController mController;

		/// <summary>
		/// Holds the current company and supplies its last financial year and finance setup.
		/// </summary>
		private VAccountingStateHelper mStateHelper;

		/// <summary>
		/// Rebuilt in Initialize for each company, and bound as the items of the financial-year
		/// combo.
		/// </summary>
		private FinancialYearStringList mFinancialYearStringList;

		private AccountTypeStringList mAccountTypeStringList;

		private AssetStringList mAssetStringList;

		private LiabilityStringList mLiabilityStringList;

		private ProfitStringList mProfitStringList;

		private LossStringList mLossStringList;

		private TTntStringList mBalanceAccountList;

		private TTntStringList mAccountTypeWithEmptyStringList;

		private AccountingRegulationTypeStringList mAccountingRegulationTypeStringList;

		/// <summary>
		/// Cache of the medium record for the last non-group account asked for. It is reset to an
		/// empty record in Initialize and refetched only when the selection differs.
		/// </summary>
		private NominalLedgerItemMedium mNominalLedgerItemMedium;

		/// <summary>
		/// Holds the last VFixed handed out by GetBalance, so the state can dispose it.
		/// </summary>
		private VFixed mBalance;

		/// <summary>
		/// Cache of the full record for the last non-group account asked for, kept by the same rule
		/// as mNominalLedgerItemMedium.
		/// </summary>
		private NominalLedgerItem mNominalLedgerItem;

		/// <summary>
		/// Shares the same NominalLedger object as mNominalLedger; Initialize sets that link after
		/// the ledger is loaded.
		/// </summary>
		private NominalLedgerData mNominalLedgerData;

		private NominalLedger mNominalLedger;

		/// <summary>
		/// In group mode this is the whole tree in display order, where depth marks nesting. In
		/// flat mode it is null, and the tree handlers check for that null and do nothing.
		/// </summary>
		private List<NominalLedgerItemShortWithBalance> mAllBos;

		public static string STATE_ID;

		static NominalAccountInformationListState()
		{
			STATE_ID = "NominalAccountInformationListState";
		}

		/// <summary>
		/// The order in the constructor matters. The option lists must exist before
		/// TranslationStarted copies them into the combos, and the combos must be filled before
		/// their SelectedIndex is set to 0.
		/// </summary>
		public NominalAccountInformationListState(TVNominalAccountInformationListFrame frame, NominalAccountInformationController controller)
			: base(controller, frame.Grid)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mStateHelper = new VAccountingStateHelper();
			this.mNominalLedgerItemMedium = new NominalLedgerItemMedium();
			this.mNominalLedgerItem = new NominalLedgerItem();
			this.mNominalLedgerData = new NominalLedgerData();
			this.mNominalLedger = new NominalLedger();
			this.mAccountTypeStringList = new AccountTypeStringList();
			this.mAssetStringList = new AssetStringList();
			this.mLiabilityStringList = new LiabilityStringList();
			this.mProfitStringList = new ProfitStringList();
			this.mLossStringList = new LossStringList();
			this.mAccountingRegulationTypeStringList = new AccountingRegulationTypeStringList();
			// Index 0 of the type combo is an empty entry meaning "any type", so combo index n
			// refers to item n-1 of mAccountTypeStringList. GetBos and AccountTypeComboBoxChanged
			// both subtract one for this reason.
			this.mAccountTypeWithEmptyStringList = new TTntStringList();
			this.mAccountTypeWithEmptyStringList.Add("");
			this.mAccountTypeWithEmptyStringList.Strings.AddRange(this.mAccountTypeStringList.Strings);
			// Index 0 means no filter. Index 1 limits the list to balance accounts and index 2 to
			// profit and loss accounts; GetBos turns these into null, true and false.
			this.mBalanceAccountList = new TTntStringList();
			this.mBalanceAccountList.Add("");
			this.mBalanceAccountList.Add("Balance Accounts");
			this.mBalanceAccountList.Add("Profit and Loss Accounts");
			this.TranslationStarted();
			this.mFrame.AccountTypeComboBox.SelectedIndex = 0;
			this.mFrame.BalanceAccountsVComboBox.SelectedIndex = 0;
			this.mFrame.AccountingRegulationComboBox.SelectedIndex = 0;
			// Applies column visibility for the checkbox states the frame starts with. GetSettings
			// then overrides those states with the values stored for the user.
			this.ShowBalancesVCheckBoxClick();
			this.ShowSettingShortnameCheckBoxClick();
			this.GetSettings();
		}

		/// <summary>
		/// The frame is detached from this state before anything is disposed. The visible list, the
		/// full tree, the cached ledger objects and every option list are released, each only when
		/// present.
		/// </summary>
		private void ReleaseResources()
		{
			this.mFrame.SetState(null);
			if (base.mBos is IDisposable)
			{
				((IDisposable)base.mBos).Dispose();
			}
			base.mBos = null;
			NetHelpers.delVec(ref this.mAllBos);
			if (this.mNominalLedger != null)
			{
				this.mNominalLedger.Dispose();
			}
			if (this.mNominalLedgerData is IDisposable)
			{
				((IDisposable)this.mNominalLedgerData).Dispose();
			}
			if (this.mNominalLedgerItem != null)
			{
				this.mNominalLedgerItem.Dispose();
			}
			if (this.mBalance != null)
			{
				this.mBalance.Dispose();
			}
			if (this.mNominalLedgerItemMedium != null)
			{
				this.mNominalLedgerItemMedium.Dispose();
			}
			if (this.mStateHelper != null)
			{
				this.mStateHelper.Dispose();
			}
			if (this.mAccountTypeStringList != null)
			{
				this.mAccountTypeStringList.Dispose();
			}
			if (this.mAssetStringList != null)
			{
				this.mAssetStringList.Dispose();
			}
			if (this.mLiabilityStringList != null)
			{
				this.mLiabilityStringList.Dispose();
			}
			if (this.mProfitStringList != null)
			{
				this.mProfitStringList.Dispose();
			}
			if (this.mLossStringList != null)
			{
				this.mLossStringList.Dispose();
			}
			if (this.mBalanceAccountList != null)
			{
				this.mBalanceAccountList.Dispose();
			}
			if (this.mAccountTypeWithEmptyStringList != null)
			{
				this.mAccountTypeWithEmptyStringList.Dispose();
			}
			if (this.mAccountingRegulationTypeStringList != null)
			{
				this.mAccountingRegulationTypeStringList.Dispose();
			}
			if (this.mFinancialYearStringList != null)
			{
				this.mFinancialYearStringList.Dispose();
			}
		}

		public override TVTranslator GetTranslator()
		{
			return this.mFrame.VTranslator1;
		}

		/// <summary>
		/// When there is no current company, only the code field gets focus. When the helper
		/// accepts the company, the year list, ledger and caches are rebuilt. In every case with a
		/// company, the frame and grid are bound, the selection is published, and startup
		/// parameters are acted on.
		/// </summary>
		public override void Initialize()
		{
			int index;
			CompanyShort currentCompany = base.mDocumentController.GetCurrentCompany();
			if (currentCompany != null)
			{
				if (this.mStateHelper.CheckCompany(currentCompany))
				{
					this.mStateHelper.SetCompanyShort(currentCompany);
					try
					{
						if (this.mFinancialYearStringList != null)
						{
							this.mFinancialYearStringList.Dispose();
						}
						// The previous company's year list is disposed and replaced, because each
						// list is built for one company.
						this.mFinancialYearStringList = new FinancialYearStringList(currentCompany);
						this.mFrame.FinancialYearComboBox.VItems = this.mFinancialYearStringList;
						using (VDate vDate = new VDate())
						{
							// Looks up the year that holds a newly constructed VDate. When none
							// does (index below 0), the helper's last financial year is used
							// instead.
							index = this.mFinancialYearStringList.GetIndexOf(vDate);
						}
						if (index < 0)
						{
							index = this.mFinancialYearStringList.GetIndex(this.mStateHelper.GetLastFinancialYear());
						}
						this.mFrame.FinancialYearComboBox.SelectedIndex = index;
						this.mController.SetCurrentFinancialYear(this.mFinancialYearStringList.GetObject(ref index));
						this.mController.SetCurrentFinancialYearChanged(true);
						this.mNominalLedger.Assign(this.mStateHelper.GetFinanceSetup().GetLedger());
					}
					catch (VException exception)
					{
						// On failure the helper's company is reset to a new CompanyShort and the
						// method returns early, so the frame and grid are not bound to this state
						// on this call.
						base.mDocumentController.ShowException(exception);
						this.mStateHelper.SetCompanyShort(new CompanyShort());
						return;
					}
					this.mNominalLedgerData.mNominalLedger = this.mNominalLedger;
					this.mFrame.AnalysisFilterPanel1.SetCompanyShort(currentCompany);
					this.mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory(AnalysisCodeCategoryEnum.ACC_NONE);
					// Drops the previous company's tree, and resets both caches to empty records.
					// This way the next GetNominalLedgerItem or GetNominalLedgerItemMedium call
					// fetches the record for the new company instead of matching a stale one.
					NetHelpers.delVec(ref this.mAllBos);
					using (NominalLedgerItem nominalLedgerItem = new NominalLedgerItem())
					{
						this.mNominalLedgerItem.Assign(nominalLedgerItem);
					}
					using (NominalLedgerItemMedium nominalLedgerItemMedium = new NominalLedgerItemMedium())
					{
						this.mNominalLedgerItemMedium.Assign(nominalLedgerItemMedium);
					}
				}
				this.mFrame.SetState(this);
				base.mGrid.SetState(this);
				if (base.mBos != null)
				{
					this.FillData();
				}
				// With no valid position, the controller gets an EmptyBoInterface so that actions
				// see no selection. Otherwise it gets the selected account.
				if (!this.IsValid())
				{
					base.mPos = -1;
					base.mDocumentController.SetBoInterface(new EmptyBoInterface());
				}
				else
				{
					base.mDocumentController.SetBoInterface(this.GetSelected());
				}
				string codeKey = "CODE";
				string parameterValue = base.mDocumentController.GetParameterValue(ref codeKey);
				// A CODE parameter puts that code into the filter and reloads at once, so the
				// caller gets the list filtered to that account.
				if (!string.IsNullOrEmpty(parameterValue))
				{
					this.mFrame.CodeVEdit.Text = parameterValue;
					this.Reload();
				}
				string financialYearKey = "FINANCIALYEAR";
				string financialYear = base.mDocumentController.GetParameterValue(ref financialYearKey);
				string periodKey = "PERIOD";
				string period = base.mDocumentController.GetParameterValue(ref periodKey);
				string fromDateKey = "FROMDATE";
				string fromDate = base.mDocumentController.GetParameterValue(ref fromDateKey);
				string toDateKey = "TODATE";
				string toDate = base.mDocumentController.GetParameterValue(ref toDateKey);
				string debitKey = "DEBIT";
				string debit = base.mDocumentController.GetParameterValue(ref debitKey);
				// When none of the five search parameters is set, the parameters are cleared. When
				// any one is set, control moves to the search state.
				if (string.IsNullOrEmpty(financialYear) && string.IsNullOrEmpty(period) && string.IsNullOrEmpty(fromDate) && string.IsNullOrEmpty(toDate) && string.IsNullOrEmpty(debit))
				{
					base.mDocumentController.ClearParameter();
				}
				else
				{
					this.NextState(StateNavigation.SEARCH_STATE);
				}
				base.mDocumentController.UpdateActions();
			}
			if (this.mFrame.CodeVEdit.CanSelect)
			{
				this.mFrame.CodeVEdit.Select();
			}
		}

		public override void FillData()
		{
			this.FillData(base.mPos);
		}

		/// <summary>
		/// Positions that are not valid are ignored. The category text comes from whichever of the
		/// four category lists holds the account's category at an index above 0. When the lists
		/// overlap, the last one checked in the loop wins.
		/// </summary>
		private void FillData(int pos)
		{
			if (!this.IsValid(pos))
			{
				return;
			}
			NominalLedgerItemShortWithBalance item = this.GetPos(pos);
			NominalLedgerItemShort itemShort = item.GetNominalLedgerItemShort();
			int typeIndex = this.mAccountTypeStringList.GetIndex(itemShort.GetAccountType());
			string category = "";
			foreach (VEnumStringList<AccountCategoryEnum> categories in new VEnumStringList<AccountCategoryEnum>[] { this.mAssetStringList, this.mLiabilityStringList, this.mProfitStringList, this.mLossStringList })
			{
				if (categories.GetIndex(itemShort.GetAccountCategory()) > 0)
				{
					category = categories.GetString(itemShort.GetAccountCategory());
				}
			}
			// The cell writes are wrapped in a Guard on the document controller for the duration
			// of the writes.
			using (Guard guard = new Guard(base.mDocumentController))
			{
				base.mGrid.SetCellValue(0, pos, itemShort.GetCode());
				base.mGrid.SetCellValue(1, pos, itemShort.GetShortName());
				base.mGrid.SetCellValue(2, pos, item.GetSettingShortName());
				base.mGrid.SetCellValue(3, pos, item.GetBalance());
				base.mGrid.SetCellValue(4, pos, itemShort.GetDescription());
				// When the account type is missing from the type list (index -1), the type cell is
				// left empty.
				base.mGrid.SetCellValue(5, pos, typeIndex < 0 ? "" : this.mAccountTypeStringList.Strings[typeIndex]);
				base.mGrid.SetCellValue(6, pos, category);
			}
		}

		/// <summary>
		/// The current company's accounts for the filter on the page. With groups, the whole tree is
		/// kept in mAllBos, groups keep whether they were open, and the visible rows are returned.
		/// </summary>
		public override List<NominalLedgerItemShortWithBalance> GetBos()
		{
			FinancialYear financialYear = null;
			this.GetFinancialYear(ref financialYear);
			int typeIndex = this.mFrame.AccountTypeComboBox.SelectedIndex;
			// Trace: type combo index 2 gives list item 1. The category combo index is then read
			// from the second list in the array, the liability list, matching the order
			// AccountTypeComboBoxChanged fills.
			AccountTypeEnum accountType = typeIndex > 0 ? this.mAccountTypeStringList.GetEnum(typeIndex - 1) : AccountTypeEnum.accounttypeNone;
			AccountCategoryEnum accountCategory = AccountCategoryEnum.accountcategoryNone;
			int categoryIndex = this.mFrame.AccountCategoryVComboBox.SelectedIndex;
			if (typeIndex > 0 && categoryIndex >= 0)
			{
				VEnumStringList<AccountCategoryEnum>[] categories = { this.mAssetStringList, this.mLiabilityStringList, this.mProfitStringList, this.mLossStringList };
				accountCategory = categories[typeIndex - 1].GetEnum(categoryIndex);
			}
			int balanceIndex = this.mFrame.BalanceAccountsVComboBox.SelectedIndex;
			// The balance filter comes from the balance combo: index 0 gives null (any account), 1
			// gives true and 2 gives false. The three checkboxes control grouping, whether
			// balances are computed, and whether only accounts with balances are returned.
			List<NominalLedgerItemShortWithBalance> allBos = NominalLedgerItemShortWithBalance.GetNominalLedgerItemShortWithBalances(base.mDocumentController.GetCurrentCompany(), financialYear,
				this.mFrame.CodeVEdit.Text, this.mFrame.ShortNameVEdit.Text, this.mFrame.DescriptionVEdit.Text, accountType, accountCategory, balanceIndex > 0 ? (bool?)(balanceIndex == 1) : null,
				this.mFrame.AnalysisFilterPanel1.GetAnalysisCodes(), this.mFrame.WithGroupsCheckBox.Checked, this.mFrame.ShowBalancesVCheckBox.Checked, this.mFrame.OnlyWithBalancesVCheckBox.Checked);
			// In flat mode the tree is discarded, so group clicks and expand or collapse do
			// nothing.
			if (!this.mFrame.WithGroupsCheckBox.Checked)
			{
				NetHelpers.delVec(ref this.mAllBos);
				return allBos;
			}
			// Open flags are copied from the old tree before it is deleted, because CopyOpenClose
			// looks them up in mAllBos. Pruning then works on a copied list, so mAllBos keeps
			// every row.
			this.CopyOpenClose(allBos);
			NetHelpers.delVec(ref this.mAllBos);
			this.mAllBos = allBos;
			List<NominalLedgerItemShortWithBalance> visibleBos = BaseFunctions.copyVectorOfPointers<NominalLedgerItemShortWithBalance>(allBos);
			this.ProcessBos(visibleBos);
			return visibleBos;
		}

		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			return NominalAccountInformationListState.STATE_ID;
		}

		public override void UpdateActions()
		{
			// Detail is available only when navigation to the next state is allowed, which
			// IsStateEnabled ties to a valid current row. Expand and collapse are available only
			// in group mode.
			this.mFrame.DetailAction.Enabled = base.mDocumentController.IsStateEnabled(StateNavigation.NEXT_STATE);
			this.mFrame.ExpandAllAction.Enabled = this.mFrame.WithGroupsCheckBox.Checked;
			this.mFrame.CollapseAllAction.Enabled = this.mFrame.WithGroupsCheckBox.Checked;
		}

		/// <summary>
		/// Clears the list before Initialize, so it is fetched again for the newly selected
		/// company.
		/// </summary>
		public override void CompanySelectionChanged(int pos)
		{
			this.ClearBos();
			this.Initialize();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			return true;
		}

		/// <summary>
		/// Disposes the current visible list when it is disposable, before the base class clears
		/// its own state.
		/// </summary>
		public override void ClearBos()
		{
			if (base.mBos is IDisposable)
			{
				((IDisposable)base.mBos).Dispose();
			}
			base.mBos = null;
			base.ClearBos();
		}

		public override void GridDblClick()
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStateEnabled(int id)
		{
			// Only the next (detail) state needs a valid current row on top of the base check.
			// Every other state id depends on the base result alone.
			return (!base.IsStateEnabled(id) ? false : (id != StateNavigation.NEXT_STATE ? true : this.IsValid(base.mPos)));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		/// <summary>
		/// Each combo's selection index is saved, the combo is refilled from its list, and the
		/// index is restored. Refilled text keeps the user's choices.
		/// </summary>
		public override void TranslationStarted()
		{
			int selectedIndex = this.mFrame.AccountTypeComboBox.SelectedIndex;
			this.mFrame.AccountTypeComboBox.Items.Clear();
			List<string> strings = this.mAccountTypeWithEmptyStringList.Strings;
			this.mFrame.AccountTypeComboBox.Items.AddRange(strings.ToArray());
			this.mFrame.AccountTypeComboBox.SelectedIndex = selectedIndex;
			selectedIndex = this.mFrame.BalanceAccountsVComboBox.SelectedIndex;
			this.mFrame.BalanceAccountsVComboBox.Items.Clear();
			strings = this.mBalanceAccountList.Strings;
			this.mFrame.BalanceAccountsVComboBox.Items.AddRange(strings.ToArray());
			this.mFrame.BalanceAccountsVComboBox.SelectedIndex = selectedIndex;
			selectedIndex = this.mFrame.AccountingRegulationComboBox.SelectedIndex;
			this.mFrame.AccountingRegulationComboBox.Items.Clear();
			this.mFrame.AccountingRegulationComboBox.Items.AddRange(this.mAccountingRegulationTypeStringList.Strings.ToArray());
			this.mFrame.AccountingRegulationComboBox.SelectedIndex = selectedIndex;
		}

		/// <summary>
		/// The type index is decremented to skip the empty entry. Indexes 0 to 3 then load the
		/// asset, liability, profit or loss categories, and the empty type (then -1) leaves the
		/// category combo empty. The order must match the array in GetBos.
		/// </summary>
		public void AccountTypeComboBoxChanged()
		{
			this.mFrame.AccountCategoryVComboBox.Clear();
			int selectedIndex = this.mFrame.AccountTypeComboBox.SelectedIndex;
			System.Windows.Forms.ComboBox comboBox = this.mFrame.AccountCategoryVComboBox;
			List<string> strings;
			selectedIndex--;
			switch (selectedIndex)
			{
				case 0:
				{
					strings = this.mAssetStringList.Strings;
					comboBox.Items.AddRange(strings.ToArray());
					break;
				}
				case 1:
				{
					strings = this.mLiabilityStringList.Strings;
					comboBox.Items.AddRange(strings.ToArray());
					break;
				}
				case 2:
				{
					strings = this.mProfitStringList.Strings;
					comboBox.Items.AddRange(strings.ToArray());
					break;
				}
				case 3:
				{
					strings = this.mLossStringList.Strings;
					comboBox.Items.AddRange(strings.ToArray());
					break;
				}
			}
			this.mFrame.AccountCategoryVComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// For an account, the full medium record is fetched only when the selected short record
		/// differs from the cached one, and the caller gets a new copy that it owns. For a group, a
		/// medium record carrying only the group's short record is built, copied and then freed.
		/// </summary>
		public void GetNominalLedgerItemMedium(ref NominalLedgerItemMedium nominalLedgerItemMedium)
		{
			NominalLedgerItemShortWithBalance selected = this.GetSelected();
			if (!selected.IsGroup())
			{
				using (NominalLedgerItemShort nominalLedgerItemShort = new NominalLedgerItemShort(selected.GetNominalLedgerItemShort()))
				{
					if (!this.mNominalLedgerItemMedium.GetNominalLedgerItemShort().IsEqual(nominalLedgerItemShort))
					{
						this.mNominalLedgerItemMedium.Assign(NominalLedgerItemMedium.GetNominalLedgerItemMedium(nominalLedgerItemShort, base.mDocumentController.GetCurrentCompany()));
					}
					nominalLedgerItemMedium = new NominalLedgerItemMedium(this.mNominalLedgerItemMedium);
				}
			}
			else
			{
				NominalLedgerItemMedium groupItem = new NominalLedgerItemMedium();
				groupItem.SetNominalLedgerItemShort(selected.GetNominalLedgerItemShort());
				nominalLedgerItemMedium = new NominalLedgerItemMedium(groupItem);
				groupItem.Dispose();
			}
		}

		/// <summary>
		/// The returned VFixed belongs to this state and stays valid until the next call or until
		/// the state is released.
		/// </summary>
		public VFixed GetBalance()
		{
			NominalLedgerItemShortWithBalance selected = this.GetSelected();
			// A new VFixed replaces mBalance on each call; the previous one is disposed first.
			this.mBalance?.Dispose();
			this.mBalance = new VFixed(selected.GetBalance());
			return this.mBalance;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsValid(int pos)
		{
			return base.IsValid(pos);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsValid()
		{
			return base.IsValid();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool SetSelected(int pos)
		{
			if (pos != base.mPos)
			{
				NLAccountOpenItemMediumListState state = this.GetState(StateNavigation.HISTORY_STATE) as NLAccountOpenItemMediumListState;
				if (state != null)
				{
					state.SetLoaded(false);
				}
			}
			return base.SetSelected(pos);
		}

		public NominalLedgerData GetNominalLedgerData()
		{
			return this.mNominalLedgerData;
		}

		public void GetNominalLedgerItem(ref NominalLedgerItem nominalLedgerItem)
		{
			NominalLedgerItemShortWithBalance selected = this.GetSelected();
			if (!selected.IsGroup())
			{
				using (NominalLedgerItemShort nominalLedgerItemShort = new NominalLedgerItemShort(selected.GetNominalLedgerItemShort()))
				{
					if (!this.mNominalLedgerItem.GetNominalLedgerItemShort().IsEqual(nominalLedgerItemShort))
					{
						this.mNominalLedgerItem.Assign(NominalLedgerItem.GetNominalLedgerItem(nominalLedgerItemShort, base.mDocumentController.GetCurrentCompany()));
					}
					nominalLedgerItem = new NominalLedgerItem(this.mNominalLedgerItem);
				}
			}
			else
			{
				NominalLedgerItem groupItem = new NominalLedgerItem();
				groupItem.SetNominalLedgerItemShort(selected.GetNominalLedgerItemShort());
				nominalLedgerItem = new NominalLedgerItem(groupItem);
				groupItem.Dispose();
			}
		}

		/// <summary>
		/// After the base load, icons are drawn for each row. SetIcon returns at once outside group
		/// mode.
		/// </summary>
		public override void Load()
		{
			base.Load();
			for (int i = 0; base.mBos != null && i < base.mBos.Count; i++)
			{
				this.SetIcon(base.mBos[i], i, 0, -1);
			}
		}

		/// <summary>
		/// Group mode turns off sorting and every filter control, because the tree order and the
		/// full set of rows must stay intact. The filter values are still read by GetBos as they
		/// stand. The regulation combo is disabled in both modes.
		/// </summary>
		public void WithGroupsCheckBoxClick()
		{
			bool flatView = (this.mFrame.WithGroupsCheckBox.Checked ? false : true);
			base.mGrid.Sortable = flatView;
			this.mFrame.OnlyWithBalancesVCheckBox.Enabled = flatView;
			// A disabled "only with balances" box is also unchecked, so it cannot keep filtering
			// while grouped.
			if (!this.mFrame.OnlyWithBalancesVCheckBox.Enabled)
			{
				this.mFrame.OnlyWithBalancesVCheckBox.Checked = false;
			}
			this.mFrame.AccountTypeComboBox.Enabled = flatView;
			this.mFrame.CodeVEdit.Enabled = flatView;
			this.mFrame.ExtendedSearchPanel1.Enabled = flatView;
			this.mFrame.BalanceAccountsVComboBox.Enabled = flatView;
			this.mFrame.AccountCategoryVComboBox.Enabled = flatView;
			this.mFrame.ShortNameVEdit.Enabled = flatView;
			this.mFrame.DescriptionVEdit.Enabled = flatView;
			this.mFrame.AnalysisFilterPanel1.SetEnabled(flatView);
			this.mFrame.AccountingRegulationComboBox.Enabled = false;
			base.mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Showing the balance column clears the list so that it is fetched again with balances;
		/// GetBos passes this checkbox on. Hiding the column keeps the rows as they are.
		/// </summary>
		public void ShowBalancesVCheckBoxClick()
		{
			if (this.mFrame.ShowBalancesVCheckBox.Checked)
			{
				base.mGrid.UnHideColumn(3);
				this.ClearBos();
			}
			else
			{
				base.mGrid.HideColumn(3);
			}
		}

		/// <summary>
		/// Follows the same pattern as the balance column, for column 2, the setting short name.
		/// </summary>
		public void ShowSettingShortnameCheckBoxClick()
		{
			if (this.mFrame.ShowSettingShortnameCheckBox.Checked)
			{
				base.mGrid.UnHideColumn(2);
				this.ClearBos();
			}
			else
			{
				base.mGrid.HideColumn(2);
			}
		}

		/// <summary>
		/// Turning this filter on forces balances on, and the balances box stays locked while the
		/// filter is checked. The filter needs balances to have values.
		/// </summary>
		public void OnlyWithBalancesVCheckBoxClick()
		{
			if (this.mFrame.OnlyWithBalancesVCheckBox.Checked)
			{
				this.mFrame.ShowBalancesVCheckBox.Checked = true;
				this.ShowBalancesVCheckBoxClick();
			}
			this.mFrame.ShowBalancesVCheckBox.Enabled = (this.mFrame.OnlyWithBalancesVCheckBox.Checked ? false : true);
		}

		/// <summary>
		/// Only a click in column 1 on a group row, in group mode, toggles it. Its children are
		/// added or removed while the old open flag is still in place, and only then is the flag
		/// flipped and the icon redrawn.
		/// </summary>
		public void GridClickCell(int col, int row)
		{
			NominalLedgerItemShortWithBalance posNLAccount = null;
			if (col == 1 && this.mAllBos != null && this.IsValid(row))
			{
				posNLAccount = this.GetPos(row);
				if (posNLAccount.IsGroup())
				{
					if (posNLAccount.IsOpen())
					{
						this.HideGroup(posNLAccount);
					}
					else
					{
						this.ShowGroup(posNLAccount);
					}
					posNLAccount.SetOpen((posNLAccount.IsOpen() ? false : true));
					this.SetIcon(posNLAccount, row, 0, -1);
				}
			}
		}

		/// <summary>
		/// Double-clicking an account opens the next state; double-clicking a group does nothing.
		/// </summary>
		public void GridDblClickCell(int col, int row)
		{
			if (this.IsValid(row) && !this.GetPos(row).IsGroup())
			{
				this.NextState(StateNavigation.NEXT_STATE);
			}
		}

		/// <summary>
		/// Moves the selection to the first cell before the rows are rebuilt. Then every group in a
		/// copy of the tree is opened, the copy is pruned, and the grid is refilled from it.
		/// </summary>
		public void ExpandAll()
		{
			List<NominalLedgerItemShortWithBalance> nominalLedgerItemShortWithBalances = null;
			if (this.mAllBos == null)
			{
				return;
			}
			base.mGrid.SelectCellAt(0, 0);
			nominalLedgerItemShortWithBalances = BaseFunctions.copyVectorOfPointers<NominalLedgerItemShortWithBalance>(this.mAllBos);
			this.ChangeOpenClose(nominalLedgerItemShortWithBalances, true);
			this.ProcessBos(nominalLedgerItemShortWithBalances);
			this.SetBos(nominalLedgerItemShortWithBalances);
		}

		/// <summary>
		/// Same as ExpandAll, except every group is closed, so only the top rows and closed groups
		/// stay visible.
		/// </summary>
		public void CollapseAll()
		{
			List<NominalLedgerItemShortWithBalance> nominalLedgerItemShortWithBalances = null;
			if (this.mAllBos == null)
			{
				return;
			}
			base.mGrid.SelectCellAt(0, 0);
			nominalLedgerItemShortWithBalances = BaseFunctions.copyVectorOfPointers<NominalLedgerItemShortWithBalance>(this.mAllBos);
			this.ChangeOpenClose(nominalLedgerItemShortWithBalances, false);
			this.ProcessBos(nominalLedgerItemShortWithBalances);
			this.SetBos(nominalLedgerItemShortWithBalances);
		}

		/// <summary>
		/// Returns false with no valid row. Otherwise it returns the open-item flag from the
		/// company setting of the selected account's medium record, which is disposed even when
		/// reading fails.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOpenItemEnabled()
		{
			bool nLAccountOpenItem;
			NLItemCompanySetting nLItemCompanySetting;
			if (!this.IsValid())
			{
				return false;
			}
			NominalLedgerItemMedium nominalLedgerItemMedium = null;
			this.GetNominalLedgerItemMedium(ref nominalLedgerItemMedium);
			try
			{
				using (nLItemCompanySetting = new NLItemCompanySetting(nominalLedgerItemMedium.GetNLItemCompanySetting()))
				{
					nLAccountOpenItem = nLItemCompanySetting.GetNLAccountOpenItem();
				}
			}
			finally
			{
				nominalLedgerItemMedium.Dispose();
			}
			return nLAccountOpenItem;
		}

		/// <summary>
		/// Brings the document forward and makes this state current. It resets every filter so that
		/// only the given account's code is matched, in flat mode with balances and setting short
		/// names shown, and loads.
		/// </summary>
		public void LoadSingleNLAccount(string objid)
		{
			this.mController.GetVDocument().BringToFront();
			base.mDocumentController.SetState(this);
			this.mFrame.CodeVEdit.Text = NominalLedgerItemShort.GetNominalLedgerItemShort(objid).GetCode().ToString();
			this.mFrame.ShowBalancesVCheckBox.Checked = true;
			this.mFrame.ShowSettingShortnameCheckBox.Checked = true;
			this.mFrame.OnlyWithBalancesVCheckBox.Checked = false;
			this.mFrame.ShortNameVEdit.Text = "";
			this.mFrame.DescriptionVEdit.Text = "";
			this.mFrame.AccountTypeComboBox.SelectedIndex = 0;
			this.mFrame.AccountCategoryVComboBox.SelectedIndex = 0;
			this.mFrame.BalanceAccountsVComboBox.SelectedIndex = 0;
			this.mFrame.WithGroupsCheckBox.Checked = false;
			this.Load();
		}

		/// <summary>
		/// Runs only while this is the current state. oids must hold four fields separated by
		/// semicolons: account object id, first preset, a number, last preset. Trace: "A;X;3;Y"
		/// loads account A and then passes X, 3 and Y to the detail state. A missing separator
		/// makes Substring throw, and a non-numeric third field makes Convert.ToInt32 throw.
		/// </summary>
		public void SwitchToDetail(string oids)
		{
			int separator;
			string rest;
			string allOids = null;
			string firstPreset = null;
			string lastPreset = null;
			NominalAccountInformationDetailState state = null;
			if (this.IsCurrentState())
			{
				allOids = oids;
				separator = allOids.IndexOf(";");
				string accountOid = allOids.Substring(0, separator);
				this.LoadSingleNLAccount(accountOid);
				rest = allOids.Substring(separator + 1, allOids.Length - (separator + 1));
				separator = rest.IndexOf(";");
				firstPreset = rest.Substring(0, separator);
				rest = rest.Substring(separator + 1, rest.Length - (separator + 1));
				separator = rest.IndexOf(";");
				int numberPreset = Convert.ToInt32(rest.Substring(0, separator));
				// The last field takes the rest of the string, including any further semicolons.
				lastPreset = rest.Substring(separator + 1, rest.Length - (separator + 1));
				base.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
				state = this.GetState(StateNavigation.NEXT_STATE) as NominalAccountInformationDetailState;
				if (state != null)
				{
					state.SetPreset(firstPreset, numberPreset, lastPreset);
				}
			}
		}

		/// <summary>
		/// The three checkbox states are saved as "T" or "F" under section "Init", keyed by the
		/// current user's id and the settings name. GetSettings reads the same idents back.
		/// </summary>
		public void StoreSettings()
		{
			List<Setting> settings = new List<Setting>();
			Setting setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("ShowBalances");
			using (VString value = new VString(this.mFrame.ShowBalancesVCheckBox.Checked ? "T" : "F"))
			{
				setting.SetValue(value.op_Implicit());
			}
			settings.Add(setting);
			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("OnlyWithBalances");
			using (VString value = new VString(this.mFrame.OnlyWithBalancesVCheckBox.Checked ? "T" : "F"))
			{
				setting.SetValue(value.op_Implicit());
			}
			settings.Add(setting);
			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("ShowSettingShortname");
			using (VString value = new VString(this.mFrame.ShowSettingShortnameCheckBox.Checked ? "T" : "F"))
			{
				setting.SetValue(value.op_Implicit());
			}
			settings.Add(setting);
			Setting.Save(settings, Priravio.Instance().GetUserID().ToString(), "NominalAccountInformationSettings");
			NetHelpers.delVec(ref settings);
		}

		/// <summary>
		/// Each stored ident sets its checkbox to true only when its value equals "T", and then
		/// applies that checkbox's handler. Idents with no stored value keep the current checkbox
		/// state.
		/// </summary>
		public void GetSettings()
		{
			List<Setting> settings = Setting.GetSettings(Priravio.Instance().GetUserID().ToString(), "NominalAccountInformationSettings");
			for (int i = 0; i < settings.Count; i++)
			{
				if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "ShowBalances")
				{
					using (VString trueValue = new VString("T"))
					{
						this.mFrame.ShowBalancesVCheckBox.Checked = settings[i].GetValue() == trueValue.op_Implicit();
					}
					this.ShowBalancesVCheckBoxClick();
				}
				if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "OnlyWithBalances")
				{
					using (VString trueValue = new VString("T"))
					{
						this.mFrame.OnlyWithBalancesVCheckBox.Checked = settings[i].GetValue() == trueValue.op_Implicit();
					}
					this.OnlyWithBalancesVCheckBoxClick();
				}
				if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "ShowSettingShortname")
				{
					using (VString trueValue = new VString("T"))
					{
						this.mFrame.ShowSettingShortnameCheckBox.Checked = settings[i].GetValue() == trueValue.op_Implicit();
					}
					this.ShowSettingShortnameCheckBoxClick();
				}
			}
			NetHelpers.delVec(ref settings);
			// Runs again after the loop so that "only with balances" has the last word. If a
			// stored ShowBalances "F" is read after OnlyWithBalances "T", this call checks the
			// balances box again and locks it.
			this.OnlyWithBalancesVCheckBoxClick();
		}

		/// <summary>
		/// Changes made while the document controller is updating are ignored. Otherwise the list
		/// is cleared and the controller gets the new year, or null when nothing is selected (index
		/// -1).
		/// </summary>
		public void FinancialYearComboBoxChange()
		{
			if (!base.mDocumentController.IsInUpdate())
			{
				this.mController.SetCurrentFinancialYearChanged(true);
				this.ClearBos();
				int selectedIndex = this.mFrame.FinancialYearComboBox.SelectedIndex;
				if (selectedIndex < 0)
				{
					this.mController.SetCurrentFinancialYear(null);
				}
				else
				{
					this.mController.SetCurrentFinancialYear(this.mFinancialYearStringList.GetObject(ref selectedIndex));
				}
			}
		}

		/// <summary>
		/// Always gives back a new FinancialYear, copied from the selection or empty when none is
		/// selected; GetBos passes it to the fetch.
		/// </summary>
		private void GetFinancialYear(ref FinancialYear financialYear)
		{
			int selectedIndex = this.mFrame.FinancialYearComboBox.SelectedIndex;
			if (selectedIndex >= 0)
			{
				financialYear = new FinancialYear(this.mFinancialYearStringList.GetObject(ref selectedIndex));
			}
			else
			{
				financialYear = new FinancialYear();
			}
		}

		/// <summary>
		/// Works only in group mode, and the depth argument is replaced by the item's own depth.
		/// Image 46 is added once per depth level before the item's icon. Trace: depth 2 adds two
		/// copies. Icon -1 picks 7 for an account, 23 for a closed group and 24 for an open group.
		/// </summary>
		private void SetIcon(TreeInterface treeInterface, int pos, int depth, int icon)
		{
			if (!this.mFrame.WithGroupsCheckBox.Checked)
			{
				return;
			}
			depth = treeInterface.GetDepth();
			int dataToCellRowIndex = base.mGrid.DataToCellRowIndex(pos);
			base.mGrid.AddMultiImage(1, dataToCellRowIndex, 0, CellHAlign.CHA_LEFT, CellVAlign.CVA_MIDDLE);
			for (int i = 0; i < depth; i++)
			{
				base.mGrid.AddCellImage(1, dataToCellRowIndex, 46);
			}
			if (icon == -1)
			{
				icon = (!treeInterface.IsGroup() ? 7 : (!treeInterface.IsOpen() ? 23 : 24));
			}
			base.mGrid.AddCellImage(1, dataToCellRowIndex, icon);
		}

		/// <summary>
		/// Inserts the group's descendants from mAllBos into the visible rows just below the group,
		/// in tree order. The walk stops at the first item that is not deeper than the group.
		/// Trace: open group G (depth 0) followed by closed A (1), A1 (2), B (1) inserts A and B
		/// but skips A1.
		/// </summary>
		private void ShowGroup(NominalLedgerItemShortWithBalance group)
		{
			int groupDepth;
			int count;
			int i;
			NominalLedgerItemShortWithBalance item = null;
			NominalLedgerItemShortWithBalance nextItem = null;
			base.mGrid.BeginUpdate();
			groupDepth = group.GetDepth();
			string objectID = group.GetObjectID();
			// The insert position is the group's visible row plus one, and i is then moved to the
			// group's index in the full tree.
			int pos = this.FindPosByOid(objectID) + 1;
			count = this.mAllBos.Count;
			for (i = 0; i < count && !(this.mAllBos[i].GetObjectID() == objectID); i++)
			{
			}
			while (true)
			{
				i++;
				if (i >= count)
				{
					break;
				}
				item = this.mAllBos[i];
				if (item.GetDepth() <= groupDepth)
				{
					break;
				}
				this.InsertBO(pos, item);
				pos++;
				// A closed subgroup is inserted but its own children are not; the inner loop skips
				// the items deeper than the closed one, then steps back one place so the outer
				// increment lands on the next item.
				if (item.IsGroup() && !item.IsOpen())
				{
					int closedDepth = item.GetDepth();
					while (true)
					{
						i++;
						if (i >= count)
						{
							break;
						}
						nextItem = this.mAllBos[i];
						if (nextItem.GetDepth() > closedDepth)
						{
							continue;
						}
						i--;
						break;
					}
					// The skip loop ran off the end of the tree, so no further items remain.
					if (i == count)
					{
						break;
					}
				}
			}
			base.mGrid.EndUpdate();
		}

		/// <summary>
		/// Removes the visible rows after the group while they are deeper than it. nextPos is not
		/// advanced, because each removal shifts the next row into that place. The group row is
		/// then selected.
		/// </summary>
		private void HideGroup(NominalLedgerItemShortWithBalance group)
		{
			int groupPos;
			NominalLedgerItemShortWithBalance item = null;
			groupPos = this.FindPosByOid(group.GetObjectID());
			int nextPos = groupPos + 1;
			int groupDepth = this.GetPos(groupPos).GetDepth();
			while (nextPos < base.mBos.Count)
			{
				item = base.mBos[nextPos];
				if (item.GetDepth() <= groupDepth)
				{
					break;
				}
				this.DeleteBO(item);
			}
			base.mGrid.SelectRow(groupPos);
		}

		/// <summary>
		/// Does nothing unless the current position is valid. It keeps mBos and the grid in step,
		/// inserting the same index in both, and then draws and fills the new row.
		/// </summary>
		private void InsertBO(int pos, NominalLedgerItemShortWithBalance data)
		{
			if (this.IsValid())
			{
				base.mBos.Insert(pos, data);
				base.mGrid.InsertRow(pos);
				this.SetIcon(data, pos, 0, -1);
				this.FillData(pos);
			}
		}

		/// <summary>
		/// The row is found by object id and removed from both the grid and mBos at the same index.
		/// An id that is not found gives an invalid position, so nothing is removed.
		/// </summary>
		private void DeleteBO(NominalLedgerItemShortWithBalance data)
		{
			int pos = this.FindPosByOid(data.GetObjectID());
			if (this.IsValid(pos))
			{
				base.mGrid.RemoveRow(pos);
				base.mBos.RemoveAt(pos);
			}
		}

		/// <summary>
		/// Groups that are new in the fetched tree keep the open flag they arrived with. Groups
		/// found by object id in the old tree take its open flag.
		/// </summary>
		private void CopyOpenClose(List<NominalLedgerItemShortWithBalance> allBos)
		{
			NominalLedgerItemShortWithBalance group = null;
			NominalLedgerItemShortWithBalance existingGroup = null;
			for (int i = 0; allBos != null && i < allBos.Count; i++)
			{
				group = allBos[i];
				if (group.IsGroup())
				{
					string objectID = group.GetObjectID();
					existingGroup = this.FindGroup(ref objectID);
					if (existingGroup != null)
					{
						group.SetOpen(existingGroup.IsOpen());
					}
				}
			}
		}

		/// <summary>
		/// Removes every row nested under a closed group, nested open groups included. i advances
		/// only after the removal, so the next item checked is the group's next sibling. Trace:
		/// closed A (1), A1 (2), A2 (2), B (1) leaves A and B.
		/// </summary>
		private void ProcessBos(List<NominalLedgerItemShortWithBalance> allBos)
		{
			int i;
			NominalLedgerItemShortWithBalance group = null;
			int childPos;
			NominalLedgerItemShortWithBalance item = null;
			i = 0;
			while (i < allBos.Count)
			{
				group = allBos[i];
				if (group.IsGroup() && !group.IsOpen())
				{
					childPos = i + 1;
					int groupDepth = group.GetDepth();
					while (childPos < allBos.Count)
					{
						item = allBos[childPos];
						if (item.GetDepth() <= groupDepth)
						{
							break;
						}
						allBos.RemoveAt(childPos);
					}
				}
				i++;
			}
		}

		/// <summary>
		/// Linear search of the full tree by object id. Returns null when there is no tree or no
		/// match.
		/// </summary>
		private NominalLedgerItemShortWithBalance FindGroup(ref string oid)
		{
			int i;
			NominalLedgerItemShortWithBalance item;
			i = 0;
			while (true)
			{
				if (this.mAllBos == null || i >= this.mAllBos.Count)
				{
					item = null;
					break;
				}
				else if (this.mAllBos[i].GetObjectID() == oid)
				{
					item = this.mAllBos[i];
					break;
				}
				else
				{
					i++;
				}
			}
			return item;
		}

		private void ChangeOpenClose(List<NominalLedgerItemShortWithBalance> allBos, [MarshalAs(UnmanagedType.U1)] bool open)
		{
			NominalLedgerItemShortWithBalance group = null;
			for (int i = 0; allBos != null && i < allBos.Count; i++)
			{
				group = allBos[i];
				if (group.IsGroup())
				{
					group.SetOpen(open);
				}
			}
		}

		/// <summary>
		/// The old visible list is cleared first, then rebuilt from a copy of the given list. Row 0
		/// is not appended here; a grid row is appended for each later item, with true passed only
		/// for the last one, and each row is drawn and filled.
		/// </summary>
		private void SetBos(List<NominalLedgerItemShortWithBalance> allBos)
		{
			this.ClearBos();
			if (allBos == null)
			{
				return;
			}
			base.mBos = BaseFunctions.copyVectorOfPointers<NominalLedgerItemShortWithBalance>(allBos);
			for (int i = 0; i < base.mBos.Count; i++)
			{
				if (i > 0)
				{
					base.mGrid.AppendRow((i == base.mBos.Count - 1 ? true : false));
				}
				this.SetIcon(base.mBos[i], i, 0, -1);
				this.FillData(i);
			}
		}

		/// <summary>
		/// When disposing, the base Dispose runs even when releasing this state's resources throws,
		/// because it sits in the finally block.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
