/*
 * Lays out a list view of cost center records: a ten-column grid, a tab with three edit fields
 * above it, and a context menu on the grid. Each of the five menu items is bound through
 * ActionList1 to an action. That action's Execute handler forwards to the
 * CompanyCostCenterListState given to SetState, either to its mController (create, next page,
 * delete) or to its own list methods. The frame keeps no record data itself, so the state must be
 * set before any menu action has an effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ForwardSoftware.Windows.Forms;
using System.Collections.Specialized;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelCompassignmentWrapper;
using VarCom10;
using PComponents;
using PForms;

namespace VCompanyCostCenter
{
	public class TVCompanyCostCenterListFrame : ImageListUserControl
	{
		#region Designer Fields
		public TVPanel Panel_Aligner;
		public TVPanel Panel1;
		/// <summary>
		/// Docked to fill Panel1 below PageControl1 and PTopPanel1; its columns and hidden-column
		/// lists are set in InitializeComponent, partly from the resource file.
		/// </summary>
		public VStateGrid Grid;
    /// <summary>
    /// Starts with Visible set to false, so it takes no space at the top of Panel1 until other code
    /// shows it.
    /// </summary>
    public PComponents.TPTopPanel PTopPanel1;
    public VarCom10.TVPageControl PageControl1;
    public System.Windows.Forms.TabPage TabSheet1;
    public VarCom10.TVLabel CostCenterVLabel;
    public VarCom10.TVLabel ShortDescriptionVLabel;
    public VarCom10.TVLabel LongDescriptionVLabel;
    public VarCom10.TVEdit CostCenterVEdit;
    public VarCom10.TVEdit ShortDescriptionVEdit;
    public VarCom10.TVEdit LongDescriptionVEdit;
    public VarCom10.TVTranslator VTranslator1;
    public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
    /// <summary>
    /// Bound to HistoryAction, which calls HistoryList; KompletteHistorie1 is bound to
    /// EffectiveAction, which calls EffectiveList.
    /// </summary>
    public System.Windows.Forms.ToolStripMenuItem AktuellwirksameWerte1;
    public System.Windows.Forms.ToolStripMenuItem KompletteHistorie1;
    public System.Windows.Forms.ToolStripMenuItem New1;
    public System.Windows.Forms.ToolStripMenuItem Detail1;
    public System.Windows.Forms.ToolStripMenuItem Delete1;
    /// <summary>
    /// Hidden holder for the five actions; each menu item is linked to its action by SetAction, and
    /// each action's Execute event is wired to a handler near the end of the class.
    /// </summary>
    public VarCom10.TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction HistoryAction;
    public Burkovsky.Controls.TTntAction EffectiveAction;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public Burkovsky.Controls.TTntAction DetailAction;
    public Burkovsky.Controls.TTntAction NewAction;
    /// <summary>
    /// Built from the shared image list; PageControl1 and ActionList1 both use it, so ImageIndex
    /// values such as 13 on TabSheet1 and 33 and 48 on the two history actions index into it.
    /// </summary>
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    #endregion

    /// <summary>
    /// Grid columns are private and set up only in InitializeComponent, in the order they are added
    /// to Grid.
    /// </summary>
    VarCom10.VDataGridEditColumn Grid_column_0;
    VarCom10.VDataGridEditColumn Grid_column_1;
    VarCom10.VDataGridEditColumn Grid_column_2;
    VarCom10.VDataGridEditColumn Grid_column_3;
    VarCom10.VDataGridEditColumn Grid_column_4;
    VarCom10.VDataGridEditColumn Grid_column_5;
    VarCom10.VDataGridEditColumn Grid_column_6;
    VarCom10.VDataGridEditColumn Grid_column_7;
    VarCom10.VDataGridEditColumn Grid_column_8;
    VarCom10.VDataGridEditColumn Grid_column_9;

		private VarCom10.SharedImageList1 sharedImageList11;
    private System.ComponentModel.IContainer components;

		private CompanyCostCenterListState mState = null;

		/// <summary>
		/// If InitializeComponent throws, the partly built control is disposed before the exception
		/// leaves the constructor, so its components do not stay alive.
		/// </summary>
		public TVCompanyCostCenterListFrame()
		{			
			bool ok = false;
			try {
				InitializeComponent();
				ok = true;
			}
			finally {
				if (!ok)
					base.Dispose(true);
			}
		}		

		/// <summary>
		/// Until this is called, mState stays null and every action below does nothing. A later
		/// call replaces the state the actions use.
		/// </summary>
		public void SetState(CompanyCostCenterListState state)
		{
			mState = state;			
		}

		/// <summary>
		/// Only the designer container is released here. The state passed to SetState is left
		/// alone.
		/// </summary>
		private void DisposeYourDataHere()
		{
			// The null check lets disposal run without throwing if components was never assigned.
			if (components != null)
				components.Dispose();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
  this.components = new System.ComponentModel.Container();
  System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCompanyCostCenterListFrame));
  this.Panel_Aligner = new VarCom10.TVPanel();
  this.Panel1 = new VarCom10.TVPanel();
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
  this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
  this.AktuellwirksameWerte1 = new System.Windows.Forms.ToolStripMenuItem();
  this.KompletteHistorie1 = new System.Windows.Forms.ToolStripMenuItem();
  this.New1 = new System.Windows.Forms.ToolStripMenuItem();
  this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
  this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
  this.PageControl1 = new VarCom10.TVPageControl();
  this.TabSheet1 = new System.Windows.Forms.TabPage();
  this.CostCenterVLabel = new VarCom10.TVLabel();
  this.ShortDescriptionVLabel = new VarCom10.TVLabel();
  this.LongDescriptionVLabel = new VarCom10.TVLabel();
  this.CostCenterVEdit = new VarCom10.TVEdit();
  this.ShortDescriptionVEdit = new VarCom10.TVEdit();
  this.LongDescriptionVEdit = new VarCom10.TVEdit();
  this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
  this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
  this.PTopPanel1 = new PComponents.TPTopPanel();
  this.VTranslator1 = new VarCom10.TVTranslator();
  this.ActionList1 = new VarCom10.TTntActionList(this.components);
  this.HistoryAction = new Burkovsky.Controls.TTntAction();
  this.EffectiveAction = new Burkovsky.Controls.TTntAction();
  this.NewAction = new Burkovsky.Controls.TTntAction();
  this.DetailAction = new Burkovsky.Controls.TTntAction();
  this.DeleteAction = new Burkovsky.Controls.TTntAction();
  this.Panel1.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
  this.TablePopupMenu.SuspendLayout();
  this.PageControl1.SuspendLayout();
  this.TabSheet1.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
  this.SuspendLayout();
  // 
  // Panel_Aligner
  // 
  this.ActionList1.SetAction(this.Panel_Aligner, null);
  this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
  this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
  this.Panel_Aligner.Name = "Panel_Aligner";
  this.Panel_Aligner.ShouldTranslate = true;
  this.Panel_Aligner.Size = new System.Drawing.Size(969, 447);
  this.Panel_Aligner.TabIndex = 0;
  this.Panel_Aligner.Text = null;
  // 
  // Panel1
  // 
  this.ActionList1.SetAction(this.Panel1, null);
  this.Panel1.Controls.Add(this.Grid);
  this.Panel1.Controls.Add(this.PageControl1);
  this.Panel1.Controls.Add(this.PTopPanel1);
  this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
  this.Panel1.Location = new System.Drawing.Point(0, 0);
  this.Panel1.Name = "Panel1";
  this.Panel1.ShouldTranslate = true;
  this.Panel1.Size = new System.Drawing.Size(969, 447);
  this.Panel1.TabIndex = 1;
  this.Panel1.Text = null;
  // 
  // Grid
  // 
  this.Grid.AdditionalExcelInfo = null;
  this.Grid.AdvanceOnEnter = true;
  dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
  dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
  this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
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
            this.Grid_column_9});
  this.Grid.ContextMenuStrip = this.TablePopupMenu;
  this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
  this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
  this.Grid.EditorMode = false;
  this.Grid.FixedCols = 0;
  this.Grid.GridImages = null;
  this.Grid.Location = new System.Drawing.Point(0, 130);
  this.Grid.Name = "Grid";
  this.Grid.RowsCount = 1;
  this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.Grid.RowTemplate.Height = 21;
  this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
  this.Grid.ShowMaxMinDate = false;
  this.Grid.ShowZero = false;
  this.Grid.Size = new System.Drawing.Size(969, 317);
  this.Grid.TabIndex = 0;
  this.Grid.VFixedColumns = 0;
  this.Grid.VRowSelection = false;
  // 
  // Grid_column_0
  // 
  this.Grid_column_0.HeaderText = "Kostenstelle";
  this.Grid_column_0.Name = "Grid_column_0";
  this.Grid_column_0.Width = 70;
  // 
  // Grid_column_1
  // 
  this.Grid_column_1.HeaderText = "wirksam ab";
  this.Grid_column_1.Name = "Grid_column_1";
  this.Grid_column_1.Width = 66;
  // 
  // Grid_column_2
  // 
  this.Grid_column_2.HeaderText = "wirksam bis";
  this.Grid_column_2.Name = "Grid_column_2";
  this.Grid_column_2.Width = 67;
  // 
  // Grid_column_3
  // 
  this.Grid_column_3.HeaderText = "gültig ab";
  this.Grid_column_3.Name = "Grid_column_3";
  this.Grid_column_3.Width = 65;
  // 
  // Grid_column_4
  // 
  this.Grid_column_4.HeaderText = "gültig bis";
  this.Grid_column_4.Name = "Grid_column_4";
  this.Grid_column_4.Width = 65;
  // 
  // Grid_column_5
  // 
  this.Grid_column_5.HeaderText = "Kurzbezeichnung";
  this.Grid_column_5.Name = "Grid_column_5";
  this.Grid_column_5.Width = 95;
  // 
  // Grid_column_6
  // 
  this.Grid_column_6.HeaderText = "Bezeichnung";
  this.Grid_column_6.Name = "Grid_column_6";
  this.Grid_column_6.Width = 103;
  // 
  // Grid_column_7
  // 
  this.Grid_column_7.HeaderText = "Standort";
  this.Grid_column_7.Name = "Grid_column_7";
  this.Grid_column_7.Width = 97;
  // 
  // Grid_column_8
  // 
  this.Grid_column_8.HeaderText = "Adresse";
  this.Grid_column_8.Name = "Grid_column_8";
  this.Grid_column_8.Width = 116;
  // 
  // Grid_column_9
  // 
  this.Grid_column_9.HeaderText = "Kostenstelle Vorsystem";
  this.Grid_column_9.Name = "Grid_column_9";
  this.Grid_column_9.Width = 125;
  // 
  // TablePopupMenu
  // 
  this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AktuellwirksameWerte1,
            this.KompletteHistorie1,
            this.New1,
            this.Detail1,
            this.Delete1});
  this.TablePopupMenu.Name = "TablePopupMenu";
  this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
  // 
  // AktuellwirksameWerte1
  // 
  this.ActionList1.SetAction(this.AktuellwirksameWerte1, this.HistoryAction);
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
  this.ActionList1.SetAction(this.KompletteHistorie1, this.EffectiveAction);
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
  this.ActionList1.SetAction(this.New1, this.NewAction);
  this.New1.ImageTransparentColor = System.Drawing.Color.White;
  this.New1.Name = "New1";
  this.New1.Size = new System.Drawing.Size(198, 22);
  this.New1.Text = "Neu";
  // 
  // Detail1
  // 
  this.ActionList1.SetAction(this.Detail1, this.DetailAction);
  this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
  this.Detail1.Name = "Detail1";
  this.Detail1.Size = new System.Drawing.Size(198, 22);
  this.Detail1.Text = "Detail";
  // 
  // Delete1
  // 
  this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
  this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
  this.Delete1.Name = "Delete1";
  this.Delete1.Size = new System.Drawing.Size(198, 22);
  this.Delete1.Text = "Löschen";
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
  this.PageControl1.Size = new System.Drawing.Size(969, 65);
  this.PageControl1.TabIndex = 2;
  // 
  // TabSheet1
  // 
  this.ActionList1.SetAction(this.TabSheet1, null);
  this.TabSheet1.Controls.Add(this.CostCenterVLabel);
  this.TabSheet1.Controls.Add(this.ShortDescriptionVLabel);
  this.TabSheet1.Controls.Add(this.LongDescriptionVLabel);
  this.TabSheet1.Controls.Add(this.CostCenterVEdit);
  this.TabSheet1.Controls.Add(this.ShortDescriptionVEdit);
  this.TabSheet1.Controls.Add(this.LongDescriptionVEdit);
  this.TabSheet1.ImageIndex = 13;
  this.TabSheet1.Location = new System.Drawing.Point(4, 23);
  this.TabSheet1.Name = "TabSheet1";
  this.TabSheet1.Size = new System.Drawing.Size(961, 38);
  this.TabSheet1.TabIndex = 0;
  this.TabSheet1.Text = "Allgemeines";
  // 
  // CostCenterVLabel
  // 
  this.CostCenterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
  this.CostCenterVLabel.AutoTruncate = false;
  this.CostCenterVLabel.CheckBox = null;
  this.CostCenterVLabel.FocusControl = null;
  this.CostCenterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.CostCenterVLabel.Location = new System.Drawing.Point(41, 14);
  this.CostCenterVLabel.Margin = new System.Windows.Forms.Padding(0);
  this.CostCenterVLabel.Name = "CostCenterVLabel";
  this.CostCenterVLabel.Size = new System.Drawing.Size(68, 13);
  this.CostCenterVLabel.TabIndex = 0;
  this.CostCenterVLabel.Text = "Kostenstelle";
  this.CostCenterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  // 
  // ShortDescriptionVLabel
  // 
  this.ShortDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
  this.ShortDescriptionVLabel.AutoTruncate = false;
  this.ShortDescriptionVLabel.CheckBox = null;
  this.ShortDescriptionVLabel.FocusControl = null;
  this.ShortDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.ShortDescriptionVLabel.Location = new System.Drawing.Point(252, 14);
  this.ShortDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
  this.ShortDescriptionVLabel.Name = "ShortDescriptionVLabel";
  this.ShortDescriptionVLabel.Size = new System.Drawing.Size(91, 13);
  this.ShortDescriptionVLabel.TabIndex = 1;
  this.ShortDescriptionVLabel.Text = "Kurzbezeichnung";
  this.ShortDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  // 
  // LongDescriptionVLabel
  // 
  this.LongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
  this.LongDescriptionVLabel.AutoTruncate = false;
  this.LongDescriptionVLabel.CheckBox = null;
  this.LongDescriptionVLabel.FocusControl = null;
  this.LongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.LongDescriptionVLabel.Location = new System.Drawing.Point(480, 14);
  this.LongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
  this.LongDescriptionVLabel.Name = "LongDescriptionVLabel";
  this.LongDescriptionVLabel.Size = new System.Drawing.Size(70, 13);
  this.LongDescriptionVLabel.TabIndex = 2;
  this.LongDescriptionVLabel.Text = "Bezeichnung";
  this.LongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  // 
  // CostCenterVEdit
  // 
  this.CostCenterVEdit.Location = new System.Drawing.Point(110, 10);
  this.CostCenterVEdit.Name = "CostCenterVEdit";
  this.CostCenterVEdit.Required = false;
  this.CostCenterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
  this.CostCenterVEdit.Size = new System.Drawing.Size(121, 21);
  this.CostCenterVEdit.TabIndex = 0;
  // 
  // ShortDescriptionVEdit
  // 
  this.ShortDescriptionVEdit.Location = new System.Drawing.Point(344, 10);
  this.ShortDescriptionVEdit.Name = "ShortDescriptionVEdit";
  this.ShortDescriptionVEdit.Required = false;
  this.ShortDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
  this.ShortDescriptionVEdit.Size = new System.Drawing.Size(121, 21);
  this.ShortDescriptionVEdit.TabIndex = 1;
  // 
  // LongDescriptionVEdit
  // 
  this.LongDescriptionVEdit.Location = new System.Drawing.Point(551, 10);
  this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
  this.LongDescriptionVEdit.Required = false;
  this.LongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
  this.LongDescriptionVEdit.Size = new System.Drawing.Size(121, 21);
  this.LongDescriptionVEdit.TabIndex = 2;
  // 
  // PTopPanel1
  // 
  this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
  this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.PTopPanel1.KeyLabel = null;
  this.PTopPanel1.KeyVisible = false;
  this.PTopPanel1.Left0 = 110;
  this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
  this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
  this.PTopPanel1.Name = "PTopPanel1";
  this.PTopPanel1.Size = new System.Drawing.Size(969, 65);
  this.PTopPanel1.TabIndex = 1;
  this.PTopPanel1.TopLabel = null;
  this.PTopPanel1.TopLabelVisible = false;
  this.PTopPanel1.Type = PComponents.TopPanelValues.HistoryValuesEmployee;
  this.PTopPanel1.VDateLabel = null;
  this.PTopPanel1.Visible = false;
  // 
  // VTranslator1
  // 
  this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
  this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
  this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  this.VTranslator1.DifferentParent = null;
  this.VTranslator1.Location = new System.Drawing.Point(40, 10);
  this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
  this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
  this.VTranslator1.Module = "PYCostCenter";
  this.VTranslator1.Name = "VTranslator1";
  this.VTranslator1.ParentControl = this;
  this.VTranslator1.Size = new System.Drawing.Size(26, 26);
  this.VTranslator1.TabIndex = 2;
  // 
  // ActionList1
  // 
  this.ActionList1.ActionImages = this.BaseImageListSmall;
  this.ActionList1.Actions.Add(this.HistoryAction);
  this.ActionList1.Actions.Add(this.EffectiveAction);
  this.ActionList1.Actions.Add(this.NewAction);
  this.ActionList1.Actions.Add(this.DetailAction);
  this.ActionList1.Actions.Add(this.DeleteAction);
  this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
  this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
  this.ActionList1.Location = new System.Drawing.Point(10, 10);
  this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
  this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
  this.ActionList1.Name = "ActionList1";
  this.ActionList1.Size = new System.Drawing.Size(26, 26);
  this.ActionList1.TabIndex = 3;
  this.ActionList1.Visible = false;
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
  this.DeleteAction.ToolTipText = "";
  this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
  // 
  // TVCompanyCostCenterListFrame
  // 
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Controls.Add(this.Panel1);
  this.Controls.Add(this.Panel_Aligner);
  this.Controls.Add(this.VTranslator1);
  this.Controls.Add(this.ActionList1);
  this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.Name = "TVCompanyCostCenterListFrame";
  this.Size = new System.Drawing.Size(969, 447);
  this.Panel1.ResumeLayout(false);
  ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
  this.TablePopupMenu.ResumeLayout(false);
  this.PageControl1.ResumeLayout(false);
  this.TabSheet1.ResumeLayout(false);
  this.TabSheet1.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
  this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Each action handler checks mState for null, so a menu click before SetState has no
		/// effect and throws nothing.
		/// </summary>
		private void NewActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.Create();
		}

		/// <summary>
		/// Detail passes no row or argument; it calls NextPage on the controller and leaves the
		/// rest to it.
		/// </summary>
		private void DetailActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.NextPage();
		}

		private void DeleteActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.mController.Delete();
		}

		/// <summary>
		/// These two call methods on the state itself, not on its controller.
		/// </summary>
		private void EffectiveActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.EffectiveList();
		}

		private void HistoryActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.HistoryList();
		}

		#region Dispose

		/// <summary>
		/// When disposing is true, base.Dispose(true) runs in a finally block, so the base control
		/// is released even if releasing the container throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
		{
			// The finalizer path skips the container, because its components may already be
			// finalized.
			if ( disposing )
			{
				try{DisposeYourDataHere();}
				finally{base.Dispose( true );}
			}
			else{ base.Dispose( false );}
		}

		#endregion

	}

}
