/*
 * Hosts a document window that switches between four pages of a tabless page control: a standard
 * list, a shared detail page, a history list and an effective list. Initialize creates one
 * HealthFundITSGController and six states (three list states and three detail states), registers
 * them, links them with navigation keys and page indexes, and makes the standard list current.
 * UpdateVActions then asks the controller which toolbar items and list-frame actions to show or
 * enable. On load, the window attaches to the first open form and binds its shared toolbar buttons
 * to that form's named actions. Closing is vetoed unless the controller agrees, and closing tears
 * down the states and then the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using Burkovsky.Controls;
using PersonnelGui;
using PersonnelStringLists;

namespace VHealthFundITSG
{
    /// <summary>
    /// Document form whose behaviour is driven by the controller and state objects built in
    /// Initialize; the designer part only lays out controls and leaves most toolbar buttons without
    /// an action.
    /// </summary>
    public class TVHealthFundITSGForm : VarCom10.TVDocument
    {
        /// <summary>
        /// The three list states share one controller; each wraps its own list frame
        /// (VHealthFundITSGListFrame1, HVHealthFundITSGListFrame, EVHealthFundITSGListFrame).
        /// </summary>
        public VHealthFundITSG.HealthFundITSGListState mHealthFundITSGListState;
        public VHealthFundITSG.HealthFundITSGListState mHealthFundITSGHistoryListState;
        public VHealthFundITSG.HealthFundITSGListState mHealthFundITSGEffectiveListState;
        /// <summary>
        /// The three detail states all drive the same VHealthFundITSGDetailFrame1 and differ only
        /// in which list state they were created with and navigate back to.
        /// </summary>
        public VHealthFundITSG.HealthFundITSGDetailState mHealthFundITSGDetailState;
        public VHealthFundITSG.HealthFundITSGDetailState mHealthFundITSGHistoryDetailState;
        private ToolStripSeparator ToolButton4;
        private ToolStripSeparator toolStripSeparator1;
        public VHealthFundITSG.HealthFundITSGDetailState mHealthFundITSGEffectiveDetailState;
        public VarCom10.TVToolBar ClientToolBar;
        public ToolStripButton BackToolButton;
        public ToolStripButton DetailToolButton;
        public ToolStripSeparator ToolButton1;
        public ToolStripSplitButton NewButton;
        public ToolStripButton DeleteButton;
        public ToolStripSeparator ToolButton9;
        public ToolStripSplitButton PrintButton;
        public ToolStripSeparator ToolButton10;
        public ToolStripButton FirstToolButton;
        public ToolStripButton UpToolButton;
        public ToolStripButton DownToolButton;
        public ToolStripButton LastToolButton;
        public ToolStripSeparator ToolButton3;
        public ToolStripButton ProtokollButton;
        public ToolStripSeparator ToolButton2;
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public ToolStripButton ReloadToolButton;
        public ToolStripButton HistoryToolButton;
        public ToolStripButton EffectiveToolButton;
        public ToolStripSeparator ToolButton8;
        public ToolStripButton ImportToolButton;
        public ToolStripButton SelektionToolButton;
        public ToolStripButton VergleichToolButton;
        public ToolStripButton UebernahmeToolButton;
        public ToolStripButton AbgleichToolButton;
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TabPage ListTabSheet;
        public VHealthFundITSG.TVHealthFundITSGListFrame VHealthFundITSGListFrame1;
        public TabPage DetailTabSheet;
        public VHealthFundITSG.TVHealthFundITSGDetailFrame VHealthFundITSGDetailFrame1;
        public TabPage HistoryTabSheet;
        public VHealthFundITSG.TVHealthFundITSGListFrame HVHealthFundITSGListFrame;
        public TabPage EffectiveTabSheet;
        public VHealthFundITSG.TVHealthFundITSGListFrame EVHealthFundITSGListFrame;
        public StatusStrip BoStatusBar;
        public VarCom10.TTntActionList ActionList1;
        public VarCom10.TVTranslator VTranslator1_4;
        public VarCom10.TVTranslator ToolBarTranslator;
        public VarCom10.TVHelpInfo VHelpInfo1;
        public ToolStripStatusLabel toolStripStatusLabel3;
        public ToolStripStatusLabel toolStripStatusLabel2;
        public ToolStripStatusLabel toolStripStatusLabel1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Null until Initialize runs and set back to null in FormDestroy, which is why
        /// UpdateVActions checks it before use.
        /// </summary>
        private HealthFundITSGController mHealthFundITSGController = null;


        public TVHealthFundITSGForm()
            : base()
        {
            try
            {
                this.InitializeComponent();


                // These bindings must follow InitializeComponent, because the list frame and its
                // actions only exist after that call; they replace the null actions the designer
                // code assigned to these buttons.
                this.ActionList1.SetAction(this.HistoryToolButton, this.VHealthFundITSGListFrame1.HistoryAction);
                this.ActionList1.SetAction(this.EffectiveToolButton, this.VHealthFundITSGListFrame1.EffectiveAction);
                this.ActionList1.SetAction(this.ImportToolButton, this.VHealthFundITSGListFrame1.ImportItsgAction);
                this.ActionList1.SetAction(this.SelektionToolButton, this.VHealthFundITSGListFrame1.SelectExistentHFAction);
                this.ActionList1.SetAction(this.VergleichToolButton, this.VHealthFundITSGListFrame1.CompareAction);
                this.ActionList1.SetAction(this.UebernahmeToolButton, this.VHealthFundITSGListFrame1.CreateFromItsgAction);
                this.ActionList1.SetAction(this.AbgleichToolButton, this.VHealthFundITSGListFrame1.UpdateAction);
            }
            catch
            {
                // If building the controls fails, the partly built form is disposed and the
                // original exception is rethrown unchanged by the bare throw.
                base.Dispose(true);
                throw;
            }
        }


        /// <summary>
        /// Builds the state graph; the controller is created first because every state constructor
        /// takes it.
        /// </summary>
        public override void Initialize()
        {
            this.mHealthFundITSGController = new HealthFundITSGController(this);
            // The standard list state gets null as its third argument, while the history and
            // effective list states and all three detail states are given another list state
            // there.
            this.mHealthFundITSGListState = new HealthFundITSGListState(this.VHealthFundITSGListFrame1, this.mHealthFundITSGController, null);
            this.mHealthFundITSGHistoryListState = new HealthFundITSGListState(this.HVHealthFundITSGListFrame, this.mHealthFundITSGController, this.mHealthFundITSGListState);
            this.mHealthFundITSGEffectiveListState = new HealthFundITSGListState(this.EVHealthFundITSGListFrame, this.mHealthFundITSGController, this.mHealthFundITSGListState);
            this.mHealthFundITSGDetailState = new HealthFundITSGDetailState(this.VHealthFundITSGDetailFrame1, this.mHealthFundITSGController, this.mHealthFundITSGListState);
            this.mHealthFundITSGHistoryDetailState = new HealthFundITSGDetailState(this.VHealthFundITSGDetailFrame1, this.mHealthFundITSGController, this.mHealthFundITSGHistoryListState);
            this.mHealthFundITSGEffectiveDetailState = new HealthFundITSGDetailState(this.VHealthFundITSGDetailFrame1, this.mHealthFundITSGController, this.mHealthFundITSGEffectiveListState);
            // Registers all six states with the controller; the navigation links below are kept
            // separately by each state.
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGHistoryListState);
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGEffectiveListState);
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGListState);
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGDetailState);
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGEffectiveDetailState);
            this.mHealthFundITSGController.AddState(this.mHealthFundITSGHistoryDetailState);

            // Pairs each detail state with the list state of the same kind as its navigator, so
            // the detail page steps through the rows of the list it was opened from.
            this.mHealthFundITSGDetailState.SetNavigator(this.mHealthFundITSGListState);
            this.mHealthFundITSGHistoryDetailState.SetNavigator(this.mHealthFundITSGHistoryListState);
            this.mHealthFundITSGEffectiveDetailState.SetNavigator(this.mHealthFundITSGEffectiveListState);


            // Navigation graph: the standard list leads to its detail state and to the history and
            // effective lists; each of those lists leads to its own detail state, and PREVIOUS
            // walks back. For example, Back from the history detail goes to the history list, and
            // Back again returns to the standard list.
            this.mHealthFundITSGListState.AddState(VarCom10.StateNavigation.NEXT_STATE, this.mHealthFundITSGDetailState);
            this.mHealthFundITSGListState.AddState(VarCom10.StateNavigation.HISTORY_STATE, this.mHealthFundITSGHistoryListState);
            this.mHealthFundITSGListState.AddState(VarCom10.StateNavigation.EFFECTIVE_STATE, this.mHealthFundITSGEffectiveListState);
            this.mHealthFundITSGDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this.mHealthFundITSGListState);

            this.mHealthFundITSGHistoryListState.AddState(VarCom10.StateNavigation.NEXT_STATE, this.mHealthFundITSGHistoryDetailState);
            this.mHealthFundITSGHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this.mHealthFundITSGListState);
            this.mHealthFundITSGHistoryDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this.mHealthFundITSGHistoryListState);

            this.mHealthFundITSGEffectiveListState.AddState(VarCom10.StateNavigation.NEXT_STATE, this.mHealthFundITSGEffectiveDetailState);
            this.mHealthFundITSGEffectiveListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this.mHealthFundITSGListState);
            this.mHealthFundITSGEffectiveDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this.mHealthFundITSGEffectiveListState);

            // Page indexes follow the order the tab sheets were added to VPageControlWithoutTabs1:
            // 0 list, 1 detail, 2 history, 3 effective. All detail states share page 1 because
            // they share one detail frame.
            this.mHealthFundITSGListState.SetPageIndex(0);
            this.mHealthFundITSGHistoryListState.SetPageIndex(2);
            this.mHealthFundITSGEffectiveListState.SetPageIndex(3);
            this.mHealthFundITSGDetailState.SetPageIndex(1);
            this.mHealthFundITSGHistoryDetailState.SetPageIndex(1);
            this.mHealthFundITSGEffectiveDetailState.SetPageIndex(1);

            // The list type tags each state as STANDARD, HISTORY or EFFECTIVE, so a detail state
            // carries the same type as its paired list state.
            this.mHealthFundITSGDetailState.SetListType(PersonnelGui.StateType.STANDARD);
            this.mHealthFundITSGHistoryDetailState.SetListType(PersonnelGui.StateType.HISTORY);
            this.mHealthFundITSGEffectiveDetailState.SetListType(PersonnelGui.StateType.EFFECTIVE);
            this.mHealthFundITSGListState.SetListType(PersonnelGui.StateType.STANDARD);
            this.mHealthFundITSGHistoryListState.SetListType(PersonnelGui.StateType.HISTORY);
            this.mHealthFundITSGEffectiveListState.SetListType(PersonnelGui.StateType.EFFECTIVE);

            // The standard list is the first state shown.
            this.mHealthFundITSGController.SetState(this.mHealthFundITSGListState);
        }


        /// <summary>
        /// Re-evaluates every toolbar item from the controller's current answers; after FormDestroy
        /// has cleared the controller this does nothing.
        /// </summary>
        public override void UpdateVActions()
        {
            if (this.mHealthFundITSGController != null)
            {
                // The company combo box and the separator before it are shown or hidden together,
                // while being selectable is decided separately.
                this.FirmaComboBox.Visible = this.mHealthFundITSGController.IsCompanySelectionEnabled();
                this.ToolButton2.Visible = this.mHealthFundITSGController.IsCompanySelectionEnabled();
                this.FirmaComboBox.Enabled = this.mHealthFundITSGController.IsCompanySelectable();
                this.SetReload(this.mHealthFundITSGController.IsReloadable());
                this.SetBack(this.mHealthFundITSGController.IsStateEnabled(VarCom10.StateNavigation.PREVIOUS_STATE));
                this.SetDetail(this.mHealthFundITSGController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE));
                // Next and Last are disabled together on the last item, and Previous and First
                // together on the first item.
                this.SetNext(!this.mHealthFundITSGController.IsLastItem());
                this.SetPrevious(!this.mHealthFundITSGController.IsFirstItem());
                this.SetLast(!this.mHealthFundITSGController.IsLastItem());
                this.SetFirst(!this.mHealthFundITSGController.IsFirstItem());
                this.SetSave(this.mHealthFundITSGController.IsSaveable());
                this.SetNew(this.mHealthFundITSGController.IsCreateable());
                this.SetDelete(this.mHealthFundITSGController.IsDeleteable());

                // History and effective views share a single controller flag.
                this.VHealthFundITSGListFrame1.HistoryAction.Enabled = this.mHealthFundITSGController.IsHEEnabled();
                this.VHealthFundITSGListFrame1.EffectiveAction.Enabled = this.mHealthFundITSGController.IsHEEnabled();

                // Create, compare and update from ITSG are enabled only while the standard list is
                // current and has a selection. In any other state they are forced off, so the
                // hidden list frame's actions cannot run from the history, effective or detail
                // pages.
                if (this.mHealthFundITSGListState.IsCurrentState())
                {
                    this.VHealthFundITSGListFrame1.CreateFromItsgAction.Enabled = this.mHealthFundITSGListState.IsSelected();
                    this.VHealthFundITSGListFrame1.CompareAction.Enabled = this.VHealthFundITSGListFrame1.CreateFromItsgAction.Enabled;
                    this.VHealthFundITSGListFrame1.UpdateAction.Enabled = this.VHealthFundITSGListFrame1.CreateFromItsgAction.Enabled;
                }
                else
                {
                    this.VHealthFundITSGListFrame1.CreateFromItsgAction.Enabled = false;
                    this.VHealthFundITSGListFrame1.CompareAction.Enabled = false;
                    this.VHealthFundITSGListFrame1.UpdateAction.Enabled = false;
                }

                this.VHealthFundITSGListFrame1.ImportItsgAction.Enabled = this.mHealthFundITSGController.IsImportItsgActionEnabled();
                this.VHealthFundITSGListFrame1.SelectExistentHFAction.Enabled = this.mHealthFundITSGController.IsSelectExistentHFActionEnabled();

                // Redraws the toolbar so the visibility and enabled changes above appear at once.
                this.ClientToolBar.Refresh();
            }
        }

        /// <summary>
        /// Receives the page index a state was given with SetPageIndex, for example 2 for the
        /// history list.
        /// </summary>
        public override void SetActivePageIndex(int index)
        {
            this.VPageControlWithoutTabs1.ActivePageIndex = index;
        }


        /// <summary>
        /// Hands the base document the same controller the states were built with; returns null
        /// before Initialize and after FormDestroy.
        /// </summary>
        public override VarCom10.VDocumentController GetDocumentController()
        {
            return this.mHealthFundITSGController;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {

            // The component container is disposed inside try so base.Dispose still runs if it
            // throws.
            if (disposing)
            {
                try
                {

                    if (components != null)
                    {
                        components.Dispose();
                    }

                }
                finally
                {
                    base.Dispose(true /* disposing */);
                }
            }
            else
            {
                base.Dispose(false /* !disposing */);
            }
        }

        #region Vom Windows-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVHealthFundITSGForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton9 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.ImportToolButton = new System.Windows.Forms.ToolStripButton();
            this.SelektionToolButton = new System.Windows.Forms.ToolStripButton();
            this.VergleichToolButton = new System.Windows.Forms.ToolStripButton();
            this.UebernahmeToolButton = new System.Windows.Forms.ToolStripButton();
            this.AbgleichToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VHealthFundITSGListFrame1 = new VHealthFundITSG.TVHealthFundITSGListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VHealthFundITSGDetailFrame1 = new VHealthFundITSG.TVHealthFundITSGDetailFrame();
            this.HistoryTabSheet = new System.Windows.Forms.TabPage();
            this.HVHealthFundITSGListFrame = new VHealthFundITSG.TVHealthFundITSGListFrame();
            this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
            this.EVHealthFundITSGListFrame = new VHealthFundITSG.TVHealthFundITSGListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.VTranslator1_4 = new VarCom10.TVTranslator();
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.HistoryTabSheet.SuspendLayout();
            this.EffectiveTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.DeleteButton,
            this.ToolButton9,
            this.PrintButton,
            this.ToolButton10,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.toolStripSeparator1,
            this.ReloadToolButton,
            this.ToolButton4,
            this.HistoryToolButton,
            this.EffectiveToolButton,
            this.ToolButton8,
            this.ImportToolButton,
            this.SelektionToolButton,
            this.VergleichToolButton,
            this.UebernahmeToolButton,
            this.AbgleichToolButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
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
            this.BackToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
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
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton9
            // 
            this.ActionList1.SetAction(this.ToolButton9, null);
            this.ToolButton9.Name = "ToolButton9";
            this.ToolButton9.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton10
            // 
            this.ActionList1.SetAction(this.ToolButton10, null);
            this.ToolButton10.Name = "ToolButton10";
            this.ToolButton10.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(23, 23);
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
            // toolStripSeparator1
            // 
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton4
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            // 
            // HistoryToolButton
            // 
            this.ActionList1.SetAction(this.HistoryToolButton, null);
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(135, 23);
            this.HistoryToolButton.Text = "Aktuell wirksame Werte";
            this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
            // 
            // EffectiveToolButton
            // 
            this.ActionList1.SetAction(this.EffectiveToolButton, null);
            this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.EffectiveToolButton.Name = "EffectiveToolButton";
            this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
            this.EffectiveToolButton.Text = "Komplette Historie";
            this.EffectiveToolButton.ToolTipText = "Komplette Historie";
            // 
            // ToolButton8
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // ImportToolButton
            // 
            this.ActionList1.SetAction(this.ImportToolButton, null);
            this.ImportToolButton.Name = "ImportToolButton";
            this.ImportToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // SelektionToolButton
            // 
            this.ActionList1.SetAction(this.SelektionToolButton, null);
            this.SelektionToolButton.Name = "SelektionToolButton";
            this.SelektionToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // VergleichToolButton
            // 
            this.ActionList1.SetAction(this.VergleichToolButton, null);
            this.VergleichToolButton.Name = "VergleichToolButton";
            this.VergleichToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // UebernahmeToolButton
            // 
            this.ActionList1.SetAction(this.UebernahmeToolButton, null);
            this.UebernahmeToolButton.Name = "UebernahmeToolButton";
            this.UebernahmeToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // AbgleichToolButton
            // 
            this.ActionList1.SetAction(this.AbgleichToolButton, null);
            this.AbgleichToolButton.Name = "AbgleichToolButton";
            this.AbgleichToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(800, 530);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VHealthFundITSGListFrame1);
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(792, 504);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VHealthFundITSGListFrame1
            // 
            this.VHealthFundITSGListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VHealthFundITSGListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VHealthFundITSGListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VHealthFundITSGListFrame1.Name = "VHealthFundITSGListFrame1";
            this.VHealthFundITSGListFrame1.Size = new System.Drawing.Size(792, 504);
            this.VHealthFundITSGListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VHealthFundITSGDetailFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(792, 504);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VHealthFundITSGDetailFrame1
            // 
            this.VHealthFundITSGDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VHealthFundITSGDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VHealthFundITSGDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VHealthFundITSGDetailFrame1.Name = "VHealthFundITSGDetailFrame1";
            this.VHealthFundITSGDetailFrame1.Size = new System.Drawing.Size(792, 504);
            this.VHealthFundITSGDetailFrame1.TabIndex = 0;
            // 
            // HistoryTabSheet
            // 
            this.ActionList1.SetAction(this.HistoryTabSheet, null);
            this.HistoryTabSheet.Controls.Add(this.HVHealthFundITSGListFrame);
            this.HistoryTabSheet.ImageIndex = 3;
            this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabSheet.Name = "HistoryTabSheet";
            this.HistoryTabSheet.Size = new System.Drawing.Size(792, 504);
            this.HistoryTabSheet.TabIndex = 2;
            // 
            // HVHealthFundITSGListFrame
            // 
            this.HVHealthFundITSGListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HVHealthFundITSGListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVHealthFundITSGListFrame.Location = new System.Drawing.Point(0, 0);
            this.HVHealthFundITSGListFrame.Name = "HVHealthFundITSGListFrame";
            this.HVHealthFundITSGListFrame.Size = new System.Drawing.Size(792, 504);
            this.HVHealthFundITSGListFrame.TabIndex = 0;
            // 
            // EffectiveTabSheet
            // 
            this.ActionList1.SetAction(this.EffectiveTabSheet, null);
            this.EffectiveTabSheet.Controls.Add(this.EVHealthFundITSGListFrame);
            this.EffectiveTabSheet.ImageIndex = 2;
            this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
            this.EffectiveTabSheet.Name = "EffectiveTabSheet";
            this.EffectiveTabSheet.Size = new System.Drawing.Size(792, 504);
            this.EffectiveTabSheet.TabIndex = 3;
            // 
            // EVHealthFundITSGListFrame
            // 
            this.EVHealthFundITSGListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVHealthFundITSGListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVHealthFundITSGListFrame.Location = new System.Drawing.Point(0, 0);
            this.EVHealthFundITSGListFrame.Name = "EVHealthFundITSGListFrame";
            this.EVHealthFundITSGListFrame.Size = new System.Drawing.Size(792, 504);
            this.EVHealthFundITSGListFrame.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(349, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.BoStatusBar.Location = new System.Drawing.Point(0, 556);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(800, 24);
            this.BoStatusBar.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(732, 1);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // VTranslator1_4
            // 
            this.VTranslator1_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_4.BackgroundImage")));
            this.VTranslator1_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1_4.DifferentParent = null;
            this.VTranslator1_4.Location = new System.Drawing.Point(676, 4);
            this.VTranslator1_4.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.Module = "PYHealthFundITSG";
            this.VTranslator1_4.Name = "VTranslator1_4";
            this.VTranslator1_4.ParentControl = this;
            this.VTranslator1_4.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.TabIndex = 4;
            // 
            // ToolBarTranslator
            // 
            this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "ToolBar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(708, 4);
            this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.Module = "base";
            this.ToolBarTranslator.Name = "ToolBarTranslator";
            this.ToolBarTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "HealthFundITSG";
            this.VHelpInfo1.Location = new System.Drawing.Point(40, 32);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVHealthFundITSGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VTranslator1_4);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VHealthFundITSGForm";
            this.Location = new System.Drawing.Point(236, 102);
            this.MinimumSize = new System.Drawing.Size(800, 580);
            this.Name = "TVHealthFundITSGForm";
            this.Size = new System.Drawing.Size(800, 580);
            this.Tag = "1000";
            this.Text = "Krankenkassen GKV-Beitragssätze";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVHealthFundITSGForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.HistoryTabSheet.ResumeLayout(false);
            this.EffectiveTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The controller field is cleared first so later UpdateVActions calls are skipped during
        /// teardown. Each state is disposed if it was created, and the controller, kept in a local,
        /// is disposed last after the states that reference it.
        /// </summary>
        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            VarCom10.VDocumentController vDocController = this.mHealthFundITSGController;
            this.mHealthFundITSGController = null;

            if (mHealthFundITSGListState != null) mHealthFundITSGListState.Dispose();
            if (mHealthFundITSGHistoryListState != null) mHealthFundITSGHistoryListState.Dispose();
            if (mHealthFundITSGEffectiveListState != null) mHealthFundITSGEffectiveListState.Dispose();
            if (mHealthFundITSGDetailState != null) mHealthFundITSGDetailState.Dispose();
            if (mHealthFundITSGHistoryDetailState != null) mHealthFundITSGHistoryDetailState.Dispose();
            if (mHealthFundITSGEffectiveDetailState != null) mHealthFundITSGEffectiveDetailState.Dispose();

            if (vDocController != null) vDocController.Dispose();
        }

        /// <summary>
        /// Closing is cancelled whenever the controller's OnClose returns false.
        /// </summary>
        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = !this.mHealthFundITSGController.OnClose();
        }



        /// <summary>
        /// Treats the first entry of Application.OpenForms as the main window: it becomes the MDI
        /// parent, supplies the icon, and is searched for the shared navigation actions.
        /// </summary>
        private void TVHealthFundITSGForm_Load(object sender, EventArgs e)
        {

            this.MdiParent = Application.OpenForms[0];
            this.Icon = Application.OpenForms[0].Icon;
            VarCom10.TTntActionList actionListHost = null;
            Burkovsky.Controls.TTntAction saveAction = null;

            // The action list that owns the main window's "SaveAction" is used as the host when
            // binding this form's buttons.
            saveAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
            if (saveAction != null) actionListHost = (VarCom10.TTntActionList)saveAction.ActionList;


            // Binds the buttons the designer left without an action to the main window's actions
            // of the given names; UpToolButton gets "PreviousAction" and DownToolButton gets
            // "NextAction".
            actionListHost.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
            actionListHost.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
            actionListHost.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
            actionListHost.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
            actionListHost.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
            actionListHost.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
            actionListHost.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
            actionListHost.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
            actionListHost.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
            actionListHost.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));

        }
    }
}
