using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using VarCom10;
using VHealthFundITSG;

namespace VHealthFundITSG
{
	public class TVHealthFundITSGDetailFrame : ImageListUserControl
	{
		protected HealthFundITSGDetailState mState;

		public TVPanel Panel2;


		public TVPageControl PageControl1;


		public TabPage TabSheet1;

		public TVLabel StandardCompanyNumberValidUntilLabel;

		public TVLabel TypeOfHealthFundITSGLabel;

		public TVLabel ShortDescriptionLabel;

		public TVLabel LongDescriptionLabel;

		public TVLabel StdCompanyNoLabel;

		public TVLabel AddressLabel;

		public TVLabel AnschriftKrKLabel;

		public TVLabel StandardCompanyNumberSuccessLabel;

		public TVLabel HealthFundITSGLabel;

		public TVLabel AnswerBackVLabel;

		public TVLabel DistrictLabel;

		public TVLabel PostalCodeDomicileLabel;

		public TVComboBox TypeOfHealthFundITSGVComboBox;

		public TVEdit ShortDescriptionVEdit;

		public TVEdit StreetVEdit;

		public TVMemo LongDescriptionVMemo;

		public TVDateField StandardCompanyNumberValidUntilVDateField;

		public TVEdit HealthFundITSGVEdit;

		public TVEdit StandardCompanyNumberVEdit;

		public TVEdit StandardCompanyNumberSuccessorVEdit;

		public TVEdit DistrictVEdit;

		public TVComboBox AnswerBackVComboBox;

		public TVEdit PostalCodeVEdit;

		public TVEditPanel DomicileVEditPanel;


		public TabPage TabSheet2;

		public TVLabel HealthInsuranceLabel;

		public TVLabel ReasonSozialInsuranceContLabel;

		public TVLabel ReasonPensionersHealsInsuranceContLabel;

		public VGrid HealthInsuranceVGrid;

		public VGrid DuesVHIVGrid;

		public VGrid DuesVNIVGrid;


		public TabPage TabSheet3;

		public TVLabel Label1;

		public VGrid AssessmentVGrid;


		public TVPanel VPanel1;

		public TVLabel HealthFundITSGKeyVLabel;

		public TVLabel ValidFromVLabel;

		public TVEdit HealthFundITSGKeyVEdit;

		public TVDateField ValidFromVDateField;

		public TVTranslator VTranslator1;

		private System.ComponentModel.IContainer components;

		private VDataGridEditColumn AssessmentVGrid_column_1;

		private VDataGridEditColumn AssessmentVGrid_column_2;

		private VDataGridEditColumn HealthInsuranceVGrid_column_1;

		private VDataGridEditColumn HealthInsuranceVGrid_column_2;

		private VDataGridEditColumn HealthInsuranceVGrid_column_3;

		private VDataGridEditColumn DuesVHIVGrid_column_1;

		private VDataGridEditColumn DuesVNIVGrid_column_1;

		private VDataGridEditColumn DuesVNIVGrid_column_2;

		private VDataGridEditColumn DuesVHIVGrid_column_2;
		public TabPage AAGTabPage;
		public TVNumberField U2RefundPercentageFactVNumberField;
		public TVComboBox U2RefundSocialInsuranceERVComboBox;
		public TVCheckBox U2LimitationProhibitionToEmployVCheckBox;
		public TVCheckBox U2LimittationMotherVCheckBox;
		public TVNumberField U1RefundPercentageFactVNumberField;
		public TVComboBox U1RefundSocialInsuranceERVComboBox;
		public TVCheckBox U1LimitationVCheckBox;
		public TVLabel U2RefundPercentageFactLabel;
		public TVLabel U2RefundSocialInsuranceERLabel;
		public TVLabel U2LimitationProhibitionToEmployLabel;
		public TVLabel U2LimittationMotherLabel;
		public TVLabel U1RefundPercentageFactLabel;
		public TVLabel U1RefundSocialInsuranceERLabel;
		public TVLabel U1LimitationLabel;
		public TVLabel OidHealthFundDAVLabel;
		public TVEditPanel OidHealthFundDAVVEditPanel;
		public TVLabel AdditionalDuesValidFromVLabel;
		public TVDateField AdditionalDuesValidFromVDateField;
		public TVMaskedIbanTextBox CreditorIdVIbanTextBox;
		public TVLabel CreditorIdVLabel;

