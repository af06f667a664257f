/*
 * Shows one nominal account's balances per financial period in a grid and a line chart, and opens
 * a filtered transaction list when a balance cell is double-clicked. SetNomAccInfoPeriodBalance
 * stores the period rows, the opening and closing flags, a currency copy and the financial year,
 * then calls Initialize. Initialize fills the grid, relabels the first, last, opening and closing
 * rows, builds the chart and passes the selected row to the document controller. GridDblClickCell
 * switches the controller to the transaction entry list state, which
 * SetNomAccInfoTransactionEntryListState must supply first, and sends it a FilterPreset that
 * GetFilterPreset builds from the clicked cell. EndLocaleUpdate redoes the labels and the chart
 * after a language change.
 */
using BaseWrapper;
using FrameworkWrapper;
using InformationWrapper;
using NomledgerWrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.ExceptionServices; //Needed for HandleProcessCorruptedStateExceptions
using System.Runtime.InteropServices;
using VarCom10;//GridControl
using VBusinessGraphics;//Charts
using VNominalAccountInformation;

namespace VNominalAccountInformation
{
    public class NomAccInfoPeriodBalanceRowListState : VListState<NomAccInfoPeriodBalanceRow, EmptyData>
    {
        /// <summary>
        /// Identifier that GetId returns for this state.
        /// </summary>
        public static string STATE_ID = "NomAccInfoPeriodBalanceRowListState";

        /// <summary>
        /// Supplies the grid, the chart and its panel, the splitter, the three actions and the
        /// translator used throughout this state.
        /// </summary>
        private TVNomAccInfoPeriodBalanceRowListFrame mFrame;
        /// <summary>
        /// Period rows held by this state; they are released with delVec when replaced in
        /// SetNomAccInfoPeriodBalance and in ReleaseResources.
        /// </summary>
        private List<NomAccInfoPeriodBalanceRow> mBalances;
        /// <summary>
        /// Created once in the constructor and afterwards only assigned into, so the same instance
        /// lasts for the life of the state.
        /// </summary>
        private FinancialYear mFinancialYear;
        /// <summary>
        /// Set by SetNomAccInfoPeriodBalance; GridGetCellFormatter reads its decimal places for
        /// every cell it formats.
        /// </summary>
        private VCurrency mCurrency;
        /// <summary>
        /// Target of double-click navigation; GridDblClickCell uses it directly for columns 2 to 5.
        /// </summary>
        private NomAccInfoTransactionEntryListState mNomAccInfoTransactionEntryListState;
        private int mLastChartWidth = 0;
        /// <summary>
        /// Key currently being placed in BuildChart; it is a field because KeyAlreadyExists, passed
        /// to Array.Exists as a one-argument predicate, must compare against it.
        /// </summary>
        private string mChartKey;
        /// <summary>
        /// When true, row 1 is the opening-balance row, which changes its label and the filter
        /// built for it.
        /// </summary>
        private bool mHasOpeningBalance;
        /// <summary>
        /// When true, row mBos.Count - 2 is the closing-balance row, which changes its label and
        /// the filter built for it.
        /// </summary>
        private bool mHasClosingBalance;

        /// <summary>
        /// The frame's grid is handed to the base, so mGrid and mFrame.Grid refer to the same
        /// control.
        /// </summary>
        public NomAccInfoPeriodBalanceRowListState(TVNomAccInfoPeriodBalanceRowListFrame frame, NominalAccountInformationController controller)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            // Created here so that SetNomAccInfoPeriodBalance can Assign into an existing
            // instance.
            mFinancialYear = new FinancialYear();
        }

