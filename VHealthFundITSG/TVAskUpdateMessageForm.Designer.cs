namespace VHealthFundITSG
{
    using VarCom10;
    using System.Windows.Forms;
    using System.Drawing;
    using BaseWrapper;
    using System;

    public partial class TVAskUpdateMessageForm : VarCom10.TVForm
    {
        public VarCom10.TVPanel VPanel1;
        public System.Windows.Forms.Button OKButton;
        public System.Windows.Forms.Button Cancel_Button;
        public VarCom10.TVPanel VPanel2;
        public VarCom10.TVMemo VMemo1;
        public VarCom10.TVTranslator VTranslator1;
        private System.ComponentModel.Container components = null;
        private readonly VDateTime mTDateTime = new VDateTime();

        public TVAskUpdateMessageForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    TVAskUpdateMessageForm_DesignerDispose();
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
        private void TVAskUpdateMessageForm_DesignerDispose()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAskUpdateMessageForm));
            this.VPanel1 = new VarCom10.TVPanel();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.VPanel2 = new VarCom10.TVPanel();
            this.VMemo1 = new VarCom10.TVMemo();
            this.VTranslator1 = new VarCom10.TVTranslator();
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
            this.VPanel1.Location = new System.Drawing.Point(0, 194);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(467, 45);
            this.VPanel1.TabIndex = 1;
            this.VPanel1.Text = null;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(163, 10);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 25);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "Ja";
            this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(246, 10);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Nein";
            this.Cancel_Button.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // VPanel2
            // 
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.VMemo1);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel2.Location = new System.Drawing.Point(0, 0);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(467, 239);
            this.VPanel2.TabIndex = 0;
            this.VPanel2.Text = null;
            // 
            // VMemo1
            // 
            this.VMemo1.Enabled = false;
            this.VMemo1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMemo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VMemo1.Location = new System.Drawing.Point(1, 1);
            this.VMemo1.MaxLines = -1;
            this.VMemo1.Multiline = true;
            this.VMemo1.Name = "VMemo1";
            this.VMemo1.Required = false;
            this.VMemo1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VMemo1.Size = new System.Drawing.Size(465, 132);
            this.VMemo1.TabIndex = 0;
            this.VMemo1.Text = "Sie wollen Krankenkassenbeitragssätze übernehmen. Dies kann je nach Journalisierun" +
    "g der Mitarbeiter zu Rückrechnungen führen! Wollen Sie die Übernahme fortsetzen?" +
    "";
            this.VMemo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VMemo1.UseMaxDBSize = true;
            this.VMemo1.WordWrap = true;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(8, 136);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYMessage";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // TVAskUpdateMessageForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(467, 239);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.VPanel2);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ID = "VAskUpdateMessageForm";
            this.Location = new System.Drawing.Point(441, 194);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TVAskUpdateMessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warnung";
            this.VPanel1.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
