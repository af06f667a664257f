using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using FrameworkWrapper;
using NomledgerWrapper;
using BaseWrapper;
using VBusinessGraphics;

namespace VNominalAccountInformation
{
	public class TVNomAccInfoPeriodBalanceRowListFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public System.Windows.Forms.Splitter Splitter1;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVPanel PanelChart;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.VDataGridEditColumn Grid_column_Code;
		public VarCom10.VDataGridEditColumn Grid_column_Period;
		public VarCom10.VDataGridEditColumn Grid_column_AccountBalance;
		public VarCom10.VDataGridEditColumn Grid_column_Debit;
		public VarCom10.VDataGridEditColumn Grid_column_Credit;
		public VarCom10.VDataGridEditColumn Grid_column_Balance;
		public VarCom10.VDataGridEditColumn Grid_column_Budget;
		public VarCom10.VDataGridEditColumn Grid_column_BudgetVariance;
		public VBusinessGraphics.ChartControl ActivityChart;
		public VarCom10.VDataGridEditColumn Grid_column_8;
		protected NomAccInfoPeriodBalanceRowListState mState;
		private System.ComponentModel.IContainer components;
		
		public TVNomAccInfoPeriodBalanceRowListFrame()
		{
			bool init = false;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				init = true;
			}
			finally
			{
				if (!init) base.Dispose(true);
			}
		}
		
		public void SetState(NomAccInfoPeriodBalanceRowListState state)
		{
			mState = state;
		}
		
		private void InitializeComponent()
		{
            this.components = (new System.ComponentModel.Container());
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(VNominalAccountInformation.TVNomAccInfoPeriodBalanceRowListFrame)));
            this.Panel_Aligner = (new VarCom10.TVPanel());
            this.Grid = (new VarCom10.VStateGrid());
            this.Grid_column_Code = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_Period = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_AccountBalance = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_Debit = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_Credit = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_Balance = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_Budget = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_BudgetVariance = (new VarCom10.VDataGridEditColumn());
            this.Grid_column_8 = (new VarCom10.VDataGridEditColumn());
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.PanelChart = (new VarCom10.TVPanel());
            this.ActivityChart = (new VBusinessGraphics.ChartControl());
            this.ActionList1 = (new VarCom10.TTntActionList(this.components));
            this.NewAction = (new Burkovsky.Controls.TTntAction());
            this.DetailAction = (new Burkovsky.Controls.TTntAction());
            this.DeleteAction = (new Burkovsky.Controls.TTntAction());
            this.ListTranslator = (new VarCom10.TVTranslator());
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PanelChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.Splitter1);
            this.Panel_Aligner.Controls.Add(this.PanelChart);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1072, 810);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_Code,
            this.Grid_column_Period,
            this.Grid_column_AccountBalance,
            this.Grid_column_Debit,
            this.Grid_column_Credit,
            this.Grid_column_Balance,
            this.Grid_column_Budget,
            this.Grid_column_BudgetVariance,
            this.Grid_column_8});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = true;
            this.Grid.Size = new System.Drawing.Size(757, 810);
            this.Grid.Sortable = false;
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDblClickCell);
            // 
            // Grid_column_Code
            // 
            this.Grid_column_Code.HeaderText = "Code";
            this.Grid_column_Code.Name = "Grid_column_Code";
            this.Grid_column_Code.ReadOnly = true;
            this.Grid_column_Code.Width = 64;
            // 
            // Grid_column_Period
            // 
            this.Grid_column_Period.HeaderText = "Period";
            this.Grid_column_Period.Name = "Grid_column_Period";
            this.Grid_column_Period.ReadOnly = true;
            this.Grid_column_Period.Width = 64;
            // 
            // Grid_column_AccountBalance
            // 
            this.Grid_column_AccountBalance.HeaderText = "Account Balance";
            this.Grid_column_AccountBalance.Name = "Grid_column_AccountBalance";
            this.Grid_column_AccountBalance.ReadOnly = true;
            this.Grid_column_AccountBalance.Width = 79;
            // 
            // Grid_column_Debit
            // 
            this.Grid_column_Debit.HeaderText = "Debit";
            this.Grid_column_Debit.Name = "Grid_column_Debit";
            this.Grid_column_Debit.ReadOnly = true;
            this.Grid_column_Debit.Width = 79;
            // 
            // Grid_column_Credit
            // 
            this.Grid_column_Credit.HeaderText = "Credit";
            this.Grid_column_Credit.Name = "Grid_column_Credit";
            this.Grid_column_Credit.ReadOnly = true;
            this.Grid_column_Credit.Width = 82;
            // 
            // Grid_column_Balance
            // 
            this.Grid_column_Balance.HeaderText = "Balance";
            this.Grid_column_Balance.Name = "Grid_column_Balance";
            this.Grid_column_Balance.ReadOnly = true;
            this.Grid_column_Balance.Width = 92;
            // 
            // Grid_column_Budget
            // 
            this.Grid_column_Budget.HeaderText = "Budget";
            this.Grid_column_Budget.Name = "Grid_column_Budget";
            this.Grid_column_Budget.ReadOnly = true;
            this.Grid_column_Budget.Width = 72;
            // 
            // Grid_column_BudgetVariance
            // 
            this.Grid_column_BudgetVariance.HeaderText = "Budget Variance";
            this.Grid_column_BudgetVariance.Name = "Grid_column_BudgetVariance";
            this.Grid_column_BudgetVariance.ReadOnly = true;
            this.Grid_column_BudgetVariance.Width = 90;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_8.HeaderText = "";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(107, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(107, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(107, 22);
            this.Delete1.Text = "Delete";
            // 
            // Splitter1
            // 
            this.Splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.Splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.Splitter1.Location = new System.Drawing.Point(757, 0);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(3, 810);
            this.Splitter1.TabIndex = 1;
            this.Splitter1.TabStop = false;
            // 
            // PanelChart
            // 
            this.ActionList1.SetAction(this.PanelChart, null);
            this.PanelChart.Controls.Add(this.ActivityChart);
            this.PanelChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelChart.Location = new System.Drawing.Point(760, 0);
            this.PanelChart.Name = "PanelChart";
            this.PanelChart.ShouldTranslate = true;
            this.PanelChart.Size = new System.Drawing.Size(312, 810);
            this.PanelChart.TabIndex = 1;
            this.PanelChart.Text = null;
            // 
            // ActivityChart
            // 
            this.ActivityChart.ChartLegendColumns = 1;
            this.ActivityChart.ChartLegendDockingStyle = "NotSet";
            this.ActivityChart.ChartLegendDockingType = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            this.ActivityChart.ChartTitleText = "Temp of sales";
            this.ActivityChart.ChartXLabel = "X";
            this.ActivityChart.ChartYLabel = "Y";
            this.ActivityChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActivityChart.Location = new System.Drawing.Point(0, 0);
            this.ActivityChart.Name = "ActivityChart";
            this.ActivityChart.Size = new System.Drawing.Size(312, 810);
            this.ActivityChart.TabIndex = 1;
            this.ActivityChart.Resize += new System.EventHandler(this.ActivityChart_Resize);
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(248, 48);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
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
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(136, 16);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "NomAccInfoPeriodBalanceRow";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TVNomAccInfoPeriodBalanceRowListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TVNomAccInfoPeriodBalanceRowListFrame";
            this.Size = new System.Drawing.Size(1072, 810);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PanelChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);

		}
		
		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.GetController().NextPage();
		}
		
		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.GetController().Delete();
		}
		
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.GetController().Create();
		}
		
		private void GridDblClickCell(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null && e.RowIndex >= Grid.FixedRows)
			{
				mState.GridDblClickCell(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex));
			}
		}
		
		private void ActivityChart_Resize(object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.ActivityChartResize();
			}
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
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
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
}
