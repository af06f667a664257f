/*
 * Shows nominal account information in one document window whose tabless page control holds one
 * frame or panel per view, while a controller switches between view states that load and show each
 * view. The constructor builds the controls, and Initialize then creates the controller, the data
 * sources and the states, links them to each other and to their pages, and opens the account list.
 * UpdateVActions sets the toolbar from the controller's current state and loading status. The
 * allocation panels are built on first use by CreateAllocationHelperAndFrames. Closing asks the
 * controller first, then stores the list settings and disposes every state and data source.
 */
namespace VNominalAccountInformation {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Dalvador.Controls;
	using InformationWrapper;
	using Nomledger;
	using BaseWrapper;
	using VarCom10;
	using NomledgerWrapper;
	using CashbookWrapper;
	using PersonalAccWrapper;
	using CashTransaction = CashbookWrapper.CashTransaction;
	using NLTransaction;
	using Cashbook;
	using VInvoiceOrCreditNoteTransaction;
	using VNLAccountOpenItem;
	using NLAccountOpenItemCallbackListState = VNLAccountOpenItem.NLAccountOpenItemCallbackListState;
	using NLAccountOpenItemMediumListState = VNLAccountOpenItem.NLAccountOpenItemMediumListState;
	using NLAccountOpenItemDetailState = VNLAccountOpenItem.NLAccountOpenItemDetailState;
	using NLAllocationFormHelper = VNLAccountOpenItem.NLAllocationFormHelper;
using ChequeDeposit;
using VInvoiceAllocation;




	public class TVNominalAccountInformationForm : TVDocument {
		/// <summary>
		/// Stays null until CreateAllocationHelperAndFrames runs; a non-null value is what stops
		/// that method from building the allocation panels a second time.
		/// </summary>
		public NLAllocationFormHelper mNLAllocationFormHelper = null;
		public TVToolBar ClientToolBar;
		public ToolStripButton BackToolButton;
		public ToolStripButton DetailToolButton;
		public ToolStripSeparator ToolButton1;
		public ToolStripSplitButton NewButton;
		public ToolStripButton SaveButton;
		public ToolStripButton DeleteButton;
		public ToolStripSeparator ToolButton7;
		public ToolStripSplitButton PrintButton;
		public ToolStripSeparator ToolButton8;
		public ToolStripButton FirstToolButton;
		public ToolStripButton UpToolButton;
		public ToolStripButton DownToolButton;
		public ToolStripButton LastToolButton;
		public ToolStripSeparator ToolButton3;
		public ToolStripButton ProtokollButton;
		public ToolStripSeparator ToolButton2;
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton4;
		public ToolStripButton ReloadToolButton;
		public ToolStripButton StopToolButton;
		public ToolStripSeparator ToolButton6;
		public ToolStripButton OpenItemToolButton;
		public ToolStripButton SearchTransactionsToolButton;
		/// <summary>
		/// ToolButton5 and ToolButton9 get no action in InitializeComponent; the constructor binds
		/// them to the archive actions of the transaction entry list frame.
		/// </summary>
		public ToolStripButton ToolButton5;
		public ToolStripButton ToolButton9;
		/// <summary>
		/// Pages are added in a fixed order, and the numbers given to each state through
		/// SetPageIndex in Initialize are positions in that order.
		/// </summary>
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TVNominalAccountInformationListFrame VNominalAccountInformationListFrame1;
		public TabPage NomAccInfoListTabSheet;
		public TVNomAccInfoTransactionEntryListFrame VNomAccInfoTransactionEntryListFrame1;
		public TabPage NLTransactionTabSheet;
		public TVNominalLedgerTransactionDetailPanel NominalLedgerTransactionDetailPanel1;
		public TabPage CashTransactionTabSheet;
		public TVCashTransactionDetailPanel CashTransactionDetailPanel1;
		public TabPage InvoiceTransactionTabSheet;
		public TVInvoiceOrCreditNoteTransactionDetailPanel InvoiceOrCreditNoteTransactionDetailPanel1;
		public TabPage CashTransferTabSheet;
		public TVCashTransferDetailPanel CashTransferDetailPanel1;
		public TabPage ChequeDepositTabSheet;
		public TVChequeDepositDetailFrame ChequeDepositDetailPanel1;
		public TabPage AdjustmentTabSheet;
		public TVPersonalAccountAdjustmentTransactionDetailPanel PersonalAccountAdjustmentTransactionDetailPanel1;
		public TabPage ChequeDepositEntryDetailTabSheet;
		public TVChequeDepositEntryDetailFrame ChequeDepositEntryDetailPanel1;
		public TabPage OpenItemTabSheet;
		public TVNLAccountOpenItemCallbackListPanel NLAccountOpenItemCallbackListPanel1;
		public TabPage OpenItemDetailTabSheet;
		public TVNLAccountOpenItemDetailPanel NLAccountOpenItemDetailPanel1;
		public TabPage DetailTabSheet;
		public TVNominalAccountInformationDetailFrame VNominalAccountInformationDetailFrame1;
		public TabPage BalanceTabSheet;
		public StatusStrip BoStatusBar;
		public TTntActionList ActionList1;
		public TTntAction OpenItemAction;
		public TTntAction SearchTransactionsAction;
		public TTntAction StopAction;
		public TVTranslator VTranslator1;
		public TVTranslator VTranslator2;
		public TVHelpInfo VHelpInfo1;
		public ToolStripStatusLabel toolStripStatusLabel3;
		public ToolStripStatusLabel toolStripStatusLabel2;
		/// <summary>
		/// This tab sheet and the three below it start empty; their panels are only created and
		/// docked by CreateAllocationHelperAndFrames.
		/// </summary>
		private TabPage NLAllocationListTabSheet;
		/// <summary>
		/// Null until CreateAllocationHelperAndFrames creates it.
		/// </summary>
		public TVNLAccountOpenItemAllocationListPanel NLAccountOpenItemAllocationListPanel1;
		private TabPage CreditNLOpenItemDetailTabSheet;
		public TVNLAccountOpenItemDetailPanel CreditNLAccountOpenItemDetailPanel;
		private TabPage NLAllocationDetailTabSheet;
		public TVNLAccountOpenItemAllocationDetailPanel NLAccountOpenItemAllocationDetailPanel1;
		private TabPage NLAdjustmentDetailTabSheet;
		private TVNLAccountAllocationAdjustmentDetailPanel AccountAllocationAdjustmentDetailPanel1;
		private TabPage DebitNLAccountOpenItemDetailTabSheet;
		public TVNLAccountOpenItemDetailPanel DebitNLAccountOpenItemDetailPanel;
		public ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Supplies BaseImageListSmall, which InitializeComponent gives to ActionList1 as its
		/// action images.
		/// </summary>
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private IContainer components;
		/// <summary>
		/// Created in Initialize and set back to null in FormDestroy; UpdateVActions checks it for
		/// null and does nothing in either case.
		/// </summary>
		private NominalAccountInformationController mNominalAccountInformationController;
		/// <summary>
		/// Root state of the form: it is the first page, the navigator for most other states, and
		/// the source for the account item data sources.
		/// </summary>
		private NominalAccountInformationListState mNominalAccountInformationListState;
		private NominalAccountInformationDetailState mNominalAccountInformationDetailState;
		private NomAccInfoTransactionEntryListState mNomAccInfoTransactionEntryListState;
		private NominalLedgerTransactionDetailViewState mNominalLedgerTransactionDetailState;
		private CashTransactionDetailState mCashTransactionDetailState;
		private InvoiceOrCreditNoteTransactionDetailState mInvoiceOrCreditNoteTransactionDetailState;
		private CashTransferDetailState mCashTransferDetailState;
		private ChequeDepositDetailState mChequeDepositDetailState;
		private ChequeDepositEntryDetailState mChequeDepositEntryDetailState;
		private PersonalAccountAdjustmentTransactionDetailState mPersonalAccountAdjustmentTransactionDetailState;
		/// <summary>
		/// Declared as the medium list state, but it is bound to
		/// NLAccountOpenItemCallbackListPanel1 and is the HISTORY target of both the account list
		/// and the account detail.
		/// </summary>
		private NLAccountOpenItemMediumListState mOpenItemCallbackListState;
		public NLAccountOpenItemDetailState mOpenItemDetailState;
		private NominalLedgerAccountDetailState mNominalLedgerAccountDetailState;
		private NomAccInfoPeriodBalanceRowListState mNomAccInfoPeriodBalanceRowListState;
		/// <summary>
		/// Each data source below is built over the list state it reads from in Initialize and is
		/// disposed in FormDestroy.
		/// </summary>
		private NominalLedgerTransactionDataSource mNominalLedgerTransactionDataSource;
		private CashTransactionDataSource mCashTransactionDataSource;
		private CashTransferDataSource mCashTransferDataSource;
		private InvoiceOrCreditNoteTransactionDataSource mInvoiceOrCreditNoteTransactionDataSource;
		private ChequeDepositTransactionDataSource mChequeDepositTransactionDataSource;
		private PersonalAccountAdjustmentTransactionDataSource mPersonalAccountAdjustmentTransactionDataSource;
		private NominalLedgerItemMediumDataSource mNominalLedgerItemMediumDataSource;
		private NominalLedgerItemDataSource mNominalLedgerItemDataSource;

