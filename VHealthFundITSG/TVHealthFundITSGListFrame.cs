/*
 * A Windows Forms user control that lists health fund records in a grid, with a one-tab filter
 * area above it, and hands every user action to a HealthFundITSGListState given through SetState.
 * InitializeComponent builds the layout and binds the grid's context menu items and Button1 to
 * actions in ActionList2. Each action's Execute handler checks mState for null, then calls either
 * the state or its mController. Until SetState has been called, every action does nothing. Dispose
 * releases the components container, which owns the context menu, action list and image list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PComponents;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;

namespace VHealthFundITSG
{
    public class TVHealthFundITSGListFrame : ImageListUserControl
    {
        public TVPanel Panel_Aligner;
        public TPTopPanel PTopPanel1;
        public TVPageControl PageControl1;
        public TabPage TabSheet1;
        public TVLabel TypeOfHealthFundITSGVLabel;
        public TVLabel HealthFundITSGVLabel;
        public TVLabel VLabel4;
        public TVLabel LongDescriptionVLabel;
        public TVLabel PostalCodeVLabel;
        public TVComboBox TypeOfHealthFundITSGVComboBox;
        public TVEdit HealthFundITSGVEdit;
        public TVEdit StdCompanyNumberVEdit;
        public TVEdit LongDescriptionVEdit;
        public TVEdit PostalCodeVEdit;
        public TVEdit ResidenceVEdit;
        public Button Button1;
        public TVPanel VPanel1;
        public VStateGrid Grid;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem AktuellwirksameWerte1;
        public ToolStripMenuItem KompletteHistorie1;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        public ToolStripMenuItem Auswahlumkehren1;
        public TTntActionList ActionList2;
        public TTntAction HistoryAction;
        public TTntAction EffectiveAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public TTntAction NewAction;
        public TTntAction ResetSelectAction;
        public TTntAction CompareAction;
        public TTntAction ImportItsgAction;
        public TTntAction UpdateAction;
        public TTntAction CreateFromItsgAction;
        public TTntAction SelectExistentHFAction;
        public TVTranslator VTranslator1;
        protected internal ImageList BaseImageListSmall;
        private VDataGridEditColumn Grid_column_0;
        private VDataGridEditColumn Grid_column_1;
        private VDataGridEditColumn Grid_column_2;
        private VDataGridEditColumn Grid_column_3;
        private VDataGridEditColumn Grid_column_4;
        private VDataGridEditColumn Grid_column_5;
        private VDataGridEditColumn Grid_column_6;
        private VDataGridEditColumn Grid_column_7;
        private VDataGridEditColumn Grid_column_8;
        private VDataGridEditColumn Grid_column_9;
        private VDataGridEditColumn Grid_column_10;
        private VDataGridEditColumn Grid_column_11;
        private VDataGridEditColumn Grid_column_12;
        private VDataGridEditColumn Grid_column_13;
        private VDataGridEditColumn Grid_column_14;
        private VDataGridEditColumn Grid_column_15;
        private VDataGridEditColumn Grid_column_16;
        private VDataGridEditColumn Grid_column_17;
        private VDataGridEditColumn Grid_column_18;
        private SharedImageList1 sharedImageList11;
        /// <summary>
        /// Stays null until SetState runs; each event handler tests it first, so actions fired
        /// before then are silently ignored.
        /// </summary>
        protected HealthFundITSGListState mState;
        private System.ComponentModel.IContainer components;

        public TVHealthFundITSGListFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the reference and refreshes nothing, so calling it again simply redirects
        /// later actions to the new state.
        /// </summary>
        public void SetState(HealthFundITSGListState state)
        {
            mState = state;
        }

        #region Windows.Forms designer implementation

        /// <summary>
        /// Panel_Aligner receives the Fill-docked VPanel1 before the Top-docked PageControl1 and
        /// PTopPanel1. Windows Forms docks in reverse z-order, so the grid panel is laid out last
        /// and takes whatever height remains. Changing that add order changes which control fills
        /// the space. Button1 and the "Auswahl umkehren" menu item share ResetSelectAction, so both
        /// run the same handler. PTopPanel1 and ActionList2 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVHealthFundITSGListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.VPanel1 = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AktuellwirksameWerte1 = new System.Windows.Forms.ToolStripMenuItem();
            this.KompletteHistorie1 = new System.Windows.Forms.ToolStripMenuItem();
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Auswahlumkehren1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.TypeOfHealthFundITSGVLabel = new VarCom10.TVLabel();
            this.HealthFundITSGVLabel = new VarCom10.TVLabel();
            this.VLabel4 = new VarCom10.TVLabel();
            this.LongDescriptionVLabel = new VarCom10.TVLabel();
            this.PostalCodeVLabel = new VarCom10.TVLabel();
            this.TypeOfHealthFundITSGVComboBox = new VarCom10.TVComboBox();
            this.HealthFundITSGVEdit = new VarCom10.TVEdit();
            this.StdCompanyNumberVEdit = new VarCom10.TVEdit();
            this.LongDescriptionVEdit = new VarCom10.TVEdit();
            this.PostalCodeVEdit = new VarCom10.TVEdit();
            this.ResidenceVEdit = new VarCom10.TVEdit();
            this.Button1 = new System.Windows.Forms.Button();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.ActionList2 = new VarCom10.TTntActionList(this.components);
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.EffectiveAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ResetSelectAction = new Burkovsky.Controls.TTntAction();
            this.CompareAction = new Burkovsky.Controls.TTntAction();
            this.ImportItsgAction = new Burkovsky.Controls.TTntAction();
            this.UpdateAction = new Burkovsky.Controls.TTntAction();
            this.CreateFromItsgAction = new Burkovsky.Controls.TTntAction();
            this.SelectExistentHFAction = new Burkovsky.Controls.TTntAction();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            this.VPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList2.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.VPanel1);
            this.Panel_Aligner.Controls.Add(this.PageControl1);
            this.Panel_Aligner.Controls.Add(this.PTopPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(840, 571);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // VPanel1
            // 
            this.ActionList2.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.Grid);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 178);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(840, 393);
            this.VPanel1.TabIndex = 2;
            this.VPanel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Grid_column_0,
        this.Grid_column_1,
        this.Grid_column_2,
        this.Grid_column_3,
        this.Grid_column_4,
        this.Grid_column_5,
        this.Grid_column_6,
        this.Grid_column_7,
        this.Grid_column_8,
        this.Grid_column_9,
        this.Grid_column_10,
        this.Grid_column_11,
        this.Grid_column_12,
        this.Grid_column_13,
        this.Grid_column_14,
        this.Grid_column_15,
        this.Grid_column_16,
        this.Grid_column_17,
        this.Grid_column_18});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(840, 393);
            this.Grid.TabIndex = 0;
            this.Grid.Tag = "100";
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Auswahl";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 55;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Krankenkasse";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 186;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam ab";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam bis";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 66;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 66;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Kassenart";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 89;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Funktion";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 74;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Betriebs-Nr.";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 70;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Kurzbezeichnung";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 97;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "%-allgem.";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 58;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "%-erhöht ";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 58;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "%-ermäß. ";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 61;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "Zusatzb.";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 58;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Postleitzahl";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 64;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Ort";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 86;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "Straße/Postfach";
            this.Grid_column_16.Name = "Grid_column_16";
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Betriebs-Nr. gültig bis";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 70;
            // 
            // Grid_column_18
            // 
            this.Grid_column_18.HeaderText = "Betriebs-Nr. Folgeorganisation";
            this.Grid_column_18.Name = "Grid_column_18";
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.AktuellwirksameWerte1,
        this.KompletteHistorie1,
        this.New1,
        this.Detail1,
        this.Delete1,
        this.Auswahlumkehren1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(199, 136);
            // 
            // AktuellwirksameWerte1
            // 
            this.ActionList2.SetAction(this.AktuellwirksameWerte1, this.HistoryAction);
            this.AktuellwirksameWerte1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktuellwirksameWerte1.Image = ((System.Drawing.Image)(resources.GetObject("AktuellwirksameWerte1.Image")));
            this.AktuellwirksameWerte1.ImageTransparentColor = System.Drawing.Color.White;
            this.AktuellwirksameWerte1.Name = "AktuellwirksameWerte1";
            this.AktuellwirksameWerte1.Size = new System.Drawing.Size(198, 22);
            this.AktuellwirksameWerte1.Text = "Aktuell wirksame Werte";
            this.AktuellwirksameWerte1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // KompletteHistorie1
            // 
            this.ActionList2.SetAction(this.KompletteHistorie1, this.EffectiveAction);
            this.KompletteHistorie1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.KompletteHistorie1.Image = ((System.Drawing.Image)(resources.GetObject("KompletteHistorie1.Image")));
            this.KompletteHistorie1.ImageTransparentColor = System.Drawing.Color.White;
            this.KompletteHistorie1.Name = "KompletteHistorie1";
            this.KompletteHistorie1.Size = new System.Drawing.Size(198, 22);
            this.KompletteHistorie1.Text = "Komplette Historie";
            this.KompletteHistorie1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            this.ActionList2.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(198, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList2.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(198, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList2.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(198, 22);
            this.Delete1.Text = "Löschen";
            this.Delete1.ToolTipText = "Löschen";
            // 
            // Auswahlumkehren1
            // 
            this.ActionList2.SetAction(this.Auswahlumkehren1, this.ResetSelectAction);
            this.Auswahlumkehren1.ImageTransparentColor = System.Drawing.Color.White;
            this.Auswahlumkehren1.Name = "Auswahlumkehren1";
            this.Auswahlumkehren1.Size = new System.Drawing.Size(198, 22);
            this.Auswahlumkehren1.Text = "Auswahl umkehren";
            this.Auswahlumkehren1.ToolTipText = "Auswahl umkehren";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(840, 113);
            this.PageControl1.TabIndex = 1;
            // 
            // TabSheet1
            // 
            this.ActionList2.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.TypeOfHealthFundITSGVLabel);
            this.TabSheet1.Controls.Add(this.HealthFundITSGVLabel);
            this.TabSheet1.Controls.Add(this.VLabel4);
            this.TabSheet1.Controls.Add(this.LongDescriptionVLabel);
            this.TabSheet1.Controls.Add(this.PostalCodeVLabel);
            this.TabSheet1.Controls.Add(this.TypeOfHealthFundITSGVComboBox);
            this.TabSheet1.Controls.Add(this.HealthFundITSGVEdit);
            this.TabSheet1.Controls.Add(this.StdCompanyNumberVEdit);
            this.TabSheet1.Controls.Add(this.LongDescriptionVEdit);
            this.TabSheet1.Controls.Add(this.PostalCodeVEdit);
            this.TabSheet1.Controls.Add(this.ResidenceVEdit);
            this.TabSheet1.Controls.Add(this.Button1);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(832, 86);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // TypeOfHealthFundITSGVLabel
            // 
            this.TypeOfHealthFundITSGVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TypeOfHealthFundITSGVLabel.AutoTruncate = false;
            this.TypeOfHealthFundITSGVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeOfHealthFundITSGVLabel.CheckBox = null;
            this.TypeOfHealthFundITSGVLabel.FocusControl = null;
            this.TypeOfHealthFundITSGVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeOfHealthFundITSGVLabel.Location = new System.Drawing.Point(51, 8);
            this.TypeOfHealthFundITSGVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TypeOfHealthFundITSGVLabel.Name = "TypeOfHealthFundITSGVLabel";
            this.TypeOfHealthFundITSGVLabel.Size = new System.Drawing.Size(55, 13);
            this.TypeOfHealthFundITSGVLabel.TabIndex = 0;
            this.TypeOfHealthFundITSGVLabel.Text = "Kassenart";
            this.TypeOfHealthFundITSGVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HealthFundITSGVLabel
            // 
            this.HealthFundITSGVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HealthFundITSGVLabel.AutoTruncate = false;
            this.HealthFundITSGVLabel.BackColor = System.Drawing.Color.Transparent;
            this.HealthFundITSGVLabel.CheckBox = null;
            this.HealthFundITSGVLabel.FocusControl = null;
            this.HealthFundITSGVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HealthFundITSGVLabel.Location = new System.Drawing.Point(249, 8);
            this.HealthFundITSGVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HealthFundITSGVLabel.Name = "HealthFundITSGVLabel";
            this.HealthFundITSGVLabel.Size = new System.Drawing.Size(73, 13);
            this.HealthFundITSGVLabel.TabIndex = 1;
            this.HealthFundITSGVLabel.Text = "Krankenkasse";
            this.HealthFundITSGVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel4
            // 
            this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = false;
            this.VLabel4.BackColor = System.Drawing.Color.Transparent;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel4.Location = new System.Drawing.Point(41, 31);
            this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new System.Drawing.Size(65, 13);
            this.VLabel4.TabIndex = 2;
            this.VLabel4.Text = "Betriebs-Nr.";
            this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LongDescriptionVLabel
            // 
            this.LongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LongDescriptionVLabel.AutoTruncate = false;
            this.LongDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LongDescriptionVLabel.CheckBox = null;
            this.LongDescriptionVLabel.FocusControl = null;
            this.LongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongDescriptionVLabel.Location = new System.Drawing.Point(288, 31);
            this.LongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LongDescriptionVLabel.Name = "LongDescriptionVLabel";
            this.LongDescriptionVLabel.Size = new System.Drawing.Size(34, 13);
            this.LongDescriptionVLabel.TabIndex = 3;
            this.LongDescriptionVLabel.Text = "Name";
            this.LongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PostalCodeVLabel
            // 
            this.PostalCodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PostalCodeVLabel.AutoTruncate = false;
            this.PostalCodeVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostalCodeVLabel.CheckBox = null;
            this.PostalCodeVLabel.FocusControl = null;
            this.PostalCodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostalCodeVLabel.Location = new System.Drawing.Point(464, 31);
            this.PostalCodeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PostalCodeVLabel.Name = "PostalCodeVLabel";
            this.PostalCodeVLabel.Size = new System.Drawing.Size(84, 13);
            this.PostalCodeVLabel.TabIndex = 4;
            this.PostalCodeVLabel.Text = "Postleitzahl, Ort";
            this.PostalCodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.TypeOfHealthFundITSGVComboBox.Location = new System.Drawing.Point(110, 4);
            this.TypeOfHealthFundITSGVComboBox.Name = "TypeOfHealthFundITSGVComboBox";
            this.TypeOfHealthFundITSGVComboBox.OldIndex = 0;
            this.TypeOfHealthFundITSGVComboBox.Required = false;
            this.TypeOfHealthFundITSGVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TypeOfHealthFundITSGVComboBox.Size = new System.Drawing.Size(121, 21);
            this.TypeOfHealthFundITSGVComboBox.TabIndex = 0;
            this.TypeOfHealthFundITSGVComboBox.VItems = null;
            // 
            // HealthFundITSGVEdit
            // 
            this.HealthFundITSGVEdit.Location = new System.Drawing.Point(326, 4);
            this.HealthFundITSGVEdit.Name = "HealthFundITSGVEdit";
            this.HealthFundITSGVEdit.Required = false;
            this.HealthFundITSGVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.HealthFundITSGVEdit.Size = new System.Drawing.Size(121, 21);
            this.HealthFundITSGVEdit.TabIndex = 1;
            // 
            // StdCompanyNumberVEdit
            // 
            this.StdCompanyNumberVEdit.Location = new System.Drawing.Point(110, 27);
            this.StdCompanyNumberVEdit.Name = "StdCompanyNumberVEdit";
            this.StdCompanyNumberVEdit.Required = false;
            this.StdCompanyNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StdCompanyNumberVEdit.Size = new System.Drawing.Size(121, 21);
            this.StdCompanyNumberVEdit.TabIndex = 2;
            // 
            // LongDescriptionVEdit
            // 
            this.LongDescriptionVEdit.Location = new System.Drawing.Point(326, 27);
            this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
            this.LongDescriptionVEdit.Required = false;
            this.LongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LongDescriptionVEdit.Size = new System.Drawing.Size(121, 21);
            this.LongDescriptionVEdit.TabIndex = 3;
            // 
            // PostalCodeVEdit
            // 
            this.PostalCodeVEdit.Location = new System.Drawing.Point(552, 27);
            this.PostalCodeVEdit.Name = "PostalCodeVEdit";
            this.PostalCodeVEdit.Required = false;
            this.PostalCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PostalCodeVEdit.Size = new System.Drawing.Size(51, 21);
            this.PostalCodeVEdit.TabIndex = 4;
            // 
            // ResidenceVEdit
            // 
            this.ResidenceVEdit.Location = new System.Drawing.Point(605, 27);
            this.ResidenceVEdit.Name = "ResidenceVEdit";
            this.ResidenceVEdit.Required = false;
            this.ResidenceVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ResidenceVEdit.Size = new System.Drawing.Size(121, 21);
            this.ResidenceVEdit.TabIndex = 5;
            // 
            // Button1
            // 
            this.ActionList2.SetAction(this.Button1, this.ResetSelectAction);
            this.Button1.Location = new System.Drawing.Point(8, 56);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(110, 25);
            this.Button1.TabIndex = 6;
            this.Button1.Text = "Auswahl umkehren";
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.KeyVisible = false;
            this.PTopPanel1.Left0 = 120;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(840, 65);
            this.PTopPanel1.TabIndex = 0;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = default(PComponents.TopPanelValues);
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // ActionList2
            // 
            this.ActionList2.ActionImages = this.BaseImageListSmall;
            this.ActionList2.Actions.Add(this.ResetSelectAction);
            this.ActionList2.Actions.Add(this.HistoryAction);
            this.ActionList2.Actions.Add(this.EffectiveAction);
            this.ActionList2.Actions.Add(this.NewAction);
            this.ActionList2.Actions.Add(this.DetailAction);
            this.ActionList2.Actions.Add(this.DeleteAction);
            this.ActionList2.Actions.Add(this.CompareAction);
            this.ActionList2.Actions.Add(this.ImportItsgAction);
            this.ActionList2.Actions.Add(this.UpdateAction);
            this.ActionList2.Actions.Add(this.CreateFromItsgAction);
            this.ActionList2.Actions.Add(this.SelectExistentHFAction);
            this.ActionList2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList2.BackgroundImage")));
            this.ActionList2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList2.Location = new System.Drawing.Point(10, 10);
            this.ActionList2.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.Name = "ActionList2";
            this.ActionList2.Size = new System.Drawing.Size(26, 26);
            this.ActionList2.TabIndex = 1;
            this.ActionList2.Visible = false;
            // 
            // HistoryAction
            // 
            this.HistoryAction.Category = "";
            this.HistoryAction.Checked = false;
            this.HistoryAction.ID = "HistoryAction";
            this.HistoryAction.ImageIndex = 33;
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // EffectiveAction
            // 
            this.EffectiveAction.Category = "";
            this.EffectiveAction.Checked = false;
            this.EffectiveAction.ID = "EffectiveAction";
            this.EffectiveAction.ImageIndex = 48;
            this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Komplette Historie";
            this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "Neu";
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
            this.DeleteAction.Text = "Löschen";
            this.DeleteAction.ToolTipText = "Löschen";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // ResetSelectAction
            // 
            this.ResetSelectAction.Category = "";
            this.ResetSelectAction.Checked = false;
            this.ResetSelectAction.ID = "ResetSelectAction";
            this.ResetSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ResetSelectAction.Text = "Auswahl umkehren";
            this.ResetSelectAction.ToolTipText = "Auswahl umkehren";
            this.ResetSelectAction.Execute += new System.EventHandler(this.ResetSelectActionExecute);
            // 
            // CompareAction
            // 
            this.CompareAction.Category = "";
            this.CompareAction.Checked = false;
            this.CompareAction.ID = "";
            this.CompareAction.ImageIndex = 107;
            this.CompareAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CompareAction.Text = "KrK-Vergleich";
            this.CompareAction.ToolTipText = "Vergleich mit vorhandener KrK";
            this.CompareAction.Execute += new System.EventHandler(this.CompareActionExecute);
            // 
            // ImportItsgAction
            // 
            this.ImportItsgAction.Category = "";
            this.ImportItsgAction.Checked = false;
            this.ImportItsgAction.ID = "";
            this.ImportItsgAction.ImageIndex = 66;
            this.ImportItsgAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ImportItsgAction.Text = "Import";
            this.ImportItsgAction.ToolTipText = "Import Beitragssatzdatei";
            this.ImportItsgAction.Execute += new System.EventHandler(this.ImportItsgActionExecute);
            // 
            // UpdateAction
            // 
            this.UpdateAction.Category = "";
            this.UpdateAction.Checked = false;
            this.UpdateAction.ID = "";
            this.UpdateAction.ImageIndex = 30;
            this.UpdateAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.UpdateAction.Text = "Abgleich";
            this.UpdateAction.ToolTipText = "Abgleich der vorhandenen Krk";
            this.UpdateAction.Execute += new System.EventHandler(this.UpdateActionExecute);
            // 
            // CreateFromItsgAction
            // 
            this.CreateFromItsgAction.Category = "";
            this.CreateFromItsgAction.Checked = false;
            this.CreateFromItsgAction.ID = "";
            this.CreateFromItsgAction.ImageIndex = 40;
            this.CreateFromItsgAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CreateFromItsgAction.Text = "Übernahme";
            this.CreateFromItsgAction.ToolTipText = "Übernahme neuer Krk";
            this.CreateFromItsgAction.Execute += new System.EventHandler(this.CreateFromItsgActionExecute);
            // 
            // SelectExistentHFAction
            // 
            this.SelectExistentHFAction.Category = "";
            this.SelectExistentHFAction.Checked = false;
            this.SelectExistentHFAction.ID = "";
            this.SelectExistentHFAction.ImageIndex = 98;
            this.SelectExistentHFAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectExistentHFAction.Text = "Selektion";
            this.SelectExistentHFAction.ToolTipText = "Selektion existierender Krk";
            this.SelectExistentHFAction.Execute += new System.EventHandler(this.SelectExistentHFActionExecute);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(640, 8);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYHealthFundITSG";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // TVHealthFundITSGListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList2);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVHealthFundITSGListFrame";
            this.Size = new System.Drawing.Size(840, 571);
            this.Panel_Aligner.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Eventhandler
        private void SelectExistentHFActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SelectExistentHF();
            }
        }

        private void CreateFromItsgActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.CreateFromItsg();
            }
        }

        private void UpdateActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.UpdateFromItsg();
            }
        }

        private void ImportItsgActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.ImportItsg();
            }
        }

        private void CompareActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.CompareToItsg();
            }
        }

        private void ResetSelectActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.ResetSelect();
            }
        }

        /// <summary>
        /// New and Detail both just call NextPage on the controller. This handler passes no record
        /// or mode to it.
        /// </summary>
        private void NewActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                mState.mController.NextPage();
            }
        }

        private void DetailActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                mState.mController.NextPage();
            }
        }

        /// <summary>
        /// Unlike most actions, deletion bypasses the state's own methods and goes straight to its
        /// controller.
        /// </summary>
        private void DeleteActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.mController.Delete();
            }
        }

        private void EffectiveActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.EffectiveList();
            }
        }

        private void HistoryActionExecute(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.HistoryList();
            }
        }
        #endregion

	/// <summary>
	/// When disposing is true, the components container is released first. The finally block makes
	/// sure base.Dispose(true) still runs if that throws. When disposing is false, only the base
	/// cleanup runs.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
	protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.DisposeComponents();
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

	/// <summary>
	/// The null check covers a container that was never created.
	/// </summary>
	private void DisposeComponents()
	{
		if (this.components != null)
		{
			this.components.Dispose();
		}
	}
}
}
