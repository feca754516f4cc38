/*
 * A Windows Forms user control for absence records. It lays out a filter tab, a tab with a grid of
 * records and a context menu, and a fast-entry tab holding a nested list frame. Almost every event
 * handler forwards to the EEAbsentTimeCBListState object passed to SetState, which holds the list
 * logic. The control only builds and toggles widgets itself. SetState must be called before the
 * user can act: most handlers do nothing while the state is null, but the New, Detail, Delete and
 * tab-change handlers use it without a check. Disposal unhooks the VObjectDetails1 message handler
 * and disposes the component container before the base control.
 */
namespace VEEAbsentTime
{
	using BaseWrapper;
	using PComponents;
	using PersonnelBosEEWrapper;
	using PersonnelGui;
	using PersonnelStringLists;
	using PersonnelWrapper;
	using PForms;
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using VarCom10;

	/// <summary>
	/// Class for the User Control TVEEAbsentTimeCBListFrame
	/// </summary>
	public class TVEEAbsentTimeCBListFrame : ImageListUserControl
	{
		#region TVEEAbsentTimeCBListFrame
		/// <summary>
		/// Constructor of class TVEEAbsentTimeCBListFrame
		/// </summary>
		public TVEEAbsentTimeCBListFrame()
		{
			// Stays false until InitializeComponent returns, so the finally block can tell a
			// failed build from a successful one without catching the exception.
			Boolean createOk = false;

			try
			{
				// Builds every child control and wires all event handlers. The state is not set
				// yet, so handlers that fire now take their null-state branch.
				InitializeComponent();
				createOk = true;
			}
			finally
			{
				// is called in case of an exception only, otherwise the exception will be re-thrown
				if (!createOk)
				{
					// Runs only when InitializeComponent threw. It releases the partly built
					// control, and the exception then propagates to whoever created the frame.
					base.Dispose(true);
				} // if (!createOk...
			} // try/finally
		} // TVEEAbsentTimeCBListFrame

		/// <summary>
		/// Interface methods for GUI
		/// </summary>
		/// <param name="state">TVEEAbsentTimeCBListFrame</param>
		public void SetState(EEAbsentTimeCBListState state)
		{
			// The state is stored without validation. Passing null turns the guarded handlers into
			// no-ops, while the unguarded ones would throw on their next event.
			this.mState = state;
		} // SetState
		#endregion

		#region Destructor
		/// <summary>
		/// Finalizes an instance of the TVEEAbsentTimeCBListFrame class.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only on explicit disposal. The base call sits in finally so the
			// control is still released if OnDispose throws.
			if (disposing)
			{
				try
				{
					OnDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Finalizer path: no managed members are touched, because they may already be
				// finalized.
				base.Dispose(false);
			}
		} // Dispose

		private void OnDispose()
		{
			// Removes the subscription added in InitializeComponent. Delegates compare by target
			// and method, so a freshly constructed delegate matches the one registered.
			VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);

			if (components != null)
			{
				// The container owns the context menu, shared image list, image list and action
				// list created with it, so this releases all of them together.
				components.Dispose();
			} // if
		} // OnDispose
		#endregion

		// You need a reference on each control. If these references are allways
		// availible create properties
		#region Properties

		/// <summary>
		/// The small base image list.
		/// </summary>
		protected internal ImageList BaseImageListSmall;

		/// <summary>
		/// Provider of the shared image lists
		/// </summary>
		private VarCom10.SharedImageList1 sharedImageList11;

		/// <summary>
		/// The user control panel
		/// </summary>
		public VarCom10.TVPanel Panel_Aligner;

		/// <summary>
		/// </summary>
		public VarCom10.TVPageControl PageControl1;

		/// <summary>
		/// </summary>
		public VarCom10.TVPageControl VPageControl1;

		/// <summary>
		/// </summary>
		public TabPage TabSheet1;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel PersNumberVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel SurnameVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel AbsentTimeKeyVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel AfterJournalizedVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel FromVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel UntilVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVNumberField PersNumberVNumberField;

		/// <summary>
		/// </summary>
		public VarCom10.TVEdit SurnameVEdit;

		/// <summary>
		/// </summary>
		public VarCom10.TVCheckBox AfterJournalizedVCheckBox;

		/// <summary>
		/// </summary>
		public VarCom10.TVDateField FromVDateField;

		/// <summary>
		/// </summary>
		public VarCom10.TVDateField UntilVDateField;

		/// <summary>
		/// </summary>
		public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;

		/// <summary>
		/// </summary>
		public VarCom10.TVEditPanel AbsentTimeVEditPanel;

		/// <summary>
		/// </summary>
		public VarCom10.VStateGrid Grid;

