/*
 * Shows health funds in a grid whose column 0 is a checkbox, and runs actions against ITSG data on
 * the checked rows. FillData copies the selected fund from its HealthFund, root, TP and address
 * wrappers into row mPos. RetrieveData reads that row back into the same wrappers. The main list
 * loads funds through a filter built from the frame's edit boxes. History and effective lists load
 * through the selected fund of the main list passed in as mDataSource. Compare, update and create
 * each ask for a time point, send the checked rows' funds to a static HealthFund method, and show
 * the returned text in a memo dialog. ShouldSave always returns false.
 */
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace VHealthFundITSG
{
    public class HealthFundITSGListState : VPListState<HealthFund>
    {
        #region Fields

        /// <summary>
        /// Supplies the dialogs, the enum text lists used by FillData and RetrieveData, the sort
        /// order and the history/effective enablement.
        /// </summary>
        internal HealthFundITSGController mController;
        private TVHealthFundITSGListFrame mFrame;
        /// <summary>
        /// Null for the main list. GetHistoryBos, GetALLEffectiveBos and GetEffectiveBos
        /// dereference it, so only states built with a main list may call them.
        /// </summary>
        private DataSource<HealthFund, EmptyData> mDataSource;
        /// <summary>
        /// Dialog labels picked by index: 1 by CreateFromItsg, 2 by CompareToItsg and 3 by
        /// UpdateFromItsg. The constructor's Add order fixes these indexes.
        /// </summary>
        private TTntStringList mStringList;
        /// <summary>
        /// Backs the type combo box in the filter panel. GetFilter treats combo index 0 as no type
        /// restriction and maps any other index through this list.
        /// </summary>
        private TypeOfHealthFundEnumStringList mTypeOfHealthFundEnumStringListForFilter;
        private AnswerBackEnumStringList mAnswerBackEnumStringListForFilter;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The main list gets null as dataSource; the history and effective lists get the main list,
        /// whose selected fund they show.
        /// </summary>
        public HealthFundITSGListState(TVControl frame, HealthFundITSGController controller, HealthFundITSGListState dataSource)
            : base(controller, ((TVHealthFundITSGListFrame)frame).Grid)
        {
            // The frame has already been cast once for the base call, so a frame of another type
            // fails with an InvalidCastException before this body runs.
            mController = controller;
            mFrame = (TVHealthFundITSGListFrame)frame;
            mDataSource = dataSource;
            // The Add calls below must keep their order, because the ITSG dialogs read these
            // strings by position.
            mStringList = new TTntStringList();
            mStringList.Add("Zeitpunkt:");
            mStringList.Add("ausgewählte Krankenkassen übernehmen ab:");
            mStringList.Add("ausgewählte Krankenkassen vergleichen zum:");
            mStringList.Add("ausgewählte Krankenkassen abgleichen ab:");
            mTypeOfHealthFundEnumStringListForFilter = new TypeOfHealthFundEnumStringList(true);
            mAnswerBackEnumStringListForFilter = new AnswerBackEnumStringList(true);
            mFrame.TypeOfHealthFundITSGVComboBox.VItems = mTypeOfHealthFundEnumStringListForFilter;
            // Starting at index 0 means the first GetActiveBos call builds a filter without a type
            // restriction.
            mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The attribute lets this method handle corrupted-state exceptions. When disposing, the
        /// finally block makes base.Dispose(true) run even if releasing the resources throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            else
                base.Dispose(false);
        }

        private void ReleaseResources()
        {
            // Undoes the SetState(this) registration made in Initialize before the string lists
            // are disposed.
            mFrame.SetState(null);
            mGrid.SetState(null);
            mStringList.Dispose();
            if (mTypeOfHealthFundEnumStringListForFilter != null) mTypeOfHealthFundEnumStringListForFilter.Dispose();
            if (mAnswerBackEnumStringListForFilter != null) mAnswerBackEnumStringListForFilter.Dispose();
        }

        /// <summary>
        /// Implementiert die Anzeige der Liste.
        /// </summary>
        public override void Initialize()
        {
            // Registers this state with the frame and the grid before the base initialization
            // runs. ReleaseResources undoes this.
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
            // List types ordered after EDIT hide the checkbox column. GridIsCellEditable allows
            // only column 0, so outside edit mode no visible cell can be edited.
            if (mListType > StateType.EDIT)
                mGrid.HideColumn(0); //ausserhalb des Editiermodus verstecken
            // Refreshes the enabled actions so they match the newly initialized list.
            mController.UpdateActions();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Uebertragung der Daten in die Ansicht.
        /// </summary>
        public override void FillData()
        {
            // Cell layout shared with RetrieveData and GridGetCellFormatter: 1 key, 2–3 effective
            // from/until, 4–5 valid from/until, 6 type text, 7 answer-back text, 8 standard
            // company number, 9 short description, 10–13 percentages, 14–16 postal code, city,
            // street, 17–18 company number valid-until and successor.
            HealthFundRoot vHealthFundRoot = null;
            HealthFund vHealthFund = null;
            HealthFundTP vHealthFundTp = null;
            PostalAddress vPostalAddress = null;
            mGrid.EditorMode = false;
            VDate vValidUntil = null;
            // Without a valid selection the method writes nothing, but EditorMode has already been
            // turned off.
            if (IsValid())
            {
                // Holds the Guard on the document controller for the whole time row mPos is being
                // filled.
                using (Guard guard = new Guard(mDocumentController))
                {
                    vHealthFund = GetSelected();
                    // A new fund has no effective period yet, so columns 2 and 3 are hidden for
                    // it.
                    if (vHealthFund.IsNew())
                    {
                        mGrid.HideColumn(2);
                        mGrid.HideColumn(3);
                    }
                    // Builds the nested wrappers around the fund's root, its TP and the TP's
                    // address. The using blocks dispose all of them once the row is written.
                    using (vHealthFundRoot = new HealthFundRoot(vHealthFund.GetHealthFundRoot()))
                    {
                        using (vHealthFundTp = new HealthFundTP(vHealthFund.GetHealthFundTP()))
                        {
                            using (vPostalAddress = new PostalAddress(vHealthFundTp.GetAddress()))
                            {
                                mFrame.PTopPanel1.SetKey(vHealthFundRoot.GetHealthFundKey());
                                mFrame.PTopPanel1.SetDescription(vHealthFundTp.GetLongDescription());
                                // Converts the enum values to display text with the controller's
                                // lists. RetrieveData converts back with GetEnum on the same
                                // lists, so both directions must use identical lists.
                                mGrid.SetCellValue(6, mPos, mController.GetTypeOfHealthFundEnumStringList().GetString(vHealthFundTp.GetTypeOfHealthFund()));
                                mGrid.SetCellValue(7, mPos, mController.GetAnswerBackEnumStringList().GetString(vHealthFundTp.GetAnswerBack()));
                                mGrid.SetCellValue(1, mPos, vHealthFundRoot.GetHealthFundKey());
                                mGrid.SetCellValue(9, mPos, vHealthFundTp.GetShortDescription());
                                mGrid.SetCellValue(2, mPos, vHealthFund.GetEffectiveFrom());
                                // The effective-until date arrives through the ref argument.
                                // vValidUntil starts as null and is filled by the call.
                                vHealthFund.GetEffectiveUntil(ref vValidUntil);
                                mGrid.SetCellValue(3, mPos, vValidUntil);
                                if (vHealthFund.IsNew())
                                {
                                    // A new fund's valid-from is shown as the first of its month.
                                    // For example, a valid-from of the 17th appears as the 1st of
                                    // the same month. RetrieveData then stores that displayed date
                                    // back on the fund.
                                    mGrid.SetCellValue(4, mPos, vHealthFund.GetValidFrom().GetFirstDayOfMonth());
                                }
                                else
                                    mGrid.SetCellValue(4, mPos, vHealthFund.GetValidFrom());
                                mGrid.SetCellValue(5, mPos, vHealthFund.GetValidUntil());
                                // Fills columns 10–13. FillPercentage reads the selected fund
                                // again instead of using vHealthFundTp.
                                FillPercentage();
                                mGrid.SetCellValue(8, mPos, vHealthFundTp.GetStandardCompanyNumber());
                                mGrid.SetCellValue(17, mPos, vHealthFundTp.GetStandardCompanyNumberValidUntil());
                                mGrid.SetCellValue(18, mPos, vHealthFundTp.GetStandardCompanyNumberSuccessor());
                                mGrid.SetCellValue(14, mPos, vPostalAddress.GetPostalCode());
                                mGrid.SetCellValue(15, mPos, vPostalAddress.GetCity());
                                mGrid.SetCellValue(16, mPos, vPostalAddress.GetStreet());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uebernahme der Daten von der Ansicht in das Objekt-Model.
        /// </summary>
        public override void RetrieveData()
        {
            HealthFund vHealthFund = null;
            HealthFundRoot vHealthFundRoot = null;
            HealthFundTP vHealthFundTp = null;
            PostalAddress vPostalAddress = null;
            // Closes any open in-place editor first, so the cells read below hold the user's last
            // input.
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            // Writes back only when a row is selected and the state is marked changed. Columns 2,
            // 3 and 5 are display only and are never read back.
            if (IsValid() && mChanged)
            {
                vHealthFund = GetSelected();
                using (vHealthFundRoot = new HealthFundRoot(vHealthFund.GetHealthFundRoot()))
                {
                    using (vHealthFundTp = new HealthFundTP(vHealthFund.GetHealthFundTP()))
                    {
                        using (vPostalAddress = new PostalAddress(vHealthFundTp.GetAddress()))
                        {
                            // Casts the VString cell to string and maps the displayed text back to
                            // the enum through the same list FillData used.
                            vHealthFundTp.SetTypeOfHealthFund(mController.GetTypeOfHealthFundEnumStringList().GetEnum((string)mGrid.GetCellValueAsVString(6, mPos)));
                            vHealthFundTp.SetAnswerBack(mController.GetAnswerBackEnumStringList().GetEnum((string)mGrid.GetCellValueAsVString(7, mPos)));
                            vHealthFundRoot.SetHealthFundKey(mGrid.GetCellValueAsString(1, mPos));
                            vHealthFundTp.SetShortDescription(mGrid.GetCellValueAsString(9, mPos));
                            // Valid-from goes both to the fund and, as a new VDate built from the
                            // cell, to the controller.
                            vHealthFund.SetValidFrom(mGrid.GetCellValueAsVDate(4, mPos));
                            this.mController.SetValidFrom(new VDate(mGrid.GetCellValueAsVDate(4, mPos)));
                            vHealthFundTp.SetPercentageGeneral(mGrid.GetCellValueAsFixed(10, mPos));
                            vHealthFundTp.SetPercentageIncreased(mGrid.GetCellValueAsFixed(11, mPos));
                            vHealthFundTp.SetPercentageReduced(mGrid.GetCellValueAsFixed(12, mPos));
                            vHealthFundTp.SetAdditionalDues(mGrid.GetCellValueAsFixed(13, mPos));
                            vHealthFundTp.SetStandardCompanyNumber(mGrid.GetCellValueAsString(8, mPos));
                            vHealthFundTp.SetStandardCompanyNumberValidUntil(mGrid.GetCellValueAsVDate(17, mPos));
                            vHealthFundTp.SetStandardCompanyNumberSuccessor(mGrid.GetCellValueAsString(18, mPos));
                            vPostalAddress.SetStreet(mGrid.GetCellValueAsString(16, mPos));
                            vPostalAddress.SetCity(mGrid.GetCellValueAsString(15, mPos));
                            vPostalAddress.SetPostalCode(mGrid.GetCellValueAsString(14, mPos));
                            // The edited address goes into the TP, and the TP and root go into the
                            // fund. Without these setters the changes would stay in the wrappers,
                            // which are disposed when the using blocks end.
                            vHealthFundTp.SetAddress(vPostalAddress);
                            vHealthFund.SetHealthFundRoot(vHealthFundRoot);
                            vHealthFund.SetHealthFundTP(vHealthFundTp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bestimmung der Editierbarkeit einer Zelle im Grid.
        /// </summary>
        /// <param name="column">Spaltenposition</param>
        /// <param name="row">Zeilenposition</param>
        /// <returns>True, wenn die Zelle editierbar ist.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row)
        {
            // Only the checkbox of a valid row can be edited. Every other column, and any invalid
            // row, is read-only.
            if (IsValid(row))
            {
                return (column == 0); // nur die Checkbox
            }
            else
                return false;
        }

        /// <summary>
        /// Concrete state extension for Create-action
        /// </summary>
        public override void DoCreate()
        {
            // Runs the base create first. The state then moves to the next state only if it is
            // still the current one. A VException from that switch goes to CreateExceptionHandler.
            base.DoCreate();
            try
            {
                if (IsCurrentState())
                    mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
            }
            catch (VException e)
            {
                CreateExceptionHandler(e);
            }
        }

        /// <summary>
        /// Erzeugt die benutzerspezifische Filterung für die zu findenden Gesundheitskassen.
        /// </summary>
        /// <returns></returns>
        public List<HealthFundFilter> GetFilter()
        {
            // Builds one filter from the frame's inputs and returns it in a single-element list.
            // The caller frees the list, as GetActiveBos does with delVec.
            List<HealthFundFilter> vHealthFundFilters = new List<HealthFundFilter>();
            HealthFundFilter vHealthFundFilter = new HealthFundFilter();
            // Index 0 clears the type restriction. Any higher index is mapped through the filter
            // enum list, so index 2 gives the enum at position 2 of that list.
            if (mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex > 0)
                vHealthFundFilter.SetTypeOfHealthFund(mTypeOfHealthFundEnumStringListForFilter.GetEnum(mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex));
            else
                vHealthFundFilter.ClearTypeOfHealthFund();
            // The answer-back restriction is always cleared for this list.
            vHealthFundFilter.ClearAnswerBack();
            vHealthFundFilter.SetHealthFund(mFrame.HealthFundITSGVEdit.Text);
            vHealthFundFilter.SetStdCompanyNumber(mFrame.StdCompanyNumberVEdit.Text);
            vHealthFundFilter.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
            vHealthFundFilter.SetPostalCode(mFrame.PostalCodeVEdit.Text);
            vHealthFundFilter.SetResidence(mFrame.ResidenceVEdit.Text);
            vHealthFundFilters.Add(vHealthFundFilter);
            return vHealthFundFilters;
        }

        /// <summary>
        /// Holt alle zu einem Datum gueltigkeiten
        /// </summary>
        public override void GetActiveBos()
        {
            // Loads the main list: the filter comes from the frame, the sort order from the
            // controller, and the result goes into mBos.
            List<HealthFundFilter> vHealthFundFilters = null;
            Sortierung vSortierung = default(Sortierung);

            vHealthFundFilters = GetFilter();
            HealthFundITSGController.GetSortierung(ref vSortierung);
            // The Sortierung is disposed right after the query. The filter list is freed
            // afterwards with delVec.
            using (vSortierung)
            {
                mBos = HealthFund.GetActiveHealthFundItsgs(vHealthFundFilters, vSortierung);
            }
            NetHelpers.delVec(ref vHealthFundFilters);
        }

        /// <summary>
        /// historische Zustaende
        /// </summary>
        public override void GetHistoryBos()
        {
            // Uses the object ID of the fund selected in the main list, so it needs a non-null
            // mDataSource with a valid selection.
            mBos = HealthFund.GetActiveEffectiveHealthFundItsgHistory(mDataSource.GetSelected().GetObjectID());
        }

        /// <summary>
        /// alle effektiven
        /// </summary>
        public override void GetALLEffectiveBos()
        {
            // Like GetHistoryBos, this reads the main list's selected fund, but loads the full
            // history through a different HealthFund query.
            mBos = HealthFund.GetAllHealthFundItsgHistory(mDataSource.GetSelected().GetObjectID());
        }

        /// <summary>
        /// alle effektiven mit Vergleichszeitpunkt
        /// </summary>
        /// <param name="destinationTimePoint">Zu vergleichender Zeitpunkt</param>
        public override void GetEffectiveBos(VDate destinationTimePoint)
        {
            // The passed time point is disposed when this method ends, so the caller gives up
            // ownership of it. It is also shown in the top panel before disposal.
            using (destinationTimePoint)
            {
                mBos = HealthFund.GetEffectiveHealthFundItsgHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
        }

        /// <summary>
        /// Befüllt die Prozentwerte
        /// </summary>
        public void FillPercentage()
        {
            // Writes the four percentage cells of row mPos. Each line calls GetSelected again, so
            // a valid selection is required, as FillData ensures through IsValid.
            mGrid.SetCellValue(10, mPos, GetSelected().GetHealthFundTP().GetPercentageGeneral());
            mGrid.SetCellValue(11, mPos, GetSelected().GetHealthFundTP().GetPercentageIncreased());
            mGrid.SetCellValue(12, mPos, GetSelected().GetHealthFundTP().GetPercentageReduced());
            mGrid.SetCellValue(13, mPos, GetSelected().GetHealthFundTP().GetAdditionalDues());
        }

        /// <summary>
        /// Setzt die Aktionstexte
        /// </summary>
        public override void UpdateActions()
        {
            // History and effective depend on the controller. Detail and reset need a valid row.
            // Delete and New are always off because IsDeleteable and IsCreateable return false.
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled = IsValid();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
            // Compare, update and create-from-ITSG share one rule: enabled only in EDIT mode with
            // at least one checked row.
            mFrame.CompareAction.Enabled = IsSelected();
            mFrame.UpdateAction.Enabled = mFrame.CompareAction.Enabled;
            mFrame.CreateFromItsgAction.Enabled = mFrame.CompareAction.Enabled;
            mFrame.ResetSelectAction.Enabled = IsValid();
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // Creates all three formatters on every call, then returns one by column: bool for 0,
            // date for 2–5 and 17, fixed with two decimals for 10–13. Columns 1, 6–9, 14–16 and
            // 18, and any other column, get null.
            VDateCellFormatter lDateCellFormatter = new VDateCellFormatter();
            VBoolCellFormatter lBoolCellFormatter = new VBoolCellFormatter();
            VFixedCellFormatter lFixedCellFormatter = new VFixedCellFormatter();
            switch (col)
            {
                case 0:
                    return lBoolCellFormatter;// true/false
                case 1:
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 17:
                    return lDateCellFormatter;//nur Datum
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                case 11:
                case 12:
                case 13:
                    lFixedCellFormatter.SetDecimalPlaces(2);
                    return lFixedCellFormatter;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                default:
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Resetiert die Checkboxen
        /// </summary>
        public void ResetSelect()
        {
            // Inverts every checkbox rather than clearing it: checked rows become unchecked and
            // unchecked rows become checked.
            for (int vPos = 0;
                vPos < mGrid.GetRowCount();
                vPos++)
            {
                mGrid.SetCellValue(0, vPos, !mGrid.GetCellValueAsBool(0, vPos));
            }
            // Recomputes the changed flag from the new checkbox values.
            EnableSave();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCreateable()
        {
            // Always false, so UpdateActions keeps the New action disabled.
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDeleteable()
        {
            // Always false, so UpdateActions keeps the Delete action disabled.
            return false;
        }

        /// <summary>
        /// Vergleicht die Gesundheitskassen mit den Xml-Daten
        /// </summary>
        public void CompareToItsg()
        {
            VDate lDate = null;
            List<HealthFund> lHealthFunds;
            // Sets the label on the time-point dialog shared with UpdateFromItsg and
            // CreateFromItsg. The text is mStringList entry 2.
            mController.GetCreateFromItsgMessageForm().TimePointVLabel.Text = mStringList.Strings[2];
            using (lDate = new VDate())
            {
                // Cancelling the dialog returns here. The using block still disposes lDate.
                if (mController.GetCreateFromItsgMessageForm().ShowDialog() != DialogResult.OK)
                    return;
                using (VWaitCursor vWaitCursor = new VWaitCursor())
                {
                    // Copies the chosen date into lDate, which lives until the comparison is done.
                    lDate.op_Assign(mController.GetCreateFromItsgMessageForm().TimePointVDateField.GetVDate());
                }
                using (VWaitCursor vWaitCursor = new VWaitCursor())
                {
                    lHealthFunds = new List<HealthFund>();
                    // Row i maps to mBos[i], so grid row order and count must match mBos. The
                    // checked rows' funds are collected in row order.
                    for (int i = 0; i < mGrid.GetRowCount(); ++i)
                    {
                        if (mGrid.GetCellValueAsBool(0, i))
                        {
                            lHealthFunds.Add(mBos[i]);
                        }
                    }

                    try
                    {
                        // The comparison result is text, shown in the memo dialog. A VException
                        // skips the dialog and goes to CreateExceptionHandler.
                        mController.GetMemoMessageForm().MessageVMemo.Text = HealthFund.CompareToItsg(lHealthFunds, lDate);
                        mController.GetMemoMessageForm().ShowDialog();
                    }
                    catch (VException e)
                    {
                        CreateExceptionHandler(e);
                    }
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool ShouldSave()
        {
            // Checking boxes sets mChanged, so it is reset here to stop a save prompt. The actions
            // are refreshed, and IsSelected does not depend on mChanged.
            SetChanged(false); //Hier nur auf False setzen, Edit ist nie speicherbar
            UpdateActions();
            return false;
        }

        /// <summary>
        /// Import aus Xml
        /// </summary>
        public void ImportItsg()
        {
            // Runs only after the import dialog returns OK. The source is either a download or the
            // path typed in the dialog. Every branch shows the returned text and reloads the list.
            MemoryStream lMemoryStream = null;
            bool lDownloadUsingClient;
            if (mController.GetImportMessageForm().ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (VWaitCursor vWaitCursor = new VWaitCursor())
                    {
                        // The empty stream stays in use for the path import and for downloads not
                        // done by this client. A client download replaces it.
                        lMemoryStream = new MemoryStream();
                        if (mController.GetImportMessageForm().DownloadRadioButton.Checked)
                        {
                            lDownloadUsingClient = mController.GetImportMessageForm().IsDownloadUsingClient();
                            if (lDownloadUsingClient)
                            {
                                // A null result means the download failed and DownloadUsingClient
                                // has already shown the error. Returning here ends the import and
                                // releases the wait cursor.
                                lMemoryStream = DownloadUsingClient();
                                if (lMemoryStream == null)
                                    return;
                            }
                            // With no path given, the third argument is true only when this client
                            // did not download the data itself.
                            mController.GetMemoMessageForm().MessageVMemo.Text = HealthFund.ImportItsg(string.Empty, lMemoryStream, lDownloadUsingClient != true);
                        }
                        else
                        {
                            // File import passes the dialog's path, the empty stream and false.
                            mController.GetMemoMessageForm().MessageVMemo.Text = HealthFund.ImportItsg(mController.GetImportMessageForm().PathVEdit.Text, lMemoryStream, false);
                        }
                        mController.GetMemoMessageForm().ShowDialog();
                        // Reloads the list after the memo dialog closes, so the grid shows the
                        // imported funds.
                        Reload();
                    }
                }
                catch (VException e)
                {
                    CreateExceptionHandler(e);
                }
            }
        }

        /// <summary>
        /// Änderungen Aus ITSG holen
        /// </summary>
        public void UpdateFromItsg()
        {
            VDate lDate = null;
            List<HealthFund> lHealthFunds;
            // Uses mStringList entry 3 as the time-point label. After that dialog, a second
            // confirmation dialog must also return OK, or the method returns without changes.
            mController.GetCreateFromItsgMessageForm().TimePointVLabel.Text = mStringList.Strings[3];
            using (lDate = new VDate())
            {
                if (mController.GetCreateFromItsgMessageForm().ShowDialog() != DialogResult.OK)
                    return;
                using (VWaitCursor vWaitCursor = new VWaitCursor())
                {
                    // Copies the chosen date into lDate before the confirmation dialog, because
                    // lDate is what gets passed to the update.
                    lDate.op_Assign(mController.GetCreateFromItsgMessageForm().TimePointVDateField.GetVDate());
                }
                if (mController.GetAskUpdateMessageForm().ShowDialog() != DialogResult.OK)
                    return;
                else
                {
                    using (VWaitCursor vWaitCursor = new VWaitCursor())
                    {
                        lHealthFunds = new List<HealthFund>();
                        // Collects the checked rows' funds. As in CompareToItsg, row i must
                        // correspond to mBos[i].
                        for (int i = 0; i < mGrid.GetRowCount(); ++i)
                        {
                            if (mGrid.GetCellValueAsBool(0, i))
                            {
                                lHealthFunds.Add(mBos[i]);
                            }
                        }
                        try
                        {
                            mController.GetMemoMessageForm().MessageVMemo.Text = HealthFund.UpdateFromItsg(lHealthFunds, lDate);
                            mController.GetMemoMessageForm().ShowDialog();
                        }
                        catch (VException e)
                        {
                            CreateExceptionHandler(e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Daten aus ITSG holen (Import)
        /// </summary>
        public void CreateFromItsg()
        {
            List<HealthFund> lHealthFunds;
            // Uses mStringList entry 1 as the label. Unlike compare and update, the date is read
            // from the dialog field directly in the call below.
            mController.GetCreateFromItsgMessageForm().TimePointVLabel.Text = mStringList.Strings[1];
            if (mController.GetCreateFromItsgMessageForm().ShowDialog() == DialogResult.OK)
            {
                using (VWaitCursor vWaitCursor = new VWaitCursor())
                {
                    lHealthFunds = new List<HealthFund>();
                    // Collects the checked rows' funds in row order.
                    for (int i = 0; i < mGrid.GetRowCount(); ++i)
                    {
                        if (mGrid.GetCellValueAsBool(0, i))
                        {
                            lHealthFunds.Add(mBos[i]);
                        }
                    }
                    try
                    {
                        // The create result text appears in the memo dialog. A VException goes to
                        // CreateExceptionHandler instead.
                        mController.GetMemoMessageForm().MessageVMemo.Text = HealthFund.CreateFromItsg(lHealthFunds, mController.GetCreateFromItsgMessageForm().TimePointVDateField.GetVDate());
                        mController.GetMemoMessageForm().ShowDialog();
                    }
                    catch (VException e)
                    {
                        CreateExceptionHandler(e);
                    }
                }
            }
        }

        /// <summary>
        /// Setzt die Checkboxen für vorhandene / archivierte / gefundene Kassen
        /// </summary>
        public void SelectExistentHF()
        {
            // Checks each grid row whose standard company number matches any fund found with
            // answer-back rmntButDisplayed, and unchecks the rest. For example, a row whose number
            // appears in the result ends up checked.
            List<HealthFundFilter> lHealthFundFilters;
            HealthFundFilter lHealthFundFilter;
            List<HealthFund> lHealthFunds;
            Sortierung lSortierung = default(Sortierung);
            using (VWaitCursor vWaitCursor = new VWaitCursor())
            {
                lHealthFundFilters = new List<HealthFundFilter>();
                lHealthFundFilter = new HealthFundFilter();
                //Archivierte / Beendete GK
                lHealthFundFilter.SetAnswerBack(AnswerBackEnum.rmntButDisplayed);
                lHealthFundFilters.Add(lHealthFundFilter);
                //Alle Gesundheitskassen
                lHealthFunds = null;
                try
                {
                    HealthFundITSGController.GetSortierung(ref lSortierung);
                    using (lSortierung)
                    {
                        lHealthFunds = HealthFund.GetActiveHealthFunds(lHealthFundFilters, lSortierung);
                    }
                    // The filter list is freed as soon as the query returns. The catch block also
                    // frees it, in case the failure happens before this point.
                    NetHelpers.delVec(ref lHealthFundFilters);
                    // Each row is unchecked first, then checked on its first match. The inner loop
                    // stops at that match, so the work is at most rows times results.
                    int iMax = mGrid.GetRowCount();
                    for (int i = 0; i < iMax; ++i)
                    {
                        //Setz erstmal alles auf false
                        mGrid.SetCellValue(0, i, false);
                        //Durchsuche die gefundenen Gesundheitskassen nach einer gleichen und setz die Checkboxen auf true
                        for (int j = 0; j < lHealthFunds.Count; ++j)
                        {
                            if (mBos[i].GetHealthFundTP().GetStandardCompanyNumber() == lHealthFunds[j].GetHealthFundTP().GetStandardCompanyNumber())
                            {
                                mGrid.SetCellValue(0, i, true);
                                // Marks the state changed whenever at least one row got checked.
                                SetChanged(true);
                                break;
                            }
                        }
                    }
                    NetHelpers.delVec(ref lHealthFunds);
                }
                catch (VException e)
                {
                    NetHelpers.delVec(ref lHealthFundFilters);
                    NetHelpers.delVec(ref lHealthFunds);
                    CreateExceptionHandler(e);
                }
            }
        }

        /// <summary>
        /// Save-Aktion freigeben, wenn die Zeilen ausgewählt worden sind.
        /// </summary>
        public override void EnableSave()
        {
            // Skipped while the document controller is updating. Otherwise the state counts as
            // changed exactly when at least one row is checked, and with none checked it stays
            // false.
            if (!mDocumentController.IsInUpdate())
            {
                SetChanged(false);
                for (int i = 0; i < mGrid.GetRowCount(); ++i)
                {
                    if (mGrid.GetCellValueAsBool(0, i))
                        SetChanged(true);
                }
            }
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        public override void NextState(int id)
        {
            // Navigating back to the previous state clears mBos after the base navigation,
            // dropping the loaded funds.
            base.NextState(id);
            if (id == StateNavigation.PREVIOUS_STATE)
                ClearBos();
        }

        /// <summary>
        /// Für Plugin-List mit history, da er sonst data löscht
        /// </summary>
        public override void Create()
        {
            // Makes sure mBos exists before the base create runs, then selects row mPos.
            if (mBos == null)
            {
                mBos = new List<HealthFund>();
            }
            base.Create();
            mGrid.SelectRow(mPos);
        }

        /// <summary>
        /// Prüft, ob im Editiermodus eine Zeile der Grid ausgewählt worden ist.
        /// </summary>
        /// <returns>true, wenn der State auf Edit steht und eine Zeile ausgewählt worden ist.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSelected()
        {
            // True only for a valid selection in EDIT mode with at least one checked row. Other
            // list types always give false.
            if (!IsValid())
                return false;
            else if (mListType == StateType.EDIT)
            {
                for (int i = 0; i < mGrid.GetRowCount(); ++i)
                {
                    if (mGrid.GetCellValueAsBool(0, i))
                        return true;
                }
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Downloadet die XML-Daten vom Server
        /// </summary>
        /// <returns></returns>
        private MemoryStream DownloadUsingClient()
        {
            WebClient lWebClient;
            string lCnfResponse;
            string lUrl;
            byte[] lData;
            MemoryStream lMemoryStream;
            // Sets the process-wide allowed protocols to TLS 1.1 and 1.2, which also affects later
            // ServicePointManager connections in this process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            lWebClient = new WebClient();
            lWebClient.Proxy = WebRequest.DefaultWebProxy;
            lCnfResponse = null;
            lUrl = null;
            try
            {
                // On success the downloaded bytes are wrapped in a stream and the client is
                // disposed before returning.
                lUrl = HealthFund.GetItsgUrl();
                lData = lWebClient.DownloadData(lUrl);
                lMemoryStream = new MemoryStream(lData);
                lWebClient.Dispose();
                return lMemoryStream;
            }
            catch (WebException lException)
            {
                // Keeps the failure message. The checks below read this message when deciding
                // whether to retry.
                lCnfResponse = lException.Message;
            }
            // HTTP status 407 means proxy authentication is required. The user can then enter
            // proxy credentials for one retry of the same URL.
            if (lCnfResponse.Contains("407")) // bei proxy verbindung
            {
                if (mController.GetProxyMessageForm().ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        lWebClient.UseDefaultCredentials = false;
                        lWebClient.Proxy.Credentials = new NetworkCredential(mController.GetProxyMessageForm().GetUserName(), mController.GetProxyMessageForm().GetPassword());
                        lData = lWebClient.DownloadData(lUrl);
                        lMemoryStream = new MemoryStream(lData);
                        lWebClient.Dispose();
                        return lMemoryStream;
                    }
                    catch (WebException e)
                    {
                        // A failed retry replaces the earlier message with the new one.
                        lCnfResponse = e.Message;
                    }
                }
            }
            // Any download failure ends here: the client is disposed, the message is shown, and
            // null is returned so ImportItsg stops.
            lWebClient.Dispose();
            MessageBox.Show(lCnfResponse, "Verbindungsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        #endregion Methods
    }
}
