using VarCom10;
namespace VNominalAccountInformation
{
  partial class TVNominalAccountInformationDetailFrame
  {
    private System.ComponentModel.IContainer components = null;
    
    public TVPageControlWithoutTabs VPageControlWithoutTabs1;
    public System.Windows.Forms.TabPage ApplicableTabSheet;
    public TVPageControl PageControl2;
    public System.Windows.Forms.TabPage BalanceTabSheet;
    public TVPanel VPanel1;
    public TVLabel NLAccountCodeLabel;
    public TVLabel NLAccountShortNameLabel;
    public TVLabel FinancialYearLabel;
    public TVLabel CurrencyLabel;
    public TVLabel BudgetLabel;
    public TVLabel VLabel1;
    public VNomledgerDialogs.NominalLedgerItemShortField NLAccountCodeNominalLedgerItemShortField;
    public VNomledgerDialogs.NominalLedgerItemShortField NLAccountShortNameNominalLedgerItemShortField;
    public TVComboBox CurrencyTypeVComboBox;
    public TVComboBox FinancialYearComboBox;
    public TVComboBox BudgetComboBox;
    public TVCheckBox CheckBoxHideGraphics;
    public TVComboBox CurrencyComboBox;
    public TVNomAccInfoPeriodBalanceRowListFrame VNomAccInfoPeriodBalanceRowListFrame1;
    public System.Windows.Forms.TabPage MasterDataTabSheet;
    public Nomledger.TNominalLedgerAccountDetailPanel NominalLedgerAccountDetailPanel1;
    public System.Windows.Forms.TabPage NotApplicableTabSheet;
    public TVPanel NotApplicablePanel;
    public TVTranslator DetailTranslator;
    
