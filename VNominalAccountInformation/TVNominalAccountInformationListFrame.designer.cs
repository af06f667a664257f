namespace VNominalAccountInformation
{
    partial class TVNominalAccountInformationListFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
	            try
	            {
		            DestroyComponents();
	            }
	            finally { base.Dispose(disposing); }
            }
            else { base.Dispose(disposing); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle Grid_alternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalAccountInformationListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.SettingShortnCol = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpandAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CollapseAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.PageControl1 = new VarCom10.TVPageControl();
            this.CashTransferBaseTabSheet = new System.Windows.Forms.TabPage();
            this.FinancialYearLabel = new VarCom10.TVLabel();
            this.FinancialYearComboBox = new VarCom10.TVComboBox();
            this.ShowSettingShortnameLabel = new VarCom10.TVLabel();
            this.ShowSettingShortnameCheckBox = new VarCom10.TVCheckBox();
            this.PersonalAccountTypeLabel = new VarCom10.TVLabel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.BalanceAccountsVLabel = new VarCom10.TVLabel();
            this.AccountCategoryVLabel = new VarCom10.TVLabel();
            this.ShortNameVLabel = new VarCom10.TVLabel();
            this.DescriptionVLabel = new VarCom10.TVLabel();
            this.WithGroupsLabel = new VarCom10.TVLabel();
            this.WithGroupsCheckBox = new VarCom10.TVCheckBox();
            this.AccountingRegulationLabel = new VarCom10.TVLabel();
            this.ShowBalancesVLabel = new VarCom10.TVLabel();
            this.ShowBalancesVCheckBox = new VarCom10.TVCheckBox();
            this.OnlyWithBalancesVLabel = new VarCom10.TVLabel();
            this.OnlyWithBalancesVCheckBox = new VarCom10.TVCheckBox();
            this.AccountTypeComboBox = new VarCom10.TVComboBox();
            this.CodeVEdit = new VarCom10.TVEdit();
            this.BalanceAccountsVComboBox = new VarCom10.TVComboBox();
            this.AccountCategoryVComboBox = new VarCom10.TVComboBox();
            this.ShortNameVEdit = new VarCom10.TVEdit();
            this.DescriptionVEdit = new VarCom10.TVEdit();
            this.AccountingRegulationComboBox = new VarCom10.TVComboBox();
            this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
            this.ExtendedSearchTabSheet = new System.Windows.Forms.TabPage();
            this.ExtendedSearchPanel1 = new VFrameworkComponents.TExtendedSearchPanel();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DetailAction = new Dalvador.Controls.TTntAction();
            this.ExpandAllAction = new Dalvador.Controls.TTntAction();
            this.CollapseAllAction = new Dalvador.Controls.TTntAction();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.SlaveToNLInformationObjectDetails = new VarCom10.TVObjectDetails();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.CashTransferBaseTabSheet.SuspendLayout();
            this.AnalysisCodesTabSheet.SuspendLayout();
            this.ExtendedSearchTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 169);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(899, 322);
            this.Panel_Aligner.TabIndex = 1;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            Grid_alternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
            Grid_alternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = Grid_alternatingRowsDefaultCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            System.Windows.Forms.DataGridViewColumn[] Grid_columns = new System.Windows.Forms.DataGridViewColumn[] { this.Grid_column_0, this.Grid_column_1, this.SettingShortnCol, this.Grid_column_5, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4 };
            this.Grid.Columns.AddRange(Grid_columns);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = this.BaseImageListSmall;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = true;
            this.Grid.Size = new System.Drawing.Size(899, 322);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridClickCell);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDblClickCell);
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Code";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 69;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Short Name";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 149;
            // 
            // SettingShortnCol
            // 
            this.SettingShortnCol.HeaderText = "Setting Shortname";
            this.SettingShortnCol.Name = "SettingShortnCol";
            this.SettingShortnCol.ReadOnly = true;
            this.SettingShortnCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SettingShortnCol.Width = 150;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Balance";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.ReadOnly = true;
            this.Grid_column_5.Width = 50;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Description";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            this.Grid_column_2.Width = 156;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Type";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            this.Grid_column_3.Width = 91;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_4.HeaderText = "Category";
            this.Grid_column_4.MinimumWidth = 90;
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_items = new System.Windows.Forms.ToolStripItem[] { this.Detail1, this.ExpandAllAction1, this.CollapseAllAction1 };
            this.TablePopupMenu.Items.AddRange(TablePopupMenu_items);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(137, 70);

            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(136, 22);
            this.Detail1.Text = "Detail";
            this.ActionList1.SetAction(this.ExpandAllAction1, this.ExpandAllAction);
            this.ExpandAllAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ExpandAllAction1.Name = "ExpandAllAction1";
            this.ExpandAllAction1.Size = new System.Drawing.Size(136, 22);
            this.ExpandAllAction1.Text = "Expand All";
            this.ExpandAllAction1.ToolTipText = "Expand All";
            this.ActionList1.SetAction(this.CollapseAllAction1, this.CollapseAllAction);
            this.CollapseAllAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.CollapseAllAction1.Name = "CollapseAllAction1";
            this.CollapseAllAction1.Size = new System.Drawing.Size(136, 22);
            this.CollapseAllAction1.Text = "Collapse All";
            this.CollapseAllAction1.ToolTipText = "Collapse All";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.CashTransferBaseTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.CashTransferBaseTabSheet);
            this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
            this.PageControl1.Controls.Add(this.ExtendedSearchTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(899, 169);
            this.PageControl1.TabIndex = 0;
            // 
            // CashTransferBaseTabSheet
            // 
            this.ActionList1.SetAction(this.CashTransferBaseTabSheet, null);
            this.CashTransferBaseTabSheet.Controls.Add(this.FinancialYearLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.FinancialYearComboBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShowSettingShortnameLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShowSettingShortnameCheckBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.PersonalAccountTypeLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.CodeLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.BalanceAccountsVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.AccountCategoryVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShortNameVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.DescriptionVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.WithGroupsLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.AccountingRegulationLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShowBalancesVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.OnlyWithBalancesVLabel);
            this.CashTransferBaseTabSheet.Controls.Add(this.AccountTypeComboBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.CodeVEdit);
            this.CashTransferBaseTabSheet.Controls.Add(this.BalanceAccountsVComboBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.AccountCategoryVComboBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShortNameVEdit);
            this.CashTransferBaseTabSheet.Controls.Add(this.DescriptionVEdit);
            this.CashTransferBaseTabSheet.Controls.Add(this.WithGroupsCheckBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.AccountingRegulationComboBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.ShowBalancesVCheckBox);
            this.CashTransferBaseTabSheet.Controls.Add(this.OnlyWithBalancesVCheckBox);
            this.CashTransferBaseTabSheet.ImageIndex = 13;
            this.CashTransferBaseTabSheet.Location = new System.Drawing.Point(4, 23);
            this.CashTransferBaseTabSheet.Name = "CashTransferBaseTabSheet";
            this.CashTransferBaseTabSheet.Size = new System.Drawing.Size(891, 142);
            this.CashTransferBaseTabSheet.TabIndex = 0;
            this.CashTransferBaseTabSheet.Tag = "6016";
            this.CashTransferBaseTabSheet.Text = "Details";
            // 
            // FinancialYearLabel
            // 
            this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FinancialYearLabel.AutoTruncate = false;
            this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
            this.FinancialYearLabel.CheckBox = null;
            this.FinancialYearLabel.FocusControl = null;
            this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FinancialYearLabel.Location = new System.Drawing.Point(76, 110);
            this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FinancialYearLabel.Name = "FinancialYearLabel";
            this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
            this.FinancialYearLabel.TabIndex = 13;
            this.FinancialYearLabel.Text = "Financial Year";
            this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FinancialYearComboBox
            // 
            this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FinancialYearComboBox.Delimiter = '|';
            this.FinancialYearComboBox.DropDownColumns = 1;
            this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinancialYearComboBox.ItemHeight = 13;
            this.FinancialYearComboBox.ItemIndex = -1;
            this.FinancialYearComboBox.LicenseCode = null;
            this.FinancialYearComboBox.Location = new System.Drawing.Point(153, 106);
            this.FinancialYearComboBox.Name = "FinancialYearComboBox";
            this.FinancialYearComboBox.Required = false;
            this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FinancialYearComboBox.Size = new System.Drawing.Size(121, 21);
            this.FinancialYearComboBox.TabIndex = 6;
            this.FinancialYearComboBox.VItems = null;
            this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);

            // 
            // ShowSettingShortnameLabel
            // 
            this.ShowSettingShortnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShowSettingShortnameLabel.AutoTruncate = false;
            this.ShowSettingShortnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShowSettingShortnameLabel.CheckBox = this.ShowSettingShortnameCheckBox;
            this.ShowSettingShortnameLabel.FocusControl = null;
            this.ShowSettingShortnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowSettingShortnameLabel.Location = new System.Drawing.Point(396, 12);
            this.ShowSettingShortnameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShowSettingShortnameLabel.Name = "ShowSettingShortnameLabel";
            this.ShowSettingShortnameLabel.Size = new System.Drawing.Size(125, 13);
            this.ShowSettingShortnameLabel.TabIndex = 11;
            this.ShowSettingShortnameLabel.Text = "Show Setting Shortname";
            this.ShowSettingShortnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.ActionList1.SetAction(this.ShowSettingShortnameCheckBox, null);
            this.ShowSettingShortnameCheckBox.Location = new System.Drawing.Point(525, 11);
            this.ShowSettingShortnameCheckBox.Name = "ShowSettingShortnameCheckBox";
            this.ShowSettingShortnameCheckBox.Size = new System.Drawing.Size(24, 17);
            this.ShowSettingShortnameCheckBox.TabIndex = 2;
            this.ShowSettingShortnameCheckBox.TabStop = false;
            this.ShowSettingShortnameCheckBox.VLabel = this.ShowSettingShortnameLabel;
            this.ShowSettingShortnameCheckBox.Click += new System.EventHandler(this.ShowSettingShortnameCheckBox_Click);

            // 
            // PersonalAccountTypeLabel
            // 
            this.PersonalAccountTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersonalAccountTypeLabel.AutoTruncate = false;
            this.PersonalAccountTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonalAccountTypeLabel.CheckBox = null;
            this.PersonalAccountTypeLabel.FocusControl = null;
            this.PersonalAccountTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonalAccountTypeLabel.Location = new System.Drawing.Point(340, 40);
            this.PersonalAccountTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersonalAccountTypeLabel.Name = "PersonalAccountTypeLabel";
            this.PersonalAccountTypeLabel.Size = new System.Drawing.Size(73, 13);
            this.PersonalAccountTypeLabel.TabIndex = 0;
            this.PersonalAccountTypeLabel.Tag = "6021";
            this.PersonalAccountTypeLabel.Text = "Account Type";
            this.PersonalAccountTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(117, 40);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(32, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Tag = "6059";
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // BalanceAccountsVLabel
            // 
            this.BalanceAccountsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BalanceAccountsVLabel.AutoTruncate = false;
            this.BalanceAccountsVLabel.BackColor = System.Drawing.Color.Transparent;
            this.BalanceAccountsVLabel.CheckBox = null;
            this.BalanceAccountsVLabel.FocusControl = null;
            this.BalanceAccountsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BalanceAccountsVLabel.Location = new System.Drawing.Point(322, 86);
            this.BalanceAccountsVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BalanceAccountsVLabel.Name = "BalanceAccountsVLabel";
            this.BalanceAccountsVLabel.Size = new System.Drawing.Size(91, 13);
            this.BalanceAccountsVLabel.TabIndex = 2;
            this.BalanceAccountsVLabel.Tag = "6021";
            this.BalanceAccountsVLabel.Text = "Balance Accounts";
            this.BalanceAccountsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // AccountCategoryVLabel
            // 
            this.AccountCategoryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountCategoryVLabel.AutoTruncate = false;
            this.AccountCategoryVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountCategoryVLabel.CheckBox = null;
            this.AccountCategoryVLabel.FocusControl = null;
            this.AccountCategoryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountCategoryVLabel.Location = new System.Drawing.Point(319, 63);
            this.AccountCategoryVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountCategoryVLabel.Name = "AccountCategoryVLabel";
            this.AccountCategoryVLabel.Size = new System.Drawing.Size(94, 13);
            this.AccountCategoryVLabel.TabIndex = 3;
            this.AccountCategoryVLabel.Tag = "6021";
            this.AccountCategoryVLabel.Text = "Account Category";
            this.AccountCategoryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // ShortNameVLabel
            // 
            this.ShortNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShortNameVLabel.AutoTruncate = false;
            this.ShortNameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShortNameVLabel.CheckBox = null;
            this.ShortNameVLabel.FocusControl = null;
            this.ShortNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortNameVLabel.Location = new System.Drawing.Point(86, 63);
            this.ShortNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShortNameVLabel.Name = "ShortNameVLabel";
            this.ShortNameVLabel.Size = new System.Drawing.Size(63, 13);
            this.ShortNameVLabel.TabIndex = 4;
            this.ShortNameVLabel.Tag = "6059";
            this.ShortNameVLabel.Text = "Short Name";
            this.ShortNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // DescriptionVLabel
            // 
            this.DescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DescriptionVLabel.AutoTruncate = false;
            this.DescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionVLabel.CheckBox = null;
            this.DescriptionVLabel.FocusControl = null;
            this.DescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionVLabel.Location = new System.Drawing.Point(89, 86);
            this.DescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionVLabel.Name = "DescriptionVLabel";
            this.DescriptionVLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionVLabel.TabIndex = 5;
            this.DescriptionVLabel.Tag = "6059";
            this.DescriptionVLabel.Text = "Description";
            this.DescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // WithGroupsLabel
            // 
            this.WithGroupsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WithGroupsLabel.AutoTruncate = false;
            this.WithGroupsLabel.BackColor = System.Drawing.Color.Transparent;
            this.WithGroupsLabel.CheckBox = this.WithGroupsCheckBox;
            this.WithGroupsLabel.FocusControl = null;
            this.WithGroupsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WithGroupsLabel.Location = new System.Drawing.Point(83, 12);
            this.WithGroupsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WithGroupsLabel.Name = "WithGroupsLabel";
            this.WithGroupsLabel.Size = new System.Drawing.Size(66, 13);
            this.WithGroupsLabel.TabIndex = 6;
            this.WithGroupsLabel.Text = "With Groups";
            this.WithGroupsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.ActionList1.SetAction(this.WithGroupsCheckBox, null);
            this.WithGroupsCheckBox.Location = new System.Drawing.Point(153, 11);
            this.WithGroupsCheckBox.Name = "WithGroupsCheckBox";
            this.WithGroupsCheckBox.Size = new System.Drawing.Size(24, 17);
            this.WithGroupsCheckBox.TabIndex = 0;
            this.WithGroupsCheckBox.TabStop = false;
            this.WithGroupsCheckBox.VLabel = this.WithGroupsLabel;
            this.WithGroupsCheckBox.Click += new System.EventHandler(this.WithGroupsCheckBoxClick);

            // 
            // AccountingRegulationLabel
            // 
            this.AccountingRegulationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountingRegulationLabel.AutoTruncate = false;
            this.AccountingRegulationLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountingRegulationLabel.CheckBox = null;
            this.AccountingRegulationLabel.FocusControl = null;
            this.AccountingRegulationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountingRegulationLabel.Location = new System.Drawing.Point(575, 40);
            this.AccountingRegulationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountingRegulationLabel.Name = "AccountingRegulationLabel";
            this.AccountingRegulationLabel.Size = new System.Drawing.Size(114, 13);
            this.AccountingRegulationLabel.TabIndex = 7;
            this.AccountingRegulationLabel.Text = "Accounting Regulation";
            this.AccountingRegulationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // ShowBalancesVLabel
            // 
            this.ShowBalancesVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShowBalancesVLabel.AutoTruncate = false;
            this.ShowBalancesVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShowBalancesVLabel.CheckBox = this.ShowBalancesVCheckBox;
            this.ShowBalancesVLabel.FocusControl = null;
            this.ShowBalancesVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowBalancesVLabel.Location = new System.Drawing.Point(253, 12);
            this.ShowBalancesVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShowBalancesVLabel.Name = "ShowBalancesVLabel";
            this.ShowBalancesVLabel.Size = new System.Drawing.Size(78, 13);
            this.ShowBalancesVLabel.TabIndex = 8;
            this.ShowBalancesVLabel.Text = "Show Balances";
            this.ShowBalancesVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.ActionList1.SetAction(this.ShowBalancesVCheckBox, null);
            this.ShowBalancesVCheckBox.Location = new System.Drawing.Point(335, 11);
            this.ShowBalancesVCheckBox.Name = "ShowBalancesVCheckBox";
            this.ShowBalancesVCheckBox.Size = new System.Drawing.Size(24, 17);
            this.ShowBalancesVCheckBox.TabIndex = 1;
            this.ShowBalancesVCheckBox.TabStop = false;
            this.ShowBalancesVCheckBox.VLabel = this.ShowBalancesVLabel;
            this.ShowBalancesVCheckBox.Click += new System.EventHandler(this.ShowBalancesVCheckBox_Click);

            // 
            // OnlyWithBalancesVLabel
            // 
            this.OnlyWithBalancesVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OnlyWithBalancesVLabel.AutoTruncate = false;
            this.OnlyWithBalancesVLabel.BackColor = System.Drawing.Color.Transparent;
            this.OnlyWithBalancesVLabel.CheckBox = this.OnlyWithBalancesVCheckBox;
            this.OnlyWithBalancesVLabel.FocusControl = null;
            this.OnlyWithBalancesVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnlyWithBalancesVLabel.Location = new System.Drawing.Point(314, 109);
            this.OnlyWithBalancesVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OnlyWithBalancesVLabel.Name = "OnlyWithBalancesVLabel";
            this.OnlyWithBalancesVLabel.Size = new System.Drawing.Size(99, 13);
            this.OnlyWithBalancesVLabel.TabIndex = 9;
            this.OnlyWithBalancesVLabel.Text = "Only With Balances";
            this.OnlyWithBalancesVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.ActionList1.SetAction(this.OnlyWithBalancesVCheckBox, null);
            this.OnlyWithBalancesVCheckBox.Location = new System.Drawing.Point(417, 108);
            this.OnlyWithBalancesVCheckBox.Name = "OnlyWithBalancesVCheckBox";
            this.OnlyWithBalancesVCheckBox.Size = new System.Drawing.Size(24, 17);
            this.OnlyWithBalancesVCheckBox.TabIndex = 10;
            this.OnlyWithBalancesVCheckBox.VLabel = this.OnlyWithBalancesVLabel;
            this.OnlyWithBalancesVCheckBox.Click += new System.EventHandler(this.OnlyWithBalancesVCheckBoxClick);

            // 
            // AccountTypeComboBox
            // 
            this.AccountTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AccountTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AccountTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AccountTypeComboBox.Delimiter = '|';
            this.AccountTypeComboBox.DropDownColumns = 1;
            this.AccountTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountTypeComboBox.ItemHeight = 13;
            this.AccountTypeComboBox.ItemIndex = -1;
            this.AccountTypeComboBox.LicenseCode = null;
            this.AccountTypeComboBox.Location = new System.Drawing.Point(417, 36);
            this.AccountTypeComboBox.Name = "AccountTypeComboBox";
            this.AccountTypeComboBox.Required = false;
            this.AccountTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.AccountTypeComboBox.TabIndex = 7;
            this.AccountTypeComboBox.Tag = "6021";
            this.AccountTypeComboBox.VItems = null;
            this.AccountTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AccountTypeComboBoxChange);

            // 
            // CodeVEdit
            // 
            this.CodeVEdit.Location = new System.Drawing.Point(153, 36);
            this.CodeVEdit.Name = "CodeVEdit";
            this.CodeVEdit.Required = false;
            this.CodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeVEdit.Size = new System.Drawing.Size(121, 21);
            this.CodeVEdit.TabIndex = 3;
            this.CodeVEdit.Tag = "6059";

            // 
            // BalanceAccountsVComboBox
            // 
            this.BalanceAccountsVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BalanceAccountsVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BalanceAccountsVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BalanceAccountsVComboBox.Delimiter = '|';
            this.BalanceAccountsVComboBox.DropDownColumns = 1;
            this.BalanceAccountsVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BalanceAccountsVComboBox.ItemHeight = 13;
            this.BalanceAccountsVComboBox.ItemIndex = -1;
            this.BalanceAccountsVComboBox.LicenseCode = null;
            this.BalanceAccountsVComboBox.Location = new System.Drawing.Point(417, 82);
            this.BalanceAccountsVComboBox.Name = "BalanceAccountsVComboBox";
            this.BalanceAccountsVComboBox.Required = false;
            this.BalanceAccountsVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BalanceAccountsVComboBox.Size = new System.Drawing.Size(121, 21);
            this.BalanceAccountsVComboBox.TabIndex = 9;
            this.BalanceAccountsVComboBox.Tag = "6021";
            this.BalanceAccountsVComboBox.VItems = null;

            // 
            // AccountCategoryVComboBox
            // 
            this.AccountCategoryVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AccountCategoryVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AccountCategoryVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AccountCategoryVComboBox.Delimiter = '|';
            this.AccountCategoryVComboBox.DropDownColumns = 1;
            this.AccountCategoryVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountCategoryVComboBox.ItemHeight = 13;
            this.AccountCategoryVComboBox.ItemIndex = -1;
            this.AccountCategoryVComboBox.LicenseCode = null;
            this.AccountCategoryVComboBox.Location = new System.Drawing.Point(417, 59);
            this.AccountCategoryVComboBox.Name = "AccountCategoryVComboBox";
            this.AccountCategoryVComboBox.Required = false;
            this.AccountCategoryVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountCategoryVComboBox.Size = new System.Drawing.Size(121, 21);
            this.AccountCategoryVComboBox.TabIndex = 8;
            this.AccountCategoryVComboBox.Tag = "6021";
            this.AccountCategoryVComboBox.VItems = null;

            // 
            // ShortNameVEdit
            // 
            this.ShortNameVEdit.Location = new System.Drawing.Point(153, 59);
            this.ShortNameVEdit.Name = "ShortNameVEdit";
            this.ShortNameVEdit.Required = false;
            this.ShortNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ShortNameVEdit.Size = new System.Drawing.Size(121, 21);
            this.ShortNameVEdit.TabIndex = 4;
            this.ShortNameVEdit.Tag = "6059";

            // 
            // DescriptionVEdit
            // 
            this.DescriptionVEdit.Location = new System.Drawing.Point(153, 82);
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new System.Drawing.Size(121, 21);
            this.DescriptionVEdit.TabIndex = 5;
            this.DescriptionVEdit.Tag = "6059";

            // 
            // AccountingRegulationComboBox
            // 
            this.AccountingRegulationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AccountingRegulationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AccountingRegulationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AccountingRegulationComboBox.Delimiter = '|';
            this.AccountingRegulationComboBox.DropDownColumns = 1;
            this.AccountingRegulationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AccountingRegulationComboBox.Enabled = false;
            this.AccountingRegulationComboBox.ItemHeight = 13;
            this.AccountingRegulationComboBox.ItemIndex = -1;
            this.AccountingRegulationComboBox.LicenseCode = null;
            this.AccountingRegulationComboBox.Location = new System.Drawing.Point(693, 36);
            this.AccountingRegulationComboBox.Name = "AccountingRegulationComboBox";
            this.AccountingRegulationComboBox.Required = false;
            this.AccountingRegulationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountingRegulationComboBox.Size = new System.Drawing.Size(121, 21);
            this.AccountingRegulationComboBox.TabIndex = 11;
            this.AccountingRegulationComboBox.VItems = null;

            // 
            // AnalysisCodesTabSheet
            // 
            this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisFilterPanel1);
            this.AnalysisCodesTabSheet.ImageIndex = 13;
            this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 23);
            this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
            this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(891, 142);
            this.AnalysisCodesTabSheet.TabIndex = 1;
            this.AnalysisCodesTabSheet.Text = "Analysis Codes";
            // 
            // AnalysisFilterPanel1
            // 
            this.AnalysisFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisFilterPanel1.Location = new System.Drawing.Point(10, 10);
            this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
            this.AnalysisFilterPanel1.Size = new System.Drawing.Size(280, 123);
            this.AnalysisFilterPanel1.TabIndex = 0;
            // 
            // ExtendedSearchTabSheet
            // 
            this.ActionList1.SetAction(this.ExtendedSearchTabSheet, null);
            this.ExtendedSearchTabSheet.Controls.Add(this.ExtendedSearchPanel1);
            this.ExtendedSearchTabSheet.ImageIndex = 13;
            this.ExtendedSearchTabSheet.Location = new System.Drawing.Point(4, 23);
            this.ExtendedSearchTabSheet.Name = "ExtendedSearchTabSheet";
            this.ExtendedSearchTabSheet.Size = new System.Drawing.Size(891, 142);
            this.ExtendedSearchTabSheet.TabIndex = 2;
            this.ExtendedSearchTabSheet.Text = "Extended Search";
            // 
            // ExtendedSearchPanel1
            // 
            this.ExtendedSearchPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtendedSearchPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtendedSearchPanel1.Location = new System.Drawing.Point(0, 0);
            this.ExtendedSearchPanel1.Name = "ExtendedSearchPanel1";
            this.ExtendedSearchPanel1.Size = new System.Drawing.Size(891, 142);
            this.ExtendedSearchPanel1.TabIndex = 0;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.CollapseAllAction);
            this.ActionList1.Actions.Add(this.ExpandAllAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(376, 272);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 2;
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
            // ExpandAllAction
            // 
            this.ExpandAllAction.Category = "";
            this.ExpandAllAction.Checked = false;
            this.ExpandAllAction.ID = "ExpandAllAction";
            this.ExpandAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ExpandAllAction.Text = "Expand All";
            this.ExpandAllAction.ToolTipText = "Expand All";
            this.ExpandAllAction.Execute += new System.EventHandler(this.ExpandAllActionExecute);
            // 
            // CollapseAllAction
            // 
            this.CollapseAllAction.Category = "";
            this.CollapseAllAction.Checked = false;
            this.CollapseAllAction.ID = "CollapseAllAction";
            this.CollapseAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CollapseAllAction.Text = "Collapse All";
            this.CollapseAllAction.ToolTipText = "Collapse All";
            this.CollapseAllAction.Execute += new System.EventHandler(this.CollapseAllActionExecute);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(152, 264);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "NLAccountInfo";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 3;
            // 
            // SlaveToNLInformationObjectDetails
            // 
            this.SlaveToNLInformationObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SlaveToNLInformationObjectDetails.BackgroundImage")));
            this.SlaveToNLInformationObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlaveToNLInformationObjectDetails.FormClassName = null;
            this.SlaveToNLInformationObjectDetails.ListStateGridName = null;
            this.SlaveToNLInformationObjectDetails.Location = new System.Drawing.Point(98, 104);
            this.SlaveToNLInformationObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
            this.SlaveToNLInformationObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
            this.SlaveToNLInformationObjectDetails.ModuleType = VarCom10.EnumModuleType.AccountInfo;
            this.SlaveToNLInformationObjectDetails.Name = "SlaveToNLInformationObjectDetails";
            this.SlaveToNLInformationObjectDetails.ObjectID = null;
            this.SlaveToNLInformationObjectDetails.OIDCompany = null;
            this.SlaveToNLInformationObjectDetails.PackageName = null;
            this.SlaveToNLInformationObjectDetails.Parameter = null;
            this.SlaveToNLInformationObjectDetails.Size = new System.Drawing.Size(24, 24);
            this.SlaveToNLInformationObjectDetails.SlaveComponentName = null;
            this.SlaveToNLInformationObjectDetails.SwitchToDetail = false;
            this.SlaveToNLInformationObjectDetails.TabIndex = 4;
            this.SlaveToNLInformationObjectDetails.UseExisting = false;
            this.SlaveToNLInformationObjectDetails.OnReceiveMessage += new VarCom10.MasterMessageEvent((this.SlaveToNLInformationObjectDetailsReceiveMessage));
            // 
            // TVNominalAccountInformationListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.SlaveToNLInformationObjectDetails);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVNominalAccountInformationListFrame";
            this.Size = new System.Drawing.Size(899, 491);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.CashTransferBaseTabSheet.ResumeLayout(false);
            this.CashTransferBaseTabSheet.PerformLayout();
            this.AnalysisCodesTabSheet.ResumeLayout(false);
            this.ExtendedSearchTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVPageControl PageControl1;
        public System.Windows.Forms.TabPage CashTransferBaseTabSheet;
        public VarCom10.TVLabel PersonalAccountTypeLabel;
        public VarCom10.TVLabel CodeLabel;
        public VarCom10.TVLabel BalanceAccountsVLabel;
        public VarCom10.TVLabel AccountCategoryVLabel;
        public VarCom10.TVLabel ShortNameVLabel;
        public VarCom10.TVLabel DescriptionVLabel;
        public VarCom10.TVLabel WithGroupsLabel;
        public VarCom10.TVLabel AccountingRegulationLabel;
        public VarCom10.TVLabel ShowBalancesVLabel;
        public VarCom10.TVLabel OnlyWithBalancesVLabel;
        public VarCom10.TVComboBox AccountTypeComboBox;
        public VarCom10.TVEdit CodeVEdit;
        public VarCom10.TVComboBox BalanceAccountsVComboBox;
        public VarCom10.TVComboBox AccountCategoryVComboBox;
        public VarCom10.TVEdit ShortNameVEdit;
        public VarCom10.TVEdit DescriptionVEdit;
        public VarCom10.TVCheckBox WithGroupsCheckBox;
        public VarCom10.TVComboBox AccountingRegulationComboBox;
        public VarCom10.TVCheckBox ShowBalancesVCheckBox;
        public VarCom10.TVCheckBox OnlyWithBalancesVCheckBox;
        public System.Windows.Forms.TabPage AnalysisCodesTabSheet;
        public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
        public System.Windows.Forms.TabPage ExtendedSearchTabSheet;
        public VFrameworkComponents.TExtendedSearchPanel ExtendedSearchPanel1;
        public VarCom10.TTntActionList ActionList1;
        public Dalvador.Controls.TTntAction DetailAction;
        public Dalvador.Controls.TTntAction ExpandAllAction;
        public Dalvador.Controls.TTntAction CollapseAllAction;

        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem ExpandAllAction1;
        public System.Windows.Forms.ToolStripMenuItem CollapseAllAction1;
        public VarCom10.TVTranslator VTranslator1;
        public VarCom10.TVObjectDetails SlaveToNLInformationObjectDetails;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall1;
        private VarCom10.SharedImageList1 sharedImageList11;
        public VarCom10.TVLabel ShowSettingShortnameLabel;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn SettingShortnCol;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;

        public VarCom10.TVLabel FinancialYearLabel;
        public VarCom10.TVComboBox FinancialYearComboBox;

        public VarCom10.TVCheckBox ShowSettingShortnameCheckBox;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    }
}
