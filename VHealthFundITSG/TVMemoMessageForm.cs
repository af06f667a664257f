/*
 * Message dialog showing text that the caller puts into the public MessageVMemo, in a scrollable
 * memo that does not wrap lines, with buttons to copy that text to the clipboard or close with OK.
 * Dispose releases the components and string list, then the base form, then the date-time helper.
 * Its nested finally blocks make each step run even if an earlier one throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VarCom10;
using PComponents;
using BaseWrapper;

namespace VHealthFundITSG
{
	public class TVMemoMessageForm : TVForm
	{
		public TTntStringList mStringList;
		public TVPanel VPanel1;
		public System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button CopyToClipboardButton;
		public TVPanel VPanel2;
		public TVMemo MessageVMemo;
		public TVTranslator VTranslator1;
		private System.ComponentModel.Container components;
		private readonly VDateTime mTDateTime;

		public TVMemoMessageForm()
		{
			mTDateTime = new VDateTime();
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVMemoMessageForm));
			this.VPanel1 = new TVPanel();
			this.OKButton = new System.Windows.Forms.Button();
			this.CopyToClipboardButton = new System.Windows.Forms.Button();
			this.VPanel2 = new TVPanel();
			this.MessageVMemo = new TVMemo();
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
			this.VPanel1.Controls.Add(this.CopyToClipboardButton);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.VPanel1.Location = new System.Drawing.Point(0, 200);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(488, 45);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(180, 10);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 25);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
			// 
			// CopyToClipboardButton
			// 
			this.CopyToClipboardButton.Location = new System.Drawing.Point(261, 10);
			this.CopyToClipboardButton.Name = "CopyToClipboardButton";
			this.CopyToClipboardButton.Size = new System.Drawing.Size(209, 25);
			this.CopyToClipboardButton.TabIndex = 1;
			this.CopyToClipboardButton.Text = "In die Zwischenablage kopieren";
			this.CopyToClipboardButton.Click += new System.EventHandler(this.CopyToClipboardButtonClick);
			// 
			// VPanel2
			// 
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.MessageVMemo);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(488, 200);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// MessageVMemo
			// 
			this.MessageVMemo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MessageVMemo.Location = new System.Drawing.Point(0, 0);
			this.MessageVMemo.MaxLines = -1;
			this.MessageVMemo.Multiline = true;
			this.MessageVMemo.Name = "MessageVMemo";
			this.MessageVMemo.Required = false;
			this.MessageVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.MessageVMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MessageVMemo.Size = new System.Drawing.Size(488, 200);
			this.MessageVMemo.TabIndex = 0;
			this.MessageVMemo.UseMaxDBSize = true;
			this.MessageVMemo.WordWrap = false;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 96);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYMessage";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVMemoMessageForm
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(488, 245);
			this.Controls.Add(this.VPanel2);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VMemoMessageForm";
			this.Location = new System.Drawing.Point(497, 170);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 200);
			this.Name = "TVMemoMessageForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Meldung";
			this.Shown += new System.EventHandler(this.FormShow);
			this.VPanel1.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// The memo is first in tab order, so without this the memo would take focus instead of OK.
		/// </summary>
		private void FormShow(System.Object Sender, System.EventArgs e)
		{
			OKButton.Focus();
		}

		private void CopyToClipboardButtonClick(System.Object Sender, System.EventArgs e)
		{
			string memoText = this.MessageVMemo.Text;
			// Clipboard.SetText throws on an empty string and needs an STA thread, so an empty
			// memo copies nothing.
			if (memoText.Length > 0)
				Clipboard.SetText(memoText);
		}

		private void OKButtonClick(System.Object Sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			return ;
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