		public TVHealthFundITSGDetailFrame()
		{
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		public void SetState(HealthFundITSGDetailState state)
		{
			this.mState = state;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVHealthFundITSGDetailFrame));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.Panel2 = new TVPanel();
			this.PageControl1 = new TVPageControl();
			this.TabSheet1 = new TabPage();
			this.AdditionalDuesValidFromVLabel = new TVLabel();
			this.AdditionalDuesValidFromVDateField = new TVDateField();
			this.OidHealthFundDAVLabel = new TVLabel();
			this.OidHealthFundDAVVEditPanel = new TVEditPanel();
			this.StandardCompanyNumberValidUntilLabel = new TVLabel();
			this.TypeOfHealthFundITSGLabel = new TVLabel();
			this.ShortDescriptionLabel = new TVLabel();
			this.LongDescriptionLabel = new TVLabel();
			this.StdCompanyNoLabel = new TVLabel();
			this.AddressLabel = new TVLabel();
			this.AnschriftKrKLabel = new TVLabel();
			this.StandardCompanyNumberSuccessLabel = new TVLabel();
			this.HealthFundITSGLabel = new TVLabel();
			this.AnswerBackVLabel = new TVLabel();
			this.DistrictLabel = new TVLabel();
			this.PostalCodeDomicileLabel = new TVLabel();
			this.TypeOfHealthFundITSGVComboBox = new TVComboBox();
			this.ShortDescriptionVEdit = new TVEdit();
			this.StreetVEdit = new TVEdit();
			this.LongDescriptionVMemo = new TVMemo();
			this.StandardCompanyNumberValidUntilVDateField = new TVDateField();
			this.HealthFundITSGVEdit = new TVEdit();
			this.StandardCompanyNumberVEdit = new TVEdit();
			this.StandardCompanyNumberSuccessorVEdit = new TVEdit();
			this.DistrictVEdit = new TVEdit();
			this.AnswerBackVComboBox = new TVComboBox();
			this.PostalCodeVEdit = new TVEdit();
			this.DomicileVEditPanel = new TVEditPanel();
			this.TabSheet2 = new TabPage();
			this.HealthInsuranceLabel = new TVLabel();
			this.ReasonSozialInsuranceContLabel = new TVLabel();
			this.ReasonPensionersHealsInsuranceContLabel = new TVLabel();
			this.HealthInsuranceVGrid = new VGrid();
			this.HealthInsuranceVGrid_column_1 = new VDataGridEditColumn();
			this.HealthInsuranceVGrid_column_2 = new VDataGridEditColumn();
			this.HealthInsuranceVGrid_column_3 = new VDataGridEditColumn();
			this.DuesVHIVGrid = new VGrid();
			this.DuesVHIVGrid_column_1 = new VDataGridEditColumn();
			this.DuesVHIVGrid_column_2 = new VDataGridEditColumn();
			this.DuesVNIVGrid = new VGrid();
			this.DuesVNIVGrid_column_1 = new VDataGridEditColumn();
			this.DuesVNIVGrid_column_2 = new VDataGridEditColumn();
			this.TabSheet3 = new TabPage();
			this.Label1 = new TVLabel();
			this.AssessmentVGrid = new VGrid();
			this.AssessmentVGrid_column_1 = new VDataGridEditColumn();
			this.AssessmentVGrid_column_2 = new VDataGridEditColumn();
			this.AAGTabPage = new System.Windows.Forms.TabPage();
			this.U2RefundPercentageFactVNumberField = new VarCom10.TVNumberField();
			this.U2RefundSocialInsuranceERVComboBox = new VarCom10.TVComboBox();
			this.U2LimitationProhibitionToEmployVCheckBox = new VarCom10.TVCheckBox();
			this.U2LimittationMotherVCheckBox = new VarCom10.TVCheckBox();
			this.U1RefundPercentageFactVNumberField = new VarCom10.TVNumberField();
			this.U1RefundSocialInsuranceERVComboBox = new VarCom10.TVComboBox();
			this.U1LimitationVCheckBox = new VarCom10.TVCheckBox();
			this.U2RefundPercentageFactLabel = new VarCom10.TVLabel();
			this.U2RefundSocialInsuranceERLabel = new VarCom10.TVLabel();
			this.U2LimitationProhibitionToEmployLabel = new VarCom10.TVLabel();
			this.U2LimittationMotherLabel = new VarCom10.TVLabel();
			this.U1RefundPercentageFactLabel = new VarCom10.TVLabel();
			this.U1RefundSocialInsuranceERLabel = new VarCom10.TVLabel();
			this.U1LimitationLabel = new VarCom10.TVLabel();
			this.VPanel1 = new TVPanel();
			this.HealthFundITSGKeyVLabel = new TVLabel();
			this.ValidFromVLabel = new TVLabel();
			this.HealthFundITSGKeyVEdit = new TVEdit();
			this.ValidFromVDateField = new TVDateField();
			this.VTranslator1 = new TVTranslator();
			this.CreditorIdVLabel = new VarCom10.TVLabel();
			this.CreditorIdVIbanTextBox = new VarCom10.TVMaskedIbanTextBox();
			this.Panel2.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.TabSheet2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HealthInsuranceVGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DuesVHIVGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DuesVNIVGrid)).BeginInit();
			this.TabSheet3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AssessmentVGrid)).BeginInit();
			this.AAGTabPage.SuspendLayout();
			this.VPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel2
			// 
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.PageControl1);
			this.Panel2.Controls.Add(this.VPanel1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(0, 0);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size(770, 515);
			this.Panel2.TabIndex = 0;
			this.Panel2.Text = null;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.TabSheet2);
			this.PageControl1.Controls.Add(this.TabSheet3);
			this.PageControl1.Controls.Add(this.AAGTabPage);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 65);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(770, 450);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.TabSheet1.Controls.Add(this.CreditorIdVIbanTextBox);
			this.TabSheet1.Controls.Add(this.CreditorIdVLabel);
			this.TabSheet1.Controls.Add(this.AdditionalDuesValidFromVLabel);
			this.TabSheet1.Controls.Add(this.AdditionalDuesValidFromVDateField);
			this.TabSheet1.Controls.Add(this.OidHealthFundDAVLabel);
			this.TabSheet1.Controls.Add(this.OidHealthFundDAVVEditPanel);
			this.TabSheet1.Controls.Add(this.StandardCompanyNumberValidUntilLabel);
			this.TabSheet1.Controls.Add(this.TypeOfHealthFundITSGLabel);
			this.TabSheet1.Controls.Add(this.ShortDescriptionLabel);
			this.TabSheet1.Controls.Add(this.LongDescriptionLabel);
			this.TabSheet1.Controls.Add(this.StdCompanyNoLabel);
			this.TabSheet1.Controls.Add(this.AddressLabel);
			this.TabSheet1.Controls.Add(this.AnschriftKrKLabel);
			this.TabSheet1.Controls.Add(this.StandardCompanyNumberSuccessLabel);
			this.TabSheet1.Controls.Add(this.HealthFundITSGLabel);
			this.TabSheet1.Controls.Add(this.AnswerBackVLabel);
			this.TabSheet1.Controls.Add(this.DistrictLabel);
			this.TabSheet1.Controls.Add(this.PostalCodeDomicileLabel);
			this.TabSheet1.Controls.Add(this.TypeOfHealthFundITSGVComboBox);
			this.TabSheet1.Controls.Add(this.ShortDescriptionVEdit);
			this.TabSheet1.Controls.Add(this.StreetVEdit);
			this.TabSheet1.Controls.Add(this.LongDescriptionVMemo);
			this.TabSheet1.Controls.Add(this.StandardCompanyNumberValidUntilVDateField);
			this.TabSheet1.Controls.Add(this.HealthFundITSGVEdit);
			this.TabSheet1.Controls.Add(this.StandardCompanyNumberVEdit);
			this.TabSheet1.Controls.Add(this.StandardCompanyNumberSuccessorVEdit);
			this.TabSheet1.Controls.Add(this.DistrictVEdit);
			this.TabSheet1.Controls.Add(this.AnswerBackVComboBox);
			this.TabSheet1.Controls.Add(this.PostalCodeVEdit);
			this.TabSheet1.Controls.Add(this.DomicileVEditPanel);
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(762, 424);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Tag = "160";
			this.TabSheet1.Text = "Krankenkasse";
			// 
			// AdditionalDuesValidFromVLabel
			// 
			this.AdditionalDuesValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdditionalDuesValidFromVLabel.AutoTruncate = false;
			this.AdditionalDuesValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdditionalDuesValidFromVLabel.CheckBox = null;
			this.AdditionalDuesValidFromVLabel.FocusControl = null;
			this.AdditionalDuesValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AdditionalDuesValidFromVLabel.Location = new System.Drawing.Point(30, 256);
			this.AdditionalDuesValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdditionalDuesValidFromVLabel.Name = "AdditionalDuesValidFromVLabel";
			this.AdditionalDuesValidFromVLabel.Size = new System.Drawing.Size(163, 13);
			this.AdditionalDuesValidFromVLabel.TabIndex = 25;
			this.AdditionalDuesValidFromVLabel.Tag = "171";
			this.AdditionalDuesValidFromVLabel.Text = "gültig-ab ZB bei Fusion (nur VBZ)";
			this.AdditionalDuesValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AdditionalDuesValidFromVDateField
			// 
			this.AdditionalDuesValidFromVDateField.Location = new System.Drawing.Point(197, 252);
			this.AdditionalDuesValidFromVDateField.Name = "AdditionalDuesValidFromVDateField";
			this.AdditionalDuesValidFromVDateField.Required = false;
			this.AdditionalDuesValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdditionalDuesValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.AdditionalDuesValidFromVDateField.TabIndex = 9;
			this.AdditionalDuesValidFromVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// OidHealthFundDAVLabel
			// 
			this.OidHealthFundDAVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidHealthFundDAVLabel.AutoTruncate = false;
			this.OidHealthFundDAVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidHealthFundDAVLabel.CheckBox = null;
			this.OidHealthFundDAVLabel.FocusControl = null;
			this.OidHealthFundDAVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidHealthFundDAVLabel.Location = new System.Drawing.Point(41, 60);
			this.OidHealthFundDAVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidHealthFundDAVLabel.Name = "OidHealthFundDAVLabel";
			this.OidHealthFundDAVLabel.Size = new System.Drawing.Size(152, 13);
			this.OidHealthFundDAVLabel.TabIndex = 16;
			this.OidHealthFundDAVLabel.Text = "Referenz Datenannahmestelle";
			this.OidHealthFundDAVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OidHealthFundDAVVEditPanel
			// 
			this.OidHealthFundDAVVEditPanel.Bitmap = null;
			this.OidHealthFundDAVVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidHealthFundDAVVEditPanel.Location = new System.Drawing.Point(197, 56);
			this.OidHealthFundDAVVEditPanel.MaxLength = 32767;
			this.OidHealthFundDAVVEditPanel.Name = "OidHealthFundDAVVEditPanel";
			this.OidHealthFundDAVVEditPanel.Required = false;
			this.OidHealthFundDAVVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidHealthFundDAVVEditPanel.Size = new System.Drawing.Size(369, 21);
			this.OidHealthFundDAVVEditPanel.TabIndex = 2;
			// 
			// StandardCompanyNumberValidUntilLabel
			// 
			this.StandardCompanyNumberValidUntilLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StandardCompanyNumberValidUntilLabel.AutoTruncate = false;
			this.StandardCompanyNumberValidUntilLabel.BackColor = System.Drawing.Color.Transparent;
			this.StandardCompanyNumberValidUntilLabel.CheckBox = null;
			this.StandardCompanyNumberValidUntilLabel.FocusControl = null;
			this.StandardCompanyNumberValidUntilLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StandardCompanyNumberValidUntilLabel.Location = new System.Drawing.Point(144, 210);
			this.StandardCompanyNumberValidUntilLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StandardCompanyNumberValidUntilLabel.Name = "StandardCompanyNumberValidUntilLabel";
			this.StandardCompanyNumberValidUntilLabel.Size = new System.Drawing.Size(49, 13);
			this.StandardCompanyNumberValidUntilLabel.TabIndex = 0;
			this.StandardCompanyNumberValidUntilLabel.Tag = "171";
			this.StandardCompanyNumberValidUntilLabel.Text = "gültig bis";
			this.StandardCompanyNumberValidUntilLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TypeOfHealthFundITSGLabel
			// 
			this.TypeOfHealthFundITSGLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeOfHealthFundITSGLabel.AutoTruncate = false;
			this.TypeOfHealthFundITSGLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeOfHealthFundITSGLabel.CheckBox = null;
			this.TypeOfHealthFundITSGLabel.FocusControl = null;
			this.TypeOfHealthFundITSGLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfHealthFundITSGLabel.Location = new System.Drawing.Point(138, 14);
			this.TypeOfHealthFundITSGLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeOfHealthFundITSGLabel.Name = "TypeOfHealthFundITSGLabel";
			this.TypeOfHealthFundITSGLabel.Size = new System.Drawing.Size(55, 13);
			this.TypeOfHealthFundITSGLabel.TabIndex = 1;
			this.TypeOfHealthFundITSGLabel.Tag = "161";
			this.TypeOfHealthFundITSGLabel.Text = "Kassenart";
			this.TypeOfHealthFundITSGLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortDescriptionLabel
			// 
			this.ShortDescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShortDescriptionLabel.AutoTruncate = false;
			this.ShortDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ShortDescriptionLabel.CheckBox = null;
			this.ShortDescriptionLabel.FocusControl = null;
			this.ShortDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShortDescriptionLabel.Location = new System.Drawing.Point(105, 107);
			this.ShortDescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShortDescriptionLabel.Name = "ShortDescriptionLabel";
			this.ShortDescriptionLabel.Size = new System.Drawing.Size(88, 13);
			this.ShortDescriptionLabel.TabIndex = 2;
			this.ShortDescriptionLabel.Tag = "162";
			this.ShortDescriptionLabel.Text = "Kurzbezeichnung";
			this.ShortDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LongDescriptionLabel
			// 
			this.LongDescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LongDescriptionLabel.AutoTruncate = false;
			this.LongDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.LongDescriptionLabel.CheckBox = null;
			this.LongDescriptionLabel.FocusControl = null;
			this.LongDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LongDescriptionLabel.Location = new System.Drawing.Point(159, 129);
			this.LongDescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LongDescriptionLabel.Name = "LongDescriptionLabel";
			this.LongDescriptionLabel.Size = new System.Drawing.Size(34, 13);
			this.LongDescriptionLabel.TabIndex = 3;
			this.LongDescriptionLabel.Tag = "163";
			this.LongDescriptionLabel.Text = "Name";
			this.LongDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StdCompanyNoLabel
			// 
			this.StdCompanyNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StdCompanyNoLabel.AutoTruncate = false;
			this.StdCompanyNoLabel.BackColor = System.Drawing.Color.Transparent;
			this.StdCompanyNoLabel.CheckBox = null;
			this.StdCompanyNoLabel.FocusControl = null;
			this.StdCompanyNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StdCompanyNoLabel.Location = new System.Drawing.Point(59, 187);
			this.StdCompanyNoLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StdCompanyNoLabel.Name = "StdCompanyNoLabel";
			this.StdCompanyNoLabel.Size = new System.Drawing.Size(134, 13);
			this.StdCompanyNoLabel.TabIndex = 4;
			this.StdCompanyNoLabel.Tag = "164";
			this.StdCompanyNoLabel.Text = "Betriebs-Nr. Krankenkasse";
			this.StdCompanyNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AddressLabel
			// 
			this.AddressLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AddressLabel.AutoTruncate = false;
			this.AddressLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddressLabel.CheckBox = null;
			this.AddressLabel.FocusControl = null;
			this.AddressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AddressLabel.Location = new System.Drawing.Point(108, 341);
			this.AddressLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AddressLabel.Name = "AddressLabel";
			this.AddressLabel.Size = new System.Drawing.Size(85, 13);
			this.AddressLabel.TabIndex = 5;
			this.AddressLabel.Tag = "19";
			this.AddressLabel.Text = "Straße/Postfach";
			this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnschriftKrKLabel
			// 
			this.AnschriftKrKLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnschriftKrKLabel.AutoTruncate = false;
			this.AnschriftKrKLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnschriftKrKLabel.CheckBox = null;
			this.AnschriftKrKLabel.FocusControl = null;
			this.AnschriftKrKLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnschriftKrKLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AnschriftKrKLabel.Location = new System.Drawing.Point(135, 318);
			this.AnschriftKrKLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnschriftKrKLabel.Name = "AnschriftKrKLabel";
			this.AnschriftKrKLabel.Size = new System.Drawing.Size(58, 13);
			this.AnschriftKrKLabel.TabIndex = 6;
			this.AnschriftKrKLabel.Tag = "166";
			this.AnschriftKrKLabel.Text = "Anschrift";
			this.AnschriftKrKLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StandardCompanyNumberSuccessLabel
			// 
			this.StandardCompanyNumberSuccessLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StandardCompanyNumberSuccessLabel.AutoTruncate = false;
			this.StandardCompanyNumberSuccessLabel.BackColor = System.Drawing.Color.Transparent;
			this.StandardCompanyNumberSuccessLabel.CheckBox = null;
			this.StandardCompanyNumberSuccessLabel.FocusControl = null;
			this.StandardCompanyNumberSuccessLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StandardCompanyNumberSuccessLabel.Location = new System.Drawing.Point(40, 233);
			this.StandardCompanyNumberSuccessLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StandardCompanyNumberSuccessLabel.Name = "StandardCompanyNumberSuccessLabel";
			this.StandardCompanyNumberSuccessLabel.Size = new System.Drawing.Size(153, 13);
			this.StandardCompanyNumberSuccessLabel.TabIndex = 7;
			this.StandardCompanyNumberSuccessLabel.Tag = "164";
			this.StandardCompanyNumberSuccessLabel.Text = "Betriebs-Nr. Folgeorganisation";
			this.StandardCompanyNumberSuccessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HealthFundITSGLabel
			// 
			this.HealthFundITSGLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthFundITSGLabel.AutoTruncate = false;
			this.HealthFundITSGLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthFundITSGLabel.CheckBox = null;
			this.HealthFundITSGLabel.FocusControl = null;
			this.HealthFundITSGLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HealthFundITSGLabel.Location = new System.Drawing.Point(120, 84);
			this.HealthFundITSGLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthFundITSGLabel.Name = "HealthFundITSGLabel";
			this.HealthFundITSGLabel.Size = new System.Drawing.Size(73, 13);
			this.HealthFundITSGLabel.TabIndex = 8;
			this.HealthFundITSGLabel.Text = "Krankenkasse";
			this.HealthFundITSGLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnswerBackVLabel
			// 
			this.AnswerBackVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnswerBackVLabel.AutoTruncate = false;
			this.AnswerBackVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnswerBackVLabel.CheckBox = null;
			this.AnswerBackVLabel.FocusControl = null;
			this.AnswerBackVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnswerBackVLabel.Location = new System.Drawing.Point(145, 37);
			this.AnswerBackVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnswerBackVLabel.Name = "AnswerBackVLabel";
			this.AnswerBackVLabel.Size = new System.Drawing.Size(48, 13);
			this.AnswerBackVLabel.TabIndex = 9;
			this.AnswerBackVLabel.Text = "Funktion";
			this.AnswerBackVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DistrictLabel
			// 
			this.DistrictLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DistrictLabel.AutoTruncate = false;
			this.DistrictLabel.BackColor = System.Drawing.Color.Transparent;
			this.DistrictLabel.CheckBox = null;
			this.DistrictLabel.FocusControl = null;
			this.DistrictLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DistrictLabel.Location = new System.Drawing.Point(151, 387);
			this.DistrictLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DistrictLabel.Name = "DistrictLabel";
			this.DistrictLabel.Size = new System.Drawing.Size(42, 13);
			this.DistrictLabel.TabIndex = 10;
			this.DistrictLabel.Text = "Ortsteil";
			this.DistrictLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PostalCodeDomicileLabel
			// 
			this.PostalCodeDomicileLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PostalCodeDomicileLabel.AutoTruncate = false;
			this.PostalCodeDomicileLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostalCodeDomicileLabel.CheckBox = null;
			this.PostalCodeDomicileLabel.FocusControl = null;
			this.PostalCodeDomicileLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PostalCodeDomicileLabel.Location = new System.Drawing.Point(109, 364);
			this.PostalCodeDomicileLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PostalCodeDomicileLabel.Name = "PostalCodeDomicileLabel";
			this.PostalCodeDomicileLabel.Size = new System.Drawing.Size(84, 13);
			this.PostalCodeDomicileLabel.TabIndex = 11;
			this.PostalCodeDomicileLabel.Text = "Postleitzahl, Ort";
			this.PostalCodeDomicileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TypeOfHealthFundITSGVComboBox
			// 
			this.TypeOfHealthFundITSGVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.TypeOfHealthFundITSGVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.TypeOfHealthFundITSGVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TypeOfHealthFundITSGVComboBox.Delimiter = '|';
			this.TypeOfHealthFundITSGVComboBox.DropDownColumns = 1;
			this.TypeOfHealthFundITSGVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeOfHealthFundITSGVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TypeOfHealthFundITSGVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TypeOfHealthFundITSGVComboBox.ItemHeight = 13;
			this.TypeOfHealthFundITSGVComboBox.ItemIndex = -1;
			this.TypeOfHealthFundITSGVComboBox.LicenseCode = null;
			this.TypeOfHealthFundITSGVComboBox.Location = new System.Drawing.Point(197, 10);
			this.TypeOfHealthFundITSGVComboBox.Name = "TypeOfHealthFundITSGVComboBox";
			this.TypeOfHealthFundITSGVComboBox.OldIndex = 0;
			this.TypeOfHealthFundITSGVComboBox.Required = false;
			this.TypeOfHealthFundITSGVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TypeOfHealthFundITSGVComboBox.Size = new System.Drawing.Size(137, 21);
			this.TypeOfHealthFundITSGVComboBox.TabIndex = 0;
			this.TypeOfHealthFundITSGVComboBox.Tag = "180";
			this.TypeOfHealthFundITSGVComboBox.VItems = null;
			this.TypeOfHealthFundITSGVComboBox.SelectionChangeCommitted += new System.EventHandler(this.TypeOfHealthFundITSGVComboBoxChange);
			// 
			// ShortDescriptionVEdit
			// 
			this.ShortDescriptionVEdit.Location = new System.Drawing.Point(197, 103);
			this.ShortDescriptionVEdit.Name = "ShortDescriptionVEdit";
			this.ShortDescriptionVEdit.Required = false;
			this.ShortDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortDescriptionVEdit.Size = new System.Drawing.Size(369, 21);
			this.ShortDescriptionVEdit.TabIndex = 4;
			this.ShortDescriptionVEdit.Tag = "182";
			this.ShortDescriptionVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// StreetVEdit
			// 
			this.StreetVEdit.Location = new System.Drawing.Point(197, 337);
			this.StreetVEdit.Name = "StreetVEdit";
			this.StreetVEdit.Required = false;
			this.StreetVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StreetVEdit.Size = new System.Drawing.Size(369, 21);
			this.StreetVEdit.TabIndex = 12;
			this.StreetVEdit.Tag = "187";
			this.StreetVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// LongDescriptionVMemo
			// 
			this.LongDescriptionVMemo.Location = new System.Drawing.Point(197, 126);
			this.LongDescriptionVMemo.MaxLength = 254;
			this.LongDescriptionVMemo.MaxLines = -1;
			this.LongDescriptionVMemo.Multiline = true;
			this.LongDescriptionVMemo.Name = "LongDescriptionVMemo";
			this.LongDescriptionVMemo.Required = false;
			this.LongDescriptionVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.LongDescriptionVMemo.Size = new System.Drawing.Size(369, 47);
			this.LongDescriptionVMemo.TabIndex = 5;
			this.LongDescriptionVMemo.Tag = "183";
			this.LongDescriptionVMemo.UseMaxDBSize = true;
			this.LongDescriptionVMemo.TextChanged += new System.EventHandler(this.Change);
			// 
			// StandardCompanyNumberValidUntilVDateField
			// 
			this.StandardCompanyNumberValidUntilVDateField.Location = new System.Drawing.Point(197, 206);
			this.StandardCompanyNumberValidUntilVDateField.Name = "StandardCompanyNumberValidUntilVDateField";
			this.StandardCompanyNumberValidUntilVDateField.Required = false;
			this.StandardCompanyNumberValidUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StandardCompanyNumberValidUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.StandardCompanyNumberValidUntilVDateField.TabIndex = 7;
			this.StandardCompanyNumberValidUntilVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// HealthFundITSGVEdit
			// 
			this.HealthFundITSGVEdit.Location = new System.Drawing.Point(197, 80);
			this.HealthFundITSGVEdit.Name = "HealthFundITSGVEdit";
			this.HealthFundITSGVEdit.Required = false;
			this.HealthFundITSGVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HealthFundITSGVEdit.Size = new System.Drawing.Size(369, 21);
			this.HealthFundITSGVEdit.TabIndex = 3;
			this.HealthFundITSGVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// StandardCompanyNumberVEdit
			// 
			this.StandardCompanyNumberVEdit.Location = new System.Drawing.Point(197, 183);
			this.StandardCompanyNumberVEdit.Name = "StandardCompanyNumberVEdit";
			this.StandardCompanyNumberVEdit.Required = false;
			this.StandardCompanyNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StandardCompanyNumberVEdit.Size = new System.Drawing.Size(121, 21);
			this.StandardCompanyNumberVEdit.TabIndex = 6;
			this.StandardCompanyNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// StandardCompanyNumberSuccessorVEdit
			// 
			this.StandardCompanyNumberSuccessorVEdit.Location = new System.Drawing.Point(197, 229);
			this.StandardCompanyNumberSuccessorVEdit.Name = "StandardCompanyNumberSuccessorVEdit";
			this.StandardCompanyNumberSuccessorVEdit.Required = false;
			this.StandardCompanyNumberSuccessorVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StandardCompanyNumberSuccessorVEdit.Size = new System.Drawing.Size(121, 21);
			this.StandardCompanyNumberSuccessorVEdit.TabIndex = 8;
			this.StandardCompanyNumberSuccessorVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// DistrictVEdit
			// 
			this.DistrictVEdit.Location = new System.Drawing.Point(197, 383);
			this.DistrictVEdit.Name = "DistrictVEdit";
			this.DistrictVEdit.Required = false;
			this.DistrictVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DistrictVEdit.Size = new System.Drawing.Size(369, 21);
			this.DistrictVEdit.TabIndex = 15;
			this.DistrictVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// AnswerBackVComboBox
			// 
			this.AnswerBackVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AnswerBackVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AnswerBackVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AnswerBackVComboBox.Delimiter = '|';
			this.AnswerBackVComboBox.DropDownColumns = 1;
			this.AnswerBackVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AnswerBackVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnswerBackVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AnswerBackVComboBox.ItemHeight = 13;
			this.AnswerBackVComboBox.ItemIndex = -1;
			this.AnswerBackVComboBox.LicenseCode = null;
			this.AnswerBackVComboBox.Location = new System.Drawing.Point(197, 33);
			this.AnswerBackVComboBox.Name = "AnswerBackVComboBox";
			this.AnswerBackVComboBox.OldIndex = 0;
			this.AnswerBackVComboBox.Required = false;
			this.AnswerBackVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AnswerBackVComboBox.Size = new System.Drawing.Size(137, 21);
			this.AnswerBackVComboBox.TabIndex = 1;
			this.AnswerBackVComboBox.VItems = null;
			this.AnswerBackVComboBox.SelectionChangeCommitted += new System.EventHandler(this.AnswerBackVComboBoxChange);
			// 
			// PostalCodeVEdit
			// 
			this.PostalCodeVEdit.Location = new System.Drawing.Point(197, 360);
			this.PostalCodeVEdit.Name = "PostalCodeVEdit";
			this.PostalCodeVEdit.Required = false;
			this.PostalCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PostalCodeVEdit.Size = new System.Drawing.Size(49, 21);
			this.PostalCodeVEdit.TabIndex = 13;
			this.PostalCodeVEdit.TextChanged += new System.EventHandler(this.Change);
			this.PostalCodeVEdit.Leave += new System.EventHandler(this.PostalCodeVEditExit);
			// 
			// DomicileVEditPanel
			// 
			this.DomicileVEditPanel.Bitmap = null;
			this.DomicileVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DomicileVEditPanel.Location = new System.Drawing.Point(248, 360);
			this.DomicileVEditPanel.MaxLength = 32767;
			this.DomicileVEditPanel.Name = "DomicileVEditPanel";
			this.DomicileVEditPanel.Required = false;
			this.DomicileVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DomicileVEditPanel.Size = new System.Drawing.Size(318, 21);
			this.DomicileVEditPanel.TabIndex = 14;
			this.DomicileVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DomicileVEditPanelPanelExit);
			this.DomicileVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.DomicileVEditPanelButtonClick);
			// 
			// TabSheet2
			// 
			this.TabSheet2.Controls.Add(this.HealthInsuranceLabel);
			this.TabSheet2.Controls.Add(this.ReasonSozialInsuranceContLabel);
			this.TabSheet2.Controls.Add(this.ReasonPensionersHealsInsuranceContLabel);
			this.TabSheet2.Controls.Add(this.HealthInsuranceVGrid);
			this.TabSheet2.Controls.Add(this.DuesVHIVGrid);
			this.TabSheet2.Controls.Add(this.DuesVNIVGrid);
			this.TabSheet2.ImageIndex = 1;
			this.TabSheet2.Location = new System.Drawing.Point(4, 22);
			this.TabSheet2.Name = "TabSheet2";
			this.TabSheet2.Size = new System.Drawing.Size(762, 424);
			this.TabSheet2.TabIndex = 1;
			this.TabSheet2.Tag = "200";
			this.TabSheet2.Text = "Beitragssätze";
			// 
			// HealthInsuranceLabel
			// 
			this.HealthInsuranceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthInsuranceLabel.AutoTruncate = false;
			this.HealthInsuranceLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthInsuranceLabel.CheckBox = null;
			this.HealthInsuranceLabel.FocusControl = null;
			this.HealthInsuranceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HealthInsuranceLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HealthInsuranceLabel.Location = new System.Drawing.Point(127, 10);
			this.HealthInsuranceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthInsuranceLabel.Name = "HealthInsuranceLabel";
			this.HealthInsuranceLabel.Size = new System.Drawing.Size(196, 13);
			this.HealthInsuranceLabel.TabIndex = 0;
			this.HealthInsuranceLabel.Tag = "201";
			this.HealthInsuranceLabel.Text = "Gesetzliche Krankenversicherung";
			// 
			// ReasonSozialInsuranceContLabel
			// 
			this.ReasonSozialInsuranceContLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonSozialInsuranceContLabel.AutoTruncate = false;
			this.ReasonSozialInsuranceContLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonSozialInsuranceContLabel.CheckBox = null;
			this.ReasonSozialInsuranceContLabel.FocusControl = null;
			this.ReasonSozialInsuranceContLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonSozialInsuranceContLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ReasonSozialInsuranceContLabel.Location = new System.Drawing.Point(127, 170);
			this.ReasonSozialInsuranceContLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonSozialInsuranceContLabel.Name = "ReasonSozialInsuranceContLabel";
			this.ReasonSozialInsuranceContLabel.Size = new System.Drawing.Size(187, 13);
			this.ReasonSozialInsuranceContLabel.TabIndex = 1;
			this.ReasonSozialInsuranceContLabel.Tag = "207";
			this.ReasonSozialInsuranceContLabel.Text = "Freiwillige Krankenversicherung";
			// 
			// ReasonPensionersHealsInsuranceContLabel
			// 
			this.ReasonPensionersHealsInsuranceContLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReasonPensionersHealsInsuranceContLabel.AutoTruncate = false;
			this.ReasonPensionersHealsInsuranceContLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReasonPensionersHealsInsuranceContLabel.CheckBox = null;
			this.ReasonPensionersHealsInsuranceContLabel.FocusControl = null;
			this.ReasonPensionersHealsInsuranceContLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReasonPensionersHealsInsuranceContLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ReasonPensionersHealsInsuranceContLabel.Location = new System.Drawing.Point(127, 288);
			this.ReasonPensionersHealsInsuranceContLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ReasonPensionersHealsInsuranceContLabel.Name = "ReasonPensionersHealsInsuranceContLabel";
			this.ReasonPensionersHealsInsuranceContLabel.Size = new System.Drawing.Size(175, 13);
			this.ReasonPensionersHealsInsuranceContLabel.TabIndex = 2;
			this.ReasonPensionersHealsInsuranceContLabel.Tag = "207";
			this.ReasonPensionersHealsInsuranceContLabel.Text = "Freiwillige Pflegeversicherung";
			// 
			// HealthInsuranceVGrid
			// 
			this.HealthInsuranceVGrid.AdditionalExcelInfo = null;
			this.HealthInsuranceVGrid.AdvanceOnEnter = true;
			this.HealthInsuranceVGrid.AllowUserToDeleteRows = false;
			this.HealthInsuranceVGrid.AllowUserToOrderColumns = false;
			this.HealthInsuranceVGrid.AllowUserToResizeColumns = false;
			this.HealthInsuranceVGrid.AllowUserToResizeRows = false;
			this.HealthInsuranceVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.HealthInsuranceVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("HealthInsuranceVGrid.ColumnHidden")));
			this.HealthInsuranceVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("HealthInsuranceVGrid.ColumnHide")));
			this.HealthInsuranceVGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HealthInsuranceVGrid_column_1,
            this.HealthInsuranceVGrid_column_2,
            this.HealthInsuranceVGrid_column_3});
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.HealthInsuranceVGrid.DefaultCellStyle = dataGridViewCellStyle;
			this.HealthInsuranceVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.HealthInsuranceVGrid.EditorMode = false;
			this.HealthInsuranceVGrid.FixedCols = 0;
			this.HealthInsuranceVGrid.GridImages = null;
			this.HealthInsuranceVGrid.Location = new System.Drawing.Point(124, 25);
			this.HealthInsuranceVGrid.Name = "HealthInsuranceVGrid";
			this.HealthInsuranceVGrid.RowHeadersWidth = 215;
			this.HealthInsuranceVGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.HealthInsuranceVGrid.RowsCount = 5;
			this.HealthInsuranceVGrid.RowTemplate.Height = 21;
			this.HealthInsuranceVGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.HealthInsuranceVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.HealthInsuranceVGrid.ShowMaxMinDate = false;
			this.HealthInsuranceVGrid.ShowZero = false;
			this.HealthInsuranceVGrid.Size = new System.Drawing.Size(532, 134);
			this.HealthInsuranceVGrid.TabIndex = 0;
			this.HealthInsuranceVGrid.VFixedColumns = 0;
			this.HealthInsuranceVGrid.VRowSelection = false;
			this.HealthInsuranceVGrid.OnCellChanging += new OnCellChangingEvent(this.HealthInsuranceVGridCellChanging);
			this.HealthInsuranceVGrid.OnCanEditCell += new OnCanEditCellEvent(this.HealthInsuranceVGridVOnCanEditCell);
			this.HealthInsuranceVGrid.VOnFormatCell += new OnFormatCellEvent(this.HealthInsuranceVGridVOnFormatCell);
			this.HealthInsuranceVGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Change);
			// 
			// HealthInsuranceVGrid_column_1
			// 
			this.HealthInsuranceVGrid_column_1.HeaderText = "Gesamter %-Satz";
			this.HealthInsuranceVGrid_column_1.Name = "HealthInsuranceVGrid_column_1";
			this.HealthInsuranceVGrid_column_1.Width = 105;
			// 
			// HealthInsuranceVGrid_column_2
			// 
			this.HealthInsuranceVGrid_column_2.HeaderText = "AN-Anteil %-Satz";
			this.HealthInsuranceVGrid_column_2.Name = "HealthInsuranceVGrid_column_2";
			this.HealthInsuranceVGrid_column_2.Width = 105;
			// 
			// HealthInsuranceVGrid_column_3
			// 
			this.HealthInsuranceVGrid_column_3.HeaderText = "AG-Anteil %-Satz";
			this.HealthInsuranceVGrid_column_3.Name = "HealthInsuranceVGrid_column_3";
			this.HealthInsuranceVGrid_column_3.Width = 105;
			// 
			// DuesVHIVGrid
			// 
			this.DuesVHIVGrid.AdditionalExcelInfo = null;
			this.DuesVHIVGrid.AdvanceOnEnter = true;
			this.DuesVHIVGrid.AllowUserToDeleteRows = false;
			this.DuesVHIVGrid.AllowUserToOrderColumns = false;
			this.DuesVHIVGrid.AllowUserToResizeColumns = false;
			this.DuesVHIVGrid.AllowUserToResizeRows = false;
			this.DuesVHIVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DuesVHIVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DuesVHIVGrid.ColumnHidden")));
			this.DuesVHIVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DuesVHIVGrid.ColumnHide")));
			this.DuesVHIVGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DuesVHIVGrid_column_1,
            this.DuesVHIVGrid_column_2});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DuesVHIVGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.DuesVHIVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DuesVHIVGrid.EditorMode = false;
			this.DuesVHIVGrid.FixedCols = 0;
			this.DuesVHIVGrid.GridImages = null;
			this.DuesVHIVGrid.Location = new System.Drawing.Point(124, 185);
			this.DuesVHIVGrid.Name = "DuesVHIVGrid";
			this.DuesVHIVGrid.RowHeadersWidth = 215;
			this.DuesVHIVGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DuesVHIVGrid.RowsCount = 3;
			this.DuesVHIVGrid.RowTemplate.Height = 21;
			this.DuesVHIVGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.DuesVHIVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DuesVHIVGrid.ShowMaxMinDate = false;
			this.DuesVHIVGrid.ShowZero = false;
			this.DuesVHIVGrid.Size = new System.Drawing.Size(427, 91);
			this.DuesVHIVGrid.TabIndex = 1;
			this.DuesVHIVGrid.VFixedColumns = 0;
			this.DuesVHIVGrid.VRowSelection = false;
			this.DuesVHIVGrid.OnCanEditCell += new OnCanEditCellEvent(this.DuesVHIVGridVOnCanEditCell);
			this.DuesVHIVGrid.VOnFormatCell += new OnFormatCellEvent(this.DuesVHIVGridVOnFormatCell);
			this.DuesVHIVGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Change);
			// 
			// DuesVHIVGrid_column_1
			// 
			this.DuesVHIVGrid_column_1.HeaderText = "Gesamter Beitrag";
			this.DuesVHIVGrid_column_1.Name = "DuesVHIVGrid_column_1";
			this.DuesVHIVGrid_column_1.Width = 105;
			// 
			// DuesVHIVGrid_column_2
			// 
			this.DuesVHIVGrid_column_2.HeaderText = "AG-zuschussfähig";
			this.DuesVHIVGrid_column_2.Name = "DuesVHIVGrid_column_2";
			this.DuesVHIVGrid_column_2.Width = 105;
			// 
			// DuesVNIVGrid
			// 
			this.DuesVNIVGrid.AdditionalExcelInfo = null;
			this.DuesVNIVGrid.AdvanceOnEnter = true;
			this.DuesVNIVGrid.AllowUserToDeleteRows = false;
			this.DuesVNIVGrid.AllowUserToOrderColumns = false;
			this.DuesVNIVGrid.AllowUserToResizeColumns = false;
			this.DuesVNIVGrid.AllowUserToResizeRows = false;
			this.DuesVNIVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DuesVNIVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DuesVNIVGrid.ColumnHidden")));
			this.DuesVNIVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DuesVNIVGrid.ColumnHide")));
			this.DuesVNIVGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DuesVNIVGrid_column_1,
            this.DuesVNIVGrid_column_2});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DuesVNIVGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.DuesVNIVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DuesVNIVGrid.EditorMode = false;
			this.DuesVNIVGrid.FixedCols = 0;
			this.DuesVNIVGrid.GridImages = null;
			this.DuesVNIVGrid.Location = new System.Drawing.Point(124, 303);
			this.DuesVNIVGrid.Name = "DuesVNIVGrid";
			this.DuesVNIVGrid.RowHeadersWidth = 215;
			this.DuesVNIVGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DuesVNIVGrid.RowsCount = 1;
			this.DuesVNIVGrid.RowTemplate.Height = 21;
			this.DuesVNIVGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.DuesVNIVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DuesVNIVGrid.ShowMaxMinDate = false;
			this.DuesVNIVGrid.ShowZero = false;
			this.DuesVNIVGrid.Size = new System.Drawing.Size(427, 47);
			this.DuesVNIVGrid.TabIndex = 2;
			this.DuesVNIVGrid.VFixedColumns = 0;
			this.DuesVNIVGrid.VRowSelection = false;
			this.DuesVNIVGrid.OnCanEditCell += new OnCanEditCellEvent(this.DuesVNIVGridVOnCanEditCell);
			this.DuesVNIVGrid.VOnFormatCell += new OnFormatCellEvent(this.DuesVNIVGridVOnFormatCell);
			this.DuesVNIVGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Change);
			// 
			// DuesVNIVGrid_column_1
			// 
			this.DuesVNIVGrid_column_1.HeaderText = "Gesamter Beitrag";
			this.DuesVNIVGrid_column_1.Name = "DuesVNIVGrid_column_1";
			this.DuesVNIVGrid_column_1.Width = 105;
			// 
			// DuesVNIVGrid_column_2
			// 
			this.DuesVNIVGrid_column_2.HeaderText = "AG-zuschussfähig";
			this.DuesVNIVGrid_column_2.Name = "DuesVNIVGrid_column_2";
			this.DuesVNIVGrid_column_2.Width = 105;
			// 
			// TabSheet3
			// 
			this.TabSheet3.Controls.Add(this.Label1);
			this.TabSheet3.Controls.Add(this.AssessmentVGrid);
			this.TabSheet3.ImageIndex = 2;
			this.TabSheet3.Location = new System.Drawing.Point(4, 22);
			this.TabSheet3.Name = "TabSheet3";
			this.TabSheet3.Size = new System.Drawing.Size(762, 424);
			this.TabSheet3.TabIndex = 2;
			this.TabSheet3.Tag = "240";
			this.TabSheet3.Text = "Umlagesätze";
			// 
			// Label1
			// 
			this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label1.AutoTruncate = false;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.CheckBox = null;
			this.Label1.FocusControl = null;
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(128, 10);
			this.Label1.Margin = new System.Windows.Forms.Padding(0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(208, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Erstattungs- und Umlagesätze in %";
			// 
			// AssessmentVGrid
			// 
			this.AssessmentVGrid.AdditionalExcelInfo = null;
			this.AssessmentVGrid.AdvanceOnEnter = true;
			this.AssessmentVGrid.AllowUserToDeleteRows = false;
			this.AssessmentVGrid.AllowUserToOrderColumns = false;
			this.AssessmentVGrid.AllowUserToResizeColumns = false;
			this.AssessmentVGrid.AllowUserToResizeRows = false;
			this.AssessmentVGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.AssessmentVGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AssessmentVGrid.ColumnHidden")));
			this.AssessmentVGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AssessmentVGrid.ColumnHide")));
			this.AssessmentVGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssessmentVGrid_column_1,
            this.AssessmentVGrid_column_2});
			this.AssessmentVGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.AssessmentVGrid.EditorMode = false;
			this.AssessmentVGrid.FixedCols = 0;
			this.AssessmentVGrid.GridImages = null;
			this.AssessmentVGrid.Location = new System.Drawing.Point(128, 25);
			this.AssessmentVGrid.MinimumSize = new System.Drawing.Size(70, 0);
			this.AssessmentVGrid.Name = "AssessmentVGrid";
			this.AssessmentVGrid.RowHeadersWidth = 150;
			this.AssessmentVGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.AssessmentVGrid.RowsCount = 12;
			this.AssessmentVGrid.RowTemplate.Height = 21;
			this.AssessmentVGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.AssessmentVGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.AssessmentVGrid.ShowMaxMinDate = false;
			this.AssessmentVGrid.ShowZero = false;
			this.AssessmentVGrid.Size = new System.Drawing.Size(342, 289);
			this.AssessmentVGrid.TabIndex = 0;
			this.AssessmentVGrid.Tag = "241";
			this.AssessmentVGrid.VFixedColumns = 0;
			this.AssessmentVGrid.VRowSelection = false;
			this.AssessmentVGrid.OnCanEditCell += new OnCanEditCellEvent(this.AssessmentVGridCanEditCell);
			this.AssessmentVGrid.VOnFormatCell += new OnFormatCellEvent(this.AssessmentVGridVOnFormatCell);
			this.AssessmentVGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.AssessmentVGridGetFormatType);
			this.AssessmentVGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.Change);
			// 
			// AssessmentVGrid_column_1
			// 
			this.AssessmentVGrid_column_1.HeaderText = "U1-LFZ";
			this.AssessmentVGrid_column_1.Name = "AssessmentVGrid_column_1";
			this.AssessmentVGrid_column_1.Width = 95;
			// 
			// AssessmentVGrid_column_2
			// 
			this.AssessmentVGrid_column_2.HeaderText = "U2-Mutterschaft";
			this.AssessmentVGrid_column_2.Name = "AssessmentVGrid_column_2";
			this.AssessmentVGrid_column_2.Width = 95;
			// 
			// AAGTabPage
			// 
			this.AAGTabPage.BackColor = System.Drawing.SystemColors.Control;
			this.AAGTabPage.Controls.Add(this.U2RefundPercentageFactVNumberField);
			this.AAGTabPage.Controls.Add(this.U2RefundSocialInsuranceERVComboBox);
			this.AAGTabPage.Controls.Add(this.U2LimitationProhibitionToEmployVCheckBox);
			this.AAGTabPage.Controls.Add(this.U2LimittationMotherVCheckBox);
			this.AAGTabPage.Controls.Add(this.U1RefundPercentageFactVNumberField);
			this.AAGTabPage.Controls.Add(this.U1RefundSocialInsuranceERVComboBox);
			this.AAGTabPage.Controls.Add(this.U1LimitationVCheckBox);
			this.AAGTabPage.Controls.Add(this.U2RefundPercentageFactLabel);
			this.AAGTabPage.Controls.Add(this.U2RefundSocialInsuranceERLabel);
			this.AAGTabPage.Controls.Add(this.U2LimitationProhibitionToEmployLabel);
			this.AAGTabPage.Controls.Add(this.U2LimittationMotherLabel);
			this.AAGTabPage.Controls.Add(this.U1RefundPercentageFactLabel);
			this.AAGTabPage.Controls.Add(this.U1RefundSocialInsuranceERLabel);
			this.AAGTabPage.Controls.Add(this.U1LimitationLabel);
			this.AAGTabPage.Location = new System.Drawing.Point(4, 22);
			this.AAGTabPage.Name = "AAGTabPage";
			this.AAGTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AAGTabPage.Size = new System.Drawing.Size(762, 424);
			this.AAGTabPage.TabIndex = 3;
			this.AAGTabPage.Text = "AAG-Erstattungen";
			// 
			// U2RefundPercentageFactVNumberField
			// 
			this.U2RefundPercentageFactVNumberField.DecimalPlaces = 3;
			this.U2RefundPercentageFactVNumberField.EmptyValueAllowed = false;
			this.U2RefundPercentageFactVNumberField.IntegerOnly = false;
			this.U2RefundPercentageFactVNumberField.Location = new System.Drawing.Point(275, 148);
			this.U2RefundPercentageFactVNumberField.MinDigits = 0;
			this.U2RefundPercentageFactVNumberField.Name = "U2RefundPercentageFactVNumberField";
			this.U2RefundPercentageFactVNumberField.Required = false;
			this.U2RefundPercentageFactVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.U2RefundPercentageFactVNumberField.ShowThousandSeparator = true;
			this.U2RefundPercentageFactVNumberField.ShowZero = false;
			this.U2RefundPercentageFactVNumberField.Size = new System.Drawing.Size(50, 21);
			this.U2RefundPercentageFactVNumberField.TabIndex = 27;
			// 
			// U2RefundSocialInsuranceERVComboBox
			// 
			this.U2RefundSocialInsuranceERVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.U2RefundSocialInsuranceERVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.U2RefundSocialInsuranceERVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.U2RefundSocialInsuranceERVComboBox.Delimiter = '\0';
			this.U2RefundSocialInsuranceERVComboBox.DropDownColumns = 1;
			this.U2RefundSocialInsuranceERVComboBox.FormattingEnabled = true;
			this.U2RefundSocialInsuranceERVComboBox.ItemIndex = -1;
			this.U2RefundSocialInsuranceERVComboBox.LicenseCode = null;
			this.U2RefundSocialInsuranceERVComboBox.Location = new System.Drawing.Point(275, 125);
			this.U2RefundSocialInsuranceERVComboBox.Name = "U2RefundSocialInsuranceERVComboBox";
			this.U2RefundSocialInsuranceERVComboBox.OldIndex = 0;
			this.U2RefundSocialInsuranceERVComboBox.Required = false;
			this.U2RefundSocialInsuranceERVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.U2RefundSocialInsuranceERVComboBox.Size = new System.Drawing.Size(240, 21);
			this.U2RefundSocialInsuranceERVComboBox.TabIndex = 26;
			this.U2RefundSocialInsuranceERVComboBox.VItems = null;
			// 
			// U2LimitationProhibitionToEmployVCheckBox
			// 
			this.U2LimitationProhibitionToEmployVCheckBox.AutoSize = true;
			this.U2LimitationProhibitionToEmployVCheckBox.Location = new System.Drawing.Point(275, 105);
			this.U2LimitationProhibitionToEmployVCheckBox.Name = "U2LimitationProhibitionToEmployVCheckBox";
			this.U2LimitationProhibitionToEmployVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.U2LimitationProhibitionToEmployVCheckBox.TabIndex = 25;
			this.U2LimitationProhibitionToEmployVCheckBox.UseVisualStyleBackColor = true;
			this.U2LimitationProhibitionToEmployVCheckBox.VLabel = null;
			// 
			// U2LimittationMotherVCheckBox
			// 
			this.U2LimittationMotherVCheckBox.AutoSize = true;
			this.U2LimittationMotherVCheckBox.Location = new System.Drawing.Point(275, 82);
			this.U2LimittationMotherVCheckBox.Name = "U2LimittationMotherVCheckBox";
			this.U2LimittationMotherVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.U2LimittationMotherVCheckBox.TabIndex = 24;
			this.U2LimittationMotherVCheckBox.UseVisualStyleBackColor = true;
			this.U2LimittationMotherVCheckBox.VLabel = null;
			// 
			// U1RefundPercentageFactVNumberField
			// 
			this.U1RefundPercentageFactVNumberField.DecimalPlaces = 3;
			this.U1RefundPercentageFactVNumberField.EmptyValueAllowed = false;
			this.U1RefundPercentageFactVNumberField.IntegerOnly = false;
			this.U1RefundPercentageFactVNumberField.Location = new System.Drawing.Point(275, 56);
			this.U1RefundPercentageFactVNumberField.MinDigits = 0;
			this.U1RefundPercentageFactVNumberField.Name = "U1RefundPercentageFactVNumberField";
			this.U1RefundPercentageFactVNumberField.Required = false;
			this.U1RefundPercentageFactVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.U1RefundPercentageFactVNumberField.ShowThousandSeparator = true;
			this.U1RefundPercentageFactVNumberField.ShowZero = false;
			this.U1RefundPercentageFactVNumberField.Size = new System.Drawing.Size(50, 21);
			this.U1RefundPercentageFactVNumberField.TabIndex = 23;
			// 
			// U1RefundSocialInsuranceERVComboBox
			// 
			this.U1RefundSocialInsuranceERVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.U1RefundSocialInsuranceERVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.U1RefundSocialInsuranceERVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.U1RefundSocialInsuranceERVComboBox.Delimiter = '\0';
			this.U1RefundSocialInsuranceERVComboBox.DropDownColumns = 1;
			this.U1RefundSocialInsuranceERVComboBox.FormattingEnabled = true;
			this.U1RefundSocialInsuranceERVComboBox.ItemIndex = -1;
			this.U1RefundSocialInsuranceERVComboBox.LicenseCode = null;
			this.U1RefundSocialInsuranceERVComboBox.Location = new System.Drawing.Point(275, 33);
			this.U1RefundSocialInsuranceERVComboBox.Name = "U1RefundSocialInsuranceERVComboBox";
			this.U1RefundSocialInsuranceERVComboBox.OldIndex = 0;
			this.U1RefundSocialInsuranceERVComboBox.Required = false;
			this.U1RefundSocialInsuranceERVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.U1RefundSocialInsuranceERVComboBox.Size = new System.Drawing.Size(240, 21);
			this.U1RefundSocialInsuranceERVComboBox.TabIndex = 22;
			this.U1RefundSocialInsuranceERVComboBox.VItems = null;
			// 
			// U1LimitationVCheckBox
			// 
			this.U1LimitationVCheckBox.AutoSize = true;
			this.U1LimitationVCheckBox.Location = new System.Drawing.Point(275, 13);
			this.U1LimitationVCheckBox.Name = "U1LimitationVCheckBox";
			this.U1LimitationVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.U1LimitationVCheckBox.TabIndex = 21;
			this.U1LimitationVCheckBox.UseVisualStyleBackColor = true;
			this.U1LimitationVCheckBox.VLabel = null;
			// 
			// U2RefundPercentageFactLabel
			// 
			this.U2RefundPercentageFactLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U2RefundPercentageFactLabel.AutoTruncate = false;
			this.U2RefundPercentageFactLabel.BackColor = System.Drawing.Color.Transparent;
			this.U2RefundPercentageFactLabel.CheckBox = null;
			this.U2RefundPercentageFactLabel.FocusControl = null;
			this.U2RefundPercentageFactLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U2RefundPercentageFactLabel.Location = new System.Drawing.Point(22, 152);
			this.U2RefundPercentageFactLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U2RefundPercentageFactLabel.Name = "U2RefundPercentageFactLabel";
			this.U2RefundPercentageFactLabel.Size = new System.Drawing.Size(249, 13);
			this.U2RefundPercentageFactLabel.TabIndex = 20;
			this.U2RefundPercentageFactLabel.Text = "U2-BT-%-Satz pauschaler Zuschlag AE für SV-AGA";
			this.U2RefundPercentageFactLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U2RefundSocialInsuranceERLabel
			// 
			this.U2RefundSocialInsuranceERLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U2RefundSocialInsuranceERLabel.AutoTruncate = false;
			this.U2RefundSocialInsuranceERLabel.BackColor = System.Drawing.Color.Transparent;
			this.U2RefundSocialInsuranceERLabel.CheckBox = null;
			this.U2RefundSocialInsuranceERLabel.FocusControl = null;
			this.U2RefundSocialInsuranceERLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U2RefundSocialInsuranceERLabel.Location = new System.Drawing.Point(140, 129);
			this.U2RefundSocialInsuranceERLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U2RefundSocialInsuranceERLabel.Name = "U2RefundSocialInsuranceERLabel";
			this.U2RefundSocialInsuranceERLabel.Size = new System.Drawing.Size(131, 13);
			this.U2RefundSocialInsuranceERLabel.TabIndex = 19;
			this.U2RefundSocialInsuranceERLabel.Text = "U2-BT-Erstattung SV-AGA";
			this.U2RefundSocialInsuranceERLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U2LimitationProhibitionToEmployLabel
			// 
			this.U2LimitationProhibitionToEmployLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U2LimitationProhibitionToEmployLabel.AutoTruncate = false;
			this.U2LimitationProhibitionToEmployLabel.BackColor = System.Drawing.Color.Transparent;
			this.U2LimitationProhibitionToEmployLabel.CheckBox = null;
			this.U2LimitationProhibitionToEmployLabel.FocusControl = null;
			this.U2LimitationProhibitionToEmployLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U2LimitationProhibitionToEmployLabel.Location = new System.Drawing.Point(100, 106);
			this.U2LimitationProhibitionToEmployLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U2LimitationProhibitionToEmployLabel.Name = "U2LimitationProhibitionToEmployLabel";
			this.U2LimitationProhibitionToEmployLabel.Size = new System.Drawing.Size(171, 13);
			this.U2LimitationProhibitionToEmployLabel.TabIndex = 18;
			this.U2LimitationProhibitionToEmployLabel.Text = "U2-BT-Begrenzung AE auf BBG-RV";
			this.U2LimitationProhibitionToEmployLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U2LimittationMotherLabel
			// 
			this.U2LimittationMotherLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U2LimittationMotherLabel.AutoTruncate = false;
			this.U2LimittationMotherLabel.BackColor = System.Drawing.Color.Transparent;
			this.U2LimittationMotherLabel.CheckBox = null;
			this.U2LimittationMotherLabel.FocusControl = null;
			this.U2LimittationMotherLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U2LimittationMotherLabel.Location = new System.Drawing.Point(104, 83);
			this.U2LimittationMotherLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U2LimittationMotherLabel.Name = "U2LimittationMotherLabel";
			this.U2LimittationMotherLabel.Size = new System.Drawing.Size(167, 13);
			this.U2LimittationMotherLabel.TabIndex = 17;
			this.U2LimittationMotherLabel.Text = "U2-M-Begrenzung AE auf BBG-RV";
			this.U2LimittationMotherLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U1RefundPercentageFactLabel
			// 
			this.U1RefundPercentageFactLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U1RefundPercentageFactLabel.AutoTruncate = false;
			this.U1RefundPercentageFactLabel.BackColor = System.Drawing.Color.Transparent;
			this.U1RefundPercentageFactLabel.CheckBox = null;
			this.U1RefundPercentageFactLabel.FocusControl = null;
			this.U1RefundPercentageFactLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U1RefundPercentageFactLabel.Location = new System.Drawing.Point(38, 60);
			this.U1RefundPercentageFactLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U1RefundPercentageFactLabel.Name = "U1RefundPercentageFactLabel";
			this.U1RefundPercentageFactLabel.Size = new System.Drawing.Size(233, 13);
			this.U1RefundPercentageFactLabel.TabIndex = 16;
			this.U1RefundPercentageFactLabel.Text = "U1-%-Satz pauschaler Zuschlag AE für SV-AGA";
			this.U1RefundPercentageFactLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U1RefundSocialInsuranceERLabel
			// 
			this.U1RefundSocialInsuranceERLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U1RefundSocialInsuranceERLabel.AutoTruncate = false;
			this.U1RefundSocialInsuranceERLabel.BackColor = System.Drawing.Color.Transparent;
			this.U1RefundSocialInsuranceERLabel.CheckBox = null;
			this.U1RefundSocialInsuranceERLabel.FocusControl = null;
			this.U1RefundSocialInsuranceERLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U1RefundSocialInsuranceERLabel.Location = new System.Drawing.Point(156, 37);
			this.U1RefundSocialInsuranceERLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U1RefundSocialInsuranceERLabel.Name = "U1RefundSocialInsuranceERLabel";
			this.U1RefundSocialInsuranceERLabel.Size = new System.Drawing.Size(115, 13);
			this.U1RefundSocialInsuranceERLabel.TabIndex = 15;
			this.U1RefundSocialInsuranceERLabel.Text = "U1-Erstattung SV-AGA";
			this.U1RefundSocialInsuranceERLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// U1LimitationLabel
			// 
			this.U1LimitationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.U1LimitationLabel.AutoTruncate = false;
			this.U1LimitationLabel.BackColor = System.Drawing.Color.Transparent;
			this.U1LimitationLabel.CheckBox = null;
			this.U1LimitationLabel.FocusControl = null;
			this.U1LimitationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.U1LimitationLabel.Location = new System.Drawing.Point(116, 14);
			this.U1LimitationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.U1LimitationLabel.Name = "U1LimitationLabel";
			this.U1LimitationLabel.Size = new System.Drawing.Size(155, 13);
			this.U1LimitationLabel.TabIndex = 14;
			this.U1LimitationLabel.Text = "U1-Begrenzung AE auf BBG-RV";
			this.U1LimitationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VPanel1
			// 
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.HealthFundITSGKeyVLabel);
			this.VPanel1.Controls.Add(this.ValidFromVLabel);
			this.VPanel1.Controls.Add(this.HealthFundITSGKeyVEdit);
			this.VPanel1.Controls.Add(this.ValidFromVDateField);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(770, 65);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			this.VPanel1.Leave += new System.EventHandler(this.VPanel1Exit);
			// 
			// HealthFundITSGKeyVLabel
			// 
			this.HealthFundITSGKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HealthFundITSGKeyVLabel.AutoTruncate = false;
			this.HealthFundITSGKeyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthFundITSGKeyVLabel.CheckBox = null;
			this.HealthFundITSGKeyVLabel.FocusControl = null;
			this.HealthFundITSGKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HealthFundITSGKeyVLabel.Location = new System.Drawing.Point(120, 14);
			this.HealthFundITSGKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HealthFundITSGKeyVLabel.Name = "HealthFundITSGKeyVLabel";
			this.HealthFundITSGKeyVLabel.Size = new System.Drawing.Size(73, 13);
			this.HealthFundITSGKeyVLabel.TabIndex = 1;
			this.HealthFundITSGKeyVLabel.Text = "Krankenkasse";
			this.HealthFundITSGKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ValidFromVLabel
			// 
			this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidFromVLabel.AutoTruncate = false;
			this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidFromVLabel.CheckBox = null;
			this.ValidFromVLabel.FocusControl = null;
			this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ValidFromVLabel.Location = new System.Drawing.Point(145, 37);
			this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.ValidFromVLabel.TabIndex = 2;
			this.ValidFromVLabel.Text = "gültig ab";
			this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HealthFundITSGKeyVEdit
			// 
			this.HealthFundITSGKeyVEdit.Enabled = false;
			this.HealthFundITSGKeyVEdit.Location = new System.Drawing.Point(197, 10);
			this.HealthFundITSGKeyVEdit.Name = "HealthFundITSGKeyVEdit";
			this.HealthFundITSGKeyVEdit.Required = false;
			this.HealthFundITSGKeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HealthFundITSGKeyVEdit.Size = new System.Drawing.Size(369, 21);
			this.HealthFundITSGKeyVEdit.TabIndex = 0;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new System.Drawing.Point(197, 33);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.ValidFromVDateField.TabIndex = 1;
			this.ValidFromVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(11, 11);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYHealthFundITSG";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 1;
			// 
			// CreditorIdVLabel
			// 
			this.CreditorIdVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreditorIdVLabel.AutoTruncate = false;
			this.CreditorIdVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreditorIdVLabel.CheckBox = null;
			this.CreditorIdVLabel.FocusControl = null;
			this.CreditorIdVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CreditorIdVLabel.Location = new System.Drawing.Point(126, 287);
			this.CreditorIdVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreditorIdVLabel.Name = "CreditorIdVLabel";
			this.CreditorIdVLabel.Size = new System.Drawing.Size(67, 13);
			this.CreditorIdVLabel.TabIndex = 30;
			this.CreditorIdVLabel.Text = "Gläubiger-ID";
			this.CreditorIdVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CreditorIdVIbanTextBox
			// 
			this.CreditorIdVIbanTextBox.HidePromptOnLeave = true;
			this.CreditorIdVIbanTextBox.Location = new System.Drawing.Point(197, 283);
			this.CreditorIdVIbanTextBox.Mask = "LLaa aaaa aaaa aaaa aaaa aaaa aaaa aaaa aaa";
			this.CreditorIdVIbanTextBox.Name = "CreditorIdVIbanTextBox";
			this.CreditorIdVIbanTextBox.Required = false;
			this.CreditorIdVIbanTextBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreditorIdVIbanTextBox.Size = new System.Drawing.Size(243, 21);
			this.CreditorIdVIbanTextBox.TabIndex = 10;
			this.CreditorIdVIbanTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.CreditorIdVIbanTextBox.TextChanged += new System.EventHandler(this.Change);
			// 
			// TVHealthFundITSGDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVHealthFundITSGDetailFrame";
			this.Size = new System.Drawing.Size(770, 515);
			this.Load += new System.EventHandler(this.TVHealthFundITSGDetailFrame_Load);
			this.Panel2.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			this.TabSheet2.ResumeLayout(false);
			this.TabSheet2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.HealthInsuranceVGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DuesVHIVGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DuesVNIVGrid)).EndInit();
			this.TabSheet3.ResumeLayout(false);
			this.TabSheet3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AssessmentVGrid)).EndInit();
			this.AAGTabPage.ResumeLayout(false);
			this.AAGTabPage.PerformLayout();
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);

		}
		private void VPanel1Exit(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				VDate date = default(VDate);
				this.mState.mController.GetDateForDues(ref date);
				bool datesEqual;
				bool compared = false;
				try
				{
					datesEqual = date.op_Equality(this.ValidFromVDateField.GetVDate());
					compared = true;
				}
				finally
				{
					if (!compared)
					{
						date.Dispose();
					}
				}
				date.Dispose();
				if (!datesEqual)
				{
					this.mState.SetDuesVHIValues();
					this.mState.FillDues();
					this.mState.mController.SetDateForDues(this.ValidFromVDateField.GetVDate());
				}
			}
		}
		private void AssessmentVGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (this.mState != null)
			{
				formatter = this.mState.GridGetCellFormatter(this.AssessmentVGrid.CellToDataColumnIndex(col), this.AssessmentVGrid.CellToDataRowIndex(row));
			}
		}
		private void AssessmentVGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
		}
		private void AssessmentVGridCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				CanEdit = this.mState.GridIsCellEditable(this.AssessmentVGrid.CellToDataColumnIndex(ACol), this.AssessmentVGrid.CellToDataRowIndex(ARow));
			}
		}
		private void DuesVNIVGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (this.mState != null)
			{
				formatter = this.mState.GridGetCellFormatter(this.DuesVNIVGrid.CellToDataColumnIndex(col), this.DuesVNIVGrid.CellToDataRowIndex(row));
			}
		}
		private void DuesVNIVGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				CanEdit = this.mState.DuesVNIVGridIsCellEditable(this.DuesVNIVGrid.CellToDataColumnIndex(ACol), this.DuesVNIVGrid.CellToDataRowIndex(ARow));
			}
		}
		private void DuesVHIVGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (this.mState != null)
			{
				formatter = this.mState.GridGetCellFormatter(this.DuesVHIVGrid.CellToDataColumnIndex(col), this.DuesVHIVGrid.CellToDataRowIndex(row));
			}
		}
		private void DuesVHIVGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				CanEdit = this.mState.DuesVHIVGridIsCellEditable(this.DuesVHIVGrid.CellToDataColumnIndex(ACol), this.DuesVHIVGrid.CellToDataRowIndex(ARow));
			}
		}
		private void HealthInsuranceVGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (this.mState != null)
			{
				formatter = this.mState.GridGetCellFormatter(this.HealthInsuranceVGrid.CellToDataColumnIndex(col), this.HealthInsuranceVGrid.CellToDataRowIndex(row));
			}
		}
		private void HealthInsuranceVGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (this.mState != null)
			{
				CanEdit = this.mState.HealthInsuranceVGridIsCellEditable(this.HealthInsuranceVGrid.CellToDataColumnIndex(ACol), this.HealthInsuranceVGrid.CellToDataRowIndex(ARow));
			}
		}
		private void HealthInsuranceVGridCellChanging(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref bool Allow)
		{
			if (this.mState != null)
			{
				this.mState.GridEditorExit();
			}
		}
		private void DomicileVEditPanelPanelExit(object Sender)
		{
			if (this.DomicileVEditPanel.Text.Length == 0)
			{
				this.PostalCodeVEdit.Text = "";
			}
			else
			{
				if (this.mState != null && this.DomicileVEditPanel.Text.Trim().Length > 0 && this.DomicileVEditPanel.IsChanged())
				{
					if (this.DomicileVEditPanel.Text.Trim().Length < 2)
					{
						TVMessageDialog.ShowMessage(this.mState.mStringList.Strings[2]);
					}
					else
					{
						this.mState.SearchPostalCode(false, "", this.DomicileVEditPanel.Text);
					}
				}
			}
		}
		private void DomicileVEditPanelButtonClick(object Sender)
		{
			if (this.mState != null && this.DomicileVEditPanel.Text.Trim().Length < 2)
			{
				TVMessageDialog.ShowMessage(this.mState.mStringList.Strings[2]);
			}
			else
			{
				if (this.mState != null)
				{
					this.mState.SearchPostalCode(true, "", this.DomicileVEditPanel.Text);
				}
			}
		}
		private void PostalCodeVEditExit(object Sender, EventArgs e)
		{
			if (this.PostalCodeVEdit.Text.Length == 0)
			{
				this.DomicileVEditPanel.Text = "";
			}
			else
			{
				if (this.mState != null && this.PostalCodeVEdit.Text.Length > 0 && this.PostalCodeVEdit.IsChanged())
				{
					if (this.PostalCodeVEdit.Text.Trim().Length < 2)
					{
						TVMessageDialog.ShowMessage(this.mState.mStringList.Strings[2]);
						this.PostalCodeVEdit.Focus();
					}
					else
					{
						this.mState.SearchPostalCode(false, this.PostalCodeVEdit.Text, "");
					}
				}
			}
		}
		private void AnswerBackVComboBoxChange(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				this.mState.SetAssessmentAndDuesTabVisible();
				this.mState.EnableSave();
			}
		}
		private void Change(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				this.mState.EnableSave();
			}
		}
		private void TypeOfHealthFundITSGVComboBoxChange(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				this.mState.SetAssessmentAndDuesTabVisible();
				this.mState.EnableSave();
			}
		}
		private void TVHealthFundITSGDetailFrame_Load(object sender, EventArgs e)
		{
			this.PageControl1.InitializeOriginalState();
			this.SetGridRowHeader();
		}
		private void SetGridRowHeader()
		{
			this.HealthInsuranceVGrid.TopLeftHeaderCell.Value = " Beitragsgruppe";
			this.HealthInsuranceVGrid.Rows[0].HeaderCell.Value = "Beitragssatz allgemein [1]";
			this.HealthInsuranceVGrid.Rows[1].HeaderCell.Value = "Beitragssatz erhöht [2]";
			this.HealthInsuranceVGrid.Rows[2].HeaderCell.Value = "Beitragssatz ermäßigt [3]";
			this.HealthInsuranceVGrid.Rows[3].HeaderCell.Value = "Beitragssatz Versorgungsbezüge";
			this.HealthInsuranceVGrid.Rows[4].HeaderCell.Value = "Zusatzbeitrag";
			this.DuesVHIVGrid.TopLeftHeaderCell.Value = "Beitragsklasse";
			this.DuesVHIVGrid.Rows[0].HeaderCell.Value = "Beitragssatz allgemein";
			this.DuesVHIVGrid.Rows[1].HeaderCell.Value = "Beitragssatz erhöht";
			this.DuesVHIVGrid.Rows[2].HeaderCell.Value = "Beitragssatz ermäßigt";
			this.DuesVNIVGrid.TopLeftHeaderCell.Value = "Beitragsklasse";
			this.DuesVNIVGrid.Rows[0].HeaderCell.Value = "Beitrag allgemein";
			this.AssessmentVGrid.TopLeftHeaderCell.Value = "Ausgleichskasse";
			for (int i = 1; i < 7; i++)
			{
				this.AssessmentVGrid.Rows[(i - 1) * 2].HeaderCell.Value = "Erstattung " + i + ".Satz";
				this.AssessmentVGrid.Rows[(i - 1) * 2 + 1].HeaderCell.Value = "Umlage " + i + ".Satz";
			}
		}
	}
}
