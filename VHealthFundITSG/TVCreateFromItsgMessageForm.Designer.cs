namespace VHealthFundITSG
{
    using VarCom10;
    using System.Windows.Forms;
    using System.Drawing;
    using BaseWrapper;
    using System;
    public partial class TVCreateFromItsgMessageForm : VarCom10.TVForm
    {
        public VarCom10.TTntStringList mStringList;
        public VarCom10.TVPanel VPanel1;
        public System.Windows.Forms.Button OKButton;
        public System.Windows.Forms.Button Cancel_Button;
        public VarCom10.TVPanel VPanel2;
        public VarCom10.TVLabel TimePointVLabel;
        public VarCom10.TVDateField TimePointVDateField;
        public VarCom10.TVTranslator VTranslator1;
        private System.ComponentModel.Container components = null;
        private readonly VDateTime mTDateTime = new VDateTime();

        public TVCreateFromItsgMessageForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    TVCreateFromItsgMessageForm_DesignerDispose();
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
        private void TVCreateFromItsgMessageForm_DesignerDispose()
        {
            if (components != null)
            {
                components.Dispose();
            }
            mStringList?.Dispose();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCreateFromItsgMessageForm));
            this.VPanel1 = new VarCom10.TVPanel();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.VPanel2 = new VarCom10.TVPanel();
            this.TimePointVLabel = new VarCom10.TVLabel();
            this.TimePointVDateField = new VarCom10.TVDateField();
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
            this.VPanel1.Location = new System.Drawing.Point(0, 58);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(467, 45);
            this.VPanel1.TabIndex = 1;
            this.VPanel1.Text = null;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(146, 10);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 25);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(229, 10);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Abbrechen";
            this.Cancel_Button.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // VPanel2
            // 
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.TimePointVLabel);
            this.VPanel2.Controls.Add(this.TimePointVDateField);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel2.Location = new System.Drawing.Point(0, 0);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(467, 103);
            this.VPanel2.TabIndex = 0;
            this.VPanel2.Text = null;
            // 
            // TimePointVLabel
            // 
            this.TimePointVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TimePointVLabel.AutoTruncate = false;
            this.TimePointVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimePointVLabel.CheckBox = null;
            this.TimePointVLabel.FocusControl = null;
            this.TimePointVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimePointVLabel.Location = new System.Drawing.Point(74, 24);
            this.TimePointVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TimePointVLabel.Name = "TimePointVLabel";
            this.TimePointVLabel.Size = new System.Drawing.Size(225, 13);
            this.TimePointVLabel.TabIndex = 1;
            this.TimePointVLabel.Text = "ausgewählte Krankenkassen übernehmen ab:";
            this.TimePointVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TimePointVDateField
            // 
            this.TimePointVDateField.Location = new System.Drawing.Point(303, 21);
            this.TimePointVDateField.Name = "TimePointVDateField";
            this.TimePointVDateField.Required = false;
            this.TimePointVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TimePointVDateField.Size = new System.Drawing.Size(65, 21);
            this.TimePointVDateField.TabIndex = 0;
            this.TimePointVDateField.TextChanged += new System.EventHandler(this.TimePointVDateFieldChange);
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
            // TVCreateFromItsgMessageForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(467, 103);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.VPanel2);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ID = "VCreateFromItsgMessageForm";
            this.Location = new System.Drawing.Point(310, 319);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TVCreateFromItsgMessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Übernahme";
            this.Shown += new System.EventHandler(this.FormShow);
            this.VPanel1.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
