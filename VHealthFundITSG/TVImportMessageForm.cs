/*
 * Import dialog offering a download via a "Server" or "Client" source, or a file path, closed with
 * OK or Cancel. Download starts checked and the path box disabled until the file option is
 * checked. Afterwards the caller reads the current control state through GetPathVEditText and
 * IsDownloadUsingClient.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PComponents;
using BaseWrapper;

namespace VHealthFundITSG
{
	public class TVImportMessageForm : TVForm
	{
		public TTntStringList mStringList;
		public TVPanel VPanel1;
		public System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button Cancel_Button;
		public TVPanel VPanel2;
		public TVEdit PathVEdit;
		public System.Windows.Forms.RadioButton FileRadioButton;
		public System.Windows.Forms.RadioButton DownloadRadioButton;
		private TVComboBox FromVComboBox;
		public TVTranslator VTranslator1;
		private System.ComponentModel.Container components;
		private readonly VDateTime mTDateTime;

		public TVImportMessageForm()
		{
			mTDateTime = new VDateTime();
			InitializeComponent();
		}

		public string GetPathVEditText()
		{
			return this.PathVEdit.Text;
		}

		private void DisposeResources()
		{
			if (components != null)
			{
				components.Dispose();
			}
			mStringList?.Dispose();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVImportMessageForm));
			this.VPanel1 = new TVPanel();
			this.OKButton = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.VPanel2 = new TVPanel();
			this.FromVComboBox = new TVComboBox();
			this.FileRadioButton = new System.Windows.Forms.RadioButton();
			this.DownloadRadioButton = new System.Windows.Forms.RadioButton();
			this.PathVEdit = new TVEdit();
			this.VTranslator1 = new TVTranslator();
			this.VPanel1.SuspendLayout();
			this.VPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPanel1
			// 
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.OKButton);
			this.VPanel1.Controls.Add(this.Cancel_Button);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.VPanel1.Location = new System.Drawing.Point(0, 74);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(458, 45);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(271, 10);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 25);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(359, 10);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Abbrechen";
			this.Cancel_Button.Click += new System.EventHandler(this.CancelButtonClick);
			// 
			// VPanel2
			// 
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.FromVComboBox);
			this.VPanel2.Controls.Add(this.FileRadioButton);
			this.VPanel2.Controls.Add(this.DownloadRadioButton);
			this.VPanel2.Controls.Add(this.PathVEdit);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(458, 119);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// FromVComboBox
			// 
			this.FromVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FromVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FromVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FromVComboBox.Delimiter = '\0';
			this.FromVComboBox.DropDownColumns = 1;
			this.FromVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FromVComboBox.FormattingEnabled = true;
			this.FromVComboBox.ItemIndex = -1;
			this.FromVComboBox.Items.AddRange(new object[] {
			"Server",
			"Client"});
			this.FromVComboBox.LicenseCode = null;
			this.FromVComboBox.Location = new System.Drawing.Point(122, 11);
			this.FromVComboBox.Name = "FromVComboBox";
			this.FromVComboBox.OldIndex = 0;
			this.FromVComboBox.Required = false;
			this.FromVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromVComboBox.Size = new System.Drawing.Size(121, 21);
			this.FromVComboBox.TabIndex = 4;
			this.FromVComboBox.VItems = null;
			// 
			// FileRadioButton
			// 
			this.FileRadioButton.AutoSize = true;
			this.FileRadioButton.Location = new System.Drawing.Point(19, 41);
			this.FileRadioButton.Name = "FileRadioButton";
			this.FileRadioButton.Size = new System.Drawing.Size(70, 17);
			this.FileRadioButton.TabIndex = 3;
			this.FileRadioButton.Text = "aus Datei";
			this.FileRadioButton.UseVisualStyleBackColor = true;
			this.FileRadioButton.CheckedChanged += new System.EventHandler(this.FileRadioButton_CheckedChanged);
			// 
			// DownloadRadioButton
			// 
			this.DownloadRadioButton.AutoSize = true;
			this.DownloadRadioButton.Checked = true;
			this.DownloadRadioButton.Location = new System.Drawing.Point(19, 12);
			this.DownloadRadioButton.Name = "DownloadRadioButton";
			this.DownloadRadioButton.Size = new System.Drawing.Size(97, 17);
			this.DownloadRadioButton.TabIndex = 2;
			this.DownloadRadioButton.TabStop = true;
			this.DownloadRadioButton.Text = "Download über";
			this.DownloadRadioButton.UseVisualStyleBackColor = true;
			// 
			// PathVEdit
			// 
			this.PathVEdit.Enabled = false;
			this.PathVEdit.Location = new System.Drawing.Point(93, 39);
			this.PathVEdit.MaxLength = 254;
			this.PathVEdit.Name = "PathVEdit";
			this.PathVEdit.Required = false;
			this.PathVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PathVEdit.Size = new System.Drawing.Size(342, 21);
			this.PathVEdit.TabIndex = 0;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 88);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYMessage";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVImportMessageForm
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(458, 119);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.VPanel2);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ID = "VImportMessageForm";
			this.Location = new System.Drawing.Point(375, 285);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TVImportMessageForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import";
			this.VPanel1.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}

		private void CancelButtonClick(System.Object Sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			return ;
		}

		private void OKButtonClick(System.Object Sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			return ;
		}

		private void FileRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// This runs on both check and uncheck, so picking Download disables the path box
			// again. Its text is kept while it is disabled, so GetPathVEditText still returns it.
			this.PathVEdit.Enabled = this.FileRadioButton.Checked;
		}

		public bool IsDownloadUsingClient()
		{
			// Index 1 is the "Client" entry, so "Server" (0) or no selection (-1) gives false.
			return this.FromVComboBox.SelectedIndex == 1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						mTDateTime.Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