        private void ReleaseResources()
        {
            // The frame's link to this state is cleared before the state's own objects are
            // disposed.
            mFrame.SetState(null);

            if (!(mFinancialYear == null)) mFinancialYear.Dispose();

            mCurrency?.Dispose();

            // delVec takes the list by ref, so both the rows and the field are dealt with.
            NetHelpers.delVec(ref mBalances);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        public override void Initialize()
        {
            TTntStringList stringList = null;
            mFrame.SetState(this); // set the parent frame's (this) state before using it.
            mGrid.SetState(this);
            // When mBos is null the base Load runs; otherwise FillData refreshes only the row at
            // mPos.
            if (mBos == null)
            {
                Load();
            }
            else
            {
                FillData();
            }

            if (IsValid())
            {
                string key = "NominalAccountInformationStringList";
                stringList = mDocumentController.GetStringList(ref key);
                // Rows 0 and mBos.Count - 1 get fixed texts from entries 2 and 0 of the string
                // list in column 1. Example: with 15 rows and both flags set, row 0 gets entry 2,
                // row 1 entry 3, row 13 entry 4 and row 14 entry 0.
                mGrid.SetCellValue(1, 0, stringList.Strings[2]);
                mGrid.SetCellValue(1, mBos.Count - 1, stringList.Strings[0]);
                if (mHasOpeningBalance)
                {
                    mGrid.SetCellValue(1, 1, stringList.Strings[3]);
                }
                if (mHasClosingBalance)
                {
                    mGrid.SetCellValue(1, mBos.Count - 2, stringList.Strings[4]);
                }


            }

            // Runs after the relabelling because BuildChart reads column 1 for its chart keys, so
            // the new labels appear on the chart.
            BuildChart();

            if (!IsValid())
            {
                // Unable to determine a record to set as the currently loaded one...
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
            {
                //Set the currently selected business object so that it can be shown on the main dialog or
                //used for reports etc.
                mDocumentController.SetBoInterface(GetSelected());
            }


            // Called after SetBoInterface so the actions see the object just set.
            mDocumentController.UpdateActions();

        }

        public override void FillData()
        {
            NomAccInfoPeriodBalanceRow p = null;
            FinancialPeriod period = null;
            VarCom10.Guard g = null;

            // With no valid selection the grid is left untouched.
            if (!IsValid()) return;

            using (g = new VarCom10.Guard(mDocumentController)) //makes this context sensitive
            {
                p = GetSelected();
                using (period = new FinancialPeriod())
                {
                    // A row without a period keeps a new, empty FinancialPeriod, so its code and
                    // name cells are filled from that empty period.
                    if (p.HasPeriod())
                    {
                        period.Assign(p.GetPeriod());
                    }

                    //No code
                    mGrid.SetCellValue(0, mPos, period.GetCode().op_Implicit());
                    //Period name (if an actual period).
                    mGrid.SetCellValue(1, mPos, period.GetLocalizedName().op_Implicit());
                    //Balance at start of period (Parameter 4).
                    mGrid.SetCellValue(3, mPos, p.GetDebitBalance());//Debit
                    // Columns 3 to 5 hold the balance split; FillData writes columns 0 to 7 of row
                    // mPos.
                    mGrid.SetCellValue(4, mPos, p.GetCreditBalance());//Credit
                    mGrid.SetCellValue(5, mPos, p.GetDebitCreditBalance());//Debit/Credit
                    //Movement in period (Parameter 1).
                    mGrid.SetCellValue(2, mPos, p.GetAccountBalance());
                    //Budget
                    mGrid.SetCellValue(6, mPos, p.GetBudget());
                    //Budget Variance
                    mGrid.SetCellValue(7, mPos, p.GetBudgetVariance());
                }
            }
        }

        /// <summary>
        /// Nothing is read back because GridIsCellEditable returns false for every cell.
        /// </summary>
        public override void RetrieveData()
        {
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<NomAccInfoPeriodBalanceRow> GetBos()
        {
            // The base receives the result of copyVectorOfPointers on mBalances; mBalances itself
            // stays with this state and is released through delVec.
            return BaseWrapper.BaseFunctions.copyVectorOfPointers(mBalances);
        }

        public override void UpdateActions()
        {
            // The view is read-only, so all three actions are disabled regardless of the
            // selection.
            mFrame.NewAction.Enabled = false;
            mFrame.DeleteAction.Enabled = false;
            mFrame.DetailAction.Enabled = false;
        }

        public void SetNomAccInfoPeriodBalance(NomAccInfoPeriodBalance pBalance, FinancialYear pFinancialYear, VCurrency pCurrency)
        {
            // The previous rows are released before being replaced, as this state holds them, and
            // the shown rows go, so that Initialize loads the new ones.
            NetHelpers.delVec(ref mBalances);
            ClearBos();
            // The rows and both flags come from the same balance object, so the opening and
            // closing positions match the rows loaded.
            mBalances = pBalance.GetAllPeriodBalances();
            mHasOpeningBalance = pBalance.HasOpeningBalance();
            mHasClosingBalance = pBalance.HasClosingBalance();

            // The currency is copied, and ReleaseResources disposes this copy, not the caller's
            // instance; the previous copy is released first.
            mCurrency?.Dispose();
            mCurrency = new VCurrency(pCurrency);
            // The year is assigned into the existing instance rather than replaced, so the object
            // from the constructor stays in use.
            mFinancialYear.Assign(pFinancialYear);

            // Must run after every field above is set, because Initialize reads the flags and the
            // rows, and the grid formatter reads mCurrency.
            Initialize(); //existing method that does the populating;
        }

        public void SetNomAccInfoTransactionEntryListState(NomAccInfoTransactionEntryListState pNomAccInfoTransactionEntryList)
        {
            mNomAccInfoTransactionEntryListState = pNomAccInfoTransactionEntryList;
        }

        public void GridDblClickCell(int col, int row)
        {

            // Only the movement and balance columns 2 to 5 navigate; a double-click on the label,
            // code or budget columns does nothing.
            switch (col)
            {
                case 2:
                case 3:
                case 4:
                case 5:
                    {
                        try
                        {
                            // The state shown now is captured before switching, so it can be
                            // registered as the transaction list's previous state.
                            VState overViewState = (VState)mDocumentController.GetCurrentState();
                            // Any earlier previous-state link is removed before the current state
                            // is added under the same key.
                            mNomAccInfoTransactionEntryListState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
                            mNomAccInfoTransactionEntryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, overViewState);
                            mDocumentController.SetState(mNomAccInfoTransactionEntryListState);
                            FilterPreset toSend = null;
                            // GetFilterPreset allocates a new FilterPreset, and the using block
                            // disposes it as soon as SetFilterPreset returns.
                            GetFilterPreset(ref toSend, col, row);
                            using (toSend)
                            {
                                mNomAccInfoTransactionEntryListState.SetFilterPreset(toSend);
                            }

                        }
                        catch (BaseWrapper.VException e)
                        {
                            // Only VException is caught and shown; other exceptions propagate to
                            // the caller.
                            mDocumentController.ShowException(e);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a filter with a date range, an opening or closing entry mode and a debit or
        /// credit restriction from the clicked cell. Example: column 3 on row 1 with an opening
        /// balance gives start and end at the year start, ONLY_THE_OPENING_ENTRY, and, since 3 - 2
        /// = 1, debit items only.
        /// </summary>
        private void GetFilterPreset(ref FilterPreset pFilterPreset, int col, int row)
        {
            FilterPreset newFilterPreset = null;
            FinancialPeriod period = null;
            FinancialPeriod currPeriod = null;
            int temp;
            NomAccInfoPeriodBalanceRow currRow = null;
            using (newFilterPreset = new FilterPreset())
            {
                currRow = GetPos(row);
                // The financial year is put into the filter only when it is not new.
                if (!mFinancialYear.IsNew()) newFilterPreset.SetFinancialYear(mFinancialYear);
                using (currPeriod = new FinancialPeriod())
                {
                    using (period = new FinancialPeriod())
                    {
                        //Set Start date of Period, and end-date as appropriate...
                        if (currRow.HasPeriod())
                        {
                            period.Assign(currRow.GetPeriod());
                        }

                        // Column 2 always starts at the year start and ends at the opening date,
                        // the year end, or the clicked period's end date.
                        if (col == 2) //All entries in the period
                        {
                            currPeriod.SetStartDate(mFinancialYear.GetStartDate());
                            if (mHasOpeningBalance && row == 1)
                            {
                                currPeriod.SetEndDate(mFinancialYear.GetStartDate());
                                newFilterPreset.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.ONLY_THE_OPENING_ENTRY);
                            }
                            else if(period.IsNew())
                            {
                                currPeriod.SetEndDate(mFinancialYear.GetYearEndDate());
                            }
                            else
                            {
                                currPeriod.SetEndDate(period.GetEndDate());
                                newFilterPreset.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.NO_OPENING_OR_CLOSING_ENTRIES);
                            }
                        }
                        else
                        {
                            if (mHasOpeningBalance && row == 1)//Opening balance
                            {
                                currPeriod.SetStartDate(mFinancialYear.GetStartDate());
                                currPeriod.SetEndDate(mFinancialYear.GetStartDate());
                                newFilterPreset.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.ONLY_THE_OPENING_ENTRY);
                            }
                            else if((mHasClosingBalance && row == mBos.Count - 2))//Closing balance
                            {
                                currPeriod.SetStartDate(mFinancialYear.GetYearEndDate());
                                currPeriod.SetEndDate(mFinancialYear.GetYearEndDate());
                                newFilterPreset.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.ONLY_THE_CLOSING_ENTRY);
                            }
                            else if (period.IsNew())
                            {
                                //Total
                                currPeriod.SetStartDate(mFinancialYear.GetStartDate());
                                currPeriod.SetEndDate(mFinancialYear.GetYearEndDate());
                            }
                            else
                            {
                                // An ordinary period row uses that period's own dates.
                                currPeriod.Assign(period);
                                newFilterPreset.SetOpeningAndClosingEntriesFilter(OpeningAndClosingEntriesFilterEnum.ONLY_PERIOD_WITHIN_A_FINANCIAL_YEAR);
                            }
                        }
                        

                        newFilterPreset.SetFinancialPeriod(currPeriod);
                        //Debit/Credit filter
                        temp = col;
                        temp = temp - 2;
                        switch (temp)
                        {
                            case 3:
                            case 0: //Total
                                {
                                    newFilterPreset.SetDebitCredit(DebitCreditEnum.INVALID);
                                }
                                break;
                            case 1: //Debit
                                {
                                    newFilterPreset.SetDebitCredit(DebitCreditEnum.ONLY_TRANS_WITH_DEBIT_ITEMS);
                                }
                                break;
                            case 2: //Credit
                                {
                                    newFilterPreset.SetDebitCredit(DebitCreditEnum.ONLY_TRANS_WITH_CREDIT_ITEMS);
                                }
                                break;
                            default: //Error
                                {
                                    // Reached only for columns outside 2 to 5, which
                                    // GridDblClickCell never passes.
                                    throw new InternalException("NomAccInfoPeriodBalanceRowListState::GetFilterPreset: invalid col");
                                }
                        }

                        // A new FilterPreset is returned because newFilterPreset is disposed when
                        // its using block ends; the caller owns the copy.
                        pFilterPreset = new FilterPreset(newFilterPreset);
                    }
                }
            }
        }

        public void ActivityChartResize()
        {
            //Calculate the maximum number of bars that can be displayed on the chart based on the
            //width of the chart.
            mFrame.ActivityChart.ChartMaxVisibleSeriesValues = mFrame.ActivityChart.Width / 50; //50==barwidth+barspacing.
        }

        public void HideGraphics(Boolean bHide)
        {
            // The chart panel and its splitter are always hidden or shown together.
            mFrame.PanelChart.Visible = !bHide;
            mFrame.Splitter1.Visible = !bHide;
        }

        public void Empty()
        {
            // Only the shown rows are cleared; mBalances is kept until it is replaced or released.
            ClearBos();
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // Built on every call, even for columns that end up returning null.
            VFixedCellFormatter formatter = new VFixedCellFormatter();
            // The currency's decimal places, clamped at zero.
            int decimalPlaces = mCurrency.DecimalPlaces;
            // Example: -1 decimal places becomes 0; 2 stays 2.
            if (decimalPlaces < 0) decimalPlaces = 0;
            formatter.SetDecimalPlaces(decimalPlaces);
            formatter.SetShowZero(true);
            // Only the numeric columns 2 to 7 get the currency formatter.
            if(col >= 2 && col <= 7)
            {
                return formatter;
            }
            return null;
        }

        public override bool GridIsCellEditable(int col, int row)
        {
            return false;
        }

        public override bool SetSelected(int pos)
        {
            // Any position is stored and reported as success; FillData and GetSelected then use
            // mPos.
            mPos = pos;
            return true;
        }

        public override void EndLocaleUpdate()
        {
            TTntStringList stringList = null;
            // The base update runs first, and the row labels and chart are redone afterwards in
            // the same order as in Initialize.
            base.EndLocaleUpdate();
            //We need to change both the headers (as this is::GetBos() has been called)...
            if (IsValid())
            {
                string key = "NominalAccountInformationStringList";
                stringList = mDocumentController.GetStringList(ref key);
                mGrid.SetCellValue(1, 0, stringList.Strings[2]);
                mGrid.SetCellValue(1, mBos.Count - 1, stringList.Strings[0]);
                if (mHasOpeningBalance)
                {
                    mGrid.SetCellValue(1, 1, stringList.Strings[3]);
                }
                if (mHasClosingBalance)
                {
                    mGrid.SetCellValue(1, mBos.Count - 2, stringList.Strings[4]);
                }


            }


            BuildChart();

        }

        private void BuildChart()
        {
            int k;
            TVBarChartSeries series = null;
            int actualversusbudget;
            VFixed value = null;

            // With a null or empty row list the chart is left as it was, without being cleared.
            if (mBos != null && mBos.Count > 0)
            {
                mFrame.ActivityChart.Clear();
                // The visible value count is recomputed from the chart's current width before the
                // series are added.
                ActivityChartResize();
                mFrame.ActivityChart.ChartTitleText = "";
                mFrame.ActivityChart.ChartXLabel = mGrid.GetHeaderText(1);
                mFrame.ActivityChart.ChartYLabel = mGrid.GetHeaderText(5);
                // Pass 0 plots the debit/credit balance in Firebrick under the column 5 header;
                // pass 1 plots the budget in Blue under the column 6 header.
                for (actualversusbudget = 0; actualversusbudget < 2; ++actualversusbudget)
                {
                    string titleText = null;
                    if (actualversusbudget == 0)
                    {
                        titleText = mGrid.GetHeaderText(5);
                    }
                    else
                    {
                        titleText = mGrid.GetHeaderText(6);
                    }
                    series = new TVBarChartSeries(TVBarChartStyle.stylLine, titleText, actualversusbudget == 0 ? Color.Firebrick : Color.Blue);
                    // mBos.Count - 1 points, so the last row, labelled as the total, is not
                    // plotted.
                    series.ChartValues = new System.Collections.Generic.KeyValuePair<string, double>[mBos.Count - 1];
                    series.LineSeriesLineWidth = 5;
                    for (k = 0; k < mBos.Count - 1; ++k)
                    {
                        using (value = new VFixed())
                        {
                            if (actualversusbudget == 0)
                            {
                                value.op_Assign(mBos[k].GetDebitCreditBalance());
                            }
                            else
                            {
                                value.op_Assign(mBos[k].GetBudget());
                            }
                            mChartKey = mGrid.GetCellValueAsString(1, k);
                            if (series.ChartValues.Length > 0)
                            {
                                // Keys must be unique within a series, so a repeated label gets
                                // asterisks until it is new. Example: two rows labelled X become X
                                // and X*.
                                while (Array.Exists(series.ChartValues, KeyAlreadyExists))
                                {
                                    mChartKey += "*";
                                }
                            }
                            System.Collections.Generic.KeyValuePair<string, double> pair = new System.Collections.Generic.KeyValuePair<string, double>(mChartKey, value.GetDouble());
                            series.ChartValues[k] = pair;
                        }
                    }
                    mFrame.ActivityChart.AddSeries(series);
                }
            }
        }

        private Boolean KeyAlreadyExists(System.Collections.Generic.KeyValuePair<string, double> pPair)
        {
            // Compares with mChartKey, which BuildChart sets before each Array.Exists call.
            return pPair.Key == mChartKey;
        }

        /// <summary>
        /// Lets Dispose also catch process corrupted state exceptions; base.Dispose runs even if
        /// ReleaseResources throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool pbDisposing)
        {
            // On an explicit dispose, ReleaseResources runs and base.Dispose(true) follows in
            // finally, even if ReleaseResources throws.
            if (pbDisposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the frame, year, currency and rows are left alone and only
                // the base cleanup runs.
                base.Dispose(false);
            }
        }
    }
}