    #region Component Designer generated code
    
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNominalAccountInformationDetailFrame));
      this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
      this.ApplicableTabSheet = new System.Windows.Forms.TabPage();
      this.PageControl2 = new VarCom10.TVPageControl();
      this.BalanceTabSheet = new System.Windows.Forms.TabPage();
      this.VNomAccInfoPeriodBalanceRowListFrame1 = new VNominalAccountInformation.TVNomAccInfoPeriodBalanceRowListFrame();
      this.VPanel1 = new VarCom10.TVPanel();
      this.NLAccountCodeLabel = new VarCom10.TVLabel();
      this.NLAccountShortNameLabel = new VarCom10.TVLabel();
      this.FinancialYearLabel = new VarCom10.TVLabel();
      this.CurrencyLabel = new VarCom10.TVLabel();
      this.BudgetLabel = new VarCom10.TVLabel();
      this.VLabel1 = new VarCom10.TVLabel();
      this.NLAccountCodeNominalLedgerItemShortField = new VNomledgerDialogs.NominalLedgerItemShortField();
      this.NLAccountShortNameNominalLedgerItemShortField = new VNomledgerDialogs.NominalLedgerItemShortField();
      this.CurrencyTypeVComboBox = new VarCom10.TVComboBox();
      this.FinancialYearComboBox = new VarCom10.TVComboBox();
      this.BudgetComboBox = new VarCom10.TVComboBox();
      this.CheckBoxHideGraphics = new VarCom10.TVCheckBox();
      this.CurrencyComboBox = new VarCom10.TVComboBox();
      this.MasterDataTabSheet = new System.Windows.Forms.TabPage();
      this.NominalLedgerAccountDetailPanel1 = new Nomledger.TNominalLedgerAccountDetailPanel();
      this.NotApplicableTabSheet = new System.Windows.Forms.TabPage();
      this.NotApplicablePanel = new VarCom10.TVPanel();
      this.DetailTranslator = new VarCom10.TVTranslator();
      this.VPageControlWithoutTabs1.SuspendLayout();
      this.ApplicableTabSheet.SuspendLayout();
      this.PageControl2.SuspendLayout();
      this.BalanceTabSheet.SuspendLayout();
      this.VPanel1.SuspendLayout();
      this.MasterDataTabSheet.SuspendLayout();
      this.NotApplicableTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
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
      this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(798, 546);
      this.VPageControlWithoutTabs1.TabIndex = 0;
      this.VPageControlWithoutTabs1.TabStop = false;
      // 
      // ApplicableTabSheet
      // 
      this.ApplicableTabSheet.Controls.Add(this.PageControl2);
      this.ApplicableTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ApplicableTabSheet.Name = "ApplicableTabSheet";
      this.ApplicableTabSheet.Size = new System.Drawing.Size(790, 520);
      this.ApplicableTabSheet.TabIndex = 0;
      this.ApplicableTabSheet.Text = "ApplicableTabSheet";
      // 
      // PageControl2
      // 
      this.PageControl2.ActivePage = this.BalanceTabSheet;
      this.PageControl2.ActivePageIndex = 0;
      this.PageControl2.Controls.Add(this.BalanceTabSheet);
      this.PageControl2.Controls.Add(this.MasterDataTabSheet);
      this.PageControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl2.Location = new System.Drawing.Point(0, 0);
      this.PageControl2.Name = "PageControl2";
      this.PageControl2.SelectedIndex = 0;
      this.PageControl2.Size = new System.Drawing.Size(790, 520);
      this.PageControl2.TabIndex = 0;
      // 
      // BalanceTabSheet
      // 
      this.BalanceTabSheet.Controls.Add(this.VNomAccInfoPeriodBalanceRowListFrame1);
      this.BalanceTabSheet.Controls.Add(this.VPanel1);
      this.BalanceTabSheet.Location = new System.Drawing.Point(4, 22);
      this.BalanceTabSheet.Name = "BalanceTabSheet";
      this.BalanceTabSheet.Size = new System.Drawing.Size(782, 494);
      this.BalanceTabSheet.TabIndex = 0;
      this.BalanceTabSheet.Text = "Balances";
      // 
      // VNomAccInfoPeriodBalanceRowListFrame1
      // 
      this.VNomAccInfoPeriodBalanceRowListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VNomAccInfoPeriodBalanceRowListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VNomAccInfoPeriodBalanceRowListFrame1.Location = new System.Drawing.Point(0, 100);
      this.VNomAccInfoPeriodBalanceRowListFrame1.Name = "VNomAccInfoPeriodBalanceRowListFrame1";
      this.VNomAccInfoPeriodBalanceRowListFrame1.Size = new System.Drawing.Size(782, 394);
      this.VNomAccInfoPeriodBalanceRowListFrame1.TabIndex = 0;
      // 
      // VPanel1
      // 
      this.VPanel1.Controls.Add(this.NLAccountCodeLabel);
      this.VPanel1.Controls.Add(this.NLAccountShortNameLabel);
      this.VPanel1.Controls.Add(this.FinancialYearLabel);
      this.VPanel1.Controls.Add(this.CurrencyLabel);
      this.VPanel1.Controls.Add(this.BudgetLabel);
      this.VPanel1.Controls.Add(this.VLabel1);
      this.VPanel1.Controls.Add(this.NLAccountCodeNominalLedgerItemShortField);
      this.VPanel1.Controls.Add(this.NLAccountShortNameNominalLedgerItemShortField);
      this.VPanel1.Controls.Add(this.CurrencyTypeVComboBox);
      this.VPanel1.Controls.Add(this.FinancialYearComboBox);
      this.VPanel1.Controls.Add(this.BudgetComboBox);
      this.VPanel1.Controls.Add(this.CheckBoxHideGraphics);
      this.VPanel1.Controls.Add(this.CurrencyComboBox);
      this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.VPanel1.Location = new System.Drawing.Point(0, 0);
      this.VPanel1.Name = "VPanel1";
      this.VPanel1.ShouldTranslate = true;
      this.VPanel1.Size = new System.Drawing.Size(782, 100);
      this.VPanel1.TabIndex = 0;
      // 
      // NLAccountCodeLabel
      // 
      this.NLAccountCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NLAccountCodeLabel.AutoTruncate = false;
      this.NLAccountCodeLabel.CheckBox = null;
      this.NLAccountCodeLabel.FocusControl = null;
      this.NLAccountCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NLAccountCodeLabel.Location = new System.Drawing.Point(64, 16);
      this.NLAccountCodeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NLAccountCodeLabel.Name = "NLAccountCodeLabel";
      this.NLAccountCodeLabel.Size = new System.Drawing.Size(35, 13);
      this.NLAccountCodeLabel.TabIndex = 1;
      this.NLAccountCodeLabel.Text = "Code";
      this.NLAccountCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NLAccountShortNameLabel
      // 
      this.NLAccountShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NLAccountShortNameLabel.AutoTruncate = false;
      this.NLAccountShortNameLabel.CheckBox = null;
      this.NLAccountShortNameLabel.FocusControl = null;
      this.NLAccountShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NLAccountShortNameLabel.Location = new System.Drawing.Point(284, 16);
      this.NLAccountShortNameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NLAccountShortNameLabel.Name = "NLAccountShortNameLabel";
      this.NLAccountShortNameLabel.Size = new System.Drawing.Size(66, 13);
      this.NLAccountShortNameLabel.TabIndex = 2;
      this.NLAccountShortNameLabel.Text = "Short Name";
      this.NLAccountShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FinancialYearLabel
      // 
      this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel.AutoTruncate = false;
      this.FinancialYearLabel.CheckBox = null;
      this.FinancialYearLabel.FocusControl = null;
      this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FinancialYearLabel.Location = new System.Drawing.Point(23, 44);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size(76, 13);
      this.FinancialYearLabel.TabIndex = 3;
      this.FinancialYearLabel.Text = "Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CurrencyLabel
      // 
      this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CurrencyLabel.AutoTruncate = false;
      this.CurrencyLabel.CheckBox = null;
      this.CurrencyLabel.FocusControl = null;
      this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CurrencyLabel.Location = new System.Drawing.Point(45, 67);
      this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CurrencyLabel.Name = "CurrencyLabel";
      this.CurrencyLabel.Size = new System.Drawing.Size(54, 13);
      this.CurrencyLabel.TabIndex = 4;
      this.CurrencyLabel.Text = "Currency";
      this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // BudgetLabel
      // 
      this.BudgetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BudgetLabel.AutoTruncate = false;
      this.BudgetLabel.CheckBox = null;
      this.BudgetLabel.FocusControl = null;
      this.BudgetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BudgetLabel.Location = new System.Drawing.Point(306, 67);
      this.BudgetLabel.Margin = new System.Windows.Forms.Padding(0);
      this.BudgetLabel.Name = "BudgetLabel";
      this.BudgetLabel.Size = new System.Drawing.Size(44, 13);
      this.BudgetLabel.TabIndex = 5;
      this.BudgetLabel.Text = "Budget";
      this.BudgetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // VLabel1
      // 
      this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.VLabel1.AutoTruncate = false;
      this.VLabel1.CheckBox = null;
      this.VLabel1.FocusControl = null;
      this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VLabel1.Location = new System.Drawing.Point(552, 67);
      this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
      this.VLabel1.Name = "VLabel1";
      this.VLabel1.Size = new System.Drawing.Size(74, 13);
      this.VLabel1.TabIndex = 6;
      this.VLabel1.Text = "Hide graphics";
      this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NLAccountCodeNominalLedgerItemShortField
      // 
      this.NLAccountCodeNominalLedgerItemShortField.Bitmap = null;
      this.NLAccountCodeNominalLedgerItemShortField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NLAccountCodeNominalLedgerItemShortField.Location = new System.Drawing.Point(100, 12);
      this.NLAccountCodeNominalLedgerItemShortField.MaxLength = 32767;
      this.NLAccountCodeNominalLedgerItemShortField.Name = "NLAccountCodeNominalLedgerItemShortField";
      this.NLAccountCodeNominalLedgerItemShortField.Required = false;
      this.NLAccountCodeNominalLedgerItemShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NLAccountCodeNominalLedgerItemShortField.Size = new System.Drawing.Size(121, 21);
      this.NLAccountCodeNominalLedgerItemShortField.TabIndex = 0;
      // 
      // NLAccountShortNameNominalLedgerItemShortField
      // 
      this.NLAccountShortNameNominalLedgerItemShortField.Bitmap = null;
      this.NLAccountShortNameNominalLedgerItemShortField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NLAccountShortNameNominalLedgerItemShortField.Location = new System.Drawing.Point(350, 12);
      this.NLAccountShortNameNominalLedgerItemShortField.MaxLength = 32767;
      this.NLAccountShortNameNominalLedgerItemShortField.Name = "NLAccountShortNameNominalLedgerItemShortField";
      this.NLAccountShortNameNominalLedgerItemShortField.Required = false;
      this.NLAccountShortNameNominalLedgerItemShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NLAccountShortNameNominalLedgerItemShortField.Size = new System.Drawing.Size(290, 21);
      this.NLAccountShortNameNominalLedgerItemShortField.TabIndex = 1;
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
      this.CurrencyTypeVComboBox.Location = new System.Drawing.Point(100, 63);
      this.CurrencyTypeVComboBox.Name = "CurrencyTypeVComboBox";
      this.CurrencyTypeVComboBox.Required = false;
      this.CurrencyTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CurrencyTypeVComboBox.Size = new System.Drawing.Size(51, 21);
      this.CurrencyTypeVComboBox.TabIndex = 3;
      this.CurrencyTypeVComboBox.VItems = null;
      this.CurrencyTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyTypeVComboBoxChange);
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
      this.FinancialYearComboBox.Location = new System.Drawing.Point(100, 40);
      this.FinancialYearComboBox.Name = "FinancialYearComboBox";
      this.FinancialYearComboBox.Required = false;
      this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearComboBox.Size = new System.Drawing.Size(121, 21);
      this.FinancialYearComboBox.TabIndex = 2;
      this.FinancialYearComboBox.VItems = null;
      this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
      // 
      // BudgetComboBox
      // 
      this.BudgetComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.BudgetComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.BudgetComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.BudgetComboBox.Delimiter = '|';
      this.BudgetComboBox.DropDownColumns = 1;
      this.BudgetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BudgetComboBox.ItemHeight = 13;
      this.BudgetComboBox.ItemIndex = -1;
      this.BudgetComboBox.LicenseCode = null;
      this.BudgetComboBox.Location = new System.Drawing.Point(350, 63);
      this.BudgetComboBox.Name = "BudgetComboBox";
      this.BudgetComboBox.Required = false;
      this.BudgetComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.BudgetComboBox.Size = new System.Drawing.Size(121, 21);
      this.BudgetComboBox.TabIndex = 5;
      this.BudgetComboBox.VItems = null;
      // 
      // CheckBoxHideGraphics
      // 
      this.CheckBoxHideGraphics.Checked = true;
      this.CheckBoxHideGraphics.CheckState = System.Windows.Forms.CheckState.Checked;
      this.CheckBoxHideGraphics.Location = new System.Drawing.Point(626, 65);
      this.CheckBoxHideGraphics.Name = "CheckBoxHideGraphics";
      this.CheckBoxHideGraphics.Size = new System.Drawing.Size(23, 17);
      this.CheckBoxHideGraphics.TabIndex = 6;
      this.CheckBoxHideGraphics.VLabel = this.VLabel1;
      this.CheckBoxHideGraphics.Click += new System.EventHandler(this.CheckBoxHideGraphicsClick);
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
      this.CurrencyComboBox.Location = new System.Drawing.Point(152, 63);
      this.CurrencyComboBox.Name = "CurrencyComboBox";
      this.CurrencyComboBox.Required = false;
      this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CurrencyComboBox.Size = new System.Drawing.Size(69, 21);
      this.CurrencyComboBox.TabIndex = 4;
      this.CurrencyComboBox.VItems = null;
      this.CurrencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyComboBoxChange);
      // 
      // MasterDataTabSheet
      // 
      this.MasterDataTabSheet.Controls.Add(this.NominalLedgerAccountDetailPanel1);
      this.MasterDataTabSheet.ImageIndex = 1;
      this.MasterDataTabSheet.Location = new System.Drawing.Point(4, 22);
      this.MasterDataTabSheet.Name = "MasterDataTabSheet";
      this.MasterDataTabSheet.Size = new System.Drawing.Size(782, 494);
      this.MasterDataTabSheet.TabIndex = 1;
      this.MasterDataTabSheet.Text = "Master Data";
      // 
      // NominalLedgerAccountDetailPanel1
      // 
      this.NominalLedgerAccountDetailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NominalLedgerAccountDetailPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NominalLedgerAccountDetailPanel1.Location = new System.Drawing.Point(0, 0);
      this.NominalLedgerAccountDetailPanel1.Name = "NominalLedgerAccountDetailPanel1";
      this.NominalLedgerAccountDetailPanel1.Size = new System.Drawing.Size(782, 494);
      this.NominalLedgerAccountDetailPanel1.TabIndex = 0;
      // 
      // NotApplicableTabSheet
      // 
      this.NotApplicableTabSheet.Controls.Add(this.NotApplicablePanel);
      this.NotApplicableTabSheet.ImageIndex = 1;
      this.NotApplicableTabSheet.Location = new System.Drawing.Point(4, 22);
      this.NotApplicableTabSheet.Name = "NotApplicableTabSheet";
      this.NotApplicableTabSheet.Size = new System.Drawing.Size(790, 520);
      this.NotApplicableTabSheet.TabIndex = 1;
      this.NotApplicableTabSheet.Text = "NotApplicableTabSheet";
      // 
      // NotApplicablePanel
      // 
      this.NotApplicablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NotApplicablePanel.Location = new System.Drawing.Point(0, 0);
      this.NotApplicablePanel.Name = "NotApplicablePanel";
      this.NotApplicablePanel.ShouldTranslate = true;
      this.NotApplicablePanel.Size = new System.Drawing.Size(790, 520);
      this.NotApplicablePanel.TabIndex = 0;
      // 
      // DetailTranslator
      // 
      this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
      this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DetailTranslator.DifferentParent = null;
      this.DetailTranslator.Location = new System.Drawing.Point(250, 66);
      this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.Module = "nominalaccountinformation";
      this.DetailTranslator.Name = "DetailTranslator";
      this.DetailTranslator.ParentControl = this;
      this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
      this.DetailTranslator.TabIndex = 1;
      // 
      // TVNominalAccountInformationDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VPageControlWithoutTabs1);
      this.Controls.Add(this.DetailTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVNominalAccountInformationDetailFrame";
      this.Size = new System.Drawing.Size(798, 546);
      this.VPageControlWithoutTabs1.ResumeLayout(false);
      this.ApplicableTabSheet.ResumeLayout(false);
      this.PageControl2.ResumeLayout(false);
      this.BalanceTabSheet.ResumeLayout(false);
      this.VPanel1.ResumeLayout(false);
      this.VPanel1.PerformLayout();
      this.MasterDataTabSheet.ResumeLayout(false);
      this.NotApplicableTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
      this.ResumeLayout(false);
    }
    
    #endregion
  }
}
