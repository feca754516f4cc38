/*
 * A user control that shows absence-time records in a 26-column grid, with a right-click menu of
 * five commands. Each menu item is bound through ActionList1 to an action, and each action's
 * Execute handler forwards to the state object supplied by SetState. New, detail and delete go to
 * that state's controller, while the two list commands call methods on the state itself. SetState
 * must be called before new, detail or delete can fire, because those handlers use mState without
 * a null check.
 */
#pragma warning disable 1591

namespace VEEAbsentTime
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	using VarCom10;
	using ForwardSoftware.Windows.Forms;
	
	using Burkovsky.Controls;
	
	/// <summary>
	/// This is the list table for PYEEAbsentTime objects.
	/// </summary>
	public class TVEEAbsentTimeListFrame : VarCom10.ImageListUserControl
	{
		// Windows Form Designer control objects.
		public VarCom10.TVPanel Panel_Aligner;
		public PComponents.TPTopPanel PTopPanel1;
		private System.ComponentModel.IContainer components;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TTntActionList ActionList1;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_11;
		private VarCom10.VDataGridEditColumn Grid_column_12;
		private VarCom10.VDataGridEditColumn Grid_column_13;
		private VarCom10.VDataGridEditColumn Grid_column_14;
		private VarCom10.VDataGridEditColumn Grid_column_15;
		private VarCom10.VDataGridEditColumn Grid_column_16;
		private VarCom10.VDataGridEditColumn Grid_column_17;
		private VarCom10.VDataGridEditColumn Grid_column_18;
		private VarCom10.VDataGridEditColumn Grid_column_19;
		private VarCom10.VDataGridEditColumn Grid_column_20;
		private VarCom10.VDataGridEditColumn Grid_column_21;
		private VarCom10.VDataGridEditColumn Grid_column_22;
		private VarCom10.VDataGridEditColumn Grid_column_23;
		private VarCom10.VDataGridEditColumn Grid_column_24;
		private VarCom10.VDataGridEditColumn Grid_column_25;
		public VarCom10.TVTranslator VTranslator1;
		private VarCom10.SharedImageList1 sharedImageList11;
		// State object
		protected EEAbsentTimeListState mState;
		
		/// <exception cref="System.Exception">A class derived from System.Exception</exception>
		public TVEEAbsentTimeListFrame() : base()
		{
			// The flag stays true only if InitializeComponent throws. In that case the finally
			// block disposes the partly built control, and the exception then reaches the caller.
			bool initializing = true;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				initializing = false;
			}
			finally
			{
				if (initializing)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Sets the state object.
		/// </summary>
		public void  SetState(EEAbsentTimeListState state)
		{
			// Replaces any earlier state. Passing null leaves the two list commands doing nothing,
			// but makes the new, detail and delete handlers throw.
			mState = state;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void  Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The container owns the context menu, the action list and the shared image
					// list, so disposing it releases them. If that disposal throws, base.Dispose
					// still runs in the finally block.
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Finalizer path, where only base cleanup runs and the managed children are left
				// alone.
				base.Dispose(false);
			}
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void  InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] column_list54 = null;
			System.Windows.Forms.ToolStripItem[] item_list56 = null;
			System.Windows.Forms.DataGridViewCellStyle temp_style_variable59 = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEAbsentTimeListFrame));
			column_list54 = new System.Windows.Forms.DataGridViewColumn[26];
			item_list56 = new System.Windows.Forms.ToolStripItem[5];
			this.components = new System.ComponentModel.Container();
			this.Panel_Aligner = new VarCom10.TVPanel();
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
			this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_24 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_25 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists) (sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1) (sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.PTopPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(849, 431);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			temp_style_variable59 = new System.Windows.Forms.DataGridViewCellStyle();
			temp_style_variable59.BackColor = System.Drawing.SystemColors.Info;
			temp_style_variable59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Grid.AlternatingRowsDefaultCellStyle = temp_style_variable59;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("Grid.ColumnHide")));
			column_list54[0] = Grid_column_0;
			column_list54[1] = Grid_column_1;
			column_list54[2] = Grid_column_2;
			column_list54[3] = Grid_column_3;
			column_list54[4] = Grid_column_4;
			column_list54[5] = Grid_column_5;
			column_list54[6] = Grid_column_6;
			column_list54[7] = Grid_column_7;
			column_list54[8] = Grid_column_8;
			column_list54[9] = Grid_column_9;
			column_list54[10] = Grid_column_10;
			column_list54[11] = Grid_column_11;
			column_list54[12] = Grid_column_12;
			column_list54[13] = Grid_column_13;
			column_list54[14] = Grid_column_14;
			column_list54[15] = Grid_column_15;
			column_list54[16] = Grid_column_16;
			column_list54[17] = Grid_column_17;
			column_list54[18] = Grid_column_18;
			column_list54[19] = Grid_column_19;
			column_list54[20] = Grid_column_20;
			column_list54[21] = Grid_column_21;
			column_list54[22] = Grid_column_22;
			column_list54[23] = Grid_column_23;
			column_list54[24] = Grid_column_24;
			column_list54[25] = Grid_column_25;
			this.Grid.Columns.AddRange(column_list54);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 65);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowCellToolTips = false;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(849, 366);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 64;
			this.Grid_column_1.HeaderText = "Name, Vorname";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 143;
			this.Grid_column_2.HeaderText = "wirksam ab";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 66;
			this.Grid_column_3.HeaderText = "wirksam bis";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 67;
			this.Grid_column_4.HeaderText = "gültig ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 65;
			this.Grid_column_5.HeaderText = "gültig bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 65;
			this.Grid_column_6.HeaderText = "halber Tag";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 70;
			this.Grid_column_7.HeaderText = "Fehlzeit";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 60;
			this.Grid_column_8.HeaderText = "DEÜV Fehlzeit";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 60;
			this.Grid_column_9.HeaderText = "Kurzbezeichnung";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 89;
			this.Grid_column_10.HeaderText = "Andruck Vdn";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 75;
			this.Grid_column_11.HeaderText = "Vergleichs- nettobetrag";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 71;
			this.Grid_column_12.HeaderText = "Netto-SL/ kal.tgl.";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 60;
			this.Grid_column_13.HeaderText = "Fehlstunden";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 72;
			this.Grid_column_14.HeaderText = "Arbeitsstunden";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 85;
			this.Grid_column_15.HeaderText = "Name des Kindes";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_16.HeaderText = "vorauss. Geburtstermin/ Geburtstag";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 130;
			this.Grid_column_17.HeaderText = "Frühgeburt oder Behinderung";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 95;
			this.Grid_column_18.HeaderText = "Mehrlingsgeburt";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 90;
			this.Grid_column_19.HeaderText = "Eintritt";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 65;
			this.Grid_column_20.HeaderText = "Austritt";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 65;
			this.Grid_column_21.HeaderText = "halber Tag erlaubt";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 64;
			this.Grid_column_22.HeaderText = "gelöscht";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.Width = 55;
			this.Grid_column_23.HeaderText = "Wartetag vor Beginn Fehlzeit";
			this.Grid_column_23.Name = "Grid_column_23";
			this.Grid_column_24.HeaderText = "Abtretung";
			this.Grid_column_24.Name = "Grid_column_24";
			this.Grid_column_24.Width = 70;
			this.Grid_column_25.HeaderText = "OidFehlzeit";
			this.Grid_column_25.Name = "Grid_column_25";
			this.Grid_column_25.Width = 64;
			// 
			// TablePopupMenu
			// 
			item_list56[0] = this.History1;
			item_list56[1] = this.Effective1;
			item_list56[2] = this.New1;
			item_list56[3] = this.Detail1;
			item_list56[4] = this.Delete1;
			this.TablePopupMenu.Items.AddRange(item_list56);
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
			// 
			// History1
			// 
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image) (resources.GetObject("History1.Image")));
			this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size(198, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image) (resources.GetObject("Effective1.Image")));
			this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size(198, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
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
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.PTopPanel1.KeyLabel = null;
			this.PTopPanel1.Left0 = 100;
			this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
			this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Size = new System.Drawing.Size(849, 65);
			this.PTopPanel1.TabIndex = 0;
			this.PTopPanel1.TopLabel = null;
			this.PTopPanel1.TopLabelVisible = false;
			this.PTopPanel1.Type = PComponents.TopPanelValues.TP_WITHOUT_DATE_AND_KEYLABEL;
			this.PTopPanel1.VDateLabel = null;
			this.PTopPanel1.Visible = false;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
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
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(40, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEEAbsentTime";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVEEAbsentTimeListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Name = "TVEEAbsentTimeListFrame";
			this.Size = new System.Drawing.Size(849, 431);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (VTranslator1)).EndInit();
			this.ResumeLayout(false);
			
		}
		#endregion
		
		
		// 
		// Event handlers:
		// 
		
		private  void  NewActionExecute(System.Object Sender, System.EventArgs e)
		{
			// There is no null check here, so this throws NullReferenceException if SetState has
			// not yet supplied a state.
			mState.mController.Create();
		}
		
		
		private  void  DetailActionExecute(System.Object Sender, System.EventArgs e)
		{
			// The detail command is handled by moving the controller to its next page. Like the
			// other two controller calls, it needs a non-null mState.
			mState.mController.NextPage();
		}
		
		
		private  void  DeleteActionExecute(System.Object Sender, System.EventArgs e)
		{
			// Deletion is left entirely to the controller; nothing in this control reads the
			// grid's current row first.
			mState.mController.Delete();
		}
		
		
		private  void  EffectiveActionExecute(System.Object Sender, System.EventArgs e)
		{
			// Guarded so this command does nothing until SetState has supplied a state.
			if (mState != null)
			{
				mState.EffectiveList();
			}
		}
		
		
		private  void  HistoryActionExecute(System.Object Sender, System.EventArgs e)
		{
			// Same guard as the effective-list handler, so an unset state makes this command do
			// nothing.
			if (mState != null)
			{
				mState.HistoryList();
			}
		}
	}
}
#pragma warning restore 1591