		/// <summary>
		/// </summary>
		public VarCom10.TTntActionList ActionList1;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction HistoryAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction EffectiveAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction DeleteAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction DetailAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction NewAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction PreValuesAction;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem History1;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem Effective1;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem New1;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem Detail1;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem Delete1;

		/// <summary>
		/// </summary>
		public VarCom10.TVTranslator VTranslator1;

		/// <summary>
		/// </summary>
		public VarCom10.TVObjectDetails VObjectDetails1;

		/// <summary>
		/// </summary>
		public VarCom10.TVCheckBox WithDeletedVCheckBox;

		/// <summary>
		/// </summary>
		public VarCom10.TVCheckBox MoreFilterVCheckBox;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.Button ClearFilterFieldsTntButton;

		/// <summary>
		/// </summary>
		public TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel ListDisplayVLabel;

		/// <summary>
		/// </summary>
		public VarCom10.TVComboBox ListDisplayForFilterVComboBox;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.TabPage SingleEntryTabSheet;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.TabPage FastEntryTabSheet;

		/// <summary>
		/// </summary>
		public VarCom10.TVPanel Panel1;

		/// <summary>
		/// </summary>
		public TVEEAbsentTimeFastListFrame VEEAbsentTimeFastListFrame1;

		/// <summary>
		/// </summary>
		public VarCom10.TVCheckBox AbsenceOfEauVCheckBox;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel AbsenceOfEauVLabel;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.Button ResetSelectEauButton;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction ResetSelectAction;

		/// <summary>
		/// </summary>
		public Burkovsky.Controls.TTntAction DeleteMultiSelectAction;

		/// <summary>
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem DeleteMultiSelect;

		#endregion

		#region private methods

		#region InitializeComponent
		/// <summary>
		/// The order of these 29 columns in Grid.Columns.AddRange fixes their indices.
		/// AbsenceOfEauVCheckBox_Click hides and shows columns 0 and 1 by index, so reordering here
		/// changes which columns it affects.
		/// </summary>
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
		private VarCom10.VDataGridEditColumn Grid_column_26;
		private VarCom10.VDataGridEditColumn Grid_column_27;
		private VarCom10.VDataGridEditColumn Grid_column_28;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The state of the list
		/// </summary>
		private EEAbsentTimeCBListState mState;

		/// <summary>
		/// </summary>
		public VarCom10.TVLabel WithDeletedVLabel;

