/*
 * Drives the detail screen of the nominal account information view. It takes the selected nominal
 * ledger item from the data source and shows its code and short name. For accounts that are not
 * groups, it fills the financial year, currency type, currency and budget combo boxes, and their
 * combined selection decides which period balance is loaded into the period balance row list
 * state. Initialize is the entry point: it syncs the company-dependent lists through CheckCompany,
 * then rebuilds the currency and budget choices and calls ReloadImpl when CheckBo returns true or
 * the controller flags a changed financial year. The combo change handlers cascade into the budget
 * list unless the document controller reports an update in progress. The row list state must be
 * injected through its setter before Initialize runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Nomledger;
using NomledgerHelpers;
using VarCom10;
using System.Collections.Generic;
using FrameworkWrapper;
using FrameworkStringLists;
using NomledgerWrapper;
using NomledgerStringLists;
using InformationWrapper;
using BaseWrapper;

namespace VNominalAccountInformation {
/// <summary>
/// <para>Status of the detail screen of the Nominal Account Information</para>  
/// <para>POST: A fully initialized VNominalAccountInformation.NominalAccountInformationDetailState instance is constructed</para>  
/// </summary>
public  class NominalAccountInformationDetailState : VDetailState<NominalLedgerItem
                                                              , NominalLedgerData>
{
    /// <summary>
    /// <para>Constructor</para>  
    /// 
    /// 
    /// <para> We cannot construct a detail state without detail frame</para>  
    /// </summary>
    public NominalAccountInformationDetailState( TVNominalAccountInformationDetailFrame frame
                                               , NominalAccountInformationController controller
                                               , DataSource<NominalLedgerItem, NominalLedgerData> DataSource) :  base(controller, DataSource){
        // The string lists start null and are created later by CheckCompany and
        // InitializeCurrencyComboBox, so ReleaseResources checks each one before disposing it.
        mFrame = frame;
        mController = controller;
        mNomAccInfoPeriodBalanceRowListState = null;
        mNominalLedgerAccountDetailState = null;
        mFinancialYearStringList = null;
        mBaseCurrencyStringList = null;
        mForeignCurrencyStringList = null;
        mAccountingBudgetShortStringList = null;
        mBalanceCurrencyTypeStringList = null;
        
        // If any step below throws, the finally disposes only the base part before the exception
        // propagates; the flag is set only after the last step succeeds.
        bool constructed = false;
        try{
            mAccountingStateHelper = new VAccountingStateHelper();
            
            // Both fields are for display only; FillData and Initialize write them.
            mFrame.NLAccountCodeNominalLedgerItemShortField.Enabled = false;
            mFrame.NLAccountShortNameNominalLedgerItemShortField.Enabled = false;
            
            // Index 0 of this list is treated as base currency and any other index as foreign by
            // CurrencyTypeChange, GetCurrency and InitializeCurrencyComboBox, so selecting 0
            // starts the screen in base currency.
            mBalanceCurrencyTypeStringList = new BalanceCurrencyTypeStringList();
            mFrame.CurrencyTypeVComboBox.Items.AddRange(mBalanceCurrencyTypeStringList.Strings.ToArray());
            mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
            
            // The list is registered with the frame's translator under this key, and
            // TranslationStarted refills the combo from the same list.
            GetTranslator().Register(mBalanceCurrencyTypeStringList, "BalanceCurrencyTypeStrings");
            constructed = true;
        } finally {
            if (!constructed) {
                base.Dispose(true);
            }
        }
    }
    
    /// <summary>
    /// The state is detached from the frame first, and then each owned list and the helper are
    /// disposed if they were ever created; the currency lists stay null when the account has no
    /// balances.
    /// </summary>
    private void ReleaseResources(){
        mFrame.SetState(null);
        if(mAccountingBudgetShortStringList != null)mAccountingBudgetShortStringList.Dispose();
        if(mFinancialYearStringList != null)mFinancialYearStringList.Dispose();
        if(mBaseCurrencyStringList != null)mBaseCurrencyStringList.Dispose();
        if(mForeignCurrencyStringList != null)mForeignCurrencyStringList.Dispose();
        if(mAccountingStateHelper != null)mAccountingStateHelper.Dispose();
        if(mBalanceCurrencyTypeStringList != null)mBalanceCurrencyTypeStringList.Dispose();
    }
    
    /// <summary>
    /// When disposing, base disposal runs in a finally, so it happens even if ReleaseResources
    /// throws. On the non-disposing path, no managed member is touched.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
        if(disposing){
            try{
                ReleaseResources();
            } finally {
                base.Dispose(true);
            }
        } else {
            base.Dispose(false);
        }
    }
    
    public  override  TVTranslator GetTranslator(){
        return mFrame.DetailTranslator;
    }
    
    /// <summary>
    /// <para>Fills boilerplate of the detail dialog Nominal Account Information</para>  
    /// <para> Fill NL account short</para>  
    /// </summary>
    public  override  void FillData(){
        // The guard is scoped to the two field writes, and the using releases it even when a
        // getter throws.
        using(Guard guard = new VarCom10.Guard( mDocumentController)){
            mFrame.NLAccountCodeNominalLedgerItemShortField.SetNominalLedgerItemShort(mBo.GetNominalLedgerItemShort());
            mFrame.NLAccountShortNameNominalLedgerItemShortField.Text = mBo.GetSettingOrItemShortName().ToString();
        }
    }
    
    /// <summary>
    /// Nothing is read back from the frame: the account fields are disabled and the combos only
    /// drive reloading.
    /// </summary>
    public  override  void RetrieveData(){
    }
    
    /// <summary>
    /// <para>Initialize Nominal Account Information Details for an account</para>  
    /// 
    /// 
    /// 
    /// <para> Gui still fine - we stay within the detail state for showing account information</para>  
    /// </summary>
    public  override  void Initialize(){
        string excelInfo;
        mFrame.SetState(this);
        
        // Requires SetNomAccInfoPeriodBalanceRowListState to have been called. Emptying the grid
        // first means a failure below leaves no rows from the previously shown account.
        mNomAccInfoPeriodBalanceRowListState.Empty();
        
        // An empty item short clears the code field, and it is disposed as soon as the field has
        // been set.
        using(NominalLedgerItemShort nominalLedgerItemShort = new NominalLedgerItemShort()){
            mFrame.NLAccountCodeNominalLedgerItemShortField.SetNominalLedgerItemShort(nominalLedgerItemShort);
        }
        mFrame.NLAccountShortNameNominalLedgerItemShortField.Text = "";
        
        mFrame.PageControl2.ActivePage = mFrame.BalanceTabSheet;
        //try reinit the company stuff
        CheckCompany();
        try{
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo);
            FillData();
            
            // Group accounts show page 1 with the year and budget combos disabled. The return
            // skips the balance load, the account detail state, the grid export text and the
            // UpdateActions call at the end.
            if(mBo.GetNominalLedgerItemShort().IsGroup()){
                mFrame.VPageControlWithoutTabs1.ActivePageIndex = 1;
                
                mFrame.FinancialYearComboBox.Enabled = false;
                mFrame.BudgetComboBox.Enabled = false;
                return;
            } else {
                mFrame.VPageControlWithoutTabs1.ActivePageIndex = 0;
                
                mFrame.FinancialYearComboBox.Enabled = true;
                mFrame.BudgetComboBox.Enabled = true;
                
                //if the entry was already there before means that we come from the print preview and don't want to come
                //to the 1 year forward situation! So the flag "currentFinancialYearChanged" plays directly into hands of the controller here!
                if(CheckBo() || mController.HasCurrentFinancialYearChanged()){
                    // The flag is cleared before reloading, so a later Initialize with no new year
                    // change and no change reported by CheckBo takes the else branch.
                    mController.SetCurrentFinancialYearChanged(false);
                    try{
                        // The order matters: the currency combo must be filled before the budget
                        // combo, because InitializeBudgetComboBox reads GetCurrency, and
                        // ReloadImpl then reads all three selections.
                        InitializeCurrencyComboBox();
                        InitializeBudgetComboBox();
                        
                        ReloadImpl();
                    } catch(VException e){
                        // A failure here is shown, and Initialize still goes on to the account
                        // detail state and the grid export text.
                        mDocumentController.ShowException(e);
                    }
                } else {
                    // With no reload, the row list state is reinitialized with the balance it
                    // already holds instead of fetching it again.
                    mNomAccInfoPeriodBalanceRowListState.Initialize();
                }
                
                mNominalLedgerAccountDetailState.Initialize();
                
            }

            //set grid excel information
            excelInfo = mAccountingStateHelper.GetCompanyShort().Code;
            // The code is read back from the field rather than from mBo, and the copy is disposed
            // by the using.
            NominalLedgerItemShort nominalLedgerItemShort = default(NominalLedgerItemShort);
            mFrame.NLAccountCodeNominalLedgerItemShortField.GetNominalLedgerItemShort(ref nominalLedgerItemShort);
            using(nominalLedgerItemShort){
                // Example: company code C1, account code 4000 and short name Sales give "C1
                // 4000  Sales", with six spaces and then two.
                excelInfo = excelInfo + "      " + nominalLedgerItemShort.GetCode().ToString();
            }
            excelInfo = excelInfo + "  " + mFrame.NLAccountShortNameNominalLedgerItemShortField.Text;
            mFrame.VNomAccInfoPeriodBalanceRowListFrame1.Grid.AdditionalExcelInfo = excelInfo;
            
        } catch(VException ex){
            mDocumentController.ShowException(ex);
        }
        
        mDocumentController.UpdateActions();
    }
    
    /// <summary>
    /// <para>Return the Id of the state</para>  
    /// 
    /// 
    /// <para> 
    ///		This is used to identify which state is active (GetState)</para>  
    /// </summary>
    public static string STATE_ID = "NominalAccountInformationDetailState";
    public  override  string GetId(){
        return STATE_ID;
    }
    
    /// <summary>
    /// The year and balance are both built from the current combo selections and disposed as soon
    /// as SetNomAccInfoPeriodBalance returns; errors are shown, not rethrown.
    /// </summary>
    public  override  void ReloadImpl(){
        NomAccInfoPeriodBalance nomAccInfoPeriodBalance = default(NomAccInfoPeriodBalance);
        FinancialYear VNLFinancialYear = default(FinancialYear);
        
        try{
            // With no year selected (index -1), a default-constructed FinancialYear is used.
            GetFinancialYear( ref VNLFinancialYear);
            
            using(VNLFinancialYear){
                
                GetNomAccInfoPeriodBalance( ref nomAccInfoPeriodBalance);
                using(nomAccInfoPeriodBalance){
                    mNomAccInfoPeriodBalanceRowListState.SetNomAccInfoPeriodBalance(nomAccInfoPeriodBalance,VNLFinancialYear , GetCurrency());
                }
            }
        } catch(VException ex){
            mDocumentController.ShowException(ex);
        }
    }
    
    public  override  void UpdateActions(){
        mNomAccInfoPeriodBalanceRowListState.UpdateActions();
    }
    
    public  override  void TranslationStarted(){
        // The index is saved before the combo is refilled because Items.Clear on a WinForms
        // ComboBox resets SelectedIndex to -1.
        int selectedIndex = mFrame.CurrencyTypeVComboBox.SelectedIndex;
        
        mFrame.CurrencyTypeVComboBox.Items.Clear();
        mFrame.CurrencyTypeVComboBox.Items.AddRange(mBalanceCurrencyTypeStringList.Strings.ToArray());
        mFrame.CurrencyTypeVComboBox.SelectedIndex=selectedIndex;
    }
    
    public void SetNomAccInfoPeriodBalanceRowListState(NomAccInfoPeriodBalanceRowListState NomAccInfoPeriodBalanceRowListState){
        mNomAccInfoPeriodBalanceRowListState = NomAccInfoPeriodBalanceRowListState;
        // Pushes the frame's current checkbox value, so graphics visibility matches the frame from
        // the moment the state is attached.
        mNomAccInfoPeriodBalanceRowListState.HideGraphics(mFrame.CheckBoxHideGraphics.Checked);
    }
    
    public void SetNominalLedgerAccountDetailState(NominalLedgerAccountDetailState NominalLedgerAccountDetailState){
        mNominalLedgerAccountDetailState = NominalLedgerAccountDetailState;
    }
    
    /// <summary>
    /// <para>Is the detail dialog reloadable</para>  
    /// 
    /// 
    /// <para> Rules:
    ///		- Some info is generated by the GUI, i.e., balance currencies</para>  
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public  override  bool IsReloadable(){
        return true;
    }
    
    public void CurrencyComboBoxChange(){
        // Skipped while the document controller reports an update in progress, so a change made
        // during an update does not rebuild the budget list.
        if(!mDocumentController.IsInUpdate()){
            InitializeBudgetComboBox();
        }
    }
    
    public void FinancialYearComboBoxChange(){
        if(!mDocumentController.IsInUpdate()){
            InitializeBudgetComboBox();
        }
    }
    
    public void HideGraphics([MarshalAs(UnmanagedType.U1)] bool bHide){
        mNomAccInfoPeriodBalanceRowListState.HideGraphics(bHide);
    }
    
    /// <summary>
    /// The currency list is refilled from the base list for index 0 and from the foreign list
    /// otherwise, the first entry is selected, and then the budget list is refreshed because it is
    /// filtered by currency. InitializeCurrencyComboBox enables this combo only when a foreign list
    /// exists.
    /// </summary>
    public void CurrencyTypeChange(){
        if(!mDocumentController.IsInUpdate()){
            mFrame.CurrencyComboBox.Items.Clear();
            if(mFrame.CurrencyTypeVComboBox.SelectedIndex == 0){
                mFrame.CurrencyComboBox.Items.AddRange(mBaseCurrencyStringList.Strings.ToArray());
                mFrame.CurrencyComboBox.SelectedIndex = 0;
            } else {
                mFrame.CurrencyComboBox.Items.AddRange(mForeignCurrencyStringList.Strings.ToArray());
                mFrame.CurrencyComboBox.SelectedIndex = 0;
            }
            InitializeBudgetComboBox();
        }
    }
    
    /// <summary>
    /// Selections are restored in the order year, currency, budget, because each of the first two
    /// handlers rebuilds the budget list and would overwrite a budget chosen earlier. cuIdx is a
    /// raw index into the currency combo as it stands after the year change.
    /// </summary>
    public void SetPreset(string fyOid, int cuIdx, string buOid){
        try{
            mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndexByOid(fyOid);
            FinancialYearComboBoxChange();
            
            mFrame.CurrencyComboBox.SelectedIndex = cuIdx;
            CurrencyComboBoxChange();
            
            mFrame.BudgetComboBox.SelectedIndex = mAccountingBudgetShortStringList.GetIndexByOid(buOid);
            
            Reload();
        } catch(VException ex){
            mDocumentController.ShowException(ex);
        }
    }

    private void GetNomAccInfoPeriodBalance(ref NomAccInfoPeriodBalance nomAccInfoPeriodBalance)
    {
        // On success, ownership of the new balance passes to the caller through the ref parameter.
        // If a later step throws after it was created, the finally disposes it instead.
        bool balanceCreated = false;
    
        AccountingBudgetShort VNOMAccountingBudgetShort = default(AccountingBudgetShort);
        // The budget is fetched before the try, and the using inside the try disposes it.
        GetAccountingBudgetShort( ref VNOMAccountingBudgetShort);
        
        bool succeeded = false;
        try{
            using(AccountingBudgetShort accountingBudgetShort = VNOMAccountingBudgetShort){
                FinancialYear VNLFinancialYear = default(FinancialYear);
                GetFinancialYear( ref VNLFinancialYear);
                using(VNLFinancialYear){
                    // The period balance is keyed by the item's company setting oid, the year oid,
                    // the currency oid, the currency type enum mapped from the type combo index,
                    // and the budget oid.
                    NomAccInfoPeriodBalance newBalance = new NomAccInfoPeriodBalance(NomAccInfoPeriodBalance.GetPeriodBalance(mBo.GetNLItemCompanySettingObjectId(), VNLFinancialYear.GetObjectID(), GetCurrency().ObjectID, mBalanceCurrencyTypeStringList.GetEnum( mFrame.CurrencyTypeVComboBox.SelectedIndex), accountingBudgetShort.GetObjectID())) ;
                    balanceCreated = true;
                    nomAccInfoPeriodBalance = newBalance;
                }
            }
            succeeded = true;
        } finally{
            if(!succeeded){
                if(balanceCreated){
                    balanceCreated = false;
                    nomAccInfoPeriodBalance.Dispose();
                }
            }
        }
    }
    
    /// <summary>
    /// <para>Get the selected currency.</para>  
    /// </summary>
    private VCurrency GetCurrency()
    {
        int i;
        VCurrency currency = new VCurrency();
        // Index 0 of the currency type combo is base currency, any other index is foreign; the
        // currency combo index is read against the matching list. Without balances there is no
        // list, and the new, unsaved currency is returned.
        if(mBaseCurrencyStringList == null && mForeignCurrencyStringList == null){
            return currency;
        }
        if(mFrame.CurrencyTypeVComboBox.SelectedIndex == 0){
            i = mFrame.CurrencyComboBox.SelectedIndex;
            currency = new VCurrency(mBaseCurrencyStringList.GetObject(ref i));
        } else{
            i = mFrame.CurrencyComboBox.SelectedIndex;
            currency = new VCurrency(mForeignCurrencyStringList.GetObject(ref i));
        }
        return currency;
    }

    private void GetFinancialYear(ref FinancialYear VNLFinancialYear)
    {
        // SelectedIndex is -1 when nothing is selected, and a default-constructed year is returned
        // in that case.
        int i = mFrame.FinancialYearComboBox.SelectedIndex;
        if(i >= 0){
            VNLFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref i));
        } else {
            VNLFinancialYear = new FinancialYear();
        }
    }

    private void GetAccountingBudgetShort(ref AccountingBudgetShort NomAccInfoAccountingBudgetShort)
    {
        // With no budget selected, a default-constructed AccountingBudgetShort is returned.
        int abIndex = mFrame.BudgetComboBox.SelectedIndex;
        if(abIndex >= 0){
            int i = mFrame.BudgetComboBox.SelectedIndex;
            NomAccInfoAccountingBudgetShort = new AccountingBudgetShort(mAccountingBudgetShortStringList.GetObject(ref i));
        } else {
            NomAccInfoAccountingBudgetShort = new AccountingBudgetShort();
        }
    }
    
    /// <summary>
    /// Company switches are detected through the helper, which keeps the last company it was given.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private bool CheckCompany()
    {
        //don't use accountinghelper for refreshing company because it would jump to first company
        CompanyShort companyShort = mDocumentController.GetCurrentCompany();
        
        int idx;
        bool companyChanged = false;

        // Only when the helper's check returns true are the company, the ledger of the code field,
        // and the year and budget lists replaced. The old lists are disposed before their
        // replacements are bound.
        if(mAccountingStateHelper.CheckCompany(companyShort)){
            mAccountingStateHelper.SetCompanyShort(companyShort);
            
            mFrame.NLAccountCodeNominalLedgerItemShortField.SetNominalLedger(mAccountingStateHelper.GetFinanceSetup().GetLedger());
            
            if(mFinancialYearStringList != null)mFinancialYearStringList.Dispose();
            mFinancialYearStringList = new FinancialYearStringList(companyShort);
            mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;
            
            if(mAccountingBudgetShortStringList != null)mAccountingBudgetShortStringList.Dispose();
            mAccountingBudgetShortStringList = new AccountingBudgetShortStringList(companyShort.ObjectID,true);
            mFrame.BudgetComboBox.VItems = mAccountingBudgetShortStringList;
            
            //temporary overwrite of mLastBO because it could be protected by the system itself!
            using(NominalLedgerItem emptyItem = new NominalLedgerItem()){
                // After a company switch, mLastBo is overwritten with an empty item, so it no
                // longer holds the previous company's item.
                mLastBo.Assign(emptyItem);
                
            }
            
            companyChanged = true;
        }
        
        // Without a controller year, the year matching a default-constructed VDate is selected,
        // falling back to the helper's last financial year when that lookup gives a negative
        // index.
        if(mController.GetCurrentFinancialYear() == null){
            using(VDate VNLAccountingDate = new VDate()){
                idx = mFinancialYearStringList.GetIndexOf(VNLAccountingDate);
            }
            if(idx < 0){
                idx = mFinancialYearStringList.GetIndex(mAccountingStateHelper.GetLastFinancialYear());
            }
            mFrame.FinancialYearComboBox.SelectedIndex = idx;
        } else {
            // With a controller year, the combo is only moved when the controller flags a change,
            // so the current selection stays otherwise.
            if(mController.HasCurrentFinancialYearChanged()){
                mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mController.GetCurrentFinancialYear());
            }
        }
        
        return companyChanged;
    }
    
    /// <summary>
    /// Fetches the balances of the selected year for the item and splits their currencies into a
    /// base list and a foreign list by balance currency type; the first currency of a type creates
    /// its list, and later ones are added. Example: EUR base, USD foreign and GBP foreign give base
    /// [EUR] and foreign [USD, GBP], type index 1, USD selected, and the type combo enabled.
    /// </summary>
    private void InitializeCurrencyComboBox(){
        FinancialYear financialYear = default(FinancialYear);
        int i;
        List<NomAccInfoBalance> nomAccInfoBalances = null;
        
        using(Guard guard = new VarCom10.Guard( mDocumentController)){
            GetFinancialYear( ref financialYear);
            
            using(financialYear){
                nomAccInfoBalances = NomAccInfoBalance.GetNomAccInfoBalances(financialYear, mBo.GetNominalLedgerItemShort(), "", "");
            }
            
            // Both lists are reset to null before rebuilding, so a type with no balances for this
            // year leaves its list null.
            if(mBaseCurrencyStringList != null)mBaseCurrencyStringList.Dispose();
            mBaseCurrencyStringList = null;
            if(mForeignCurrencyStringList != null)mForeignCurrencyStringList.Dispose();
            mForeignCurrencyStringList = null;
            
            if(nomAccInfoBalances.Count > 0){
                for(i = 0; i < nomAccInfoBalances.Count; i++){
                    if(nomAccInfoBalances[i].GetBalanceCurrencyType() == BalanceCurrencyTypeEnum.BASE_CURRENCY){
                        if(mBaseCurrencyStringList == null){
                            mBaseCurrencyStringList = new CurrencyStringList(nomAccInfoBalances[i].GetCurrency());
                        } else {
                            mBaseCurrencyStringList.AddCurrency(nomAccInfoBalances[i].GetCurrency());
                        }
                    } else {
                        if(mForeignCurrencyStringList == null){
                            mForeignCurrencyStringList = new CurrencyStringList(nomAccInfoBalances[i].GetCurrency());
                        } else {
                            mForeignCurrencyStringList.AddCurrency(nomAccInfoBalances[i].GetCurrency());
                        }
                    }
                }
            
                mFrame.CurrencyComboBox.Items.Clear();
                mFrame.CurrencyComboBox.Enabled = true;
                // Foreign currencies are preferred when any exist, and only then can the user
                // switch the currency type.
                if(mForeignCurrencyStringList != null){
                    mFrame.CurrencyTypeVComboBox.SelectedIndex = 1;
                    mFrame.CurrencyComboBox.Items.AddRange(mForeignCurrencyStringList.Strings.ToArray());
                    mFrame.CurrencyComboBox.SelectedIndex = 0;
                    mFrame.CurrencyTypeVComboBox.Enabled = true;
                } else {
                    mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
                    mFrame.CurrencyComboBox.Items.AddRange(mBaseCurrencyStringList.Strings.ToArray());
                    mFrame.CurrencyComboBox.SelectedIndex = 0;
                    mFrame.CurrencyTypeVComboBox.Enabled = false;
                }
            } else {
                // With no balances, both lists stay null, GetCurrency returns a new currency, and
                // InitializeBudgetComboBox falls back to the helper's base currency.
                mFrame.CurrencyComboBox.Text = "";
                mFrame.CurrencyComboBox.Enabled = false;
                mFrame.CurrencyTypeVComboBox.SelectedIndex = 0;
                mFrame.CurrencyTypeVComboBox.Enabled = false;
            }
            
            VarCom10.NetHelpers.delVec(ref nomAccInfoBalances);
        }
    }
    
    /// <summary>
    /// Returns early until CheckCompany has built the budget list. The list is filtered by currency
    /// oid and year oid, rebound to the combo, and then set to the active budget of the selected
    /// year.
    /// </summary>
    private void InitializeBudgetComboBox(){
        VCurrency vCurrency = null;
        if(mAccountingBudgetShortStringList == null){
            return;
        }
        
        vCurrency = GetCurrency();
        // A new currency, which GetCurrency returns when no balances exist, is replaced by the
        // helper's base currency.
        if(vCurrency.IsNew()){
            vCurrency = mAccountingStateHelper.GetBaseCurrency();
        }
        mAccountingBudgetShortStringList.SetOidCurrency(vCurrency.ObjectID);
        
        FinancialYear VNLFinancialYear = default(FinancialYear);
        GetFinancialYear( ref VNLFinancialYear);
        using(VNLFinancialYear){
            mAccountingBudgetShortStringList.SetOidFinancialYear(VNLFinancialYear.GetObjectID());
        }
        
        mFrame.BudgetComboBox.VItems = mAccountingBudgetShortStringList;
        
        FinancialYear financialYear = default(FinancialYear);
        // The year is fetched a second time because the first instance was already disposed by its
        // using.
        GetFinancialYear( ref financialYear);
        using(financialYear){
            mFrame.BudgetComboBox.SelectedIndex = mAccountingBudgetShortStringList.GetIndexOfActiveBudgetForFinancialYear(financialYear.GetObjectID());
        }
    }

    // #########################################
    //  	P R I V A T E    D A T A
    // #########################################
    /// <summary>
    /// <para>Reference to the frame</para>  
    /// </summary>
    TVNominalAccountInformationDetailFrame mFrame;
    
    /// <summary>
    /// <para>Reference to the controller</para>  
    /// </summary>
    NominalAccountInformationController mController;
    
    /// <summary>
    /// <para>Reference of the row list state in the Period balance</para>  
    /// </summary>
    NomAccInfoPeriodBalanceRowListState mNomAccInfoPeriodBalanceRowListState;
    
    /// <summary>
    /// <para>Reference of the detail statein the nominal account detail</para>  
    /// </summary>
    NominalLedgerAccountDetailState mNominalLedgerAccountDetailState;
    
    /// <summary>
    /// Holds the current company and gives the finance setup, base currency and last financial
    /// year.
    /// </summary>
    VAccountingStateHelper mAccountingStateHelper;

    /// <summary>
    /// Rebuilt by CheckCompany for each company.
    /// </summary>
    FinancialYearStringList mFinancialYearStringList;
    /// <summary>
    /// Rebuilt for each year by InitializeCurrencyComboBox, and null when the year has no balance
    /// of that currency type.
    /// </summary>
    CurrencyStringList mBaseCurrencyStringList;
    CurrencyStringList mForeignCurrencyStringList;

    /// <summary>
    /// Created by CheckCompany for each company and filtered by currency and year in
    /// InitializeBudgetComboBox.
    /// </summary>
    AccountingBudgetShortStringList mAccountingBudgetShortStringList;
    
    /// <summary>
    /// Created once in the constructor; it maps combo indices to currency type enums and supplies
    /// the translated type names.
    /// </summary>
    BalanceCurrencyTypeStringList mBalanceCurrencyTypeStringList;
}
}