		/// <summary>
		/// The constructor only builds controls; states and the controller are created later in
		/// Initialize.
		/// </summary>
		public TVNominalAccountInformationForm(): base() {
			try {
				this.mNLAllocationFormHelper = null;
				InitializeComponent();

				// These bindings use the transaction entry frame's own action list, so the two
				// toolbar buttons run that frame's archive actions.
				VNomAccInfoTransactionEntryListFrame1.ActionList1.SetAction(this.ToolButton5, VNomAccInfoTransactionEntryListFrame1.CallArchiveAction);
				VNomAccInfoTransactionEntryListFrame1.ActionList1.SetAction(this.ToolButton9, VNomAccInfoTransactionEntryListFrame1.ActionCallNativeArchive);
			} catch {
				// Releases whatever part of the form was built before the exception, then rethrows
				// it unchanged.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Objects are created in dependency order: every data source needs the list state it
		/// wraps, and every detail state needs its data source, so moving a line above the object
		/// it uses passes a null reference.
		/// </summary>
		public override void Initialize() {
			mNominalAccountInformationController = new NominalAccountInformationController(this);

			// Built first because the item data sources and the transaction entry list state all
			// take it as an argument.
			mNominalAccountInformationListState = new NominalAccountInformationListState(VNominalAccountInformationListFrame1, mNominalAccountInformationController);
			mNominalLedgerItemDataSource = new NominalLedgerItemDataSource(mNominalAccountInformationListState);
			mNominalAccountInformationDetailState = new NominalAccountInformationDetailState(
					VNominalAccountInformationDetailFrame1,
					mNominalAccountInformationController,
					mNominalLedgerItemDataSource);

			// The transaction entry list state is built over the account list state, and every
			// transaction data source below is built over it in turn.
			mNomAccInfoTransactionEntryListState = new NomAccInfoTransactionEntryListState(VNomAccInfoTransactionEntryListFrame1,
							mNominalAccountInformationController,
							mNominalAccountInformationListState);

			
			// Each transaction type repeats three steps: a data source over the entry list state,
			// a detail state taken from its panel, and that detail state handed back to the entry
			// list state; leaving out the last step leaves the entry list with no link to that
			// detail.
			mCashTransactionDataSource = new CashTransactionDataSource(mNomAccInfoTransactionEntryListState);
			// The false argument is passed as mLoadOnEnter, as the inline note marks.
			mCashTransactionDetailState =
					CashTransactionDetailPanel1.GetCashTransactionDetailState(
							mNominalAccountInformationController,
							mCashTransactionDataSource,
							false /*mLoadOnEnter*/);
			mNomAccInfoTransactionEntryListState.SetCashTransactionDetailState(mCashTransactionDetailState);

			
			mInvoiceOrCreditNoteTransactionDataSource = new InvoiceOrCreditNoteTransactionDataSource(mNomAccInfoTransactionEntryListState);
			mInvoiceOrCreditNoteTransactionDetailState =
					InvoiceOrCreditNoteTransactionDetailPanel1.GetInvoiceOrCreditNoteTransactionDetailState(
							mNominalAccountInformationController,
							mInvoiceOrCreditNoteTransactionDataSource,
							false);
			mNomAccInfoTransactionEntryListState.SetInvoiceOrCreditNoteTransactionDetailState(mInvoiceOrCreditNoteTransactionDetailState);

			mChequeDepositTransactionDataSource = new ChequeDepositTransactionDataSource(mNomAccInfoTransactionEntryListState);
			mChequeDepositDetailState =
					ChequeDepositDetailPanel1.GetChequeDepositDetailState(mNominalAccountInformationController, mChequeDepositTransactionDataSource);
			mNomAccInfoTransactionEntryListState.SetChequeDepositDetailState(mChequeDepositDetailState);

			mChequeDepositEntryDetailState = ChequeDepositEntryDetailPanel1.GetChequeDepositEntryDetailState(
					mNominalAccountInformationController,
					mChequeDepositDetailState.GetChequeDepositEntryListState(),
					mChequeDepositDetailState,
					false);
			// The entry detail is registered both with the transaction entry list and with the
			// cheque deposit detail, since both can lead to it.
			mNomAccInfoTransactionEntryListState.SetChequeDepositEntryDetailState(mChequeDepositEntryDetailState);
			mChequeDepositDetailState.SetChequeDepositEntryDetailState(mChequeDepositEntryDetailState);

			mPersonalAccountAdjustmentTransactionDataSource = new PersonalAccountAdjustmentTransactionDataSource(mNomAccInfoTransactionEntryListState);
			mPersonalAccountAdjustmentTransactionDetailState =
					PersonalAccountAdjustmentTransactionDetailPanel1.GetPersonalAccountAdjustmentTransactionDetailState(
							mNominalAccountInformationController,
							mPersonalAccountAdjustmentTransactionDataSource,
							false);
			mNomAccInfoTransactionEntryListState.SetPersonalAccountAdjustmentTransactionDetailState(mPersonalAccountAdjustmentTransactionDetailState);

			mCashTransferDataSource = new CashTransferDataSource(mNomAccInfoTransactionEntryListState);
			mCashTransferDetailState =
					CashTransferDetailPanel1.GetCashTransferDetailState(mNominalAccountInformationController, mCashTransferDataSource);
			mNomAccInfoTransactionEntryListState.SetCashTransferDetailState(mCashTransferDetailState);

			mNominalLedgerTransactionDataSource = new NominalLedgerTransactionDataSource(mNomAccInfoTransactionEntryListState);
			mNominalLedgerTransactionDetailState =
					NominalLedgerTransactionDetailPanel1.GetNominalLedgerTransactionDetailViewState(
							mNominalAccountInformationController,
							mNominalLedgerTransactionDataSource);
			mNomAccInfoTransactionEntryListState.SetNominalLedgerTransactionDetailState(mNominalLedgerTransactionDetailState);

			mNominalLedgerItemMediumDataSource =  new NominalLedgerItemMediumDataSource(mNominalAccountInformationListState);
			mOpenItemCallbackListState =  new NLAccountOpenItemMediumListState(NLAccountOpenItemCallbackListPanel1,
					mNominalAccountInformationController,
							mNominalLedgerItemMediumDataSource);
			mOpenItemDetailState =  new NLAccountOpenItemDetailState(NLAccountOpenItemDetailPanel1,
					mNominalAccountInformationController,
							mOpenItemCallbackListState);
			// The open item detail and the account detail panel start with their views disabled.
			mOpenItemDetailState.DisableView();

			mNominalLedgerAccountDetailState = new NominalLedgerAccountDetailState(
					VNominalAccountInformationDetailFrame1.NominalLedgerAccountDetailPanel1,
					mNominalAccountInformationController,
					mNominalLedgerItemDataSource);
			mNominalLedgerAccountDetailState.DisableView();
			mNominalAccountInformationDetailState.SetNominalLedgerAccountDetailState(mNominalLedgerAccountDetailState);

			// The period balance list frame lives inside the account detail frame, and the state
			// is handed both to the account detail state and to the transaction entry list state.
			mNomAccInfoPeriodBalanceRowListState =  new NomAccInfoPeriodBalanceRowListState(VNominalAccountInformationDetailFrame1.VNomAccInfoPeriodBalanceRowListFrame1,
				mNominalAccountInformationController);
			mNominalAccountInformationDetailState.SetNomAccInfoPeriodBalanceRowListState(mNomAccInfoPeriodBalanceRowListState);
			mNomAccInfoPeriodBalanceRowListState.SetNomAccInfoTransactionEntryListState(mNomAccInfoTransactionEntryListState);

			// Every state that can become current must be registered with the controller; this
			// includes the cheque deposit entry list state, which has no page index of its own.
			mNominalAccountInformationController.AddState(mNomAccInfoTransactionEntryListState);
			mNominalAccountInformationController.AddState(mNominalLedgerTransactionDetailState);
			mNominalAccountInformationController.AddState(mCashTransactionDetailState);
			mNominalAccountInformationController.AddState(mInvoiceOrCreditNoteTransactionDetailState);
			mNominalAccountInformationController.AddState(mCashTransferDetailState);
			mNominalAccountInformationController.AddState(mChequeDepositDetailState);
			mNominalAccountInformationController.AddState(mPersonalAccountAdjustmentTransactionDetailState);
			mNominalAccountInformationController.AddState(mChequeDepositEntryDetailState);
			mNominalAccountInformationController.AddState(mChequeDepositDetailState.GetChequeDepositEntryListState());
			mNominalAccountInformationController.AddState(mOpenItemCallbackListState);
			mNominalAccountInformationController.AddState(mOpenItemDetailState);
			mNominalAccountInformationController.AddState(mNominalLedgerAccountDetailState);

			mNominalAccountInformationController.AddState(mNominalAccountInformationDetailState);

			mNominalAccountInformationController.AddState(mNomAccInfoPeriodBalanceRowListState);
			mNominalAccountInformationController.AddState(mNominalAccountInformationListState);

			// Navigators link detail views to the list whose rows they step through: most use the
			// account list, the cheque deposit entry detail uses the cheque deposit entry list,
			// and the open item detail uses the open item list.
			mNominalAccountInformationDetailState.SetNavigator(mNominalAccountInformationListState);
			mNomAccInfoTransactionEntryListState.SetNavigator(mNominalAccountInformationListState);
			mChequeDepositEntryDetailState.SetNavigator(mChequeDepositDetailState.GetChequeDepositEntryListState());
			mOpenItemCallbackListState.SetNavigator(mNominalAccountInformationListState);
			mOpenItemDetailState.SetNavigator(mOpenItemCallbackListState);
			mNominalLedgerAccountDetailState.SetNavigator(mNominalAccountInformationListState);

			// From the account list, NEXT opens the account detail, HISTORY the open item list,
			// and SEARCH the transaction entry list.
			mNominalAccountInformationListState.AddState(StateNavigation.NEXT_STATE, mNominalAccountInformationDetailState);
			mNominalAccountInformationListState.AddState(StateNavigation.HISTORY_STATE, mOpenItemCallbackListState);
			mNominalAccountInformationListState.AddState(StateNavigation.SEARCH_STATE, mNomAccInfoTransactionEntryListState);

			mNominalAccountInformationDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNominalAccountInformationListState);
			mNominalAccountInformationDetailState.AddState(StateNavigation.HISTORY_STATE, mOpenItemCallbackListState);

			// This PREVIOUS link is only a starting value; SearchTransactionsActionExecute
			// replaces it with whatever state the search was started from.
			mNomAccInfoTransactionEntryListState.AddState(StateNavigation.PREVIOUS_STATE, mNominalAccountInformationListState);

			mNominalLedgerTransactionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			mCashTransactionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			mInvoiceOrCreditNoteTransactionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			mCashTransferDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			mChequeDepositDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			// The cheque deposit detail and its own entry list state both lead NEXT to the same
			// entry detail state.
			mChequeDepositDetailState.AddState(StateNavigation.NEXT_STATE, mChequeDepositEntryDetailState);
			mPersonalAccountAdjustmentTransactionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNomAccInfoTransactionEntryListState);
			mChequeDepositEntryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mChequeDepositDetailState);
			mChequeDepositDetailState.GetChequeDepositEntryListState().AddState(StateNavigation.NEXT_STATE, mChequeDepositEntryDetailState);