		/// <summary>
		/// Generated Parts from declaration section
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEAbsentTimeCBListFrame));
			// Create objects, that wanted to dispose
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Panel1 = new VarCom10.TVPanel();
			this.VPageControl1 = new VarCom10.TVPageControl();
			this.SingleEntryTabSheet = new System.Windows.Forms.TabPage();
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
			this.Grid_column_26 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_27 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_28 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteMultiSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.FastEntryTabSheet = new System.Windows.Forms.TabPage();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.ResetSelectEauButton = new System.Windows.Forms.Button();
			this.AbsenceOfEauVCheckBox = new VarCom10.TVCheckBox();
			this.AbsenceOfEauVLabel = new VarCom10.TVLabel();
			this.ListDisplayVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
			this.ClearFilterFieldsTntButton = new System.Windows.Forms.Button();
			this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
			this.WithDeletedVCheckBox = new VarCom10.TVCheckBox();
			this.WithDeletedVLabel = new VarCom10.TVLabel();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.AbsentTimeKeyVLabel = new VarCom10.TVLabel();
			this.AfterJournalizedVLabel = new VarCom10.TVLabel();
			this.AfterJournalizedVCheckBox = new VarCom10.TVCheckBox();
			this.FromVLabel = new VarCom10.TVLabel();
			this.UntilVLabel = new VarCom10.TVLabel();
			this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
			this.PersNumberVNumberField = new VarCom10.TVNumberField();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.FromVDateField = new VarCom10.TVDateField();
			this.UntilVDateField = new VarCom10.TVDateField();
			this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
			this.AbsentTimeVEditPanel = new VarCom10.TVEditPanel();
			this.sharedImageList11 = new SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.DeleteMultiSelectAction = new Burkovsky.Controls.TTntAction();
			this.PreValuesAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.ResetSelectAction = new Burkovsky.Controls.TTntAction();
			this.VEEAbsentTimeFastListFrame1 = new TVEEAbsentTimeFastListFrame();
			this.Panel_Aligner.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.VPageControl1.SuspendLayout();
			this.SingleEntryTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.FastEntryTabSheet.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(932, 637);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.VPageControl1);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(932, 637);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// VPageControl1
			// 
			this.VPageControl1.ActivePage = this.SingleEntryTabSheet;
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Controls.Add(this.SingleEntryTabSheet);
			this.VPageControl1.Controls.Add(this.FastEntryTabSheet);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location = new System.Drawing.Point(0, 273);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.SelectedIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size(932, 364);
			this.VPageControl1.TabIndex = 1;
			this.VPageControl1.SelectedIndexChanged += new System.EventHandler(this.VPageControl1Changed);
            this.VPageControl1.Deselecting += new TabControlCancelEventHandler(this.VPageControl1Changing);
			// 
			// SingleEntryTabSheet
			// 
			this.ActionList1.SetAction(this.SingleEntryTabSheet, null);
			this.SingleEntryTabSheet.Controls.Add(this.Grid);
			this.SingleEntryTabSheet.Location = new System.Drawing.Point(4, 22);
			this.SingleEntryTabSheet.Name = "SingleEntryTabSheet";
			this.SingleEntryTabSheet.Size = new System.Drawing.Size(924, 338);
			this.SingleEntryTabSheet.TabIndex = 0;
			this.SingleEntryTabSheet.Text = "Einzelerfassung";
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_22,
            this.Grid_column_23,
            this.Grid_column_24,
            this.Grid_column_25,
            this.Grid_column_26,
            this.Grid_column_27,
            this.Grid_column_28});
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
			this.Grid.Size = new System.Drawing.Size(924, 338);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "AU mit Meldung nach § 5 Abs. 1 EntFG";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 115;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "AU-Grund";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 175;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Pers.-Nr.";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 64;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Name, Vorname";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 124;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "wirksam ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 66;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "wirksam bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 67;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "gültig ab";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 65;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "gültig bis";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 65;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Fehlzeit";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 50;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "DEÜV Fehlzeit";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 50;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Kurzbezeichnung";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 90;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Andruck Vdn";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 69;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Vergleichs- nettobetrag";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 68;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Netto-SL/ kal.tgl.";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 55;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "halber Tag";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 65;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Fehlstunden";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 72;
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Arbeitsstunden";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 85;
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Name des Kindes";
			this.Grid_column_17.Name = "Grid_column_17";
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "vorauss. Geburtstermin/ Geburtstag";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 130;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "Frühgeburt oder Behinderung";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 95;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "Mehrlingsgeburt";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 90;
			// 
			// Grid_column_21
			// 
			this.Grid_column_21.HeaderText = "akt. Eintritt";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 72;
			// 
			// Grid_column_22
			// 
			this.Grid_column_22.HeaderText = "akt. Austritt";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.Width = 72;
			// 
			// Grid_column_23
			// 
			this.Grid_column_23.HeaderText = "journalisiert bis";
			this.Grid_column_23.Name = "Grid_column_23";
			this.Grid_column_23.Width = 65;
			// 
			// Grid_column_24
			// 
			this.Grid_column_24.HeaderText = "halber Tag erlaubt";
			this.Grid_column_24.Name = "Grid_column_24";
			this.Grid_column_24.Width = 64;
			// 
			// Grid_column_25
			// 
			this.Grid_column_25.HeaderText = "gelöscht";
			this.Grid_column_25.Name = "Grid_column_25";
			this.Grid_column_25.Width = 55;
			// 
			// Grid_column_26
			// 
			this.Grid_column_26.HeaderText = "Wartetag vor Beginn Fehlzeit";
			this.Grid_column_26.Name = "Grid_column_26";
			// 
			// Grid_column_27
			// 
			this.Grid_column_27.HeaderText = "Abtretung";
			this.Grid_column_27.Name = "Grid_column_27";
			this.Grid_column_27.Width = 70;
			// 
			// Grid_column_28
			// 
			this.Grid_column_28.HeaderText = "OidFehlzeit";
			this.Grid_column_28.Name = "Grid_column_28";
			this.Grid_column_28.Width = 64;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.History1,
            this.Effective1,
            this.New1,
            this.Detail1,
            this.Delete1,
            this.DeleteMultiSelect});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(246, 136);
			// 
			// History1
			// 
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
			this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size(245, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
			this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size(245, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(245, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(245, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(245, 22);
			this.Delete1.Text = "Löschen";
			// 
			// DeleteMultiSelect
			// 
			this.ActionList1.SetAction(this.DeleteMultiSelect, this.DeleteMultiSelectAction);
			this.DeleteMultiSelect.Image = ((System.Drawing.Image)(resources.GetObject("DeleteMultiSelect.Image")));
			this.DeleteMultiSelect.ImageTransparentColor = System.Drawing.Color.White;
			this.DeleteMultiSelect.Name = "DeleteMultiSelect";
			this.DeleteMultiSelect.Size = new System.Drawing.Size(245, 22);
			this.DeleteMultiSelect.Text = "Mehrfachselektion zum Löschen";
			this.DeleteMultiSelect.ToolTipText = "Mehrfachselektion zum Löschen";
			// 
			// FastEntryTabSheet
			// 
			this.ActionList1.SetAction(this.FastEntryTabSheet, null);
			this.FastEntryTabSheet.Controls.Add(this.VEEAbsentTimeFastListFrame1);
			this.FastEntryTabSheet.ImageIndex = 1;
			this.FastEntryTabSheet.Location = new System.Drawing.Point(4, 22);
			this.FastEntryTabSheet.Name = "FastEntryTabSheet";
			this.FastEntryTabSheet.Size = new System.Drawing.Size(924, 338);
			this.FastEntryTabSheet.TabIndex = 1;
			this.FastEntryTabSheet.Text = "Schnellerfassung";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(932, 273);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.ResetSelectEauButton);
			this.TabSheet1.Controls.Add(this.AbsenceOfEauVCheckBox);
			this.TabSheet1.Controls.Add(this.AbsenceOfEauVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
			this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
			this.TabSheet1.Controls.Add(this.ClearFilterFieldsTntButton);
			this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
			this.TabSheet1.Controls.Add(this.WithDeletedVCheckBox);
			this.TabSheet1.Controls.Add(this.WithDeletedVLabel);
			this.TabSheet1.Controls.Add(this.PersNumberVLabel);
			this.TabSheet1.Controls.Add(this.SurnameVLabel);
			this.TabSheet1.Controls.Add(this.AbsentTimeKeyVLabel);
			this.TabSheet1.Controls.Add(this.AfterJournalizedVLabel);
			this.TabSheet1.Controls.Add(this.FromVLabel);
			this.TabSheet1.Controls.Add(this.UntilVLabel);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
			this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
			this.TabSheet1.Controls.Add(this.SurnameVEdit);
			this.TabSheet1.Controls.Add(this.AfterJournalizedVCheckBox);
			this.TabSheet1.Controls.Add(this.FromVDateField);
			this.TabSheet1.Controls.Add(this.UntilVDateField);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
			this.TabSheet1.Controls.Add(this.AbsentTimeVEditPanel);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(924, 246);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			// 
			// ResetSelectEauButton
			// 
			this.ActionList1.SetAction(this.ResetSelectEauButton, null);
			this.ResetSelectEauButton.AutoEllipsis = true;
			this.ResetSelectEauButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResetSelectEauButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ResetSelectEauButton.Location = new System.Drawing.Point(263, 87);
			this.ResetSelectEauButton.Name = "ResetSelectEauButton";
			this.ResetSelectEauButton.Size = new System.Drawing.Size(110, 25);
			this.ResetSelectEauButton.TabIndex = 23;
			this.ResetSelectEauButton.Text = "Auswahl umkehren";
			this.ResetSelectEauButton.Visible = false;
			this.ResetSelectEauButton.Click += new System.EventHandler(this.ResetSelectActionExecute);
			// 
			// AbsenceOfEauVCheckBox
			// 
			this.ActionList1.SetAction(this.AbsenceOfEauVCheckBox, null);
			this.AbsenceOfEauVCheckBox.AutoSize = true;
			this.AbsenceOfEauVCheckBox.Location = new System.Drawing.Point(480, 83);
			this.AbsenceOfEauVCheckBox.Name = "AbsenceOfEauVCheckBox";
			this.AbsenceOfEauVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.AbsenceOfEauVCheckBox.TabIndex = 22;
			this.AbsenceOfEauVCheckBox.UseVisualStyleBackColor = true;
			this.AbsenceOfEauVCheckBox.VLabel = this.AbsenceOfEauVLabel;
			this.AbsenceOfEauVCheckBox.Click += new System.EventHandler(this.AbsenceOfEauVCheckBox_Click);
			// 
			// AbsenceOfEauVLabel
			// 
			this.AbsenceOfEauVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbsenceOfEauVLabel.AutoTruncate = false;
			this.AbsenceOfEauVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbsenceOfEauVLabel.CheckBox = this.AbsenceOfEauVCheckBox;
			this.AbsenceOfEauVLabel.FocusControl = null;
			this.AbsenceOfEauVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AbsenceOfEauVLabel.Location = new System.Drawing.Point(397, 83);
			this.AbsenceOfEauVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbsenceOfEauVLabel.Name = "AbsenceOfEauVLabel";
			this.AbsenceOfEauVLabel.Size = new System.Drawing.Size(79, 13);
			this.AbsenceOfEauVLabel.TabIndex = 21;
			this.AbsenceOfEauVLabel.Text = "eAU Fehlzeiten";
			this.AbsenceOfEauVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ListDisplayVLabel
			// 
			this.ListDisplayVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListDisplayVLabel.AutoTruncate = false;
			this.ListDisplayVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ListDisplayVLabel.CheckBox = null;
			this.ListDisplayVLabel.FocusControl = null;
			this.ListDisplayVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListDisplayVLabel.Location = new System.Drawing.Point(260, 60);
			this.ListDisplayVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ListDisplayVLabel.Name = "ListDisplayVLabel";
			this.ListDisplayVLabel.Size = new System.Drawing.Size(38, 13);
			this.ListDisplayVLabel.TabIndex = 17;
			this.ListDisplayVLabel.Text = "Status";
			this.ListDisplayVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ListDisplayForFilterVComboBox
			// 
			this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ListDisplayForFilterVComboBox.Delimiter = '|';
			this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
			this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ListDisplayForFilterVComboBox.ItemHeight = 13;
			this.ListDisplayForFilterVComboBox.ItemIndex = -1;
			this.ListDisplayForFilterVComboBox.LicenseCode = null;
			this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(301, 56);
			this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
			this.ListDisplayForFilterVComboBox.OldIndex = 0;
			this.ListDisplayForFilterVComboBox.Required = false;
			this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(194, 21);
			this.ListDisplayForFilterVComboBox.TabIndex = 5;
			this.ListDisplayForFilterVComboBox.VItems = null;
			// 
			// MoreFilterVCheckBox
			// 
			this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 92);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
			this.MoreFilterVCheckBox.TabIndex = 10;
			this.MoreFilterVCheckBox.Text = "Filter erweitern";
			this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
			this.MoreFilterVCheckBox.VLabel = null;
			this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
			// 
			// ClearFilterFieldsTntButton
			// 
			this.ActionList1.SetAction(this.ClearFilterFieldsTntButton, null);
			this.ClearFilterFieldsTntButton.Location = new System.Drawing.Point(13, 87);
			this.ClearFilterFieldsTntButton.Name = "ClearFilterFieldsTntButton";
			this.ClearFilterFieldsTntButton.Size = new System.Drawing.Size(80, 25);
			this.ClearFilterFieldsTntButton.TabIndex = 9;
			this.ClearFilterFieldsTntButton.Text = "Felder leeren";
			this.ClearFilterFieldsTntButton.Click += new System.EventHandler(this.ClearFilterFieldsTntButton_Click);
			// 
			// TPEmployeeExtendedFilterPanel1
			// 
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
			this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 117);
			this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
			this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
			this.TPEmployeeExtendedFilterPanel1.TabIndex = 11;
			// 
			// WithDeletedVCheckBox
			// 
			this.ActionList1.SetAction(this.WithDeletedVCheckBox, null);
			this.WithDeletedVCheckBox.AutoSize = true;
			this.WithDeletedVCheckBox.Location = new System.Drawing.Point(480, 37);
			this.WithDeletedVCheckBox.Name = "WithDeletedVCheckBox";
			this.WithDeletedVCheckBox.Size = new System.Drawing.Size(15, 14);
			this.WithDeletedVCheckBox.TabIndex = 3;
			this.WithDeletedVCheckBox.UseVisualStyleBackColor = true;
			this.WithDeletedVCheckBox.VLabel = this.WithDeletedVLabel;
			// 
			// WithDeletedVLabel
			// 
			this.WithDeletedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithDeletedVLabel.AutoTruncate = false;
			this.WithDeletedVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WithDeletedVLabel.CheckBox = this.WithDeletedVCheckBox;
			this.WithDeletedVLabel.FocusControl = null;
			this.WithDeletedVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WithDeletedVLabel.Location = new System.Drawing.Point(348, 37);
			this.WithDeletedVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithDeletedVLabel.Name = "WithDeletedVLabel";
			this.WithDeletedVLabel.Size = new System.Drawing.Size(128, 13);
			this.WithDeletedVLabel.TabIndex = 16;
			this.WithDeletedVLabel.Text = "mit gelöschten Fehlzeiten";
			this.WithDeletedVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersNumberVLabel
			// 
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVLabel.Location = new System.Drawing.Point(64, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
			this.PersNumberVLabel.TabIndex = 12;
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SurnameVLabel
			// 
			this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameVLabel.AutoTruncate = false;
			this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameVLabel.CheckBox = null;
			this.SurnameVLabel.FocusControl = null;
			this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameVLabel.Location = new System.Drawing.Point(263, 14);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
			this.SurnameVLabel.TabIndex = 15;
			this.SurnameVLabel.Text = "Name";
			// 
			// AbsentTimeKeyVLabel
			// 
			this.AbsentTimeKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbsentTimeKeyVLabel.AutoTruncate = false;
			this.AbsentTimeKeyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbsentTimeKeyVLabel.CheckBox = null;
			this.AbsentTimeKeyVLabel.FocusControl = null;
			this.AbsentTimeKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AbsentTimeKeyVLabel.Location = new System.Drawing.Point(71, 37);
			this.AbsentTimeKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbsentTimeKeyVLabel.Name = "AbsentTimeKeyVLabel";
			this.AbsentTimeKeyVLabel.Size = new System.Drawing.Size(44, 13);
			this.AbsentTimeKeyVLabel.TabIndex = 13;
			this.AbsentTimeKeyVLabel.Text = "Fehlzeit";
			this.AbsentTimeKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AfterJournalizedVLabel
			// 
			this.AfterJournalizedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AfterJournalizedVLabel.AutoTruncate = false;
			this.AfterJournalizedVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AfterJournalizedVLabel.CheckBox = this.AfterJournalizedVCheckBox;
			this.AfterJournalizedVLabel.FocusControl = null;
			this.AfterJournalizedVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AfterJournalizedVLabel.Location = new System.Drawing.Point(598, 14);
			this.AfterJournalizedVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AfterJournalizedVLabel.Name = "AfterJournalizedVLabel";
			this.AfterJournalizedVLabel.Size = new System.Drawing.Size(105, 13);
			this.AfterJournalizedVLabel.TabIndex = 18;
			this.AfterJournalizedVLabel.Text = "nach Journalisierung";
			// 
			// AfterJournalizedVCheckBox
			// 
			this.ActionList1.SetAction(this.AfterJournalizedVCheckBox, null);
			this.AfterJournalizedVCheckBox.Location = new System.Drawing.Point(707, 13);
			this.AfterJournalizedVCheckBox.Name = "AfterJournalizedVCheckBox";
			this.AfterJournalizedVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.AfterJournalizedVCheckBox.TabIndex = 6;
			this.AfterJournalizedVCheckBox.VLabel = this.AfterJournalizedVLabel;
			this.AfterJournalizedVCheckBox.Click += new System.EventHandler(this.AfterJournalizedVCheckBoxClick);
			// 
			// FromVLabel
			// 
			this.FromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromVLabel.AutoTruncate = false;
			this.FromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromVLabel.CheckBox = null;
			this.FromVLabel.FocusControl = null;
			this.FromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromVLabel.Location = new System.Drawing.Point(604, 37);
			this.FromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromVLabel.Name = "FromVLabel";
			this.FromVLabel.Size = new System.Drawing.Size(48, 13);
			this.FromVLabel.TabIndex = 19;
			this.FromVLabel.Text = "gültig ab";
			this.FromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// UntilVLabel
			// 
			this.UntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UntilVLabel.AutoTruncate = false;
			this.UntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.UntilVLabel.CheckBox = null;
			this.UntilVLabel.FocusControl = null;
			this.UntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UntilVLabel.Location = new System.Drawing.Point(603, 60);
			this.UntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UntilVLabel.Name = "UntilVLabel";
			this.UntilVLabel.Size = new System.Drawing.Size(49, 13);
			this.UntilVLabel.TabIndex = 20;
			this.UntilVLabel.Text = "gültig bis";
			this.UntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FixedDateOfWithDrawalVLabel
			// 
			this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
			this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FixedDateOfWithDrawalVLabel.CheckBox = null;
			this.FixedDateOfWithDrawalVLabel.FocusControl = null;
			this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(30, 60);
			this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
			this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
			this.FixedDateOfWithDrawalVLabel.TabIndex = 14;
			this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
			// 
			// PersNumberVNumberField
			// 
			this.PersNumberVNumberField.DecimalPlaces = 0;
			this.PersNumberVNumberField.EmptyValueAllowed = false;
			this.PersNumberVNumberField.IntegerOnly = true;
			this.PersNumberVNumberField.Location = new System.Drawing.Point(119, 10);
			this.PersNumberVNumberField.MinDigits = 0;
			this.PersNumberVNumberField.Name = "PersNumberVNumberField";
			this.PersNumberVNumberField.Required = false;
			this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVNumberField.ShowThousandSeparator = false;
			this.PersNumberVNumberField.ShowZero = false;
			this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
			this.PersNumberVNumberField.TabIndex = 0;
			this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point(301, 10);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(194, 21);
			this.SurnameVEdit.TabIndex = 1;
			// 
			// FromVDateField
			// 
			this.FromVDateField.Location = new System.Drawing.Point(656, 33);
			this.FromVDateField.Name = "FromVDateField";
			this.FromVDateField.Required = false;
			this.FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromVDateField.Size = new System.Drawing.Size(65, 21);
			this.FromVDateField.TabIndex = 7;
			// 
			// UntilVDateField
			// 
			this.UntilVDateField.Location = new System.Drawing.Point(656, 56);
			this.UntilVDateField.Name = "UntilVDateField";
			this.UntilVDateField.Required = false;
			this.UntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.UntilVDateField.TabIndex = 8;
			// 
			// FixedDateOfWithDrawalVDateField
			// 
			this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(119, 56);
			this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
			this.FixedDateOfWithDrawalVDateField.Required = false;
			this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
			this.FixedDateOfWithDrawalVDateField.TabIndex = 4;
			// 
			// AbsentTimeVEditPanel
			// 
			this.AbsentTimeVEditPanel.Bitmap = null;
			this.AbsentTimeVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AbsentTimeVEditPanel.Location = new System.Drawing.Point(119, 33);
			this.AbsentTimeVEditPanel.MaxLength = 32767;
			this.AbsentTimeVEditPanel.Name = "AbsentTimeVEditPanel";
			this.AbsentTimeVEditPanel.Required = false;
			this.AbsentTimeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbsentTimeVEditPanel.Size = new System.Drawing.Size(65, 21);
			this.AbsentTimeVEditPanel.TabIndex = 2;
			this.AbsentTimeVEditPanel.OnPanelExit += new PanelExitEventHandler(this.AbsentTimeVEditPanelPanelExit);
			this.AbsentTimeVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.AbsentTimeVEditPanelButtonClick);
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.PreValuesAction);
			this.ActionList1.Actions.Add(this.DeleteMultiSelectAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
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
			// DeleteMultiSelectAction
			// 
			this.DeleteMultiSelectAction.Category = "";
			this.DeleteMultiSelectAction.Checked = false;
			this.DeleteMultiSelectAction.ID = "DeleteMultiSelectAction";
			this.DeleteMultiSelectAction.ImageIndex = 79;
			this.DeleteMultiSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteMultiSelectAction.Text = "Mehrfachselektion zum Löschen";
			this.DeleteMultiSelectAction.ToolTipText = "Mehrfachselektion zum Löschen";
			this.DeleteMultiSelectAction.Execute += new System.EventHandler(this.DeleteMultiSelectAction_Execute);
			// 
			// PreValuesAction
			// 
			this.PreValuesAction.Category = "";
			this.PreValuesAction.Checked = false;
			this.PreValuesAction.ID = "";
			this.PreValuesAction.ImageIndex = 43;
			this.PreValuesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.PreValuesAction.Text = "Vorbelegung";
			this.PreValuesAction.ToolTipText = "Vorbelegung für neue Bewegungen";
			this.PreValuesAction.Execute += new System.EventHandler(this.PreValuesActionExecute);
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
			this.VTranslator1.Module = "PYEEAbsentTime";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = null;
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(176, 24);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = ((VarCom10.EnumModuleType)(2));
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = null;
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 4;
			this.VObjectDetails1.UseExisting = false;
			this.VObjectDetails1.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
			// 
			// ResetSelectAction
			// 
			this.ResetSelectAction.Category = "";
			this.ResetSelectAction.Checked = false;
			this.ResetSelectAction.ID = "ResetSelectAction";
			this.ResetSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ResetSelectAction.Text = "Auswahl umkehren";
			this.ResetSelectAction.ToolTipText = "";
			this.ResetSelectAction.Execute += new System.EventHandler(this.ResetSelectActionExecute);
			// 
			// VEEAbsentTimeFastListFrame1
			// 
			this.VEEAbsentTimeFastListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEEAbsentTimeFastListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VEEAbsentTimeFastListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VEEAbsentTimeFastListFrame1.Name = "VEEAbsentTimeFastListFrame1";
			this.VEEAbsentTimeFastListFrame1.Size = new System.Drawing.Size(924, 338);
			this.VEEAbsentTimeFastListFrame1.TabIndex = 0;
			// 
			// TVEEAbsentTimeCBListFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.VObjectDetails1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEEAbsentTimeCBListFrame";
			this.Size = new System.Drawing.Size(932, 637);
			this.Panel_Aligner.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.VPageControl1.ResumeLayout(false);
			this.SingleEntryTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.FastEntryTabSheet.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region EventHandling
		/// <summary>
		/// </summary>
		private void VObjectDetails1ReceiveMessage(int message, object parameter)
		{
			// The parameter is cast to PWorkflow with no type test. Any other payload type raises
			// InvalidCastException in this handler.
			if (mState != null)
			{
				mState.SetFromEntry((PWorkflow)parameter);
			} // if (mState != null) 
		}

		/// <summary>
		/// </summary>
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			// null == mState should not occur.
			mState.mController.Create();
		}

		/// <summary>
		/// </summary>
		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			// null == mState should not occur.
			mState.mController.NextPage();
		}

		/// <summary>
		/// </summary>
		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			// null == mState should not occur.
			mState.mController.Delete();
		}

		/// <summary>
		/// </summary>
		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.EffectiveList();
			} // if
		}

		/// <summary>
		/// </summary>
		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.HistoryList();
			} // if
		}

		/// <summary>
		/// </summary>
		private void AbsentTimeVEditPanelPanelExit(object Sender)
		{
			// Leaving the panel searches only when text was entered, passing false. An empty field
			// leaves the filter untouched. The button click below always searches, passing true.
			if (mState != null && AbsentTimeVEditPanel.Text.Length > 0)
			{
				mState.SearchAbsentTimeForFilter(false);
			} // if
		}

		/// <summary>
		/// </summary>
		private void AbsentTimeVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchAbsentTimeForFilter(true);
			} // if
		}

		/// <summary>
		/// </summary>
		private void AfterJournalizedVCheckBoxClick(object Sender, System.EventArgs e)
		{
			// Checking the box clears and disables both date fields. Unchecking only re-enables
			// them, so the earlier dates are not restored.
			if (AfterJournalizedVCheckBox.Checked)
			{
				FromVDateField.Enabled = false;
				UntilVDateField.Enabled = false;
				FromVDateField.Text = "";
				UntilVDateField.Text = "";
			}
			else
			{
				FromVDateField.Enabled = true;
				UntilVDateField.Enabled = true;
			} // if
		}
		
		/// <summary>
		/// Clearing is left to the state, which knows which filter fields to reset.
		/// </summary>
		private void ClearFilterFieldsTntButton_Click(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ClearFilterFields();
			}
		}

		/// <summary>
		/// Showing or hiding the extended filter panel is decided by the state.
		/// </summary>
		private void MoreFilterVCheckBoxClick(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ManageMoreFilterView();
			}
		}

        /// <summary>
        /// Called for every cell paint. With no state, the grid paints its cells with default
        /// drawing.
        /// </summary>
        private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (mState != null)
                mState.GridDrawCell(e);
        }
		/// <summary>
		/// </summary>
		private void VPageControl1Changed(object Sender, System.EventArgs e)
		{
			// null == mState should not occur.
			mState.mController.UpdateActions();
		}

		/// <summary>
		/// Deselecting fires before the tab switch happens. With no state set, the switch is always
		/// allowed.
		/// </summary>
		private void VPageControl1Changing(object sender, TabControlCancelEventArgs e)
		{
			if (mState != null)
			{
                // Equivalent to !PageControl1Changing(). If the state returns false, the switch is
                // cancelled and the current tab stays active.
                e.Cancel = (mState.PageControl1Changing()) ? false : true;
			}
		}

		/// <summary>
		/// </summary>
		private void PreValuesActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetPreValueForm();
			} // if
		}

		/// <summary>
		/// </summary>
		private void AbsenceOfEauVCheckBox_Click(object sender, EventArgs e)
		{
			// The checkbox toggles an eAU selection mode on the grid. Columns 0 and 1 appear, rows
			// can be multi-selected, and the reset button is shown. Unchecking hides them again
			// and empties the selection.
			if (mState != null) 
			{
				if (AbsenceOfEauVCheckBox.Checked)
				{
					Grid.UnHideColumn(0);
					Grid.UnHideColumn(1);

					Grid.MultiSelect = true;
					ResetSelectEauButton.Visible = true;

					// Called with false here, whereas the multi-select delete action passes true.
					// The argument is the only difference between the two calls.
					mState.DeleteMultiSelect(false);
				}
				else
				{
					Grid.HideColumn(0);
					Grid.HideColumn(1);

					Grid.MultiSelect = false;
					ResetSelectEauButton.Visible = false;

					mState.EmptySelection();
				}
				// Runs after either branch, so the state sees the grid already switched into or
				// out of multi-select mode.
				mState.AbsenceOfEauVCheckBox_Click();
			}
		}

		/// <summary>
		/// Shared by ResetSelectEauButton.Click and ResetSelectAction.Execute. Both entry points
		/// therefore behave the same.
		/// </summary>
		private void ResetSelectActionExecute(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ResetSelect();
			}
		}

		private void DeleteMultiSelectAction_Execute(object sender, EventArgs e)
		{
			if (mState != null)
			{
				// Passes true, unlike the eAU checkbox, which calls the same state method with
				// false when the mode is switched on.
				mState.DeleteMultiSelect(true);
			}
		}
		
		#endregion

		#endregion

	} // class TVEEAbsentTimeCBListFrame
} // namespace VEEAbsentTime
