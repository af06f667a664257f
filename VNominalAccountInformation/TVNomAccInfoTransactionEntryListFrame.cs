/*
 * A WinForms user control that shows a read-only, full-row-select grid of transaction entries
 * below a tabbed filter area (Details and Analysis Codes) and passes nearly every user action to a
 * state object. InitializeComponent builds the control tree, and InitializeExternalComponent then
 * adds three more controls to the Details tab. SetState stores that object in mState. Each event
 * handler that reaches mState first checks it for null and does nothing while it is unset, so
 * buttons, menus, combo boxes and grid cell events stay inert until SetState is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VarCom10; 
using Burkovsky.Controls;

namespace VNominalAccountInformation
{
	/// <summary>
	/// The control holds no data logic of its own; the state object decides what the grid shows,
	/// how cells are formatted and what each action does.
	/// </summary>
	public class TVNomAccInfoTransactionEntryListFrame : ImageListUserControl
	{
	   /// <summary>
	   /// Holds two pages, ApplicableTabSheet (grid plus filters) and NotApplicableTabSheet (an
	   /// empty panel). Page 0 is active at construction.
	   /// </summary>
	   public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ApplicableTabSheet;
		/// <summary>
		/// Docks PageControl1 at the top (245 high), a 3-pixel splitter under it, and GridPanel
		/// filling the rest. That is why GridPanel starts at y 248 (245 + 3).
		/// </summary>
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPageControl PageControl1;
		public TabPage DetailsTabSheet;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel BalanceLabel;
		public VarCom10.TVLabel ReferenceNumberLabel;
		public VarCom10.TVLabel ShowConsolTransEntryLabel;
		public VarCom10.TVCheckBox ShowConsolTransEntryCheckBox;
		public VarCom10.TVLabel FromAmountLabel;
		public VarCom10.TVLabel ToAmountLabel;
		public VarCom10.TVLabel CostCenterLabel;
		public VarCom10.TVLabel CostUnitLabel;
		public VarCom10.TVLabel DebitCreditLabel;
		public VarCom10.TVLabel SequenceNumberVLabel;
		public VarCom10.TVLabel JournalNoVLabel;
		public VarCom10.TVEdit CodeEdit;
		public VarCom10.TVEdit ShortNameEdit;
		public NomledgerComponents.TVEnterDatePanel VEnterDatePanel1;
		public VarCom10.TVComboBox CurrencyComboBox;
		public VarCom10.TVNumberField CurrencyBalanceNumberField;
		public VarCom10.TVEdit ReferenceNumberEdit;
		public VarCom10.TVNumberField FromAmountNumberField;
		public VarCom10.TVNumberField ToAmountNumberField;
		public CostingDialogs.CostUnitShortField CostUnitShortField1;
		public VarCom10.TVComboBox DebitCreditComboBox;
		public CostingDialogs.CostCentreBaseField CostCentreBaseField1;
		public VarCom10.TVComboBox CurrencyTypeVComboBox;
		public VarCom10.TVEdit SequenceNumberEdit;
		public VarCom10.TVEdit JournalNoEdit;
		public TabPage AnalysisTabSheet;
		public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
		public VarCom10.TVPanel GridPanel;
		/// <summary>
		/// Read-only, no add or delete, single selection. Every column uses SortMode Programmatic,
		/// so clicking a header does not sort by itself; sorting goes through
		/// Grid_ColumnHeaderMouseClick.
		/// </summary>
		public VWE.Framework.Base.Controls.DBGrid Grid;
		public VarCom10.TVDataPageControlNavigatorFrame VDataPageControlNavigatorPanel1;
		public TabPage NotApplicableTabSheet;
		public VarCom10.TVPanel NotApplicablePanel;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction DetailAction;
		public TTntAction ReloadAction;
		public TTntAction CallArchiveAction;
		public TTntAction ActionCallNativeArchive;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Reload1;
		public VarCom10.TVTranslator VTranslator1;
		public ToolStripMenuItem toolStripMenuItem1;
		public VWE.Framework.Base.Controls.DBGridDefaultMenuStrip GridMenuStrip;
		/// <summary>
		/// Made through sharedImageList11 and owned by components. It provides the tab icons for
		/// PageControl1 (ImageIndex 13) and the images for ActionList1 (CallArchiveAction uses
		/// index 65).
		/// </summary>
		protected internal ImageList BaseImageListSmall;
		protected internal DataGridViewTextBoxColumn Grid_colFinancialyear;
		protected internal VWE.Framework.Base.Controls.DBGridViewDateTimeColumn Grid_column_0;
		protected internal VWE.Framework.Base.Controls.DBGridViewDateTimeColumn Grid_column_1;
		protected internal VWE.Framework.Base.Controls.DBGridViewDateTimeColumn Grid_column_TaxDate;
		protected internal DataGridViewTextBoxColumn Grid_column_2;
		protected internal DataGridViewTextBoxColumn Grid_sequencenumber;
		protected internal DataGridViewTextBoxColumn Grid_column_3;
		protected internal DataGridViewTextBoxColumn Grid_column_5;
		protected internal DataGridViewTextBoxColumn Grid_column_4;
		protected internal DataGridViewTextBoxColumn Grid_shortname;
		protected internal DataGridViewTextBoxColumn Grid_colBC;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_6;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_7;
		protected internal DataGridViewTextBoxColumn Grid_column_Currency;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_column_8;
		protected internal DataGridViewTextBoxColumn Grid_colSC1;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_colAmountSC1;
		protected internal DataGridViewTextBoxColumn Grid_colSC2;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_colAmountSC2;
		protected internal DataGridViewTextBoxColumn Grid_colSC3;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_colAmountSC3;
		protected internal DataGridViewTextBoxColumn Grid_colSC4;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_colAmountSC4;
		protected internal DataGridViewTextBoxColumn Grid_description;
		protected internal DataGridViewTextBoxColumn Grid_column_CostCentres;
		protected internal DataGridViewTextBoxColumn Grid_column_CostUnit;
		protected internal DataGridViewTextBoxColumn Grid_colTaxCode;
		protected internal VWE.Framework.Base.Controls.DBGridViewNumericColumn Grid_colTaxRate;
		protected internal DataGridViewTextBoxColumn Grid_column_Notes;
		protected internal DataGridViewTextBoxColumn Grid_colConContrCode;
		protected internal DataGridViewTextBoxColumn Grid_colConContrShname;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_ProcessId;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_16;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_17;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_18;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_19;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_20;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_21;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_22;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_23;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_24;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Grid_column_25;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_ConsolidationStateCode;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_ConsolidationBaseCode;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_ConsolidationType;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_RelatedCompanyCode;
		protected internal System.Windows.Forms.DataGridViewTextBoxColumn Col_RelatedCompanyCodeFromEntry;
		protected internal System.Windows.Forms.DataGridViewCheckBoxColumn Col_IsAutomaticTransaction;
		protected internal System.Windows.Forms.DataGridViewCheckBoxColumn Col_IsCorrection;
		private System.Windows.Forms.Splitter splitter1;
		public VarCom10.TVPanel FooterPanel;
		public VarCom10.TVLabel NbOfRowsLabel;
		public VarCom10.TVNumberField NbOfRowsField;
		public Burkovsky.Controls.TTntAction ShowAllocatedOpenItemsAction;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private VarCom10.SharedImageList1 sharedImageList11;
		/// <summary>
		/// Null until SetState is called. Every handler below that uses it checks it first.
		/// </summary>
		protected NomAccInfoTransactionEntryListState mState;
		/// <summary>
		/// Owns GridMenuStrip, sharedImageList11, BaseImageListSmall and ActionList1, which are
		/// passed this container when created, so Dispose releases them with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// InitializeExternalComponent must run second because it adds controls to DetailsTabSheet,
		/// which exists only after InitializeComponent has run.
		/// </summary>
		public TVNomAccInfoTransactionEntryListFrame(): base()
		{
			try
			{
				//This call is required by the designer.
				InitializeComponent();
				InitializeExternalComponent();
			}
			catch
			{
				// Disposes through this class's override, so the components go too, then rethrows
				// so the caller still sees the construction failure.
				Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Passing null again turns every state-backed handler back into a no-op. Calling it twice
		/// replaces the earlier state without further notice.
		/// </summary>
		public void SetState(NomAccInfoTransactionEntryListState state)
		{
			mState = state;
		}
		/// <summary>
		/// The null check matters when the constructor's catch calls Dispose after
		/// InitializeComponent failed before it created components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The column offsets line up with the Details tab layout: Left0 153, Left1 417 and Left2
		/// 602 are the x positions of CodeEdit, ToAmountNumberField and CurrencyBalanceNumberField.
		/// The panel sits at y 33 and is 69 high, so it ends at y 102, where the
		/// ReferenceNumberEdit row begins.
		/// </summary>
		private void InitializeExternalComponent()
		{
			VEnterDatePanel1 = new NomledgerComponents.TVEnterDatePanel();
			this.VEnterDatePanel1.Font = new System.Drawing.Font(@"Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
			CostUnitShortField1 = new CostingDialogs.CostUnitShortField();
			CostCentreBaseField1 = new CostingDialogs.CostCentreBaseField();
			this.VEnterDatePanel1.Left0 = 153;
			this.VEnterDatePanel1.Left1 = 417;
			this.VEnterDatePanel1.Left2 = 602;
			this.VEnterDatePanel1.Location = new System.Drawing.Point(0, 33);
			this.VEnterDatePanel1.Name = @"VEnterDatePanel1";
			this.VEnterDatePanel1.Size = new System.Drawing.Size(820, 69);
			this.VEnterDatePanel1.TabIndex = 2;
			this.VEnterDatePanel1.Width0 = 121;
			this.VEnterDatePanel1.Width1 = 121;
			this.VEnterDatePanel1.Width2 = 155;
			this.CostUnitShortField1.Bitmap = null;
			this.CostUnitShortField1.Font = new System.Drawing.Font(@"Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
			this.CostUnitShortField1.Location = new System.Drawing.Point(417, 171);
			this.CostUnitShortField1.MaxLength = 32767;
			this.CostUnitShortField1.Name = @"CostUnitShortField1";
			this.CostUnitShortField1.Required = false;
			this.CostUnitShortField1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitShortField1.Size = new System.Drawing.Size(121, 21);
			this.CostUnitShortField1.TabIndex = 12;
			this.CostCentreBaseField1.Bitmap = null;
			this.CostCentreBaseField1.Font = new System.Drawing.Font(@"Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) (0));
			this.CostCentreBaseField1.Location = new System.Drawing.Point(153, 171);
			this.CostCentreBaseField1.MaxLength = 32767;
			this.CostCentreBaseField1.Name = @"CostCentreBaseField1";
			this.CostCentreBaseField1.Required = false;
			this.CostCentreBaseField1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCentreBaseField1.Size = new System.Drawing.Size(121, 21);
			this.CostCentreBaseField1.TabIndex = 13;
			// Without these Add calls the three controls would be created but never shown. Cost
			// centre (x 153) and cost unit (x 417) sit at y 171, beside their labels at y 175.
			DetailsTabSheet.Controls.Add(VEnterDatePanel1);
			DetailsTabSheet.Controls.Add(CostUnitShortField1);
			DetailsTabSheet.Controls.Add(CostCentreBaseField1);
		}
		/// <summary>
		/// Layout is suspended, and the grid, action list and translator are put in
		/// ISupportInitialize, before any property is set. Both are undone only at the end, so
		/// layout runs once instead of after every change. Keep new settings inside that bracket.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNomAccInfoTransactionEntryListFrame));
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ApplicableTabSheet = new System.Windows.Forms.TabPage();
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.GridPanel = new VarCom10.TVPanel();
			this.Grid = new VWE.Framework.Base.Controls.DBGrid();
			this.Grid_colFinancialyear = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_0 = new VWE.Framework.Base.Controls.DBGridViewDateTimeColumn();
			this.Grid_column_1 = new VWE.Framework.Base.Controls.DBGridViewDateTimeColumn();
			this.Grid_column_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_sequencenumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_shortname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_6 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_column_7 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_column_Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_8 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_colSC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colAmountSC1 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_colSC2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colAmountSC2 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_colSC3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colAmountSC3 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_colSC4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colAmountSC4 = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_CostCentres = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_CostUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colTaxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colTaxRate = new VWE.Framework.Base.Controls.DBGridViewNumericColumn();
			this.Grid_column_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colConContrCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_colConContrShname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_ProcessId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_ConsolidationStateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_ConsolidationBaseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_ConsolidationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_RelatedCompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_RelatedCompanyCodeFromEntry = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_IsAutomaticTransaction = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Grid_column_TaxDate = new VWE.Framework.Base.Controls.DBGridViewDateTimeColumn();
			this.Col_IsCorrection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Grid_column_16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Grid_column_25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridMenuStrip = new VWE.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.FooterPanel = new VarCom10.TVPanel();
			this.NbOfRowsField = new VarCom10.TVNumberField();
			this.NbOfRowsLabel = new VarCom10.TVLabel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.DetailsTabSheet = new System.Windows.Forms.TabPage();
			this.CodeLabel = new VarCom10.TVLabel();
			this.BalanceLabel = new VarCom10.TVLabel();
			this.ReferenceNumberLabel = new VarCom10.TVLabel();
			this.ShowConsolTransEntryLabel = new VarCom10.TVLabel();
			this.ShowConsolTransEntryCheckBox = new VarCom10.TVCheckBox();
			this.FromAmountLabel = new VarCom10.TVLabel();
			this.ToAmountLabel = new VarCom10.TVLabel();
			this.CostCenterLabel = new VarCom10.TVLabel();
			this.CostUnitLabel = new VarCom10.TVLabel();
			this.DebitCreditLabel = new VarCom10.TVLabel();
			this.SequenceNumberVLabel = new VarCom10.TVLabel();
			this.JournalNoVLabel = new VarCom10.TVLabel();
			this.CodeEdit = new VarCom10.TVEdit();
			this.ShortNameEdit = new VarCom10.TVEdit();
			this.CurrencyComboBox = new VarCom10.TVComboBox();
			this.CurrencyBalanceNumberField = new VarCom10.TVNumberField();
			this.ReferenceNumberEdit = new VarCom10.TVEdit();
			this.FromAmountNumberField = new VarCom10.TVNumberField();
			this.ToAmountNumberField = new VarCom10.TVNumberField();
			this.DebitCreditComboBox = new VarCom10.TVComboBox();
			this.CurrencyTypeVComboBox = new VarCom10.TVComboBox();
			this.SequenceNumberEdit = new VarCom10.TVEdit();
			this.JournalNoEdit = new VarCom10.TVEdit();
			this.AnalysisTabSheet = new System.Windows.Forms.TabPage();
			this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.NotApplicableTabSheet = new System.Windows.Forms.TabPage();
			this.NotApplicablePanel = new VarCom10.TVPanel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.ShowAllocatedOpenItemsAction = new Burkovsky.Controls.TTntAction();
			this.CallArchiveAction = new Burkovsky.Controls.TTntAction();
			this.ActionCallNativeArchive = new Burkovsky.Controls.TTntAction();
			this.ReloadAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ApplicableTabSheet.SuspendLayout();
			this.Panel_Aligner.SuspendLayout();
			this.GridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.GridMenuStrip.SuspendLayout();
			this.FooterPanel.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DetailsTabSheet.SuspendLayout();
			this.AnalysisTabSheet.SuspendLayout();
			this.NotApplicableTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			//
			// VPageControlWithoutTabs1
			//
			this.VPageControlWithoutTabs1.ActivePage = this.ApplicableTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ApplicableTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.NotApplicableTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 0);
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(846, 555);
			this.VPageControlWithoutTabs1.TabIndex = 0;
			this.VPageControlWithoutTabs1.TabStop = false;
			this.ActionList1.SetAction(this.ApplicableTabSheet, null);
			//
			// ApplicableTabSheet
			//
			this.ApplicableTabSheet.Controls.Add(this.Panel_Aligner);
			this.ApplicableTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ApplicableTabSheet.Name = "ApplicableTabSheet";
			this.ApplicableTabSheet.Size = new System.Drawing.Size(838, 529);
			this.ApplicableTabSheet.TabIndex = 0;
			this.ApplicableTabSheet.Text = "ApplicableTabSheet";
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			//
			// Panel_Aligner
			//
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.GridPanel);
			this.Panel_Aligner.Controls.Add(this.splitter1);
			this.Panel_Aligner.Controls.Add(this.PageControl1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(838, 529);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			this.ActionList1.SetAction(this.GridPanel, null);
			//
			// GridPanel
			//
			this.GridPanel.Caption = null;
			this.GridPanel.Controls.Add(this.Grid);
			this.GridPanel.Controls.Add(this.FooterPanel);
			this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridPanel.Location = new System.Drawing.Point(0, 248);
			this.GridPanel.Name = "GridPanel";
			this.GridPanel.ShouldTranslate = true;
			this.GridPanel.Size = new System.Drawing.Size(838, 281);
			this.GridPanel.TabIndex = 1;
			this.GridPanel.Text = null;
			//
			// Grid
			//
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AllowUserToAddRows = false;
			this.Grid.AllowUserToDeleteRows = false;
			this.Grid.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_colFinancialyear,
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_sequencenumber,
            this.Grid_column_3,
            this.Grid_column_5,
            this.Grid_column_4,
            this.Grid_shortname,
            this.Grid_colBC,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_Currency,
            this.Grid_column_8,
            this.Grid_colSC1,
            this.Grid_colAmountSC1,
            this.Grid_colSC2,
            this.Grid_colAmountSC2,
            this.Grid_colSC3,
            this.Grid_colAmountSC3,
            this.Grid_colSC4,
            this.Grid_colAmountSC4,
            this.Grid_description,
            this.Grid_column_CostCentres,
            this.Grid_column_CostUnit,
            this.Grid_colTaxCode,
            this.Grid_colTaxRate,
            this.Grid_column_Notes,
            this.Grid_colConContrCode,
            this.Grid_colConContrShname,
            this.Col_ProcessId,
            this.Col_ConsolidationStateCode,
            this.Col_ConsolidationBaseCode,
            this.Col_ConsolidationType,
            this.Col_RelatedCompanyCode,
            this.Col_RelatedCompanyCodeFromEntry,
            this.Col_IsAutomaticTransaction,
            this.Grid_column_TaxDate,
            this.Col_IsCorrection,
            this.Grid_column_16,
            this.Grid_column_17,
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_22,
            this.Grid_column_23,
            this.Grid_column_24,
            this.Grid_column_25});
			this.Grid.ContextMenuStrip = this.GridMenuStrip;
			this.Grid.DetailHandled = false;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EnterPressed = false;
			this.Grid.IsUsedByMA = false;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.MultiSelect = false;
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.Size = new System.Drawing.Size(838, 258);
			this.Grid.TabIndex = 0;
			this.Grid.NeedSettingsInfo += new VWE.Framework.Base.Controls.DBGridSaveSettingsHandler(this.Grid_NeedSettingsInfo);
			this.Grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
			this.Grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Grid_CellValueNeeded);
			this.Grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_ColumnHeaderMouseClick);
			this.Grid.DoubleClick += new System.EventHandler(this.GridDblClick);
			//
			// Grid_colFinancialyear
			//
			this.Grid_colFinancialyear.HeaderText = "Financialyear";
			this.Grid_colFinancialyear.Name = "Grid_colFinancialyear";
			this.Grid_colFinancialyear.ReadOnly = true;
			this.Grid_colFinancialyear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colFinancialyear.Width = 55;
			//
			// Grid_column_0
			//
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Format = "d";
			this.Grid_column_0.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid_column_0.HeaderText = "Transaction Date";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_0.Width = 65;
			//
			// Grid_column_1
			//
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Format = "d";
			this.Grid_column_1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid_column_1.HeaderText = "Document Date";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_1.Width = 65;
			//
			// Grid_column_2
			//
			this.Grid_column_2.HeaderText = "Reference";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_2.Width = 60;
			//
			// Grid_sequencenumber
			//
			this.Grid_sequencenumber.HeaderText = "Sequence Number";
			this.Grid_sequencenumber.Name = "Grid_sequencenumber";
			this.Grid_sequencenumber.ReadOnly = true;
			this.Grid_sequencenumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_sequencenumber.Width = 60;
			//
			// Grid_column_3
			//
			this.Grid_column_3.HeaderText = "Type";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_3.Width = 55;
			//
			// Grid_column_5
			//
			this.Grid_column_5.HeaderText = "Journal Number";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.ReadOnly = true;
			this.Grid_column_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_5.Width = 59;
			//
			// Grid_column_4
			//
			this.Grid_column_4.HeaderText = "Account";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
			this.Grid_column_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_4.Width = 52;
			//
			// Grid_shortname
			//
			this.Grid_shortname.HeaderText = "Short Name";
			this.Grid_shortname.Name = "Grid_shortname";
			this.Grid_shortname.ReadOnly = true;
			this.Grid_shortname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_shortname.Width = 70;
			//
			// Grid_colBC
			//
			this.Grid_colBC.HeaderText = "BC";
			this.Grid_colBC.Name = "Grid_colBC";
			this.Grid_colBC.ReadOnly = true;
			this.Grid_colBC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colBC.Width = 30;
			//
			// Grid_column_6
			//
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_6.DefaultCellStyle = dataGridViewCellStyle4;
			this.Grid_column_6.HeaderText = "Debit BC";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.ReadOnly = true;
			this.Grid_column_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_6.Width = 70;
			//
			// Grid_column_7
			//
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_7.DefaultCellStyle = dataGridViewCellStyle5;
			this.Grid_column_7.HeaderText = "Credit BC";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.ReadOnly = true;
			this.Grid_column_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_7.Width = 70;
			//
			// Grid_column_Currency
			//
			this.Grid_column_Currency.HeaderText = "OC";
			this.Grid_column_Currency.Name = "Grid_column_Currency";
			this.Grid_column_Currency.ReadOnly = true;
			this.Grid_column_Currency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_Currency.Width = 30;
			//
			// Grid_column_8
			//
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_column_8.DefaultCellStyle = dataGridViewCellStyle6;
			this.Grid_column_8.HeaderText = "Entered Amount OC";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.ReadOnly = true;
			this.Grid_column_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_8.Width = 70;
			//
			// Grid_colSC1
			//
			this.Grid_colSC1.HeaderText = "SC1";
			this.Grid_colSC1.Name = "Grid_colSC1";
			this.Grid_colSC1.ReadOnly = true;
			this.Grid_colSC1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colSC1.Width = 30;
			//
			// Grid_colAmountSC1
			//
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_colAmountSC1.DefaultCellStyle = dataGridViewCellStyle7;
			this.Grid_colAmountSC1.HeaderText = "Amount SC1";
			this.Grid_colAmountSC1.Name = "Grid_colAmountSC1";
			this.Grid_colAmountSC1.ReadOnly = true;
			this.Grid_colAmountSC1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colAmountSC1.Width = 70;
			//
			// Grid_colSC2
			//
			this.Grid_colSC2.HeaderText = "SC2";
			this.Grid_colSC2.Name = "Grid_colSC2";
			this.Grid_colSC2.ReadOnly = true;
			this.Grid_colSC2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colSC2.Width = 30;
			//
			// Grid_colAmountSC2
			//
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_colAmountSC2.DefaultCellStyle = dataGridViewCellStyle8;
			this.Grid_colAmountSC2.HeaderText = "Amount SC2";
			this.Grid_colAmountSC2.Name = "Grid_colAmountSC2";
			this.Grid_colAmountSC2.ReadOnly = true;
			this.Grid_colAmountSC2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colAmountSC2.Width = 70;
			//
			// Grid_colSC3
			//
			this.Grid_colSC3.HeaderText = "SC3";
			this.Grid_colSC3.Name = "Grid_colSC3";
			this.Grid_colSC3.ReadOnly = true;
			this.Grid_colSC3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colSC3.Width = 30;
			//
			// Grid_colAmountSC3
			//
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_colAmountSC3.DefaultCellStyle = dataGridViewCellStyle9;
			this.Grid_colAmountSC3.HeaderText = "Amount SC3";
			this.Grid_colAmountSC3.Name = "Grid_colAmountSC3";
			this.Grid_colAmountSC3.ReadOnly = true;
			this.Grid_colAmountSC3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colAmountSC3.Width = 70;
			//
			// Grid_colSC4
			//
			this.Grid_colSC4.HeaderText = "SC4";
			this.Grid_colSC4.Name = "Grid_colSC4";
			this.Grid_colSC4.ReadOnly = true;
			this.Grid_colSC4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colSC4.Width = 30;
			//
			// Grid_colAmountSC4
			//
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_colAmountSC4.DefaultCellStyle = dataGridViewCellStyle10;
			this.Grid_colAmountSC4.HeaderText = "Amount SC4";
			this.Grid_colAmountSC4.Name = "Grid_colAmountSC4";
			this.Grid_colAmountSC4.ReadOnly = true;
			this.Grid_colAmountSC4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colAmountSC4.Width = 70;
			//
			// Grid_description
			//
			this.Grid_description.HeaderText = "Description";
			this.Grid_description.Name = "Grid_description";
			this.Grid_description.ReadOnly = true;
			this.Grid_description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_description.Width = 64;
			//
			// Grid_column_CostCentres
			//
			this.Grid_column_CostCentres.HeaderText = "Cost Centre";
			this.Grid_column_CostCentres.Name = "Grid_column_CostCentres";
			this.Grid_column_CostCentres.ReadOnly = true;
			this.Grid_column_CostCentres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_CostCentres.Width = 64;
			//
			// Grid_column_CostUnit
			//
			this.Grid_column_CostUnit.HeaderText = "Cost Unit";
			this.Grid_column_CostUnit.Name = "Grid_column_CostUnit";
			this.Grid_column_CostUnit.ReadOnly = true;
			this.Grid_column_CostUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_CostUnit.Width = 64;
			//
			// Grid_colTaxCode
			//
			this.Grid_colTaxCode.HeaderText = "Tax Code";
			this.Grid_colTaxCode.Name = "Grid_colTaxCode";
			this.Grid_colTaxCode.ReadOnly = true;
			this.Grid_colTaxCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colTaxCode.Width = 55;
			//
			// Grid_colTaxRate
			//
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Grid_colTaxRate.DefaultCellStyle = dataGridViewCellStyle11;
			this.Grid_colTaxRate.HeaderText = "Tax Rate";
			this.Grid_colTaxRate.Name = "Grid_colTaxRate";
			this.Grid_colTaxRate.ReadOnly = true;
			this.Grid_colTaxRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colTaxRate.Width = 55;
			//
			// Grid_column_Notes
			//
			this.Grid_column_Notes.HeaderText = "Notes";
			this.Grid_column_Notes.Name = "Grid_column_Notes";
			this.Grid_column_Notes.ReadOnly = true;
			this.Grid_column_Notes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_Notes.Width = 64;
			//
			// Grid_colConContrCode
			//
			this.Grid_colConContrCode.HeaderText = "Contra Control Account Code";
			this.Grid_colConContrCode.Name = "Grid_colConContrCode";
			this.Grid_colConContrCode.ReadOnly = true;
			this.Grid_colConContrCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colConContrCode.Width = 64;
			//
			// Grid_colConContrShname
			//
			this.Grid_colConContrShname.HeaderText = "Contra Control Account Shortname";
			this.Grid_colConContrShname.Name = "Grid_colConContrShname";
			this.Grid_colConContrShname.ReadOnly = true;
			this.Grid_colConContrShname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_colConContrShname.Width = 64;
			//
			// Col_ProcessId
			//
			this.Col_ProcessId.HeaderText = "Process Id";
			this.Col_ProcessId.Name = "Col_ProcessId";
			this.Col_ProcessId.ReadOnly = true;
			this.Col_ProcessId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_ProcessId.Width = 64;
			//
			// Col_ConsolidationStateCode
			//
			this.Col_ConsolidationStateCode.HeaderText = "ConsolidationStateCode";
			this.Col_ConsolidationStateCode.Name = "Col_ConsolidationStateCode";
			this.Col_ConsolidationStateCode.ReadOnly = true;
			this.Col_ConsolidationStateCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_ConsolidationStateCode.Width = 64;
			//
			// Col_ConsolidationBaseCode
			//
			this.Col_ConsolidationBaseCode.HeaderText = "ConsolidationBaseCode";
			this.Col_ConsolidationBaseCode.Name = "Col_ConsolidationBaseCode";
			this.Col_ConsolidationBaseCode.ReadOnly = true;
			this.Col_ConsolidationBaseCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_ConsolidationBaseCode.Width = 64;
			//
			// Col_ConsolidationType
			//
			this.Col_ConsolidationType.HeaderText = "ConsolidationType";
			this.Col_ConsolidationType.Name = "Col_ConsolidationType";
			this.Col_ConsolidationType.ReadOnly = true;
			this.Col_ConsolidationType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_ConsolidationType.Width = 64;
			//
			// Col_RelatedCompanyCode
			//
			this.Col_RelatedCompanyCode.HeaderText = "RelatedCompanyCode";
			this.Col_RelatedCompanyCode.Name = "Col_RelatedCompanyCode";
			this.Col_RelatedCompanyCode.ReadOnly = true;
			this.Col_RelatedCompanyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_RelatedCompanyCode.Width = 64;
			//
			// Col_RelatedCompanyCodeFromEntry
			//
			this.Col_RelatedCompanyCodeFromEntry.HeaderText = "RelatedCompanyCodeFromEntry";
			this.Col_RelatedCompanyCodeFromEntry.Name = "Col_RelatedCompanyCodeFromEntry";
			this.Col_RelatedCompanyCodeFromEntry.ReadOnly = true;
			this.Col_RelatedCompanyCodeFromEntry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_RelatedCompanyCodeFromEntry.Width = 64;
			//
			// Col_IsAutomaticTransaction
			//
			this.Col_IsAutomaticTransaction.HeaderText = "IsAutomaticTransaction";
			this.Col_IsAutomaticTransaction.Name = "Col_IsAutomaticTransaction";
			this.Col_IsAutomaticTransaction.ReadOnly = true;
			this.Col_IsAutomaticTransaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_IsAutomaticTransaction.Width = 64;
			//
			// Grid_column_TaxDate
			//
			this.Grid_column_TaxDate.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid_column_TaxDate.HeaderText = "Tax Date";
			this.Grid_column_TaxDate.Name = "Grid_column_TaxDate";
			this.Grid_column_TaxDate.ReadOnly = true;
			this.Grid_column_TaxDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_TaxDate.Width = 65;
			//
			// Col_IsCorrection
			//
			this.Col_IsCorrection.HeaderText = "IsCorrection";
			this.Col_IsCorrection.Name = "Col_IsCorrection";
			this.Col_IsCorrection.ReadOnly = true;
			this.Col_IsCorrection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Col_IsCorrection.Width = 64;
			//
			// Grid_column_16
			//
			this.Grid_column_16.HeaderText = "Analysis Code 1";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.ReadOnly = true;
			this.Grid_column_16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_16.Width = 64;
			//
			// Grid_column_17
			//
			this.Grid_column_17.HeaderText = "Analysis Code 2";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.ReadOnly = true;
			this.Grid_column_17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_17.Width = 64;
			//
			// Grid_column_18
			//
			this.Grid_column_18.HeaderText = "Analysis Code 3";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.ReadOnly = true;
			this.Grid_column_18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_18.Width = 64;
			//
			// Grid_column_19
			//
			this.Grid_column_19.HeaderText = "Analysis Code 4";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.ReadOnly = true;
			this.Grid_column_19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_19.Width = 64;
			//
			// Grid_column_20
			//
			this.Grid_column_20.HeaderText = "Analysis Code 5";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.ReadOnly = true;
			this.Grid_column_20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_20.Width = 64;
			//
			// Grid_column_21
			//
			this.Grid_column_21.HeaderText = "Analysis Code 6";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.ReadOnly = true;
			this.Grid_column_21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_21.Width = 64;
			//
			// Grid_column_22
			//
			this.Grid_column_22.HeaderText = "Analysis Code 7";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.ReadOnly = true;
			this.Grid_column_22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_22.Width = 64;
			//
			// Grid_column_23
			//
			this.Grid_column_23.HeaderText = "Analysis Code 8";
			this.Grid_column_23.Name = "Grid_column_23";
			this.Grid_column_23.ReadOnly = true;
			this.Grid_column_23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_23.Width = 64;
			//
			// Grid_column_24
			//
			this.Grid_column_24.HeaderText = "Analysis Code 9";
			this.Grid_column_24.Name = "Grid_column_24";
			this.Grid_column_24.ReadOnly = true;
			this.Grid_column_24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Grid_column_24.Width = 64;
			//
			// Grid_column_25
			//
			this.Grid_column_25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_25.HeaderText = "Analysis Code 10";
			this.Grid_column_25.Name = "Grid_column_25";
			this.Grid_column_25.ReadOnly = true;
			this.Grid_column_25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			//
			// GridMenuStrip
			//
			this.GridMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
			this.GridMenuStrip.Name = "ECSalesJournalGridMenuStrip";
			this.GridMenuStrip.Size = new System.Drawing.Size(245, 186);
			//
			// toolStripMenuItem1
			//
			this.ActionList1.SetAction(this.toolStripMenuItem1, this.DetailAction);
			this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem1.Text = "Detail";
			//
			// toolStripMenuItem2
			//
			this.ActionList1.SetAction(this.toolStripMenuItem2, this.ShowAllocatedOpenItemsAction);
			this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 22);
			this.toolStripMenuItem2.Text = "Show Allocated Open Item";
			this.ActionList1.SetAction(this.FooterPanel, null);
			//
			// FooterPanel
			//
			this.FooterPanel.Caption = null;
			this.FooterPanel.Controls.Add(this.NbOfRowsField);
			this.FooterPanel.Controls.Add(this.NbOfRowsLabel);
			this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FooterPanel.Location = new System.Drawing.Point(0, 258);
			this.FooterPanel.Name = "FooterPanel";
			this.FooterPanel.ShouldTranslate = true;
			this.FooterPanel.Size = new System.Drawing.Size(838, 23);
			this.FooterPanel.TabIndex = 1;
			this.FooterPanel.Text = null;
			//
			// NbOfRowsField
			//
			this.NbOfRowsField.DecimalPlaces = 0;
			this.NbOfRowsField.EmptyValueAllowed = false;
			this.NbOfRowsField.Enabled = false;
			this.NbOfRowsField.IntegerOnly = true;
			this.NbOfRowsField.Location = new System.Drawing.Point(161, 1);
			this.NbOfRowsField.MinDigits = 0;
			this.NbOfRowsField.Name = "NbOfRowsField";
			this.NbOfRowsField.Required = false;
			this.NbOfRowsField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NbOfRowsField.ShowThousandSeparator = true;
			this.NbOfRowsField.ShowZero = true;
			this.NbOfRowsField.Size = new System.Drawing.Size(100, 21);
			this.NbOfRowsField.TabIndex = 1;
			this.NbOfRowsField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// NbOfRowsLabel
			//
			this.NbOfRowsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NbOfRowsLabel.AutoTruncate = false;
			this.NbOfRowsLabel.BackColor = System.Drawing.Color.Transparent;
			this.NbOfRowsLabel.CheckBox = null;
			this.NbOfRowsLabel.FocusControl = null;
			this.NbOfRowsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NbOfRowsLabel.Location = new System.Drawing.Point(72, 6);
			this.NbOfRowsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NbOfRowsLabel.Name = "NbOfRowsLabel";
			this.NbOfRowsLabel.Size = new System.Drawing.Size(83, 13);
			this.NbOfRowsLabel.TabIndex = 0;
			this.NbOfRowsLabel.Text = "Number of rows";
			this.NbOfRowsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// splitter1
			//
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 245);
			this.splitter1.MinSize = 60;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(838, 3);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			this.splitter1.DoubleClick += new System.EventHandler(this.Splitter1_DoubleClick);
			//
			// PageControl1
			//
			this.PageControl1.ActivePage = this.DetailsTabSheet;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.DetailsTabSheet);
			this.PageControl1.Controls.Add(this.AnalysisTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(838, 245);
			this.PageControl1.TabIndex = 0;
			this.ActionList1.SetAction(this.DetailsTabSheet, null);
			//
			// DetailsTabSheet
			//
			this.DetailsTabSheet.AutoScroll = true;
			this.DetailsTabSheet.Controls.Add(this.CodeLabel);
			this.DetailsTabSheet.Controls.Add(this.BalanceLabel);
			this.DetailsTabSheet.Controls.Add(this.ReferenceNumberLabel);
			this.DetailsTabSheet.Controls.Add(this.ShowConsolTransEntryLabel);
			this.DetailsTabSheet.Controls.Add(this.ShowConsolTransEntryCheckBox);
			this.DetailsTabSheet.Controls.Add(this.FromAmountLabel);
			this.DetailsTabSheet.Controls.Add(this.ToAmountLabel);
			this.DetailsTabSheet.Controls.Add(this.CostCenterLabel);
			this.DetailsTabSheet.Controls.Add(this.CostUnitLabel);
			this.DetailsTabSheet.Controls.Add(this.DebitCreditLabel);
			this.DetailsTabSheet.Controls.Add(this.SequenceNumberVLabel);
			this.DetailsTabSheet.Controls.Add(this.JournalNoVLabel);
			this.DetailsTabSheet.Controls.Add(this.CodeEdit);
			this.DetailsTabSheet.Controls.Add(this.ShortNameEdit);
			this.DetailsTabSheet.Controls.Add(this.CurrencyComboBox);
			this.DetailsTabSheet.Controls.Add(this.CurrencyBalanceNumberField);
			this.DetailsTabSheet.Controls.Add(this.ReferenceNumberEdit);
			this.DetailsTabSheet.Controls.Add(this.FromAmountNumberField);
			this.DetailsTabSheet.Controls.Add(this.ToAmountNumberField);
			this.DetailsTabSheet.Controls.Add(this.DebitCreditComboBox);
			this.DetailsTabSheet.Controls.Add(this.CurrencyTypeVComboBox);
			this.DetailsTabSheet.Controls.Add(this.SequenceNumberEdit);
			this.DetailsTabSheet.Controls.Add(this.JournalNoEdit);
			this.DetailsTabSheet.ImageIndex = 13;
			this.DetailsTabSheet.Location = new System.Drawing.Point(4, 23);
			this.DetailsTabSheet.Name = "DetailsTabSheet";
			this.DetailsTabSheet.Size = new System.Drawing.Size(830, 218);
			this.DetailsTabSheet.TabIndex = 0;
			this.DetailsTabSheet.Text = "Details";
			//
			// CodeLabel
			//
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(119, 14);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(32, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// BalanceLabel
			//
			this.BalanceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BalanceLabel.AutoTruncate = false;
			this.BalanceLabel.BackColor = System.Drawing.Color.Transparent;
			this.BalanceLabel.CheckBox = null;
			this.BalanceLabel.FocusControl = null;
			this.BalanceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BalanceLabel.Location = new System.Drawing.Point(557, 14);
			this.BalanceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BalanceLabel.Name = "BalanceLabel";
			this.BalanceLabel.Size = new System.Drawing.Size(44, 13);
			this.BalanceLabel.TabIndex = 1;
			this.BalanceLabel.Text = "Balance";
			this.BalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ReferenceNumberLabel
			//
			this.ReferenceNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNumberLabel.AutoTruncate = false;
			this.ReferenceNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceNumberLabel.CheckBox = null;
			this.ReferenceNumberLabel.FocusControl = null;
			this.ReferenceNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferenceNumberLabel.Location = new System.Drawing.Point(55, 106);
			this.ReferenceNumberLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReferenceNumberLabel.Name = "ReferenceNumberLabel";
			this.ReferenceNumberLabel.Size = new System.Drawing.Size(97, 13);
			this.ReferenceNumberLabel.TabIndex = 2;
			this.ReferenceNumberLabel.Text = "Reference Number";
			this.ReferenceNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ShowConsolTransEntryLabel
			//
			this.ShowConsolTransEntryLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShowConsolTransEntryLabel.AutoTruncate = false;
			this.ShowConsolTransEntryLabel.BackColor = System.Drawing.Color.Transparent;
			this.ShowConsolTransEntryLabel.CheckBox = this.ShowConsolTransEntryCheckBox;
			this.ShowConsolTransEntryLabel.FocusControl = null;
			this.ShowConsolTransEntryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowConsolTransEntryLabel.Location = new System.Drawing.Point(15, 198);
			this.ShowConsolTransEntryLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShowConsolTransEntryLabel.Name = "ShowConsolTransEntryLabel";
			this.ShowConsolTransEntryLabel.Size = new System.Drawing.Size(136, 13);
			this.ShowConsolTransEntryLabel.TabIndex = 6;
			this.ShowConsolTransEntryLabel.Text = "Show Consolidation Entries";
			this.ShowConsolTransEntryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ShowConsolTransEntryCheckBox
			//
			this.ActionList1.SetAction(this.ShowConsolTransEntryCheckBox, null);
			this.ShowConsolTransEntryCheckBox.Location = new System.Drawing.Point(153, 198);
			this.ShowConsolTransEntryCheckBox.Name = "ShowConsolTransEntryCheckBox";
			this.ShowConsolTransEntryCheckBox.Size = new System.Drawing.Size(31, 17);
			this.ShowConsolTransEntryCheckBox.TabIndex = 13;
			this.ShowConsolTransEntryCheckBox.VLabel = this.ShowConsolTransEntryLabel;
			this.ShowConsolTransEntryCheckBox.Click += new System.EventHandler(this.ShowConsolTransEntryCheckBox_Click);
			//
			// FromAmountLabel
			//
			this.FromAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromAmountLabel.AutoTruncate = false;
			this.FromAmountLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromAmountLabel.CheckBox = null;
			this.FromAmountLabel.FocusControl = null;
			this.FromAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromAmountLabel.Location = new System.Drawing.Point(81, 152);
			this.FromAmountLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromAmountLabel.Name = "FromAmountLabel";
			this.FromAmountLabel.Size = new System.Drawing.Size(71, 13);
			this.FromAmountLabel.TabIndex = 3;
			this.FromAmountLabel.Text = "From Amount";
			this.FromAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ToAmountLabel
			//
			this.ToAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToAmountLabel.AutoTruncate = false;
			this.ToAmountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ToAmountLabel.CheckBox = null;
			this.ToAmountLabel.FocusControl = null;
			this.ToAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToAmountLabel.Location = new System.Drawing.Point(357, 152);
			this.ToAmountLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToAmountLabel.Name = "ToAmountLabel";
			this.ToAmountLabel.Size = new System.Drawing.Size(59, 13);
			this.ToAmountLabel.TabIndex = 4;
			this.ToAmountLabel.Text = "To Amount";
			this.ToAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CostCenterLabel
			//
			this.CostCenterLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostCenterLabel.AutoTruncate = false;
			this.CostCenterLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostCenterLabel.CheckBox = null;
			this.CostCenterLabel.FocusControl = null;
			this.CostCenterLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CostCenterLabel.Location = new System.Drawing.Point(87, 175);
			this.CostCenterLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CostCenterLabel.Name = "CostCenterLabel";
			this.CostCenterLabel.Size = new System.Drawing.Size(65, 13);
			this.CostCenterLabel.TabIndex = 5;
			this.CostCenterLabel.Text = "Cost Center";
			this.CostCenterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CostUnitLabel
			//
			this.CostUnitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostUnitLabel.AutoTruncate = false;
			this.CostUnitLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostUnitLabel.CheckBox = null;
			this.CostUnitLabel.FocusControl = null;
			this.CostUnitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CostUnitLabel.Location = new System.Drawing.Point(365, 175);
			this.CostUnitLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CostUnitLabel.Name = "CostUnitLabel";
			this.CostUnitLabel.Size = new System.Drawing.Size(51, 13);
			this.CostUnitLabel.TabIndex = 6;
			this.CostUnitLabel.Text = "Cost Unit";
			this.CostUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DebitCreditLabel
			//
			this.DebitCreditLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DebitCreditLabel.AutoTruncate = false;
			this.DebitCreditLabel.BackColor = System.Drawing.Color.Transparent;
			this.DebitCreditLabel.CheckBox = null;
			this.DebitCreditLabel.FocusControl = null;
			this.DebitCreditLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DebitCreditLabel.Location = new System.Drawing.Point(86, 129);
			this.DebitCreditLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DebitCreditLabel.Name = "DebitCreditLabel";
			this.DebitCreditLabel.Size = new System.Drawing.Size(65, 13);
			this.DebitCreditLabel.TabIndex = 7;
			this.DebitCreditLabel.Text = "Debit/Credit";
			this.DebitCreditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// SequenceNumberVLabel
			//
			this.SequenceNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberVLabel.AutoTruncate = false;
			this.SequenceNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SequenceNumberVLabel.CheckBox = null;
			this.SequenceNumberVLabel.FocusControl = null;
			this.SequenceNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SequenceNumberVLabel.Location = new System.Drawing.Point(322, 106);
			this.SequenceNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SequenceNumberVLabel.Name = "SequenceNumberVLabel";
			this.SequenceNumberVLabel.Size = new System.Drawing.Size(94, 13);
			this.SequenceNumberVLabel.TabIndex = 8;
			this.SequenceNumberVLabel.Text = "Sequence Number";
			this.SequenceNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// JournalNoVLabel
			//
			this.JournalNoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.JournalNoVLabel.AutoTruncate = false;
			this.JournalNoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.JournalNoVLabel.CheckBox = null;
			this.JournalNoVLabel.FocusControl = null;
			this.JournalNoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.JournalNoVLabel.Location = new System.Drawing.Point(334, 129);
			this.JournalNoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.JournalNoVLabel.Name = "JournalNoVLabel";
			this.JournalNoVLabel.Size = new System.Drawing.Size(82, 13);
			this.JournalNoVLabel.TabIndex = 9;
			this.JournalNoVLabel.Text = "Journal Number";
			this.JournalNoVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CodeEdit
			//
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new System.Drawing.Point(153, 10);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.ReadOnly = true;
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(120, 21);
			this.CodeEdit.TabIndex = 0;
			//
			// ShortNameEdit
			//
			this.ShortNameEdit.Enabled = false;
			this.ShortNameEdit.Location = new System.Drawing.Point(276, 10);
			this.ShortNameEdit.Name = "ShortNameEdit";
			this.ShortNameEdit.ReadOnly = true;
			this.ShortNameEdit.Required = false;
			this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortNameEdit.Size = new System.Drawing.Size(262, 21);
			this.ShortNameEdit.TabIndex = 1;
			//
			// CurrencyComboBox
			//
			this.CurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CurrencyComboBox.Delimiter = '|';
			this.CurrencyComboBox.DropDownColumns = 1;
			this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CurrencyComboBox.ItemHeight = 13;
			this.CurrencyComboBox.ItemIndex = -1;
			this.CurrencyComboBox.LicenseCode = null;
			this.CurrencyComboBox.Location = new System.Drawing.Point(757, 10);
			this.CurrencyComboBox.Name = "CurrencyComboBox";
			this.CurrencyComboBox.OldIndex = 0;
			this.CurrencyComboBox.Required = false;
			this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyComboBox.Size = new System.Drawing.Size(54, 21);
			this.CurrencyComboBox.TabIndex = 4;
			this.CurrencyComboBox.VItems = null;
			this.CurrencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyComboBoxChange);
			//
			// CurrencyBalanceNumberField
			//
			this.CurrencyBalanceNumberField.DecimalPlaces = 2;
			this.CurrencyBalanceNumberField.EmptyValueAllowed = false;
			this.CurrencyBalanceNumberField.Enabled = false;
			this.CurrencyBalanceNumberField.IntegerOnly = false;
			this.CurrencyBalanceNumberField.Location = new System.Drawing.Point(602, 10);
			this.CurrencyBalanceNumberField.MinDigits = 0;
			this.CurrencyBalanceNumberField.Name = "CurrencyBalanceNumberField";
			this.CurrencyBalanceNumberField.Required = false;
			this.CurrencyBalanceNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyBalanceNumberField.ShowThousandSeparator = true;
			this.CurrencyBalanceNumberField.ShowZero = false;
			this.CurrencyBalanceNumberField.Size = new System.Drawing.Size(103, 21);
			this.CurrencyBalanceNumberField.TabIndex = 5;
			this.CurrencyBalanceNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ReferenceNumberEdit
			//
			this.ReferenceNumberEdit.Location = new System.Drawing.Point(153, 102);
			this.ReferenceNumberEdit.Name = "ReferenceNumberEdit";
			this.ReferenceNumberEdit.Required = false;
			this.ReferenceNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNumberEdit.Size = new System.Drawing.Size(120, 21);
			this.ReferenceNumberEdit.TabIndex = 6;
			//
			// FromAmountNumberField
			//
			this.FromAmountNumberField.DecimalPlaces = 2;
			this.FromAmountNumberField.EmptyValueAllowed = false;
			this.FromAmountNumberField.IntegerOnly = false;
			this.FromAmountNumberField.Location = new System.Drawing.Point(153, 148);
			this.FromAmountNumberField.MinDigits = 0;
			this.FromAmountNumberField.Name = "FromAmountNumberField";
			this.FromAmountNumberField.Required = false;
			this.FromAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromAmountNumberField.ShowThousandSeparator = true;
			this.FromAmountNumberField.ShowZero = false;
			this.FromAmountNumberField.Size = new System.Drawing.Size(120, 21);
			this.FromAmountNumberField.TabIndex = 10;
			this.FromAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ToAmountNumberField
			//
			this.ToAmountNumberField.DecimalPlaces = 2;
			this.ToAmountNumberField.EmptyValueAllowed = false;
			this.ToAmountNumberField.IntegerOnly = false;
			this.ToAmountNumberField.Location = new System.Drawing.Point(417, 148);
			this.ToAmountNumberField.MinDigits = 0;
			this.ToAmountNumberField.Name = "ToAmountNumberField";
			this.ToAmountNumberField.Required = false;
			this.ToAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToAmountNumberField.ShowThousandSeparator = true;
			this.ToAmountNumberField.ShowZero = false;
			this.ToAmountNumberField.Size = new System.Drawing.Size(120, 21);
			this.ToAmountNumberField.TabIndex = 11;
			this.ToAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// DebitCreditComboBox
			//
			this.DebitCreditComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DebitCreditComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DebitCreditComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DebitCreditComboBox.Delimiter = '|';
			this.DebitCreditComboBox.DropDownColumns = 1;
			this.DebitCreditComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DebitCreditComboBox.ItemHeight = 13;
			this.DebitCreditComboBox.ItemIndex = -1;
			this.DebitCreditComboBox.LicenseCode = null;
			this.DebitCreditComboBox.Location = new System.Drawing.Point(153, 125);
			this.DebitCreditComboBox.Name = "DebitCreditComboBox";
			this.DebitCreditComboBox.OldIndex = 0;
			this.DebitCreditComboBox.Required = false;
			this.DebitCreditComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DebitCreditComboBox.Size = new System.Drawing.Size(120, 21);
			this.DebitCreditComboBox.TabIndex = 8;
			this.DebitCreditComboBox.VItems = null;
			//
			// CurrencyTypeVComboBox
			//
			this.CurrencyTypeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CurrencyTypeVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CurrencyTypeVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CurrencyTypeVComboBox.Delimiter = '|';
			this.CurrencyTypeVComboBox.DropDownColumns = 1;
			this.CurrencyTypeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CurrencyTypeVComboBox.ItemHeight = 13;
			this.CurrencyTypeVComboBox.ItemIndex = -1;
			this.CurrencyTypeVComboBox.LicenseCode = null;
			this.CurrencyTypeVComboBox.Location = new System.Drawing.Point(706, 10);
			this.CurrencyTypeVComboBox.Name = "CurrencyTypeVComboBox";
			this.CurrencyTypeVComboBox.OldIndex = 0;
			this.CurrencyTypeVComboBox.Required = false;
			this.CurrencyTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyTypeVComboBox.Size = new System.Drawing.Size(51, 21);
			this.CurrencyTypeVComboBox.TabIndex = 3;
			this.CurrencyTypeVComboBox.VItems = null;
			this.CurrencyTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyTypeVComboBoxChange);
			//
			// SequenceNumberEdit
			//
			this.SequenceNumberEdit.Location = new System.Drawing.Point(417, 102);
			this.SequenceNumberEdit.Name = "SequenceNumberEdit";
			this.SequenceNumberEdit.Required = false;
			this.SequenceNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SequenceNumberEdit.Size = new System.Drawing.Size(120, 21);
			this.SequenceNumberEdit.TabIndex = 7;
			//
			// JournalNoEdit
			//
			this.JournalNoEdit.Location = new System.Drawing.Point(417, 125);
			this.JournalNoEdit.Name = "JournalNoEdit";
			this.JournalNoEdit.Required = false;
			this.JournalNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.JournalNoEdit.Size = new System.Drawing.Size(120, 21);
			this.JournalNoEdit.TabIndex = 9;
			this.ActionList1.SetAction(this.AnalysisTabSheet, null);
			//
			// AnalysisTabSheet
			//
			this.AnalysisTabSheet.AutoScroll = true;
			this.AnalysisTabSheet.Controls.Add(this.AnalysisFilterPanel1);
			this.AnalysisTabSheet.ImageIndex = 13;
			this.AnalysisTabSheet.Location = new System.Drawing.Point(4, 23);
			this.AnalysisTabSheet.Name = "AnalysisTabSheet";
			this.AnalysisTabSheet.Size = new System.Drawing.Size(830, 218);
			this.AnalysisTabSheet.TabIndex = 1;
			this.AnalysisTabSheet.Text = "Analysis Codes";
			//
			// AnalysisFilterPanel1
			//
			this.AnalysisFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnalysisFilterPanel1.Location = new System.Drawing.Point(10, 10);
			this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
			this.AnalysisFilterPanel1.Size = new System.Drawing.Size(280, 176);
			this.AnalysisFilterPanel1.TabIndex = 0;
			//
			// NotApplicableTabSheet
			//
			this.ActionList1.SetAction(this.NotApplicableTabSheet, null);
			this.NotApplicableTabSheet.Controls.Add(this.NotApplicablePanel);
			this.NotApplicableTabSheet.ImageIndex = 1;
			this.NotApplicableTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NotApplicableTabSheet.Name = "NotApplicableTabSheet";
			this.NotApplicableTabSheet.Size = new System.Drawing.Size(838, 529);
			this.NotApplicableTabSheet.TabIndex = 1;
			this.NotApplicableTabSheet.Text = "NotApplicableTabSheet";
			this.ActionList1.SetAction(this.NotApplicablePanel, null);
			//
			// NotApplicablePanel
			//
			this.NotApplicablePanel.Caption = null;
			this.NotApplicablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NotApplicablePanel.Location = new System.Drawing.Point(0, 0);
			this.NotApplicablePanel.Name = "NotApplicablePanel";
			this.NotApplicablePanel.ShouldTranslate = true;
			this.NotApplicablePanel.Size = new System.Drawing.Size(838, 529);
			this.NotApplicablePanel.TabIndex = 0;
			this.NotApplicablePanel.Text = null;
			//
			// ActionList1
			//
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.CallArchiveAction);
			this.ActionList1.Actions.Add(this.ActionCallNativeArchive);
			this.ActionList1.Actions.Add(this.ReloadAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.ShowAllocatedOpenItemsAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(464, 48);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			//
			// DetailAction
			//
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			//
			// ShowAllocatedOpenItemsAction
			//
			this.ShowAllocatedOpenItemsAction.Category = "";
			this.ShowAllocatedOpenItemsAction.Checked = false;
			this.ShowAllocatedOpenItemsAction.ID = "ShowAllocatedOpenItemsAction";
			this.ShowAllocatedOpenItemsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ShowAllocatedOpenItemsAction.Text = "Show Allocated Open Item";
			this.ShowAllocatedOpenItemsAction.ToolTipText = "";
			this.ShowAllocatedOpenItemsAction.Execute += new System.EventHandler(this.ShowAllocatedOpenItemsAction_Execute);
			//
			// CallArchiveAction
			//
			this.CallArchiveAction.Category = "";
			this.CallArchiveAction.Checked = false;
			this.CallArchiveAction.ID = "CallArchiveAction";
			this.CallArchiveAction.ImageIndex = 65;
			this.CallArchiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CallArchiveAction.Text = "Archive";
			this.CallArchiveAction.ToolTipText = "Archivierten Beleg anzeigen";
			this.CallArchiveAction.Execute += new System.EventHandler(this.CallArchiveActionExecute);
			//
			// ActionCallNativeArchive
			//
			this.ActionCallNativeArchive.Category = "";
			this.ActionCallNativeArchive.Checked = false;
			this.ActionCallNativeArchive.ID = "ActionCallNativeArchive";
			this.ActionCallNativeArchive.ImageIndex = 38;
			this.ActionCallNativeArchive.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ActionCallNativeArchive.Text = "Archivierten Beleg anzeigen (Standardarchiv";
			this.ActionCallNativeArchive.ToolTipText = "Archivierten Beleg anzeigen (Standardarchiv";
			this.ActionCallNativeArchive.Execute += new System.EventHandler(this.ActionCallNativeArchiveExecute);
			//
			// ReloadAction
			//
			this.ReloadAction.Category = "";
			this.ReloadAction.Checked = false;
			this.ReloadAction.ID = "ReloadAction";
			this.ReloadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ReloadAction.Text = "Reload";
			this.ReloadAction.ToolTipText = "";
			this.ReloadAction.Execute += new System.EventHandler(this.ReloadActionExecute);
			//
			// VTranslator1
			//
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(512, 48);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "NLAccountInfo";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			//
			// TVNomAccInfoTransactionEntryListFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVNomAccInfoTransactionEntryListFrame";
			this.Size = new System.Drawing.Size(846, 555);
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ApplicableTabSheet.ResumeLayout(false);
			this.Panel_Aligner.ResumeLayout(false);
			this.GridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.GridMenuStrip.ResumeLayout(false);
			this.FooterPanel.ResumeLayout(false);
			this.FooterPanel.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.DetailsTabSheet.ResumeLayout(false);
			this.DetailsTabSheet.PerformLayout();
			this.AnalysisTabSheet.ResumeLayout(false);
			this.NotApplicableTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Both archive actions call the same state method and differ only in the flag: true here,
		/// false for CallArchiveAction.
		/// </summary>
		private void ActionCallNativeArchiveExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.CallArchive(true);
			}
		}
		private void CallArchiveActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.CallArchive(false);
			}
		}
		/// <summary>
		/// Wired to ReloadAction. No menu item in GridMenuStrip is bound to it.
		/// </summary>
		private void ReloadActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.Reload();
			}
		}
		/// <summary>
		/// The Detail context-menu item is bound to DetailAction, so choosing it and
		/// double-clicking the grid follow the same path.
		/// </summary>
		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridDoubleClick();
			}
		}
		private void GridDblClick(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridDoubleClick();
			}
		}
		/// <summary>
		/// Hooked to SelectionChangeCommitted, which WinForms raises for user selections, not for
		/// programmatic changes to the selected index. Setting the combo box from code therefore
		/// does not re-enter the state.
		/// </summary>
		private void CurrencyTypeVComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.CurrencyTypeChange();
			}
		}
		private void CurrencyComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.CurrencyComboBoxChange();
			}
		}
   	    /// <summary>
   	    /// Double-clicking the splitter asks the state to restore the filter area's height. The
   	    /// splitter itself keeps at least 60 pixels (MinSize) on each side.
   	    /// </summary>
   	    private void Splitter1_DoubleClick(object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.SetOriginalPageControl1Height();
	  		}
		}
		/// <summary>
		/// The grid gets cell values from the state. With mState null, the requested value is left
		/// as the event supplies it.
		/// </summary>
		private void Grid_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellValueNeeded(sender,e);
	  		}
		}
		/// <summary>
		/// Without a state, cells keep the styles set in InitializeComponent, such as the
		/// right-aligned numeric columns and the short-date ("d") date columns.
		/// </summary>
		private void Grid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_CellFormatting(sender,e);
	  		}
		}
		/// <summary>
		/// All columns use programmatic sorting, so sorting and any header sort glyph depend
		/// entirely on the state's handling here.
		/// </summary>
		private void Grid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (mState != null)
			{
				mState.Grid_ColumnHeaderMouseClick(sender,e);
	  		}
		}
		/// <summary>
		/// Runs even without a state. The grid stores and finds its settings under this fixed ID,
		/// so changing the string detaches it from settings saved under the old one.
		/// </summary>
		private void Grid_NeedSettingsInfo(object sender, VWE.Framework.Base.Controls.DBGridSaveSettingsEventArgs e)
		{
			e.SettingID = "TVNomAccInfoTransactionEntryListFrame_Grid" ;
		}
		/// <summary>
		/// Reached from the second context-menu item, which is bound to
		/// ShowAllocatedOpenItemsAction.
		/// </summary>
		private void ShowAllocatedOpenItemsAction_Execute(object sender, System.EventArgs e)
		{ 
			if (mState != null)
			{
				mState.ShowAllocatedOpenItems();
			}
		}
		/// <summary>
		/// Uses Click rather than a checked-changed event, so changing the check state from code
		/// does not call the state.
		/// </summary>
		private void ShowConsolTransEntryCheckBox_Click(object sender, System.EventArgs e)
		{ 
			if (mState != null)
			{
				mState.ShowConsolTransEntryCheckBoxClicked();
			}
		}
	}
}