			// OpenItemActionExecute replaces this PREVIOUS link each time, so Back returns to
			// whichever of list or detail opened the open items.
			mOpenItemCallbackListState.AddState(StateNavigation.PREVIOUS_STATE, mNominalAccountInformationListState);
			mOpenItemCallbackListState.AddState(StateNavigation.NEXT_STATE, mOpenItemDetailState);
			mOpenItemDetailState.AddState(StateNavigation.PREVIOUS_STATE, mOpenItemCallbackListState);

			// Each index is a tab sheet's position in VPageControlWithoutTabs1: 0 is ListTabSheet,
			// 1 NomAccInfoListTabSheet, and so on up to 11 for DetailTabSheet.
			mNominalAccountInformationListState.SetPageIndex(0);
			mNomAccInfoTransactionEntryListState.SetPageIndex(1);
			mNominalLedgerTransactionDetailState.SetPageIndex(2);
			mCashTransactionDetailState.SetPageIndex(3);
			mInvoiceOrCreditNoteTransactionDetailState.SetPageIndex(4);
			mCashTransferDetailState.SetPageIndex(5);
			mChequeDepositDetailState.SetPageIndex(6);
			mPersonalAccountAdjustmentTransactionDetailState.SetPageIndex(7);
			mChequeDepositEntryDetailState.SetPageIndex(8);
			mOpenItemCallbackListState.SetPageIndex(9);
			mOpenItemDetailState.SetPageIndex(10);
			mNominalAccountInformationDetailState.SetPageIndex(11);
			// Same page as the account detail, because the period balance frame is a child of
			// VNominalAccountInformationDetailFrame1 on DetailTabSheet.
			mNomAccInfoPeriodBalanceRowListState.SetPageIndex(11);
			// When translations are being written the allocation panels are built now; otherwise
			// they are built on the first run of OpenItemActionExecute.
			if(Priravio.Instance().IsWritingTranslation()) {
				CreateAllocationHelperAndFrames();
			}




			// Frames and panels are given their states only after all links exist, so no frame
			// holds a half-built state.
			VNominalAccountInformationListFrame1.SetState(mNominalAccountInformationListState);
			VNominalAccountInformationDetailFrame1.SetState(mNominalAccountInformationDetailState);
			VNomAccInfoTransactionEntryListFrame1.SetState(mNomAccInfoTransactionEntryListState);
			CashTransactionDetailPanel1.SetState(mCashTransactionDetailState);
			InvoiceOrCreditNoteTransactionDetailPanel1.SetState(mInvoiceOrCreditNoteTransactionDetailState);
			CashTransferDetailPanel1.SetState(mCashTransferDetailState);
			ChequeDepositDetailPanel1.SetState(mChequeDepositDetailState);
			ChequeDepositEntryDetailPanel1.SetState(mChequeDepositEntryDetailState);
			PersonalAccountAdjustmentTransactionDetailPanel1.SetState(mPersonalAccountAdjustmentTransactionDetailState);
			// The cheque deposit panel gets both its detail state and the entry list state owned
			// by that detail state.
			ChequeDepositDetailPanel1.SetChequeDepositEntryListState(mChequeDepositDetailState.GetChequeDepositEntryListState());
			NLAccountOpenItemCallbackListPanel1.SetState(mOpenItemCallbackListState);
			NLAccountOpenItemDetailPanel1.SetState(mOpenItemDetailState);
			VNominalAccountInformationDetailFrame1.NominalLedgerAccountDetailPanel1.SetState(mNominalLedgerAccountDetailState);

			mNominalAccountInformationController.InitCompanyComboBox(FirmaComboBox);

			// Opens the form on the account list; this must be the last step, once every state and
			// frame link is set.
			mNominalAccountInformationController.SetState(mNominalAccountInformationListState);
		}

