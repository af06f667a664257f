/*
 * Lists the posting entries of the nominal account chosen in a shared data source, filtered by the
 * frame's date, amount, reference, debit/credit, cost and analysis controls, and shows that
 * account's balance per currency. Initialize reads the selected account and any document
 * parameters, then calls Reload; the base list state gets its callback from GetCallback, which
 * builds the filter in GetFilter. Rows then arrive in batches through PollData, which fills their
 * display texts, and Finished appends two sum rows. mBos is the row list that all members share,
 * and the two sum rows at its end are removed and rebuilt whenever the grid is sorted. The detail
 * states passed in through the setters must be set before GridDoubleClick can open an entry in its
 * detail view.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using BaseWrapper;
using BasicCostingWrapper;
using InformationWrapper;
using FrameworkWrapper;
using Cashbook;
using CashbookWrapper;
using NomledgerWrapper;
using NLTransaction;
using PersonalAccWrapper;
using ChequeDeposit;
using VarCom10;
using System.ComponentModel;
using System.Text;
using System.Runtime.ExceptionServices;

namespace VNominalAccountInformation {
	public class NomAccInfoTransactionEntryListState : DBCallbackListState<NomAccInfoTransactionEntry, NomAccInfoTransactionEntryCallback, EmptyData> {
		/// <summary>
		/// True once a filter preset, a double-click or the open item view has been used, and reset
		/// by Load. While true, GetFilter applies the stored opening/closing entries filter, and
		/// Initialize skips its parameter handling so the list on screen is kept.
		/// </summary>
		public bool mFilterPresetSet;
		
		private TVNomAccInfoTransactionEntryListFrame mFrame;
		private NominalAccountInformationController mController;
		private DataSource<NominalLedgerItemShortWithBalance, EmptyData> mDataSource;
		private NomledgerStringLists.TransactionTypeStringList mTransactionTypeStringList;
		private TTntStringList mCreditNoteStringList;
		private TTntStringList mAccountCodeStringList;
		private CashTransactionDetailState mCashTransactionDetailState;
		private VInvoiceOrCreditNoteTransaction.InvoiceOrCreditNoteTransactionDetailState mInvoiceOrCreditNoteTransactionDetailState;
		private ChequeDepositDetailState mChequeDepositDetailState;
		private ChequeDepositEntryDetailState mChequeDepositEntryDetailState;
		private CashTransferDetailState mCashTransferDetailState;
		private NominalLedgerTransactionDetailViewState mNominalLedgerTransactionDetailState;
		private VInvoiceAllocation.PersonalAccountAdjustmentTransactionDetailState mPersonalAccountAdjustmentTransactionDetailState;
		private VNLAccountOpenItem.NLAccountOpenItemDetailState mOpenItemDetailState;
		private NominalLedgerItemShortWithBalance mNLAccount;
		private FrameworkStringLists.CurrencyStringList mBaseCurrencyStringList;
		private FrameworkStringLists.CurrencyStringList mForeignCurrencyStringList;
		/// <summary>
		/// Every balance from the last UpdateBalance call, plus copies split by currency type. Each
		/// split list lines up index for index with its currency string list, so currency combo
		/// index i selects balance i.
		/// </summary>
		private List<NomAccInfoBalance> mBalances;
		private List<NomAccInfoBalance> mBaseBalances;
		private List<NomAccInfoBalance> mForeignBalances;
		private CostingStringLists.KostenstelleShortStringList mCostCenterStringList;
		private VInformationStringLists.DebitCreditEnumStringList mDebitCreditEnumStringList;
		private NomledgerStringLists.ConsolidationTypeEnumStringList mConsolidationTypeEnumStringList;
		private NomledgerHelpers.VAccountingStateHelper mAccountingStateHelper;
		private List<AnalysisCodeTable> mAnalysisCodeTables;
		/// <summary>
		/// Starts true on Load and Reload, and only AddSumRows turns it false, when an entry's
		/// entered currency differs from the first row's. Only while it is true does the balance
		/// sum row show an entered amount total.
		/// </summary>
		private bool mSameCurrency;
		/// <summary>
		/// Height of PageControl1 when the state is built, so SetOriginalPageControl1Height can
		/// restore it later.
		/// </summary>
		private int mOriginalPageControl1Height;
		private TTntStringList mHintMessages;
		private VCurrency mSecondaryCurrency1;
		private bool mSecondaryCurrency1Initialized;
		private VCurrency mSecondaryCurrency2;
		private bool mSecondaryCurrency2Initialized;
		private VCurrency mSecondaryCurrency3;
		private bool mSecondaryCurrency3Initialized;
		private VCurrency mSecondaryCurrency4;
		private bool mSecondaryCurrency4Initialized;
		private FrameworkStringLists.BalanceCurrencyTypeStringList mBalanceCurrencyTypeStringList;
		private OpeningAndClosingEntriesFilterEnum mOpeningAndClosingEntriesFilter;
		private NLAccountOpenItem mOpenItem;
		private NLOpenItemDataSource mOpenItemDataSource;
		/// <summary>
		/// Bold font for the sum rows, built once from the cell style of the first sum cell
		/// formatted and then reused for every later one.
		/// </summary>
		private System.Drawing.Font mSumRowFont;
		
		/// <summary>
		/// Builds the fixed display string lists and captures the page control height.
		/// TranslationStarted fills the two combo boxes before both are set to their first entry.
		/// </summary>
		public NomAccInfoTransactionEntryListState(TVNomAccInfoTransactionEntryListFrame frame, NominalAccountInformationController controller, DataSource<NominalLedgerItemShortWithBalance, EmptyData> dataSource)
			: base(controller, frame.Grid) {
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mAccountingStateHelper = new NomledgerHelpers.VAccountingStateHelper();
			mTransactionTypeStringList = new NomledgerStringLists.TransactionTypeStringList();
			mCreditNoteStringList = new TTntStringList();
			mCreditNoteStringList.Add("Credit Note");
			mCreditNoteStringList.Add("Credit Note (Advice)");
			mAccountCodeStringList = new TTntStringList();
			mAccountCodeStringList.Add("Diverse");
			mHintMessages = new TTntStringList();
			mHintMessages.Add("Transactions cannot be shown in detail while all outsourced data is shown.");
			mDebitCreditEnumStringList = new VInformationStringLists.DebitCreditEnumStringList();
			mConsolidationTypeEnumStringList = new NomledgerStringLists.ConsolidationTypeEnumStringList();
			mBalanceCurrencyTypeStringList = new FrameworkStringLists.BalanceCurrencyTypeStringList();
			mOpenItem = new NLAccountOpenItem();
			// Read before anything resizes the page control, so this stays the height the state
			// was built with.
			mOriginalPageControl1Height = mFrame.PageControl1.Height;
			mSameCurrency = true;
			// The combo boxes are still empty here, so TranslationStarted puts back index -1 and
			// the next two lines choose the first entries.
			TranslationStarted();
			mFrame.DebitCreditComboBox.SelectedIndex = 0;
			mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// A change of company brings that company's financial years, analysis codes, cost centres
		/// and cost units into the filter and drops the entries of the previous company.
		/// </summary>
		private void CheckCompany() {
			CompanyShort company = mDocumentController.GetCurrentCompany();
			// The helper reports whether the company differs from the one it last saw. Only then
			// are the panels rebound and the rows cleared, so calling this again for the same
			// company keeps the loaded rows.
			if (mAccountingStateHelper.CheckCompany(company)) {
				mAccountingStateHelper.SetCompanyShort(company);
				mFrame.VEnterDatePanel1.SetCompanyShort(company);
				mFrame.AnalysisFilterPanel1.SetCompanyShort(company);
				mFrame.CostCentreBaseField1.SetCompanyShort(company);
				mFrame.CostUnitShortField1.SetCompanyShort(company);
				mBos.Clear();
			}
		}
		
		/// <summary>The two sum rows at the end of the list are shown in bold.</summary>
		public void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			// The bounds check skips header cells (row -1) and any index beyond the loaded rows.
			if (e.RowIndex >= 0 && e.RowIndex < mBos.Count && mBos[e.RowIndex].TransactionType == TransactionTypeEnum.trxtypeNomAccInfoSum) {
				if (mSumRowFont == null) {
					mSumRowFont = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Bold);
				}
				e.CellStyle.Font = mSumRowFont;
			}
		}
		
		/// <summary>Opens the selected entry's transaction in the document archive, in its own viewer when native.</summary>
		public void CallArchive(bool native) {
			DocumentArchive.ArchiveViewer.ShowDocument(GetTransactionOid(), native);
		}
		
		/// <summary>
		/// Releases the owned helpers, string lists, balance lists and open item objects, and
		/// detaches the frame first. Dispose(true) calls it.
		/// </summary>
		private void ReleaseResources() {
			mFrame.SetState(null);
			DisposeObject(mAccountingStateHelper);
			VarCom10.NetHelpers.delVec(ref mBalances);
			VarCom10.NetHelpers.delVec(ref mBaseBalances);
			VarCom10.NetHelpers.delVec(ref mForeignBalances);
			DisposeObject(mTransactionTypeStringList);
			DisposeObject(mCreditNoteStringList);
			DisposeObject(mAccountCodeStringList);
			DisposeObject(mNLAccount);
			DisposeObject(mOpenItem);
			DisposeObject(mOpenItemDataSource);
			DisposeObject(mOpenItemDetailState);
			DisposeObject(mSecondaryCurrency1);
			DisposeObject(mSecondaryCurrency2);
			DisposeObject(mSecondaryCurrency3);
			DisposeObject(mSecondaryCurrency4);
			DisposeObject(mBalanceCurrencyTypeStringList);
			VarCom10.NetHelpers.delVec<AnalysisCodeTable>(ref mAnalysisCodeTables);
		}
		
		/// <summary>
		/// Disposes only objects that implement IDisposable. A null argument or any other type does
		/// nothing.
		/// </summary>
		private static void DisposeObject(object obj) {
			IDisposable disposable = obj as IDisposable;
			if (disposable != null) {
				disposable.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator() {
			return mFrame.VTranslator1;
		}
		
		/// <summary>
		/// Builds a new entry filter from the frame's controls and hands it back through the
		/// parameter. The caller owns it and must dispose it, as GetCallback does. The temporary
		/// transaction and entry filters are disposed in the finally blocks, so only the copy made
		/// at the end leaves this method.
		/// </summary>
		public void GetFilter(ref NomAccInfoTransactionEntryFilter filter) {
			NomAccInfoTransactionEntryFilter result = null;
			VDate fromDate = null;
			VDate toDate = null;
			string fromAmount = "";
			string toAmount = "";
			try {
				NomAccInfoTransactionEntryFilter entryFilter = new NomAccInfoTransactionEntryFilter();
				try {
					TransactionFilter trxFilter = new TransactionFilter();
					try {
						trxFilter.SetTransactionState(TransactionStateEnum.transactionstateAll);
						try {
							// If the date panel cannot give a financial year and throws
							// InternalException, the filter has no year limit. A year that IsNew
							// also clears the limit.
							FinancialYear year = null;
							mFrame.VEnterDatePanel1.GetFinancialYear(ref year);
							try {
								if (year.IsNew()) {
									trxFilter.ClearFinancialYear();
								}
								else {
									trxFilter.SetFinancialYear(year);
								}
							}
							finally {
								year.Dispose();
							}
						}
						catch (InternalException) {
							trxFilter.ClearFinancialYear();
						}
						try {
							// A failure to resolve the account's medium record is shown to the
							// user and the filter is built without an account, so the method does
							// not stop here.
							entryFilter.SetNominalAccountMedium(mDataSource.GetSelected().GetNominalLedgerItemShort().GetNominalLedgerItemMedium(mAccountingStateHelper.GetCompanyShort()));
						}
						catch (VException ex) {
							mDocumentController.ShowException(ex);
						}
						// The same two VDate objects first carry the transaction date range and
						// then get the document date range assigned into them. Both are disposed
						// in the outer finally blocks.
						mFrame.VEnterDatePanel1.GetTransactionDateFromDate(ref fromDate);
						try {
							mFrame.VEnterDatePanel1.GetTransactionDateUntilDate(ref toDate);
							try {
								// Only when both ends are empty is the date condition cleared. If
								// one end is set, both are passed on, the empty one included.
								if (fromDate.IsEmpty() && toDate.IsEmpty()) {
									trxFilter.ClearTransactionDate();
								}
								else {
									trxFilter.SetTransactionFromDate(fromDate);
									trxFilter.SetTransactionUntilDate(toDate);
								}
								VDate documentFromDate = null;
								mFrame.VEnterDatePanel1.GetDocumentDateFromDate(ref documentFromDate);
								try {
									fromDate.op_Assign(documentFromDate);
								}
								finally {
									documentFromDate.Dispose();
								}
								VDate documentToDate = null;
								mFrame.VEnterDatePanel1.GetDocumentDateUntilDate(ref documentToDate);
								try {
									toDate.op_Assign(documentToDate);
								}
								finally {
									documentToDate.Dispose();
								}
								if (fromDate.IsEmpty() && toDate.IsEmpty()) {
									trxFilter.ClearDocumentDate();
								}
								else {
									trxFilter.SetDocumentFromDate(fromDate);
									trxFilter.SetDocumentUntilDate(toDate);
								}
								// An empty amount field clears that bound. Otherwise the field's
								// fixed-point value is the bound, so either end of the range can
								// be left open.
								fromAmount = mFrame.FromAmountNumberField.Text;
								if (string.IsNullOrEmpty(fromAmount)) {
									trxFilter.ClearFromAmount();
								}
								else {
									trxFilter.SetFromAmount(mFrame.FromAmountNumberField.GetFixed());
								}
								toAmount = mFrame.ToAmountNumberField.Text;
								if (string.IsNullOrEmpty(toAmount)) {
									trxFilter.ClearToAmount();
								}
								else {
									trxFilter.SetToAmount(mFrame.ToAmountNumberField.GetFixed());
								}
								VString referenceNumber = new VString(mFrame.ReferenceNumberEdit.Text);
								try {
									trxFilter.SetReferenceNumber(referenceNumber);
								}
								finally {
									referenceNumber.Dispose();
								}
								VString sequenceNumber = new VString(mFrame.SequenceNumberEdit.Text);
								try {
									trxFilter.SetSequenceNumber(sequenceNumber);
								}
								finally {
									sequenceNumber.Dispose();
								}
								VString journalNumber = new VString(mFrame.JournalNoEdit.Text);
								try {
									trxFilter.SetJournalNumber(journalNumber);
								}
								finally {
									journalNumber.Dispose();
								}
								entryFilter.SetDebitCredit(mDebitCreditEnumStringList.GetEnum(mFrame.DebitCreditComboBox.SelectedIndex));
								entryFilter.SetOidCostCenter(mFrame.CostCentreBaseField1.GetCostCentreBase().ObjectID);
								entryFilter.SetOidCostUnit(mFrame.CostUnitShortField1.GetCostUnitShort().ObjectID);
								entryFilter.SetShowOutsourcedData(mFrame.VEnterDatePanel1.GetShowOutsourcedDataEnum());
								entryFilter.SetShowConsolTransEntry(mFrame.ShowConsolTransEntryCheckBox.Checked);
								// Without a preset, double-click or open item view this session,
								// the opening/closing entries filter is always None, whatever
								// value is stored from an earlier preset.
								if (mFilterPresetSet) {
									entryFilter.SetOpeningAndClosingEntriesFilter(mOpeningAndClosingEntriesFilter);
								}
								else {
									entryFilter.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.openingandclosingentriesfilterNone);
								}
								entryFilter.SetTransactionFilter(trxFilter);
								entryFilter.SetAnalysisCodes(mFrame.AnalysisFilterPanel1.GetAnalysisCodes());
								// The copy made here is what the caller gets, because entryFilter
								// itself is disposed in the finally block just below.
								result = new NomAccInfoTransactionEntryFilter(entryFilter);
								filter = result;
							}
							finally {
								toDate.Dispose();
							}
						}
						finally {
							fromDate.Dispose();
						}
					}
					finally {
						trxFilter.Dispose();
					}
				}
				finally {
					entryFilter.Dispose();
				}
			}
			catch {
				// result is only set at the very end, so an exception anywhere before that leaves
				// it null and nothing is disposed here before the rethrow.
				if (result != null) {
					result.Dispose();
				}
				throw;
			}
		}
		
		/// <summary>
		/// Runs each time the state is shown. When the selected account changes, the cached copy is
		/// replaced and the old rows are dropped. Group accounts only switch to the second page.
		/// For single accounts the header fields, balance and Excel export text are set, then any
		/// FINANCIALYEAR, PERIOD, FROMDATE, TODATE and DEBIT parameters are applied. A reload
		/// follows only if at least one parameter was used.
		/// </summary>
		public override void Initialize() {
			bool parameterApplied = false;
			string tmpStr = null;
			string periodCode = null;
			string fromDateStr = null;
			string toDateStr = null;
			string debit = null;
			string parameterName = null;
			try {
				CheckCompany();
				NominalLedgerItemShortWithBalance selected = mDataSource.GetSelected();
				// IsEqual against the cached copy keeps the current rows when the state comes back
				// with the same account, for example after a detail view.
				if (mNLAccount == null || !mNLAccount.IsEqual(selected)) {
					if (mNLAccount != null) {
						mNLAccount.Dispose();
					}
					mNLAccount = new NominalLedgerItemShortWithBalance(selected);
					mBos.Clear();
					mFrame.NbOfRowsField.SetInt(mBos.Count);
				}
				// Group accounts have no entries of their own, so the transaction list page and
				// the balance are not filled for them.
				if (selected.IsGroup()) {
					mFrame.VPageControlWithoutTabs1.ActivePageIndex = 1;
				}
				else {
					mFrame.VPageControlWithoutTabs1.ActivePageIndex = 0;
					mFrame.CodeEdit.Text = selected.GetNominalLedgerItemShort().GetCode().ToString();
					mFrame.ShortNameEdit.Text = selected.GetSettingOrItemShortName().ToString();
					UpdateBalance();
					// Text passed to the grid's Excel export: company short name, account code and
					// short name, separated by six spaces each.
					tmpStr = mAccountingStateHelper.GetCompanyShort().ShortName;
					tmpStr = tmpStr + ("      ") + (mFrame.CodeEdit.Text);
					tmpStr = tmpStr + ("      ") + (mFrame.ShortNameEdit.Text);
					mGrid.AdditionalExcelInfo = tmpStr;
					parameterApplied = false;
					parameterName = "FINANCIALYEAR";
					tmpStr = mDocumentController.GetParameterValue(ref parameterName);
					// With no financial year list in the date panel, an empty FinancialYear is
					// set, and the parameter still counts as applied.
					if (!string.IsNullOrEmpty(tmpStr)) {
						if (mFrame.VEnterDatePanel1.GetFinancialYearStringList() != null) {
							mFrame.VEnterDatePanel1.SetFinancialYear(mFrame.VEnterDatePanel1.GetFinancialYearStringList().GetObject(tmpStr));
						}
						else {
							FinancialYear emptyYear = new FinancialYear();
							try {
								mFrame.VEnterDatePanel1.SetFinancialYear(emptyYear);
							}
							finally {
								emptyYear.Dispose();
							}
						}
						parameterApplied = true;
					}
					// When a preset or a return from a detail view has set the flag, the
					// parameters are left untouched and the list is neither reloaded nor cleared.
					if (!mFilterPresetSet) {
						parameterName = "PERIOD";
						periodCode = mDocumentController.GetParameterValue(ref parameterName);
						if (string.IsNullOrEmpty(periodCode)) {
							mFrame.VEnterDatePanel1.ClearFinancialPeriod();
						}
						else {
							mFrame.VEnterDatePanel1.SetFinancialPeriodCode(periodCode);
							parameterApplied = true;
						}
						try {
							// FROMDATE and TODATE are read only when no PERIOD was given, because
							// a period already fixes the date range. Failing dates are shown to
							// the user and the remaining parameters are still applied.
							if (string.IsNullOrEmpty(periodCode)) {
								parameterName = "FROMDATE";
								fromDateStr = mDocumentController.GetParameterValue(ref parameterName);
								if (!string.IsNullOrEmpty(fromDateStr)) {
									VDate fromDate = new VDate(fromDateStr);
									try {
										mFrame.VEnterDatePanel1.SetTransactionDateFromDate(fromDate);
									}
									finally {
										fromDate.Dispose();
									}
									parameterApplied = true;
								}
								parameterName = "TODATE";
								toDateStr = mDocumentController.GetParameterValue(ref parameterName);
								if (!string.IsNullOrEmpty(toDateStr)) {
									VDate toDate = new VDate(toDateStr);
									try {
										mFrame.VEnterDatePanel1.SetTransactionDateUntilDate(toDate);
									}
									finally {
										toDate.Dispose();
									}
									parameterApplied = true;
								}
							}
						}
						catch (VException ex) {
							mDocumentController.ShowException(ex);
						}
						parameterName = "DEBIT";
						debit = mDocumentController.GetParameterValue(ref parameterName);
						// Only the exact text "true" selects debit. Any other non-empty value,
						// such as "TRUE" or "false", selects credit.
						if (!string.IsNullOrEmpty(debit)) {
							if (debit == "true") {
								mFrame.DebitCreditComboBox.SelectedIndex = mDebitCreditEnumStringList.GetIndex(DebitCreditEnum.debitcreditDebit);
							}
							else {
								mFrame.DebitCreditComboBox.SelectedIndex = mDebitCreditEnumStringList.GetIndex(DebitCreditEnum.debitcreditCredit);
							}
							parameterApplied = true;
						}
						// Parameters are consumed once, so a later Initialize without new
						// parameters takes the else branch and clears the list.
						mDocumentController.ClearParameter();
						if (parameterApplied) {
							Reload();
						}
						else {
							mBos.Clear();
							mFrame.NbOfRowsField.SetInt(mBos.Count);
						}
					}
				}
			}
			catch (VException ex) {
				mDocumentController.ShowException(ex);
			}
		}
		
		public override void FillData() {
			// The names bind grid columns to entry properties in this order. Indices 32 to 35 (the
			// consolidation columns) and 33 (ConsolidationTypeText) are used directly by other
			// members, so reordering this list shifts those columns.
			mGrid.SetDataSource<NomAccInfoTransactionEntry>(ref mBos, new string[] { "FinancialYearCode", "TransactionDate", "DocumentDate", "ReferenceNumber", "SequenceNumber", "TransactionTypeText", "JournalNumber", "AttachedAccount", "AttachedAccountDescription", "BaseCurrencyCode", "BaseAmountDebit", "BaseAmountCredit", "EnteredCurrencyCode", "EnteredAmount", "SecondaryCurrencyCode1", "SecondaryCurrencyAmount1", "SecondaryCurrencyCode2", "SecondaryCurrencyAmount2", "SecondaryCurrencyCode3", "SecondaryCurrencyAmount3", "SecondaryCurrencyCode4", "SecondaryCurrencyAmount4", "Description", "CostCentreCodes", "CostUnitCodes", "TaxCode", "TaxRate", "Note", "ContraControlAccount", "ContraControlAccountDescription", "ProcessID", "ConsolidationStateCode", "ConsolidationBaseCode", "ConsolidationTypeText", "RelatedCompanyCode", "RelatedCompanyCodeFromEntry", "IsAutomaticTransaction", "TaxDate", "IsCorrection", "Analcode1", "Analcode2", "Analcode3", "Analcode4", "Analcode5", "Analcode6", "Analcode7", "Analcode8", "Analcode9", "Analcode10" });
		}
		
		public override void RetrieveData() {
		}
		
		public override string GetId() {
			return STATE_ID;
		}
		
		/// <summary>
		/// The detail action needs only a valid selection. The archive actions also need the
		/// licence code checked here, a saved entry and one of four transaction types: cash,
		/// invoice payable, invoice receivable or nominal ledger.
		/// </summary>
		public override void UpdateActions() {
			mFrame.DetailAction.Enabled = IsValid();
			bool archiveEnabled = LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARFA02") && IsValid() && !IsNew() && (IsCashTransaction() || IsInvoicePayableTransaction() || IsInvoiceReceivableTransaction() || IsNominalLedgerTransaction());
			mFrame.CallArchiveAction.Enabled = archiveEnabled;
			mFrame.ActionCallNativeArchive.Enabled = mFrame.CallArchiveAction.Enabled;
			TVNominalAccountInformationForm form = mDocumentController.GetVDocument() as TVNominalAccountInformationForm;
			if (form != null) {
				mFrame.ShowAllocatedOpenItemsAction.Visible = form.IsOpenItemEnabled();
			}
			else {
				mFrame.ShowAllocatedOpenItemsAction.Visible = false;
			}
			// Enabled only when the selected entry references an open item, because
			// ShowAllocatedOpenItems loads that item by its oid.
			mFrame.ShowAllocatedOpenItemsAction.Enabled = (IsValid() && !string.IsNullOrEmpty(GetSelected().OidOpenItem));
		}
		
		public override bool IsCompanySelectable() {
			return false;
		}
		
		public override bool IsCreateable() {
			return false;
		}
		
		public override void Reload() {
			// Both indexes are saved before base.Reload because UpdateBalance rebuilds the
			// currency combo and sets both indexes again. Example: foreign currency 2 was shown,
			// so after the reload type 1 and currency 2 are put back, provided the foreign list
			// still exists.
			int currencyIndex = mFrame.CurrencyComboBox.SelectedIndex;
			int currencyTypeIndex = mFrame.CurrencyTypeVComboBox.SelectedIndex;
			mSameCurrency = true;
			// The base reload restarts loading with a new callback from GetCallback. UpdateBalance
			// then reloads the balances for the current filter.
			base.Reload();
			UpdateBalance();
			Guard guard = new Guard(mDocumentController);
			try {
				// Without foreign balances now, the type stays on the base currency that
				// UpdateBalance chose.
				mFrame.CurrencyTypeVComboBox.SelectedIndex = mForeignCurrencyStringList == null ? 0 : currencyTypeIndex;
				// Without any balances, the currency choice stays as UpdateBalance turned it off.
				if (mBaseCurrencyStringList == null && mForeignCurrencyStringList == null) {
					return;
				}
				mFrame.CurrencyComboBox.Items.Clear();
				if (mFrame.CurrencyTypeVComboBox.SelectedIndex == 0) {
					mFrame.CurrencyComboBox.Items.AddRange(mBaseCurrencyStringList.Strings.ToArray());
				}
				else {
					mFrame.CurrencyComboBox.Items.AddRange(mForeignCurrencyStringList.Strings.ToArray());
				}
				// The saved index is set on the rebuilt list unchecked, so it depends on the
				// currency list keeping at least as many entries as before.
				mFrame.CurrencyComboBox.SelectedIndex = currencyIndex;
				CurrencyChange();
			}
			finally {
				guard.Dispose();
			}
		}
		
		/// <summary>
		/// Resets the preset flag, so the next Initialize applies document parameters again and
		/// GetFilter returns to the None opening/closing filter.
		/// </summary>
		public override void Load() {
			base.Load();
			mFilterPresetSet = false;
			mSameCurrency = true;
		}
		
		/// <summary>
		/// Calls the base poll first, then fills the display fields of only the rows that call
		/// appended. With 100 rows loaded and count 50, indices 100 to 149 are processed.
		/// </summary>
		public override void PollData(int count) {
			string transactionTypeText = null;
			// Row count before polling, and the offset of the first new row.
			int prevCount = mBos.Count;
			base.PollData(count);
			if (base.Callback != null) {
				mFrame.NbOfRowsField.SetInt(mBos.Count);
				bool showConsolTransEntryCheckBoxChecked = mFrame.ShowConsolTransEntryCheckBox.Checked;
				int i = 0;
				while (i < count) {
					int index = i + prevCount;
					transactionTypeText = "";
					// A transaction type the string list cannot name leaves the text empty instead
					// of stopping the poll.
					try {
						transactionTypeText = mTransactionTypeStringList.GetString(mBos[index].TransactionType);
					}
					catch (InternalException) {
					}
					// Invoices and advices flagged as credit notes show the credit note texts from
					// the constructor (index 0 for invoices, 1 for advices) instead of the normal
					// type name.
					if (mBos[index].TransactionType == TransactionTypeEnum.transactiontypePersonalAccountInvoice && mBos[index].IsCreditNote) {
						transactionTypeText = mCreditNoteStringList.Strings[0];
					}
					else if (mBos[index].TransactionType == TransactionTypeEnum.transactiontypePersonalAccountAdvice && mBos[index].IsCreditNote) {
						transactionTypeText = mCreditNoteStringList.Strings[1];
					}
					mBos[index].TransactionTypeText = transactionTypeText;
					// Entries whose account code and description are both "DIVERSE" show the
					// "Diverse" display text in both columns.
					if (mBos[index].AttachedAccount == "DIVERSE" && mBos[index].AttachedAccountDescription == "DIVERSE") {
						mBos[index].AttachedAccount = mAccountCodeStringList.Strings[0];
						mBos[index].AttachedAccountDescription = mAccountCodeStringList.Strings[0];
					}
					// The consolidation type text is filled only when the consolidation columns
					// can be shown. Otherwise it stays as loaded.
					if (showConsolTransEntryCheckBoxChecked) {
						mBos[index].ConsolidationTypeText = mConsolidationTypeEnumStringList.GetString(mBos[index].ConsolidationType);
					}
					i = i + 1;
				}
			}
		}
		
		public override void Finished() {
			base.Finished();
			// Sum rows are added only after the last batch, so PollData never sees them and the
			// totals include every loaded row.
			AddSumRows();
			mGrid.Refresh();
		}
		
		/// <summary>
		/// The filter is only needed to start the query, so it is disposed right after
		/// GetTransactionEntries, and the callback is returned to the base state.
		/// </summary>
		public override NomAccInfoTransactionEntryCallback GetCallback() {
			NomAccInfoTransactionEntryCallback result = null;
			NomAccInfoTransactionEntryFilter filter = null;
			GetFilter(ref filter);
			try {
				result = NomAccInfoTransactionEntry.GetTransactionEntries(filter);
			}
			finally {
				filter.Dispose();
			}
			return result;
		}
		
		public void GridDoubleClick() {
			// Set before the checks, so even a double-click that opens nothing keeps the current
			// list and filter when the state is shown again.
			mFilterPresetSet = true;
			if (IsValid() && !GetSelected().IsNew()) {
				// While all outsourced data is shown, no detail view opens and only the hint
				// message appears. Otherwise the selected transaction type picks one detail state.
				// Most are marked display-only before SetState and have their view disabled after
				// it.
				if (mFrame.VEnterDatePanel1.GetShowOutsourcedDataEnum() == ShowOutsourcedDataEnum.showoutsourcedall) {
					TVMessageDialog.ShowMessage(mHintMessages.Strings[0]);
				}
				else if (IsCashTransaction()) {
					mCashTransactionDetailState.SetOnlyForDisplay(true);
					mDocumentController.SetState(mCashTransactionDetailState);
					mCashTransactionDetailState.DisableView(true);
				}
				else if (IsInvoicePayableTransaction()) {
					mInvoiceOrCreditNoteTransactionDetailState.SetOnlyForDisplay(true);
					mInvoiceOrCreditNoteTransactionDetailState.SetInvoiceReceivable(false);
					mDocumentController.SetState(mInvoiceOrCreditNoteTransactionDetailState);
					mInvoiceOrCreditNoteTransactionDetailState.DisableView();
				}
				else if (IsInvoiceReceivableTransaction()) {
					mInvoiceOrCreditNoteTransactionDetailState.SetOnlyForDisplay(true);
					mInvoiceOrCreditNoteTransactionDetailState.SetInvoiceReceivable(true);
					mDocumentController.SetState(mInvoiceOrCreditNoteTransactionDetailState);
					mInvoiceOrCreditNoteTransactionDetailState.DisableView();
				}
				else if (IsChequeDepositTransaction()) {
					mChequeDepositDetailState.SetOnlyForDisplay(true);
					mDocumentController.SetState(mChequeDepositDetailState);
					mChequeDepositDetailState.SetOnlyView(true);
					mChequeDepositEntryDetailState.DisableView();
				}
				else if (IsCashTransfer()) {
					mCashTransferDetailState.SetOnlyForDisplay(true);
					mDocumentController.SetState(mCashTransferDetailState);
					mCashTransferDetailState.DisableView();
				}
				else if (IsNominalLedgerTransaction()) {
					mDocumentController.SetState(mNominalLedgerTransactionDetailState);
				}
				else if (IsPersonalAccountAdjustmentTransaction()) {
					mDocumentController.SetState(mPersonalAccountAdjustmentTransactionDetailState);
					mPersonalAccountAdjustmentTransactionDetailState.DisableView();
				}
			}
		}
		
		/// <summary>
		/// The sum rows must not be sorted in with the entries. The last two rows are removed, the
		/// grid is sorted, and AddSumRows builds them again from the remaining rows, so they stay
		/// at the end.
		/// </summary>
		public void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (IsValid()) {
				// With one row or fewer nothing is removed. After Finished a non-empty list always
				// ends with the two sum rows.
				if (mBos != null && mBos.Count > 1) {
					mBos.RemoveAt(mBos.Count - 1);
					mBos.RemoveAt(mBos.Count - 1);
				}
				DataGridViewColumn newColumn = mGrid.Columns[e.ColumnIndex];
				DataGridViewColumn oldColumn = mGrid.SortedColumn;
				ListSortDirection direction = ListSortDirection.Ascending;
				if (oldColumn != null) {
					// Clicking the column that is already sorted ascending turns it to descending.
					// Any other click sorts ascending and clears the old column's sort glyph.
					if (oldColumn == newColumn && mGrid.SortOrder == SortOrder.Ascending) {
						direction = ListSortDirection.Descending;
					}
					else {
						direction = ListSortDirection.Ascending;
						oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
					}
				}
				else {
					direction = ListSortDirection.Ascending;
				}
				mGrid.Sort(newColumn, direction);
				if (direction == ListSortDirection.Ascending) {
					newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				}
				else {
					newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
				}
				AddSumRows();
			}
		}
		
		/// <summary>
		/// Supplies ConsolidationTypeText, column 33 in FillData order, from the entry's enum on
		/// demand, so it shows even for rows whose text PollData did not fill.
		/// </summary>
		public void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
			if (e.RowIndex >= 0 && e.RowIndex != mGrid.NewRowIndex && e.RowIndex < mBos.Count) {
				NomAccInfoTransactionEntry entry = mBos[e.RowIndex];
				if (e.ColumnIndex == 33) {
					e.Value = mConsolidationTypeEnumStringList.GetString(entry.ConsolidationType);
				}
			}
		}
		
		/// <summary>
		/// Refills both combo boxes with the string lists in the current language and puts the
		/// previous selection back, which relies on the item order staying the same after
		/// translation.
		/// </summary>
		public override void TranslationStarted() {
			int selectedIndex = mFrame.DebitCreditComboBox.SelectedIndex;
			mFrame.DebitCreditComboBox.Items.Clear();
			mFrame.DebitCreditComboBox.Items.AddRange(mDebitCreditEnumStringList.Strings.ToArray());
			mFrame.DebitCreditComboBox.SelectedIndex = selectedIndex;
			selectedIndex = mFrame.CurrencyTypeVComboBox.SelectedIndex;
			mFrame.CurrencyTypeVComboBox.Items.Clear();
			mFrame.CurrencyTypeVComboBox.Items.AddRange(mBalanceCurrencyTypeStringList.Strings.ToArray());
			mFrame.CurrencyTypeVComboBox.SelectedIndex = selectedIndex;
		}
		
		public void SetCashTransactionDetailState(CashTransactionDetailState state) {
			mCashTransactionDetailState = state;
		}
		
		public void SetInvoiceOrCreditNoteTransactionDetailState(VInvoiceOrCreditNoteTransaction.InvoiceOrCreditNoteTransactionDetailState state) {
			mInvoiceOrCreditNoteTransactionDetailState = state;
		}
		
		public void SetChequeDepositDetailState(ChequeDepositDetailState state) {
			mChequeDepositDetailState = state;
		}
		
		public void SetChequeDepositEntryDetailState(ChequeDepositEntryDetailState state) {
			mChequeDepositEntryDetailState = state;
		}
		
		public void SetCashTransferDetailState(CashTransferDetailState state) {
			mCashTransferDetailState = state;
		}
		
		public void SetNominalLedgerTransactionDetailState(NominalLedgerTransactionDetailViewState state) {
			mNominalLedgerTransactionDetailState = state;
		}
		
		public void SetPersonalAccountAdjustmentTransactionDetailState(VInvoiceAllocation.PersonalAccountAdjustmentTransactionDetailState state) {
			mPersonalAccountAdjustmentTransactionDetailState = state;
		}
		
		public string GetTransactionOid() {
			return GetSelected().OidTransaction;
		}
		
		public void CurrencyComboBoxChange() {
			if (!mDocumentController.IsInUpdate()) {
				CurrencyChange();
			}
		}
		
		/// <summary>
		/// Ignored while the controller is updating, so Reload can rebuild the combos itself.
		/// Otherwise the currency list for the new type is shown, its first currency is chosen and
		/// that currency's balance is displayed.
		/// </summary>
		public void CurrencyTypeChange() {
			if (!mDocumentController.IsInUpdate()) {
				mFrame.CurrencyComboBox.Items.Clear();
				if (mFrame.CurrencyTypeVComboBox.SelectedIndex == 0) {
					mFrame.CurrencyComboBox.Items.AddRange(mBaseCurrencyStringList.Strings.ToArray());
					mFrame.CurrencyComboBox.SelectedIndex = 0;
				}
				else {
					mFrame.CurrencyComboBox.Items.AddRange(mForeignCurrencyStringList.Strings.ToArray());
					mFrame.CurrencyComboBox.SelectedIndex = 0;
				}
				CurrencyComboBoxChange();
			}
		}
		
		/// <summary>
		/// Applies a preset before loading: the company is checked, rows are cleared, and year,
		/// period or date range, debit/credit and the opening/closing entries filter are set. The
		/// flag makes GetFilter use that opening/closing value and makes Initialize keep it.
		/// </summary>
		public void SetFilterPreset(FilterPreset preset) {
			mFilterPresetSet = true;
			mBos.Clear();
			CheckCompany();
			FinancialYear year = null;
			preset.GetFinancialYear(ref year);
			try {
				mFrame.VEnterDatePanel1.SetFinancialYear(year);
			}
			finally {
				year.Dispose();
			}
			FinancialPeriod period = null;
			preset.GetFinancialPeriod(ref period);
			try {
				// A preset period that IsNew is not a real period, so its start and end dates fill
				// the transaction date range instead of a period selection.
				if (period.IsNew()) {
					mFrame.VEnterDatePanel1.ClearFinancialPeriod();
					mFrame.VEnterDatePanel1.SetTransactionDateFromDate(period.GetStartDate());
					mFrame.VEnterDatePanel1.SetTransactionDateUntilDate(period.GetEndDate());
				}
				else {
					mFrame.VEnterDatePanel1.SetFinancialPeriod(period);
				}
				mFrame.DebitCreditComboBox.SelectedIndex = mDebitCreditEnumStringList.GetIndex(preset.GetDebitCredit());
				// Stored only here; GetFilter reads it while mFilterPresetSet is true.
				mOpeningAndClosingEntriesFilter = preset.GetOpeningAndClosingEntriesFilter();
			}
			finally {
				period.Dispose();
			}
		}
		
		/// <summary>
		/// Opens the open item linked to the selected entry on its allocation tab. Loading is
		/// stopped first, then mOpenItem is filled from the entry's OidOpenItem. This state passes
		/// itself into the open item data source, and GetOpenItem exposes the loaded item.
		/// </summary>
		public void ShowAllocatedOpenItems() {
			TVNominalAccountInformationForm form = mDocumentController.GetVDocument() as TVNominalAccountInformationForm;
			if (form != null) {
				try {
					StopLoading();
					mFilterPresetSet = true;
					// Assign updates the one mOpenItem object in place instead of replacing it, so
					// anything that already holds a reference to it sees the new item.
					mOpenItem.Assign(NLAccountOpenItem.GetNLAccountOpenItemByOid(GetSelected().OidOpenItem));
					if (mOpenItemDataSource == null) {
						mOpenItemDataSource = new NLOpenItemDataSource(this);
					}
					// The data source and detail state are created once and reused on later calls.
					// The first time, the detail state is given this state as its previous state,
					// added to the controller, translated and set to view-only.
					if (mOpenItemDetailState == null) {
						mOpenItemDetailState = form.GetOpenItemDetailPanel().GetOpenItemDetailState(mController, mOpenItemDataSource);
						mOpenItemDetailState.AddState(StateNavigation.PREVIOUS_STATE, this);
						mOpenItemDetailState.SetPageIndex(10);
						mDocumentController.AddState(mOpenItemDetailState);
						mOpenItemDetailState.GetTranslator().Execute();
						mOpenItemDetailState.DisableView();
					}
					mDocumentController.SetState(mOpenItemDetailState);
					mOpenItemDetailState.ShowAllocationTab();
				}
				catch (VException ex) {
					// On failure mOpenItem is reset to an empty item before the error is shown, so
					// it never keeps a previous or partly loaded item.
					NLAccountOpenItem emptyOpenItem = new NLAccountOpenItem();
					try {
						mOpenItem.Assign(emptyOpenItem);
					}
					finally {
						emptyOpenItem.Dispose();
					}
					mDocumentController.ShowException(ex);
				}
			}
		}
		
		/// <summary>
		/// Returns the open item object loaded by ShowAllocatedOpenItems, empty until one has been
		/// loaded.
		/// </summary>
		public NLAccountOpenItem GetOpenItem() {
			return mOpenItem;
		}
		
		public void SetOriginalPageControl1Height() {
			mFrame.PageControl1.Height = mOriginalPageControl1Height;
		}
		
		public void ShowConsolTransEntryCheckBoxClicked() {
			// Columns 32 to 35 are the consolidation columns in FillData order, from
			// ConsolidationBaseCode to RelatedCompanyCodeFromEntry. A column 5 pixels wide or less
			// stays hidden even when the box is checked.
			for (int column = 32; column <= 35; column++) {
				mFrame.Grid.Columns[column].Visible = mFrame.ShowConsolTransEntryCheckBox.Checked && mFrame.Grid.Columns[column].Width > 5;
			}
		}
		
		/// <summary>
		/// Appends two sum rows built from all rows now in mBos: the debit and credit totals, then
		/// the balance. Example: debits 300 and 100 with a credit of 250 give 400 and 250, and a
		/// balance row of 150 in the debit column. If credits exceed debits, for example 100
		/// against 250, the balance row holds -150 in the credit column.
		/// </summary>
		private void AddSumRows() {
			decimal secondaryAmount4Sum = 0;
			decimal baseDebitSum = 0;
			decimal baseCreditSum = 0;
			decimal secondaryAmount1Sum = 0;
			decimal secondaryAmount2Sum = 0;
			decimal secondaryAmount3Sum = 0;
			decimal enteredAmountSum = 0;
			NomAccInfoTransactionEntry trx = null;
			int i = 0;
			while (i < mBos.Count) {
				enteredAmountSum = enteredAmountSum + mBos[i].EnteredAmount;
				secondaryAmount1Sum = secondaryAmount1Sum + mBos[i].SecondaryCurrencyAmount1;
				secondaryAmount2Sum = secondaryAmount2Sum + mBos[i].SecondaryCurrencyAmount2;
				secondaryAmount3Sum = secondaryAmount3Sum + mBos[i].SecondaryCurrencyAmount3;
				secondaryAmount4Sum = secondaryAmount4Sum + mBos[i].SecondaryCurrencyAmount4;
				// Only the amount on the entry's own side counts. Credit entries add their
				// BaseAmountCredit and debit entries their BaseAmountDebit.
				if (mBos[i].IsDebit) {
					baseDebitSum = baseDebitSum + mBos[i].BaseAmountDebit;
				}
				else {
					baseCreditSum = baseCreditSum + mBos[i].BaseAmountCredit;
				}
				// Entered currencies are compared with the first row. A single difference disables
				// the entered amount total for this and later calls until Load or Reload resets
				// the flag.
				if (!mBos[i].EnteredCurrency.IsEqual(mBos[0].EnteredCurrency)) {
					mSameCurrency = false;
				}
				i = i + 1;
			}
			// Both sum rows take their base currency from the first row and the first row's label
			// from the NominalAccountInformationStringList string list.
			if (IsValid()) {
				trx = new NomAccInfoTransactionEntry();
				trx.TransactionType = TransactionTypeEnum.trxtypeNomAccInfoSum;
				trx.BaseCurrency = mBos[0].BaseCurrency;
				trx.BaseCurrencyCode = mBos[0].BaseCurrencyCode;
				trx.BaseAmountDebit = baseDebitSum;
				trx.BaseAmountCredit = baseCreditSum;
				string stringListName = "NominalAccountInformationStringList";
				TTntStringList sums = mDocumentController.GetStringList(ref stringListName);
				trx.AttachedAccountDescription = sums.Strings[0];
				mBos.Add(trx);
				trx = new NomAccInfoTransactionEntry();
				trx.TransactionType = TransactionTypeEnum.trxtypeNomAccInfoSum;
				trx.BaseCurrency = mBos[0].BaseCurrency;
				trx.BaseCurrencyCode = mBos[0].BaseCurrencyCode;
				decimal balance = baseDebitSum - baseCreditSum;
				if (balance >= 0) {
					trx.BaseAmountDebit = balance;
				}
				else {
					trx.BaseAmountCredit = balance;
				}
				// The entered amount is totalled only if every row shares one entered currency,
				// because adding amounts in different currencies means nothing.
				if (mSameCurrency) {
					trx.IsDebit = true;
					trx.EnteredAmount = enteredAmountSum;
					trx.EnteredCurrencyCode = mBos[0].EnteredCurrency.Code;
				}
				int j = 0;
				// The secondary currency codes come from the first row's SecondaryCurrAmounts. The
				// first four positions are filled, and positions from the fifth on are skipped by
				// the switch.
				while (j < mBos[0].SecondaryCurrAmounts.Count) {
					switch (j) {
					case 0:
						trx.SecondaryCurrencyCode1 = mBos[0].SecondaryCurrAmounts[j].GetCurrency().Code;
						trx.SecondaryCurrencyAmount1 = secondaryAmount1Sum;
						break;
					case 1:
						trx.SecondaryCurrencyCode2 = mBos[0].SecondaryCurrAmounts[j].GetCurrency().Code;
						trx.SecondaryCurrencyAmount2 = secondaryAmount2Sum;
						break;
					case 2:
						trx.SecondaryCurrencyCode3 = mBos[0].SecondaryCurrAmounts[j].GetCurrency().Code;
						trx.SecondaryCurrencyAmount3 = secondaryAmount3Sum;
						break;
					case 3:
						trx.SecondaryCurrencyCode4 = mBos[0].SecondaryCurrAmounts[j].GetCurrency().Code;
						trx.SecondaryCurrencyAmount4 = secondaryAmount4Sum;
						break;
					}
					j = j + 1;
				}
				mBos.Add(trx);
			}
		}
		
		private bool IsNominalLedgerTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypeNominalAccount;
		}
		
		private bool IsCashTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypeCash;
		}
		
		private bool IsCashTransfer() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypeCashTransfer;
		}
		
		private bool IsChequeDepositTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypeChequeDepositBooked;
		}
		
		private bool IsInvoicePayableTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypePersonalAccountAdvice;
		}
		
		private bool IsInvoiceReceivableTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypePersonalAccountInvoice;
		}
		
		private bool IsPersonalAccountAdjustmentTransaction() {
			return GetSelected().TransactionType == TransactionTypeEnum.transactiontypePersonalAccountAdjustment;
		}
		
		/// <summary>
		/// Reloads the account's balances up to the transaction until-date and refreshes the
		/// currency selector and balance field. Foreign balances are preferred. Without them the
		/// base currency is shown and the type selector is disabled. Without any balances the
		/// currency selector is disabled and the field shows an empty value with two decimals.
		/// </summary>
		private void UpdateBalance() {
			FinancialYear year = null;
			NomAccInfoBalance selectedBalance = null;
			VCurrency currency = null;
			// The old lists are freed and set to null first, so if loading fails the lists stay
			// null, which Reload checks as "no balances".
			VarCom10.NetHelpers.delVec(ref mBalances);
			mBalances = null;
			VarCom10.NetHelpers.delVec(ref mBaseBalances);
			mBaseBalances = null;
			VarCom10.NetHelpers.delVec(ref mForeignBalances);
			mForeignBalances = null;
			try {
				mFrame.VEnterDatePanel1.GetFinancialYear(ref year);
				try {
					// Without a chosen financial year, the year containing the until-date is used,
					// or the year for a fresh VDate when that date is empty. If that date falls in
					// no year, the last financial year is used.
					if (year.IsNew()) {
						VDate untilDate = null;
						mFrame.VEnterDatePanel1.GetTransactionDateUntilDate(ref untilDate);
						try {
							if (untilDate.IsEmpty()) {
								VDate defaultDate = new VDate();
								try {
									untilDate.op_Assign(defaultDate);
								}
								finally {
									defaultDate.Dispose();
								}
							}
							NomledgerHelpers.VAccountingStateHelper untilDateHelper = new NomledgerHelpers.VAccountingStateHelper(mAccountingStateHelper.GetCompanyShort());
							try {
								untilDateHelper.SetDate(untilDate);
								try {
									year.Assign(untilDateHelper.GetFinancialYear());
								}
								catch (VException) {
									year.Assign(untilDateHelper.GetLastFinancialYear());
								}
							}
							finally {
								untilDateHelper.Dispose();
							}
						}
						finally {
							untilDate.Dispose();
						}
					}
					VDate date = null;
					mFrame.VEnterDatePanel1.GetTransactionDateUntilDate(ref date);
					try {
						// The balance query takes the until-date from the panel as it is, so an
						// empty until-date is passed empty even though a default date picked the
						// year above.
						mBalances = NomAccInfoBalance.GetNomAccInfoBalances(year, mDataSource.GetSelected().GetNominalLedgerItemShort(), "", date.ToIdl());
					}
					finally {
						date.Dispose();
					}
					if (mBaseCurrencyStringList != null) {
						mBaseCurrencyStringList.Dispose();
					}
					mBaseCurrencyStringList = null;
					if (mForeignCurrencyStringList != null) {
						mForeignCurrencyStringList.Dispose();
					}
					mForeignCurrencyStringList = null;
					// Each balance goes into the base or foreign list and its currency into the
					// matching string list in the same order. This keeps combo index i lined up
					// with balance i in that list.
					if (mBalances.Count > 0) {
						int i = 0;
						while (i < mBalances.Count) {
							if (mBalances[i].GetBalanceCurrencyType() == BalanceCurrencyTypeEnum.balancecurrencytypeBase) {
								if (mBaseBalances == null) {
									mBaseBalances = new List<NomAccInfoBalance>();
								}
								mBaseBalances.Add(new NomAccInfoBalance(mBalances[i]));
								if (mBaseCurrencyStringList == null) {
									mBaseCurrencyStringList = new FrameworkStringLists.CurrencyStringList(mBalances[i].GetCurrency());
								}
								else {
									mBaseCurrencyStringList.AddCurrency(mBalances[i].GetCurrency());
								}
							}
							else {
								if (mForeignBalances == null) {
									mForeignBalances = new List<NomAccInfoBalance>();
								}
								mForeignBalances.Add(new NomAccInfoBalance(mBalances[i]));
								if (mForeignCurrencyStringList == null) {
									mForeignCurrencyStringList = new FrameworkStringLists.CurrencyStringList(mBalances[i].GetCurrency());
								}
								else {
									mForeignCurrencyStringList.AddCurrency(mBalances[i].GetCurrency());
								}
							}
							i = i + 1;
						}
						selectedBalance = new NomAccInfoBalance();
						try {
							mFrame.CurrencyComboBox.Items.Clear();
							mFrame.CurrencyComboBox.Enabled = true;
							// When foreign balances exist, the foreign type and its first currency
							// are selected, and the type selector stays enabled so the user can
							// switch to base balances.
							if (mForeignCurrencyStringList != null) {
								mFrame.CurrencyTypeVComboBox.SelectedIndex = 1;
								mFrame.CurrencyComboBox.Items.AddRange(mForeignCurrencyStringList.Strings.ToArray());
								mFrame.CurrencyComboBox.SelectedIndex = 0;
								mFrame.CurrencyTypeVComboBox.Enabled = true;
								selectedBalance.Assign(mForeignBalances[mFrame.CurrencyComboBox.SelectedIndex]);
								int foreignIndex = mFrame.CurrencyComboBox.SelectedIndex;
								currency = mForeignCurrencyStringList.GetObject(ref foreignIndex);
							}
							else {
								mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
								mFrame.CurrencyComboBox.Items.AddRange(mBaseCurrencyStringList.Strings.ToArray());
								mFrame.CurrencyComboBox.SelectedIndex = 0;
								mFrame.CurrencyTypeVComboBox.Enabled = false;
								selectedBalance.Assign(mBaseBalances[mFrame.CurrencyComboBox.SelectedIndex]);
								int baseIndex = mFrame.CurrencyComboBox.SelectedIndex;
								currency = mBaseCurrencyStringList.GetObject(ref baseIndex);
							}
							mFrame.CurrencyBalanceNumberField.DecimalPlaces = currency.DecimalPlaces;
							if (selectedBalance.HasBalance()) {
								mFrame.CurrencyBalanceNumberField.SetFixed(selectedBalance.GetBalance());
							}
							else {
								mFrame.CurrencyBalanceNumberField.SetFixed(new VFixed());
							}
						}
						finally {
							selectedBalance.Dispose();
						}
					}
					else {
						// Nothing to choose here, so both selectors are disabled and the field is
						// set to an empty value with two decimals.
						mFrame.CurrencyComboBox.Text = "";
						mFrame.CurrencyComboBox.Enabled = false;
						mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
						mFrame.CurrencyTypeVComboBox.Enabled = false;
						mFrame.CurrencyBalanceNumberField.DecimalPlaces = 2;
						mFrame.CurrencyBalanceNumberField.SetFixed(new VFixed());
					}
				}
				finally {
					year.Dispose();
				}
			}
			catch (VException ex) {
				mDocumentController.ShowException(ex);
			}
		}
		
		/// <summary>
		/// Shows the balance of the currency chosen in the currency combo, using the list that
		/// matches the selected currency type. With no currency selected (index -1) nothing
		/// changes.
		/// </summary>
		private void CurrencyChange() {
			NomAccInfoBalance selectedBalance = null;
			VCurrency currency = null;
			if (mFrame.CurrencyComboBox.SelectedIndex > -1) {
				selectedBalance = new NomAccInfoBalance();
				try {
					int currencyIndex;
					// Type index 0 means base balances and any other means foreign, the same split
					// UpdateBalance used, so the combo index fits the matching list.
					if (mFrame.CurrencyTypeVComboBox.SelectedIndex == 0) {
						selectedBalance.Assign(mBaseBalances[mFrame.CurrencyComboBox.SelectedIndex]);
						currencyIndex = mFrame.CurrencyComboBox.SelectedIndex;
						currency = mBaseCurrencyStringList.GetObject(ref currencyIndex);
					}
					else {
						selectedBalance.Assign(mForeignBalances[mFrame.CurrencyComboBox.SelectedIndex]);
						currencyIndex = mFrame.CurrencyComboBox.SelectedIndex;
						currency = mForeignCurrencyStringList.GetObject(ref currencyIndex);
					}
					mFrame.CurrencyBalanceNumberField.DecimalPlaces = currency.DecimalPlaces;
					if (selectedBalance.HasBalance()) {
						mFrame.CurrencyBalanceNumberField.SetFixed(selectedBalance.GetBalance());
					}
					else {
						mFrame.CurrencyBalanceNumberField.SetFixed(new VFixed());
					}
				}
				finally {
					selectedBalance.Dispose();
				}
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing) {
			// Owned objects are released only on an explicit dispose. The finalizer path goes
			// straight to the base class.
			if (!disposing) {
				base.Dispose(disposing);
				return;
			}
			// The base dispose runs in finally, so an exception while releasing resources still
			// lets the base class clean up.
			try {
				ReleaseResources();
			}
			finally {
				base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Key that GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "NomAccInfoTransactionEntryListState";
	}
}