		/// <summary>
		/// Called to refresh the toolbar; it does nothing until Initialize has created the
		/// controller and again after FormDestroy clears it.
		/// </summary>
		public override void UpdateVActions() {
			if (this.mNominalAccountInformationController != null) {
				FirmaComboBox.Visible = this.mNominalAccountInformationController.IsCompanySelectionEnabled();
				// ToolButton2 is the separator in front of the company box, so it is shown and
				// hidden together with it.
				ToolButton2.Visible = this.mNominalAccountInformationController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mNominalAccountInformationController.IsCompanySelectable();

				StopAction.Enabled = mNominalAccountInformationController.IsStopLoadingEnabled();
				// Because && binds tighter than ||, each detail state is checked for null and then
				// for being current; the entry list state has no null check.
				if (mNomAccInfoTransactionEntryListState.IsCurrentState() || mNominalLedgerTransactionDetailState != null
				&& mNominalLedgerTransactionDetailState.IsCurrentState() || mCashTransactionDetailState != null
				&& mCashTransactionDetailState.IsCurrentState() || mInvoiceOrCreditNoteTransactionDetailState != null
				&& mInvoiceOrCreditNoteTransactionDetailState.IsCurrentState() || mCashTransferDetailState != null
				&& mCashTransferDetailState.IsCurrentState() || mChequeDepositDetailState != null
				&& mChequeDepositDetailState.IsCurrentState() || mPersonalAccountAdjustmentTransactionDetailState != null
				&& mPersonalAccountAdjustmentTransactionDetailState.IsCurrentState() || mChequeDepositEntryDetailState != null
				&& mChequeDepositEntryDetailState.IsCurrentState()) {
					SearchTransactionsAction.Enabled = false;
				}

				// Both archive actions follow the same license check on "ARFA02".
				VNomAccInfoTransactionEntryListFrame1.CallArchiveAction.Enabled = LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARFA02");
				VNomAccInfoTransactionEntryListFrame1.ActionCallNativeArchive.Enabled = LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARFA02");
				var current = mNominalAccountInformationController.GetCurrentState();
				// The license result is overridden in the account list and account detail, so the
				// archive actions can only be enabled while a transaction view is current.
				if(mNominalAccountInformationDetailState == current || mNominalAccountInformationListState == current) {
					VNomAccInfoTransactionEntryListFrame1.CallArchiveAction.Enabled = false;
					VNomAccInfoTransactionEntryListFrame1.ActionCallNativeArchive.Enabled = false;
				}

				// While the controller reports loading that can be stopped, every navigation
				// button and both form actions are switched off.
				if (!mNominalAccountInformationController.IsStopLoadingEnabled()) {
					SetReload(mNominalAccountInformationController.IsReloadable());
					SetBack(mNominalAccountInformationController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
					SetDetail(mNominalAccountInformationController.IsStateEnabled(StateNavigation.NEXT_STATE));
					// Next and Last are on unless the controller reports the last item, First and
					// Previous unless it reports the first; when one item is both first and last,
					// all four are off.
					SetNext(!mNominalAccountInformationController.IsLastItem());
					SetPrevious(!mNominalAccountInformationController.IsFirstItem());
					SetLast(!mNominalAccountInformationController.IsLastItem());
					SetFirst(!mNominalAccountInformationController.IsFirstItem());
					// Save, New and Delete are off in every branch of this method.
					SetSave(false);
					SetNew(false);
					SetDelete(false);
					SetPrint(mNominalAccountInformationController.IsPrintable());

					// Open items are offered only from the account list or the account detail, the
					// two states that have a HISTORY link to the open item list.
					OpenItemAction.Enabled = (mNominalAccountInformationListState.IsCurrentState() ||
							mNominalAccountInformationDetailState.IsCurrentState()) && IsOpenItemEnabled();
					SearchTransactionsAction.Enabled = IsSearchEnabled();
				} else {
					SetReload(false);
					SetBack(false);
					SetDetail(false);
					SetNext(false);
					SetPrevious(false);
					SetLast(false);
					SetFirst(false);
					SetSave(false);
					SetNew(false);
					SetDelete(false);
					SetPrint(false);

					OpenItemAction.Enabled = false;
					SearchTransactionsAction.Enabled = false;
				}
			}
		}
		/// <summary>
		/// The index comes from the values given through SetPageIndex, which follow the order in
		/// which tab sheets were added.
		/// </summary>
		public override void SetActivePageIndex(int index) {
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// Returns null before Initialize and after FormDestroy.
		/// </summary>
		public override VDocumentController GetDocumentController() {
			return this.mNominalAccountInformationController;
		}

		public TVNLAccountOpenItemDetailPanel GetOpenItemDetailPanel() {
			return NLAccountOpenItemDetailPanel1;
		}

		/// <summary>
		/// Running it more than once has no effect beyond the first call, because of the null check
		/// on the helper.
		/// </summary>
		protected void CreateAllocationHelperAndFrames() {
			if (this.mNLAllocationFormHelper != null) {
				return;
			}

			this.mNLAllocationFormHelper = new NLAllocationFormHelper();
			// The four allocation-related panels follow one pattern: create, dock into the empty
			// tab sheet from InitializeComponent, then set font, position, name and size to match
			// the other pages.
			NLAccountOpenItemAllocationListPanel1 = new TVNLAccountOpenItemAllocationListPanel();
			this.NLAllocationListTabSheet.Controls.Add(this.NLAccountOpenItemAllocationListPanel1);
			this.NLAccountOpenItemAllocationListPanel1.Dock = DockStyle.Fill;
			this.NLAccountOpenItemAllocationListPanel1.Font	= new Font("Tahoma", 8.25f);
			this.NLAccountOpenItemAllocationListPanel1.Location	= new Point(3, 3);
			this.NLAccountOpenItemAllocationListPanel1.Name	= "NLAccountOpenItemAllocationListPanel1";
			this.NLAccountOpenItemAllocationListPanel1.Size	= new Size(917, 467);
			this.NLAccountOpenItemAllocationListPanel1.TabIndex	= 1;

			NLAccountOpenItemAllocationDetailPanel1 = new TVNLAccountOpenItemAllocationDetailPanel();
			this.NLAllocationDetailTabSheet.Controls.Add(this.NLAccountOpenItemAllocationDetailPanel1);
			this.NLAccountOpenItemAllocationDetailPanel1.Dock =	DockStyle.Fill;
			this.NLAccountOpenItemAllocationDetailPanel1.Font =	new Font("Tahoma", 8.25f);
			this.NLAccountOpenItemAllocationDetailPanel1.Location =	new Point(3, 3);
			this.NLAccountOpenItemAllocationDetailPanel1.Name =	"NLAccountOpenItemAllocationDetailPanel1";
			this.NLAccountOpenItemAllocationDetailPanel1.Size =	new Size(917, 467);
			this.NLAccountOpenItemAllocationDetailPanel1.TabIndex = 1;
			// 
			// CreditNLAccountOpenItemDetailPanel
			// 
			this.CreditNLAccountOpenItemDetailPanel	= new TVNLAccountOpenItemDetailPanel();
			this.CreditNLOpenItemDetailTabSheet.Controls.Add(this.CreditNLAccountOpenItemDetailPanel);
			this.CreditNLAccountOpenItemDetailPanel.Dock =	DockStyle.Fill;
			this.CreditNLAccountOpenItemDetailPanel.Font =	new Font("Tahoma", 8.25f);
			this.CreditNLAccountOpenItemDetailPanel.Location =	new Point(3, 3);
			this.CreditNLAccountOpenItemDetailPanel.Name =	"CreditNLAccountOpenItemDetailPanel";
			this.CreditNLAccountOpenItemDetailPanel.Size =	new Size(917, 467);
			this.CreditNLAccountOpenItemDetailPanel.TabIndex = 1;

			DebitNLAccountOpenItemDetailPanel	= new TVNLAccountOpenItemDetailPanel();
			this.DebitNLAccountOpenItemDetailTabSheet.Controls.Add(this.DebitNLAccountOpenItemDetailPanel);
			this.DebitNLAccountOpenItemDetailPanel.Dock =	DockStyle.Fill;
			this.DebitNLAccountOpenItemDetailPanel.Font =	new Font("Tahoma", 8.25f);
			this.DebitNLAccountOpenItemDetailPanel.Location =	new Point(3, 3);
			this.DebitNLAccountOpenItemDetailPanel.Name =	"DebitNLAccountOpenItemDetailPanel";
			this.DebitNLAccountOpenItemDetailPanel.Size =	new Size(917, 467);
			this.DebitNLAccountOpenItemDetailPanel.TabIndex = 1;

			// 
			// AccountAllocationAdjustmentDetailPanel1
			// 
			AccountAllocationAdjustmentDetailPanel1 =	new TVNLAccountAllocationAdjustmentDetailPanel();
			this.NLAdjustmentDetailTabSheet.Controls.Add(this.AccountAllocationAdjustmentDetailPanel1);
			this.AccountAllocationAdjustmentDetailPanel1.Dock =	DockStyle.Fill;
			this.AccountAllocationAdjustmentDetailPanel1.Font =	new Font("Tahoma", 8.25f);
			this.AccountAllocationAdjustmentDetailPanel1.Location =	new Point(3, 3);
			this.AccountAllocationAdjustmentDetailPanel1.Name =	"AccountAllocationAdjustmentDetailPanel1";
			this.AccountAllocationAdjustmentDetailPanel1.Size =	new Size(917, 467);
			this.AccountAllocationAdjustmentDetailPanel1.TabIndex = 1;

			// The final argument 13 equals the position at which NLAllocationListTabSheet is added
			// to VPageControlWithoutTabs1, the first of the pages that hold these panels.
			mNLAllocationFormHelper.Initialize(mNominalAccountInformationController,
					NLAccountOpenItemAllocationListPanel1, NLAccountOpenItemAllocationDetailPanel1, this.CreditNLAccountOpenItemDetailPanel,
					this.DebitNLAccountOpenItemDetailPanel, AccountAllocationAdjustmentDetailPanel1, 13);
			// The allocation list becomes the NEXT state of the open item detail and of that
			// detail's own allocation list state.
			mNLAllocationFormHelper.AddAllocationListStateAsNextStateTo(mOpenItemDetailState);
			mNLAllocationFormHelper.AddAllocationListStateAsNextStateTo(mOpenItemDetailState.GetOpenItemAllocationListState());
			mNLAllocationFormHelper.DisableView();
			
			// The panels are built after the rest of the form, and each is passed to
			// GuiHelper.TranslateComponent here.
			GuiHelper.TranslateComponent(NLAccountOpenItemAllocationListPanel1);
			GuiHelper.TranslateComponent(NLAccountOpenItemAllocationDetailPanel1);
			GuiHelper.TranslateComponent(CreditNLAccountOpenItemDetailPanel);
			GuiHelper.TranslateComponent(DebitNLAccountOpenItemDetailPanel);
			GuiHelper.TranslateComponent(AccountAllocationAdjustmentDetailPanel1);
		}

		/// <summary>
		/// Search is offered only from the account list or the account detail, and only when the
		/// list state reports it is valid.
		/// </summary>
		private bool IsSearchEnabled() {
			return (mNominalAccountInformationListState.IsCurrentState() ||
					mNominalAccountInformationDetailState.IsCurrentState()) && mNominalAccountInformationListState.IsValid();
		}

		/// <summary>
		/// Returns false before Initialize has created the list state.
		/// </summary>
		public bool IsOpenItemEnabled() {
			if (mNominalAccountInformationListState == null) {
				return false;
			}

			return mNominalAccountInformationListState.IsOpenItemEnabled();
		}



		/// <summary>
		/// Builds the toolbar with 25 items, the page control with 18 tab sheets, the status bar,
		/// the action list with its three actions, and the translator and help controls;
		/// navigation, save, new, delete, print and reload buttons get no action here and are bound
		/// to the main window's actions in TVNominalAccountInformationForm_Load.
		/// </summary>
		public void InitializeComponent() {
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalAccountInformationForm));
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new System.Windows.Forms.ToolStripButton();
			this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
			this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
			this.UpToolButton = new System.Windows.Forms.ToolStripButton();
			this.DownToolButton = new System.Windows.Forms.ToolStripButton();
			this.LastToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.StopToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
			this.OpenItemToolButton = new System.Windows.Forms.ToolStripButton();
			this.SearchTransactionsToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.NLAllocationDetailTabSheet = new System.Windows.Forms.TabPage();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VNominalAccountInformationListFrame1 = new VNominalAccountInformation.TVNominalAccountInformationListFrame();
			this.NomAccInfoListTabSheet = new System.Windows.Forms.TabPage();
			this.VNomAccInfoTransactionEntryListFrame1 = new VNominalAccountInformation.TVNomAccInfoTransactionEntryListFrame();
			this.NLTransactionTabSheet = new System.Windows.Forms.TabPage();
			this.NominalLedgerTransactionDetailPanel1 = new NLTransaction.TVNominalLedgerTransactionDetailPanel();
			this.CashTransactionTabSheet = new System.Windows.Forms.TabPage();
			this.CashTransactionDetailPanel1 = new Cashbook.TVCashTransactionDetailPanel();
			this.InvoiceTransactionTabSheet = new System.Windows.Forms.TabPage();
			this.InvoiceOrCreditNoteTransactionDetailPanel1 = new VInvoiceOrCreditNoteTransaction.TVInvoiceOrCreditNoteTransactionDetailPanel();
			this.CashTransferTabSheet = new System.Windows.Forms.TabPage();
			this.CashTransferDetailPanel1 = new Cashbook.TVCashTransferDetailPanel();
			this.ChequeDepositTabSheet = new System.Windows.Forms.TabPage();
			this.ChequeDepositDetailPanel1 = new ChequeDeposit.TVChequeDepositDetailFrame();
			this.AdjustmentTabSheet = new System.Windows.Forms.TabPage();
			this.PersonalAccountAdjustmentTransactionDetailPanel1 = new VInvoiceAllocation.TVPersonalAccountAdjustmentTransactionDetailPanel();
			this.ChequeDepositEntryDetailTabSheet = new System.Windows.Forms.TabPage();
			this.ChequeDepositEntryDetailPanel1 = new ChequeDeposit.TVChequeDepositEntryDetailFrame();
			this.OpenItemTabSheet = new System.Windows.Forms.TabPage();
			this.NLAccountOpenItemCallbackListPanel1 = new VNLAccountOpenItem.TVNLAccountOpenItemCallbackListPanel();
			this.OpenItemDetailTabSheet = new System.Windows.Forms.TabPage();
			this.NLAccountOpenItemDetailPanel1 = new VNLAccountOpenItem.TVNLAccountOpenItemDetailPanel();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VNominalAccountInformationDetailFrame1 = new VNominalAccountInformation.TVNominalAccountInformationDetailFrame();
			this.BalanceTabSheet = new System.Windows.Forms.TabPage();
			//
			//NLAllocationListTabSheet
			//
			this.NLAllocationListTabSheet = new System.Windows.Forms.TabPage();
			//
			//NLAdjustmentDetailTabSheet
			//
			this.NLAdjustmentDetailTabSheet = new System.Windows.Forms.TabPage();
			//
			//CreditNLOpenItemDetailTabSheet
			//
			this.CreditNLOpenItemDetailTabSheet = new System.Windows.Forms.TabPage();
			//
			//DebitNLAccountOpenItemDetailTabSheet
			//
			this.DebitNLAccountOpenItemDetailTabSheet = new System.Windows.Forms.TabPage();
			//toolStripStatusLabel1
			//
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			//toolStripStatusLabel2
			//
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			//toolStripStatusLabel3
			//
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.StopAction = new Dalvador.Controls.TTntAction();
			this.OpenItemAction = new Dalvador.Controls.TTntAction();
			this.SearchTransactionsAction = new Dalvador.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VTranslator2 = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.NomAccInfoListTabSheet.SuspendLayout();
			this.NLTransactionTabSheet.SuspendLayout();
			this.CashTransactionTabSheet.SuspendLayout();
			this.InvoiceTransactionTabSheet.SuspendLayout();
			this.CashTransferTabSheet.SuspendLayout();
			this.ChequeDepositTabSheet.SuspendLayout();
			this.AdjustmentTabSheet.SuspendLayout();
			this.ChequeDepositEntryDetailTabSheet.SuspendLayout();
			this.OpenItemTabSheet.SuspendLayout();
			this.OpenItemDetailTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator2)).BeginInit();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.BackToolButton,
			this.DetailToolButton,
			this.ToolButton1,
			this.NewButton,
			this.SaveButton,
			this.DeleteButton,
			this.ToolButton7,
			this.PrintButton,
			this.ToolButton8,
			this.FirstToolButton,
			this.UpToolButton,
			this.DownToolButton,
			this.LastToolButton,
			this.ToolButton3,
			this.ProtokollButton,
			this.ToolButton2,
			this.FirmaComboBox,
			this.ToolButton4,
			this.ReloadToolButton,
			this.StopToolButton,
			this.ToolButton6,
			this.OpenItemToolButton,
			this.SearchTransactionsToolButton,
			this.ToolButton5,
			this.ToolButton9});
			this.ClientToolBar.LicensedButtons = ((List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(800, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
			this.BackToolButton.ToolTipText = "Back";
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
			this.DetailToolButton.Text = "Detail";
			this.DetailToolButton.ToolTipText = "Detail";
			// 
			// ToolButton1
			// 
			this.ActionList1.SetAction(this.ToolButton1, null);
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size(6, 26);
			// 
			// NewButton
			// 
			this.ActionList1.SetAction(this.NewButton, null);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(83, 23);
			this.NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			this.ActionList1.SetAction(this.SaveButton, null);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(71, 23);
			this.SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			this.ActionList1.SetAction(this.DeleteButton, null);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(80, 23);
			this.DeleteButton.Text = "DeleteButton";
			// 
			// ToolButton7
			// 
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 26);
			// 
			// PrintButton
			// 
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(84, 23);
			this.PrintButton.Text = "PrintButton";
			// 
			// ToolButton8
			// 
			this.ActionList1.SetAction(this.ToolButton8, null);
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(6, 26);
			// 
			// FirstToolButton
			// 
			this.ActionList1.SetAction(this.FirstToolButton, null);
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 23);
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 23);
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 23);
			this.LastToolButton.Text = "LastAction";
			this.LastToolButton.ToolTipText = "Last";
			// 
			// ToolButton3
			// 
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 26);
			this.ToolButton3.Visible = false;
			// 
			// ProtokollButton
			// 
			this.ActionList1.SetAction(this.ProtokollButton, null);
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			// 
			// ToolButton2
			// 
			this.ActionList1.SetAction(this.ToolButton2, null);
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size(6, 26);
			// 
			// FirmaComboBox
			// 
			this.ActionList1.SetAction(this.FirmaComboBox, null);
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
			// 
			// ToolButton4
			// 
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 26);
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(47, 23);
			this.ReloadToolButton.Text = "Reload";
			this.ReloadToolButton.ToolTipText = "Reload";
			// 
			// StopToolButton
			// 
			this.ActionList1.SetAction(this.StopToolButton, this.StopAction);
			this.StopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolButton.Image")));
			this.StopToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.StopToolButton.Name = "StopToolButton";
			this.StopToolButton.Size = new System.Drawing.Size(97, 20);
			this.StopToolButton.Text = "Stop Loading";
			this.StopToolButton.ToolTipText = "Stop Loading";
			// 
			// ToolButton6
			// 
			this.ActionList1.SetAction(this.ToolButton6, null);
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(6, 26);
			// 
			// OpenItemToolButton
			// 
			this.ActionList1.SetAction(this.OpenItemToolButton, this.OpenItemAction);
			this.OpenItemToolButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenItemToolButton.Image")));
			this.OpenItemToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.OpenItemToolButton.Name = "OpenItemToolButton";
			this.OpenItemToolButton.Size = new System.Drawing.Size(120, 20);
			this.OpenItemToolButton.Text = "Show Open Items";
			this.OpenItemToolButton.ToolTipText = "Show Open Items";
			// 
			// SearchTransactionsToolButton
			// 
			this.ActionList1.SetAction(this.SearchTransactionsToolButton, this.SearchTransactionsAction);
			this.SearchTransactionsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchTransactionsToolButton.Image")));
			this.SearchTransactionsToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.SearchTransactionsToolButton.Name = "SearchTransactionsToolButton";
			this.SearchTransactionsToolButton.Size = new System.Drawing.Size(164, 20);
			this.SearchTransactionsToolButton.Text = "SearchTransactionsAction";
			this.SearchTransactionsToolButton.ToolTipText = "Search Transactions";
			// 
			// ToolButton5
			// 
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(23, 4);
			// 
			// ToolButton9
			// 
			this.ActionList1.SetAction(this.ToolButton9, null);
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size(23, 4);
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.NLAllocationDetailTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 14;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NomAccInfoListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NLTransactionTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.CashTransactionTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.InvoiceTransactionTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.CashTransferTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.ChequeDepositTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.AdjustmentTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.ChequeDepositEntryDetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.OpenItemTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.OpenItemDetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.BalanceTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NLAllocationListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NLAllocationDetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NLAdjustmentDetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.CreditNLOpenItemDetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DebitNLAccountOpenItemDetailTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(800, 550);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// NLAllocationDetailTabSheet
			// 
			this.ActionList1.SetAction(this.NLAllocationDetailTabSheet, null);
			this.NLAllocationDetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.NLAllocationDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.NLAllocationDetailTabSheet.Name = "NLAllocationDetailTabSheet";
			this.NLAllocationDetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.NLAllocationDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.NLAllocationDetailTabSheet.TabIndex = 15;
			this.NLAllocationDetailTabSheet.Text = "NLAllocationDetailTabSheet";
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VNominalAccountInformationListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 58);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(792, 488);
			this.ListTabSheet.TabIndex = 0;
			// 
			// VNominalAccountInformationListFrame1
			// 
			this.VNominalAccountInformationListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalAccountInformationListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.VNominalAccountInformationListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalAccountInformationListFrame1.Name = "VNominalAccountInformationListFrame1";
			this.VNominalAccountInformationListFrame1.Size = new System.Drawing.Size(792, 488);
			this.VNominalAccountInformationListFrame1.TabIndex = 0;
			// 
			// NomAccInfoListTabSheet
			// 
			this.ActionList1.SetAction(this.NomAccInfoListTabSheet, null);
			this.NomAccInfoListTabSheet.Controls.Add(this.VNomAccInfoTransactionEntryListFrame1);
			this.NomAccInfoListTabSheet.ImageIndex = 1;
			this.NomAccInfoListTabSheet.Location = new System.Drawing.Point(4, 58);
			this.NomAccInfoListTabSheet.Name = "NomAccInfoListTabSheet";
			this.NomAccInfoListTabSheet.Size = new System.Drawing.Size(792, 488);
			this.NomAccInfoListTabSheet.TabIndex = 1;
			// 
			// VNomAccInfoTransactionEntryListFrame1
			// 
			this.VNomAccInfoTransactionEntryListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNomAccInfoTransactionEntryListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.VNomAccInfoTransactionEntryListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNomAccInfoTransactionEntryListFrame1.Name = "VNomAccInfoTransactionEntryListFrame1";
			this.VNomAccInfoTransactionEntryListFrame1.Size = new System.Drawing.Size(792, 488);
			this.VNomAccInfoTransactionEntryListFrame1.TabIndex = 0;
			// 
			// NLTransactionTabSheet
			// 
			this.ActionList1.SetAction(this.NLTransactionTabSheet, null);
			this.NLTransactionTabSheet.Controls.Add(this.NominalLedgerTransactionDetailPanel1);
			this.NLTransactionTabSheet.ImageIndex = 2;
			this.NLTransactionTabSheet.Location = new System.Drawing.Point(4, 58);
			this.NLTransactionTabSheet.Name = "NLTransactionTabSheet";
			this.NLTransactionTabSheet.Size = new System.Drawing.Size(792, 488);
			this.NLTransactionTabSheet.TabIndex = 2;
			// 
			// NominalLedgerTransactionDetailPanel1
			// 
			this.NominalLedgerTransactionDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NominalLedgerTransactionDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NominalLedgerTransactionDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.NominalLedgerTransactionDetailPanel1.Name = "NominalLedgerTransactionDetailPanel1";
			this.NominalLedgerTransactionDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.NominalLedgerTransactionDetailPanel1.TabIndex = 0;
			// 
			// CashTransactionTabSheet
			// 
			this.ActionList1.SetAction(this.CashTransactionTabSheet, null);
			this.CashTransactionTabSheet.Controls.Add(this.CashTransactionDetailPanel1);
			this.CashTransactionTabSheet.ImageIndex = 3;
			this.CashTransactionTabSheet.Location = new System.Drawing.Point(4, 58);
			this.CashTransactionTabSheet.Name = "CashTransactionTabSheet";
			this.CashTransactionTabSheet.Size = new System.Drawing.Size(792, 488);
			this.CashTransactionTabSheet.TabIndex = 3;
			// 
			// CashTransactionDetailPanel1
			// 
			this.CashTransactionDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CashTransactionDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.CashTransactionDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.CashTransactionDetailPanel1.Name = "CashTransactionDetailPanel1";
			this.CashTransactionDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.CashTransactionDetailPanel1.TabIndex = 0;
			// 
			// InvoiceTransactionTabSheet
			// 
			this.ActionList1.SetAction(this.InvoiceTransactionTabSheet, null);
			this.InvoiceTransactionTabSheet.Controls.Add(this.InvoiceOrCreditNoteTransactionDetailPanel1);
			this.InvoiceTransactionTabSheet.ImageIndex = 4;
			this.InvoiceTransactionTabSheet.Location = new System.Drawing.Point(4, 58);
			this.InvoiceTransactionTabSheet.Name = "InvoiceTransactionTabSheet";
			this.InvoiceTransactionTabSheet.Size = new System.Drawing.Size(792, 488);
			this.InvoiceTransactionTabSheet.TabIndex = 4;
			// 
			// InvoiceOrCreditNoteTransactionDetailPanel1
			// 
			this.InvoiceOrCreditNoteTransactionDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InvoiceOrCreditNoteTransactionDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.InvoiceOrCreditNoteTransactionDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.InvoiceOrCreditNoteTransactionDetailPanel1.Name = "InvoiceOrCreditNoteTransactionDetailPanel1";
			this.InvoiceOrCreditNoteTransactionDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.InvoiceOrCreditNoteTransactionDetailPanel1.TabIndex = 0;
			// 
			// CashTransferTabSheet
			// 
			this.ActionList1.SetAction(this.CashTransferTabSheet, null);
			this.CashTransferTabSheet.Controls.Add(this.CashTransferDetailPanel1);
			this.CashTransferTabSheet.ImageIndex = 5;
			this.CashTransferTabSheet.Location = new System.Drawing.Point(4, 58);
			this.CashTransferTabSheet.Name = "CashTransferTabSheet";
			this.CashTransferTabSheet.Size = new System.Drawing.Size(792, 488);
			this.CashTransferTabSheet.TabIndex = 5;
			// 
			// CashTransferDetailPanel1
			// 
			this.CashTransferDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CashTransferDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.CashTransferDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.CashTransferDetailPanel1.Name = "CashTransferDetailPanel1";
			this.CashTransferDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.CashTransferDetailPanel1.TabIndex = 0;
			// 
			// ChequeDepositTabSheet
			// 
			this.ActionList1.SetAction(this.ChequeDepositTabSheet, null);
			this.ChequeDepositTabSheet.Controls.Add(this.ChequeDepositDetailPanel1);
			this.ChequeDepositTabSheet.ImageIndex = 6;
			this.ChequeDepositTabSheet.Location = new System.Drawing.Point(4, 58);
			this.ChequeDepositTabSheet.Name = "ChequeDepositTabSheet";
			this.ChequeDepositTabSheet.Size = new System.Drawing.Size(792, 488);
			this.ChequeDepositTabSheet.TabIndex = 6;
			// 
			// ChequeDepositDetailPanel1
			// 
			this.ChequeDepositDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChequeDepositDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.ChequeDepositDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.ChequeDepositDetailPanel1.Name = "ChequeDepositDetailPanel1";
			this.ChequeDepositDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.ChequeDepositDetailPanel1.TabIndex = 0;
			// 
			// AdjustmentTabSheet
			// 
			this.ActionList1.SetAction(this.AdjustmentTabSheet, null);
			this.AdjustmentTabSheet.Controls.Add(this.PersonalAccountAdjustmentTransactionDetailPanel1);
			this.AdjustmentTabSheet.ImageIndex = 7;
			this.AdjustmentTabSheet.Location = new System.Drawing.Point(4, 58);
			this.AdjustmentTabSheet.Name = "AdjustmentTabSheet";
			this.AdjustmentTabSheet.Size = new System.Drawing.Size(792, 488);
			this.AdjustmentTabSheet.TabIndex = 7;
			// 
			// PersonalAccountAdjustmentTransactionDetailPanel1
			// 
			this.PersonalAccountAdjustmentTransactionDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PersonalAccountAdjustmentTransactionDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.PersonalAccountAdjustmentTransactionDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.PersonalAccountAdjustmentTransactionDetailPanel1.Name = "PersonalAccountAdjustmentTransactionDetailPanel1";
			this.PersonalAccountAdjustmentTransactionDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.PersonalAccountAdjustmentTransactionDetailPanel1.TabIndex = 0;
			// 
			// ChequeDepositEntryDetailTabSheet
			// 
			this.ActionList1.SetAction(this.ChequeDepositEntryDetailTabSheet, null);
			this.ChequeDepositEntryDetailTabSheet.Controls.Add(this.ChequeDepositEntryDetailPanel1);
			this.ChequeDepositEntryDetailTabSheet.ImageIndex = 8;
			this.ChequeDepositEntryDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.ChequeDepositEntryDetailTabSheet.Name = "ChequeDepositEntryDetailTabSheet";
			this.ChequeDepositEntryDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.ChequeDepositEntryDetailTabSheet.TabIndex = 8;
			// 
			// ChequeDepositEntryDetailPanel1
			// 
			this.ChequeDepositEntryDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChequeDepositEntryDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.ChequeDepositEntryDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.ChequeDepositEntryDetailPanel1.Name = "ChequeDepositEntryDetailPanel1";
			this.ChequeDepositEntryDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.ChequeDepositEntryDetailPanel1.TabIndex = 0;
			// 
			// OpenItemTabSheet
			// 
			this.ActionList1.SetAction(this.OpenItemTabSheet, null);
			this.OpenItemTabSheet.Controls.Add(this.NLAccountOpenItemCallbackListPanel1);
			this.OpenItemTabSheet.ImageIndex = 9;
			this.OpenItemTabSheet.Location = new System.Drawing.Point(4, 58);
			this.OpenItemTabSheet.Name = "OpenItemTabSheet";
			this.OpenItemTabSheet.Size = new System.Drawing.Size(792, 488);
			this.OpenItemTabSheet.TabIndex = 9;
			// 
			// NLAccountOpenItemCallbackListPanel1
			// 
			this.NLAccountOpenItemCallbackListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NLAccountOpenItemCallbackListPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NLAccountOpenItemCallbackListPanel1.Location = new System.Drawing.Point(0, 0);
			this.NLAccountOpenItemCallbackListPanel1.Name = "NLAccountOpenItemCallbackListPanel1";
			this.NLAccountOpenItemCallbackListPanel1.Size = new System.Drawing.Size(792, 488);
			this.NLAccountOpenItemCallbackListPanel1.TabIndex = 0;
			// 
			// OpenItemDetailTabSheet
			// 
			this.ActionList1.SetAction(this.OpenItemDetailTabSheet, null);
			this.OpenItemDetailTabSheet.Controls.Add(this.NLAccountOpenItemDetailPanel1);
			this.OpenItemDetailTabSheet.ImageIndex = 10;
			this.OpenItemDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.OpenItemDetailTabSheet.Name = "OpenItemDetailTabSheet";
			this.OpenItemDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.OpenItemDetailTabSheet.TabIndex = 10;
			this.OpenItemDetailTabSheet.Text = "OpenItemDetailTabSheet";
			
			// 
			// NLAccountOpenItemDetailPanel1
			// 
			this.NLAccountOpenItemDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NLAccountOpenItemDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NLAccountOpenItemDetailPanel1.Location = new System.Drawing.Point(0, 0);
			this.NLAccountOpenItemDetailPanel1.Name = "NLAccountOpenItemDetailPanel1";
			this.NLAccountOpenItemDetailPanel1.Size = new System.Drawing.Size(792, 488);
			this.NLAccountOpenItemDetailPanel1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VNominalAccountInformationDetailFrame1);
			this.DetailTabSheet.ImageIndex = 11;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.DetailTabSheet.TabIndex = 11;
			this.DetailTabSheet.Text = "DetailTabSheet";
		
			// 
			// VNominalAccountInformationDetailFrame1
			// 
			this.VNominalAccountInformationDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNominalAccountInformationDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.VNominalAccountInformationDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNominalAccountInformationDetailFrame1.Name = "VNominalAccountInformationDetailFrame1";
			this.VNominalAccountInformationDetailFrame1.Size = new System.Drawing.Size(792, 488);
			this.VNominalAccountInformationDetailFrame1.TabIndex = 0;
			// 
			// BalanceTabSheet
			// 
			this.ActionList1.SetAction(this.BalanceTabSheet, null);
			this.BalanceTabSheet.ImageIndex = 12;
			this.BalanceTabSheet.Location = new System.Drawing.Point(4, 58);
			this.BalanceTabSheet.Name = "BalanceTabSheet";
			this.BalanceTabSheet.Size = new System.Drawing.Size(792, 488);
			this.BalanceTabSheet.TabIndex = 12;
			this.BalanceTabSheet.Text = "BalanceTabSheet";
			
			// 
			// NLAllocationListTabSheet
			// 
			this.ActionList1.SetAction(this.NLAllocationListTabSheet, null);
			this.NLAllocationListTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.NLAllocationListTabSheet.Location = new System.Drawing.Point(4, 58);
			this.NLAllocationListTabSheet.Name = "NLAllocationListTabSheet";
			this.NLAllocationListTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.NLAllocationListTabSheet.Size = new System.Drawing.Size(792, 488);
			this.NLAllocationListTabSheet.TabIndex = 14;
			this.NLAllocationListTabSheet.Text = "NLAllocationListTabSheet";
			
			// 
			// NLAdjustmentDetailTabSheet
			// 
			this.ActionList1.SetAction(this.NLAdjustmentDetailTabSheet, null);
			this.NLAdjustmentDetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.NLAdjustmentDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.NLAdjustmentDetailTabSheet.Name = "NLAdjustmentDetailTabSheet";
			this.NLAdjustmentDetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.NLAdjustmentDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.NLAdjustmentDetailTabSheet.TabIndex = 16;
			this.NLAdjustmentDetailTabSheet.Text = "NLAdjustmentDetailTabSheet";
			
			// 
			// CreditNLOpenItemDetailTabSheet
			// 
			this.ActionList1.SetAction(this.CreditNLOpenItemDetailTabSheet, null);
			this.CreditNLOpenItemDetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.CreditNLOpenItemDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.CreditNLOpenItemDetailTabSheet.Name = "CreditNLOpenItemDetailTabSheet";
			this.CreditNLOpenItemDetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.CreditNLOpenItemDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.CreditNLOpenItemDetailTabSheet.TabIndex = 17;
			this.CreditNLOpenItemDetailTabSheet.Text = "CreditNLOpenItemDetailTabSheet";
			
			// 
			// DebitNLAccountOpenItemDetailTabSheet
			// 
			this.ActionList1.SetAction(this.DebitNLAccountOpenItemDetailTabSheet, null);
			this.DebitNLAccountOpenItemDetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
			this.DebitNLAccountOpenItemDetailTabSheet.Location = new System.Drawing.Point(4, 58);
			this.DebitNLAccountOpenItemDetailTabSheet.Name = "DebitNLAccountOpenItemDetailTabSheet";
			this.DebitNLAccountOpenItemDetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
			this.DebitNLAccountOpenItemDetailTabSheet.Size = new System.Drawing.Size(792, 488);
			this.DebitNLAccountOpenItemDetailTabSheet.TabIndex = 18;
			this.DebitNLAccountOpenItemDetailTabSheet.Text = "DebitNLAccountOpenItemDetailTabSheet";
			
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(349, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(349, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripStatusLabel2,
			this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 576);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(800, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = BaseImageListSmall;
			this.ActionList1.Actions.Add(this.OpenItemAction);
			this.ActionList1.Actions.Add(this.SearchTransactionsAction);
			this.ActionList1.Actions.Add(this.StopAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(428, 4);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// StopAction
			// 
			this.StopAction.Category = "";
			this.StopAction.Checked = false;
			this.StopAction.ID = "StopAction";
			this.StopAction.ImageIndex = 42;
			this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.StopAction.Text = "Stop Loading";
			this.StopAction.ToolTipText = "Stop Loading";
			this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
			// 
			// OpenItemAction
			// 
			this.OpenItemAction.Category = "";
			this.OpenItemAction.Checked = false;
			this.OpenItemAction.ID = "OpenItemAction";
			this.OpenItemAction.ImageIndex = 50;
			this.OpenItemAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.OpenItemAction.Text = "Show Open Items";
			this.OpenItemAction.ToolTipText = "Show Open Items";
			this.OpenItemAction.Execute += new System.EventHandler(this.OpenItemActionExecute);
			// 
			// SearchTransactionsAction
			// 
			this.SearchTransactionsAction.Category = "";
			this.SearchTransactionsAction.Checked = false;
			this.SearchTransactionsAction.ID = "SearchTransactionsAction";
			this.SearchTransactionsAction.ImageIndex = 13;
			this.SearchTransactionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SearchTransactionsAction.Text = "SearchTransactionsAction";
			this.SearchTransactionsAction.ToolTipText = "Search Transactions";
			this.SearchTransactionsAction.Execute += new System.EventHandler(this.SearchTransactionsActionExecute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = "ToolBar";
			this.VTranslator1.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "Base";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = ClientToolBar;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 4;
			// 
			// VTranslator2
			// 
			this.VTranslator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator2.BackgroundImage")));
			this.VTranslator2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator2.DifferentParent = null;
			this.VTranslator2.Location = new System.Drawing.Point(584, 64);
			this.VTranslator2.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator2.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator2.Module = "NLAccountInfo";
			this.VTranslator2.Name = "VTranslator2";
			this.VTranslator2.ParentControl = this;
			this.VTranslator2.Size = new System.Drawing.Size(26, 26);
			this.VTranslator2.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Accounting";
			this.VHelpInfo1.HelpPage = "NominalAccountInformation";
			this.VHelpInfo1.Location = new System.Drawing.Point(248, 216);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// TVNominalAccountInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.VTranslator2);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VNominalAccountInformationForm";
			this.Location = new System.Drawing.Point(252, 142);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "TVNominalAccountInformationForm";
			this.Size = new System.Drawing.Size(800, 600);
			this.Tag = "1000";
			this.Text = "NominalAccountInformation";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.Load += new System.EventHandler(this.TVNominalAccountInformationForm_Load);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.NomAccInfoListTabSheet.ResumeLayout(false);
			this.NLTransactionTabSheet.ResumeLayout(false);
			this.CashTransactionTabSheet.ResumeLayout(false);
			this.InvoiceTransactionTabSheet.ResumeLayout(false);
			this.CashTransferTabSheet.ResumeLayout(false);
			this.ChequeDepositTabSheet.ResumeLayout(false);
			this.AdjustmentTabSheet.ResumeLayout(false);
			this.ChequeDepositEntryDetailTabSheet.ResumeLayout(false);
			this.OpenItemTabSheet.ResumeLayout(false);
			this.OpenItemDetailTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Settings are stored before anything is disposed, because the list state is disposed
		/// further down.
		/// </summary>
		private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e) {
			mNominalAccountInformationListState.StoreSettings();
			mNominalLedgerAccountDetailState?.Dispose();
			mOpenItemDetailState?.Dispose();
			mOpenItemCallbackListState?.Dispose();
			mNominalLedgerTransactionDetailState?.Dispose();
			mCashTransactionDetailState?.Dispose();
			mInvoiceOrCreditNoteTransactionDetailState?.Dispose();
			mCashTransferDetailState?.Dispose();
			mChequeDepositDetailState?.Dispose();
			mPersonalAccountAdjustmentTransactionDetailState?.Dispose();
			mChequeDepositEntryDetailState?.Dispose();
			mNomAccInfoPeriodBalanceRowListState?.Dispose();
			mNominalAccountInformationDetailState?.Dispose();
			
			

			(mNominalLedgerItemDataSource as IDisposable)?.Dispose();
			(mNominalLedgerItemMediumDataSource as IDisposable)?.Dispose();
			// The data sources are disposed before the entry list and account list states they
			// were built over.
			mNominalLedgerTransactionDataSource?.Dispose();
			mCashTransactionDataSource?.Dispose();
			mCashTransferDataSource?.Dispose();
			mInvoiceOrCreditNoteTransactionDataSource?.Dispose();
			mChequeDepositTransactionDataSource?.Dispose();
			mPersonalAccountAdjustmentTransactionDataSource?.Dispose();

			mNomAccInfoTransactionEntryListState?.Dispose();
			mNominalAccountInformationListState?.Dispose();
			// The controller goes last, after every state registered with it.
			mNominalAccountInformationController?.Dispose();

			// Clearing the field makes UpdateVActions and GetDocumentController see a closed form.
			mNominalAccountInformationController = null;
		}

		private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e) {
			// The close is cancelled whenever the controller's OnClose returns false.
			e.Cancel = !mNominalAccountInformationController.OnClose();
		}

		/// <summary>
		/// Does nothing if the transaction entry list is already shown.
		/// </summary>
		private void SearchTransactionsActionExecute(object Sender, System.EventArgs e) {
			if (!mNomAccInfoTransactionEntryListState.IsCurrentState()) {
				VState currentState = mNominalAccountInformationController.GetCurrentState();
				// The filter preset flag is reset on every new search.
				mNomAccInfoTransactionEntryListState.mFilterPresetSet = false;
				// The PREVIOUS link is replaced with the state the search started from; for
				// example, starting from the account detail makes Back return to the detail
				// instead of the list.
				mNomAccInfoTransactionEntryListState.RemoveState(StateNavigation.PREVIOUS_STATE);
				mNomAccInfoTransactionEntryListState.AddState(StateNavigation.PREVIOUS_STATE, currentState);
				mNominalAccountInformationController.SetState(mNomAccInfoTransactionEntryListState);
			}
		}

		/// <summary>
		/// Allocation panels are built here on first use, before the open item states are shown.
		/// </summary>
		private void OpenItemActionExecute(object Sender, System.EventArgs e) {
			CreateAllocationHelperAndFrames();
			VState currentState = mNominalAccountInformationController.GetCurrentState();
			// Both states that enable this action, list and detail, have the open item list as
			// their HISTORY state.
			VState historyState = currentState.GetState(StateNavigation.HISTORY_STATE);
			if (historyState != null) {
				// Back from the open item list returns to the state the action was started from.
				historyState.RemoveState(StateNavigation.PREVIOUS_STATE);
				historyState.AddState(StateNavigation.PREVIOUS_STATE, currentState);
			}
			// Marking the list as not loaded makes the open item list load again each time the
			// action runs.
			mOpenItemCallbackListState.SetLoaded(false);
			mNominalAccountInformationController.SetState(currentState.GetState(StateNavigation.HISTORY_STATE));
		}
		/// <summary>
		/// The form is attached to the first open application form as MDI child and takes that
		/// form's icon.
		/// </summary>
		private void TVNominalAccountInformationForm_Load(object sender, EventArgs e) {
			MdiParent = Application.OpenForms[0];
			Icon = Application.OpenForms[0].Icon;
			TTntActionList actionListHost = null;
			// The main window's SaveAction is looked up only to reach the action list that hosts
			// it.
			TTntAction PrimotaFormAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if (PrimotaFormAction != null) {
				actionListHost = (TTntActionList)PrimotaFormAction.ActionList;
			}
			// actionListHost stays null when the main window has no SaveAction, and the calls
			// that follow depend on that lookup succeeding.
			actionListHost.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
			// Each toolbar button is bound by name to the matching action of the main window, so
			// pressing it runs that shared action.
			actionListHost.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			actionListHost.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			actionListHost.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
			actionListHost.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
			actionListHost.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
			actionListHost.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			actionListHost.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			actionListHost.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			actionListHost.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			actionListHost.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}

		/// <summary>
		/// Only the transaction entry list and the open item list can stop their loading; in any
		/// other state this does nothing.
		/// </summary>
		private void StopActionExecute(object Sender, System.EventArgs e) {
			if (mNomAccInfoTransactionEntryListState.IsCurrentState()) {
				mNomAccInfoTransactionEntryListState.StopCallback();
			} else if (mOpenItemCallbackListState.IsCurrentState()) {
				mOpenItemCallbackListState.StopCallback();
			}
		}

		/// <summary>
		/// Components are disposed first, and the finally block makes sure the base class is
		/// disposed even if that throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
	}
}
