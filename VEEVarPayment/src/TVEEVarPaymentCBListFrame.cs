/*
 * Builds a Windows Forms list control for variable payments: a filter tab at the top (personnel
 * number, name, value type, cost center, cost unit, withdrawal date, validity dates, a journalized
 * flag and an extended filter panel) sits above a tab control that holds the entry grid, the
 * fast-entry frame and the results frame. Most user input is passed to the EEVarPaymentCBListState
 * in mState, which SetState must attach before use. The frame itself only toggles the date fields,
 * clears description boxes, nulls the state's cost center and cost unit, and pre-fills the end
 * date. The two detail components feed incoming messages into the same state, and disposal unhooks
 * them before the container is released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;

namespace VEEVarPayment
{
	/// <summary>
	/// List frame for variable payments. It holds the filter fields, the single-entry grid and the
	/// fast-entry and results tabs, and passes user actions to the attached list state.
	/// </summary>
	public class TVEEVarPaymentCBListFrame : VarCom10.ImageListUserControl
	{
		/// <summary>
		/// Code entry for the value type filter. Its button and exit handlers run lookups through
		/// the state, while the disabled ValueTypeVEdit beside it only shows text and is cleared
		/// here when this field is left empty.
		/// </summary>
		public VarCom10.TVEditPanel ValueTypeVEditPanel;
		public VarCom10.TVEdit ValueTypeVEdit;
		public VarCom10.TVLabel VtnVLabel;
		public Button ClearFilterFieldsTntButton;
		public VarCom10.TVCheckBox MoreFilterVCheckBox;
		public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVPageControl PageControl1;
		public TabPage TabSheet1;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVLabel SurnameVLabel;
		public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
		public VarCom10.TVLabel AfterJournalizedVLabel;
		public VarCom10.TVLabel FromVLabel;
		public VarCom10.TVLabel UntilVLabel;
		public VarCom10.TVNumberField PersNumberVNumberField;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
		public VarCom10.TVCheckBox AfterJournalizedVCheckBox;
		public VarCom10.TVDateField FromVDateField;
		public VarCom10.TVDateField UntilVDateField;
		public VarCom10.TVLabel CostCenterVLabel;
		/// <summary>
		/// Cost center code entry, paired with the disabled CostCenterDescriptionVEdit. Emptying it
		/// also resets mCostCenterVP on the state.
		/// </summary>
		public VarCom10.TVEditPanel CostCenterVEditPanel;
		public VarCom10.TVEdit CostCenterDescriptionVEdit;
		public VarCom10.TVLabel CostUnitVLabel;
		public VarCom10.TVEditPanel CostUnitVEditPanel;
		public VarCom10.TVEdit CostUnitDescriptionVEdit;
		public VarCom10.TVPageControl VPageControl1;
		public TabPage SingleEntryTabSheet;
		/// <summary>
		/// The grid has 23 columns, added in the order 0, 1, 2, 3, 30, 31, 4 … 20, so a column's
		/// name does not give its position. For example, Grid_column_30 is at index 4 and
		/// Grid_column_4 is at index 6.
		/// </summary>
		public VarCom10.VStateGrid Grid;
		public TabPage FastEntryTabSheet;
		public TVEEVarPaymentFastListFrame VEEVarPaymentFastListFrame1;
		public TabPage EvaluateTntTabSheet;
		public TVEEVarPaymentEvaListFrame VEEVarPaymentEvaListFrame1;
		public VarCom10.TVTranslator VTranslator1_2;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem History1;
		public ToolStripMenuItem Effective1;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		/// <summary>
		/// Holds seven actions. Six are bound to TablePopupMenu items through SetAction;
		/// PreValuesAction is in the list but has no menu item in this popup.
		/// </summary>
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction PreValuesAction;
		/// <summary>
		/// VObjectDetails1 and VObjectDetails2 are hooked to separate handlers: one sets entry data
		/// from a PWorkflow and the other loads a personnel number.
		/// </summary>
		public VarCom10.TVObjectDetails VObjectDetails1;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_30;
		private VarCom10.VDataGridEditColumn Grid_column_31;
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
		public Burkovsky.Controls.TTntAction DeleteMultiSelectAction;
		public ToolStripMenuItem DeleteMultiSelect;
		public VarCom10.TVObjectDetails VObjectDetails2;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set only by SetState and read by every handler. The cost field exit handlers also write
		/// mCostCenterVP and mCostUnitVP on this object directly.
		/// </summary>
		private EEVarPaymentCBListState mState;

		/// <summary>
		/// If building the controls throws, the partly built frame is disposed before the exception
		/// leaves the constructor.
		/// </summary>
		public TVEEVarPaymentCBListFrame()
		{
			// Becomes true only after InitializeComponent returns, so the finally block disposes
			// only on failure and lets the exception continue.
			bool initialized = false;
			try {
				this.InitializeComponent ();
				initialized = true;
			} finally {
				if (!initialized) {
					// Calls the base dispose directly rather than this class's override. The
					// override would run ReleaseComponents, which dereferences VObjectDetails1 and
					// VObjectDetails2, and those may still be null if construction stopped early.
					base.Dispose (true);
				}
			}
		}

		/// <summary>
		/// Every action and filter handler forwards to this state and does nothing while it is
		/// null, so it has to be set before the frame is used.
		/// </summary>
		public void SetState(EEVarPaymentCBListState state)
		{
			this.mState = state;
		}

		/// <summary>
		/// Unhooks both message handlers before disposing the container, so no message reaches this
		/// frame while it is being torn down.
		/// </summary>
		private void ReleaseComponents()
		{
			// Removing a new delegate instance works because delegates compare equal by target and
			// method.
			this.VObjectDetails1.OnReceiveMessage -= new VarCom10.MasterMessageEvent (this.VObjectDetails1ReceiveMessage);
			this.VObjectDetails2.OnReceiveMessage -= new VarCom10.MasterMessageEvent (this.VObjectDetails2ReceiveMessage);
			if (this.components != null) {
				IDisposable disposable;
				if ((disposable = this.components) == null) {
					return;
				}
				disposable.Dispose ();
			}
		}

		/// <summary>
		/// Layout is suspended and ISupportInitialize begun before any property is set, then
		/// resumed and ended at the close. Panel1 adds VPageControl1 before PageControl1, so the
		/// Top-docked filter tab takes its 147 pixels first and the Fill-docked tab control gets
		/// the rest: 517 − 147 = 370, which matches its size.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = null;

			this.components = new System.ComponentModel.Container ();
			dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle ();
			resources = new System.ComponentModel.ComponentResourceManager (
				typeof(TVEEVarPaymentCBListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel ();
			this.Panel1 = new VarCom10.TVPanel ();
			this.VPageControl1 = new VarCom10.TVPageControl ();
			this.SingleEntryTabSheet = new System.Windows.Forms.TabPage ();
			this.Grid = new VarCom10.VStateGrid ();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_30 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_31 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_14 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_16 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_17 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_18 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_19 = new VarCom10.VDataGridEditColumn ();
			this.Grid_column_20 = new VarCom10.VDataGridEditColumn ();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip (this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.DeleteMultiSelect = new System.Windows.Forms.ToolStripMenuItem ();
			this.FastEntryTabSheet = new System.Windows.Forms.TabPage ();
			this.VEEVarPaymentFastListFrame1 =
				new TVEEVarPaymentFastListFrame ();
			this.EvaluateTntTabSheet = new System.Windows.Forms.TabPage ();
			this.VEEVarPaymentEvaListFrame1 =
				new TVEEVarPaymentEvaListFrame ();
			this.PageControl1 = new VarCom10.TVPageControl ();
			this.TabSheet1 = new System.Windows.Forms.TabPage ();
			this.TPEmployeeExtendedFilterPanel1 =
				new PComponents.TPEmployeeExtendedFilterPanel ();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox ();
			this.ClearFilterFieldsTntButton = new System.Windows.Forms.Button ();
			this.ValueTypeVEditPanel = new VarCom10.TVEditPanel ();
			this.ValueTypeVEdit = new VarCom10.TVEdit ();
			this.VtnVLabel = new VarCom10.TVLabel ();
			this.PersNumberVLabel = new VarCom10.TVLabel ();
			this.SurnameVLabel = new VarCom10.TVLabel ();
			this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel ();
			this.AfterJournalizedVLabel = new VarCom10.TVLabel ();
			this.AfterJournalizedVCheckBox = new VarCom10.TVCheckBox ();
			this.FromVLabel = new VarCom10.TVLabel ();
			this.UntilVLabel = new VarCom10.TVLabel ();
			this.PersNumberVNumberField = new VarCom10.TVNumberField ();
			this.SurnameVEdit = new VarCom10.TVEdit ();
			this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField ();
			this.FromVDateField = new VarCom10.TVDateField ();
			this.UntilVDateField = new VarCom10.TVDateField ();
			this.CostCenterVLabel = new VarCom10.TVLabel ();
			this.CostCenterVEditPanel = new VarCom10.TVEditPanel ();
			this.CostCenterDescriptionVEdit = new VarCom10.TVEdit ();
			this.CostUnitVLabel = new VarCom10.TVLabel ();
			this.CostUnitVEditPanel = new VarCom10.TVEditPanel ();
			this.CostUnitDescriptionVEdit = new VarCom10.TVEdit ();
			this.sharedImageList11 = new VarCom10.SharedImageList1 (this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)
				(this.sharedImageList11)).NewImageList (this.components, ((VarCom10.SharedImageList1)
				(this.sharedImageList11.GetSharedImageLists ())).BaseImageListSmall);
			this.VTranslator1_2 = new VarCom10.TVTranslator ();
			this.ActionList1 = new VarCom10.TTntActionList (this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction ();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction ();
			this.NewAction = new Burkovsky.Controls.TTntAction ();
			this.DetailAction = new Burkovsky.Controls.TTntAction ();
			this.DeleteAction = new Burkovsky.Controls.TTntAction ();
			this.DeleteMultiSelectAction = new Burkovsky.Controls.TTntAction ();
			this.PreValuesAction = new Burkovsky.Controls.TTntAction ();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails ();
			this.VObjectDetails2 = new VarCom10.TVObjectDetails ();
			this.Panel_Aligner.SuspendLayout ();
			this.Panel1.SuspendLayout ();
			this.VPageControl1.SuspendLayout ();
			this.SingleEntryTabSheet.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)
			(this.Grid)).BeginInit ();
			this.TablePopupMenu.SuspendLayout ();
			this.FastEntryTabSheet.SuspendLayout ();
			this.EvaluateTntTabSheet.SuspendLayout ();
			this.PageControl1.SuspendLayout ();
			this.TabSheet1.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)
			(this.VTranslator1_2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)
			(this.ActionList1)).BeginInit ();
			this.SuspendLayout ();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction (this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add (this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point (0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size (1175, 517);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction (this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add (this.VPageControl1);
			this.Panel1.Controls.Add (this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point (0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size (1175, 517);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// VPageControl1
			// 
			this.VPageControl1.ActivePage = this.SingleEntryTabSheet;
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Controls.Add (this.SingleEntryTabSheet);
			this.VPageControl1.Controls.Add (this.FastEntryTabSheet);
			this.VPageControl1.Controls.Add (this.EvaluateTntTabSheet);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location = new System.Drawing.Point (0, 147);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.SelectedIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size (1175, 370);
			this.VPageControl1.TabIndex = 1;
			this.VPageControl1.SelectedIndexChanged += this.VPageControl1Changed;
			this.VPageControl1.Deselecting += this.VPageControl1Changing;
			// 
			// SingleEntryTabSheet
			// 
			this.ActionList1.SetAction (this.SingleEntryTabSheet, null);
			this.SingleEntryTabSheet.Controls.Add (this.Grid);
			this.SingleEntryTabSheet.Location = new System.Drawing.Point (4, 22);
			this.SingleEntryTabSheet.Name = "SingleEntryTabSheet";
			this.SingleEntryTabSheet.Size = new System.Drawing.Size (1167, 344);
			this.SingleEntryTabSheet.TabIndex = 0;
			this.SingleEntryTabSheet.Text = "Einzelerfassung";
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden =
				(System.Collections.Specialized.StringCollection)
				(resources.GetObject ("Grid.ColumnHidden"));
			this.Grid.ColumnHide =
				(System.Collections.Specialized.StringCollection)
				(resources.GetObject ("Grid.ColumnHide"));
			this.Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
				this.Grid_column_0,
				this.Grid_column_1,
				this.Grid_column_2,
				this.Grid_column_3,
				this.Grid_column_30,
				this.Grid_column_31,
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
				this.Grid_column_20});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point (0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size (1167, 344);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Name, Vorname";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 170;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Wertart";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 65;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "WA-Bezeichnung";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 130;
			// 
			// Grid_column_30
			// 
			this.Grid_column_30.HeaderText = "wirksam ab";
			this.Grid_column_30.Name = "Grid_column_30";
			this.Grid_column_30.Width = 67;
			// 
			// Grid_column_31
			// 
			this.Grid_column_31.HeaderText = "wirksam bis";
			this.Grid_column_31.Name = "Grid_column_31";
			this.Grid_column_31.Width = 67;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "gültig ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 68;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "gültig bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 68;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Anzahl/Menge";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 80;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Lohnsatz";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 65;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Resultat";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 65;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Prozentsatz";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 70;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Leistungsfaktor";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 85;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Kostenstelle";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 70;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Kostenstelle Bezeichnung";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 135;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Kostenträger";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 75;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Kostenträger Bezeichnung";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 140;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Information";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 80;
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Eintritt";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 68;
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Austritt";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 68;
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "ErfF1";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 36;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "ErfF2";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 35;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "ErfR";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 36;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.History1,
				this.Effective1,
				this.New1,
				this.Detail1,
				this.Delete1,
				this.DeleteMultiSelect});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size (246, 136);
			// 
			// History1
			// 
			this.ActionList1.SetAction (this.History1, this.HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image)(resources.GetObject ("History1.Image")));
			this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size (245, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction (this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject ("Effective1.Image")));
			this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size (245, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction (this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size (245, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction (this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size (245, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction (this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size (245, 22);
			this.Delete1.Text = "Löschen";
			// 
			// DeleteMultiSelect
			// 
			this.ActionList1.SetAction (this.DeleteMultiSelect, this.DeleteMultiSelectAction);
			this.DeleteMultiSelect.Image = ((System.Drawing.Image)(resources.GetObject ("DeleteMultiSelect.Image")));
			this.DeleteMultiSelect.ImageTransparentColor = System.Drawing.Color.White;
			this.DeleteMultiSelect.Name = "DeleteMultiSelect";
			this.DeleteMultiSelect.Size = new System.Drawing.Size (245, 22);
			this.DeleteMultiSelect.Text = "Mehrfachselektion zum Löschen";
			this.DeleteMultiSelect.ToolTipText = "Mehrfachselektion zum Löschen";
			// 
			// FastEntryTabSheet
			// 
			this.ActionList1.SetAction (this.FastEntryTabSheet, null);
			this.FastEntryTabSheet.Controls.Add (this.VEEVarPaymentFastListFrame1);
			this.FastEntryTabSheet.ImageIndex = 1;
			this.FastEntryTabSheet.Location = new System.Drawing.Point (4, 22);
			this.FastEntryTabSheet.Name = "FastEntryTabSheet";
			this.FastEntryTabSheet.Size = new System.Drawing.Size (1167, 344);
			this.FastEntryTabSheet.TabIndex = 1;
			this.FastEntryTabSheet.Text = "Schnellerfassung";
			// 
			// VEEVarPaymentFastListFrame1
			// 
			this.VEEVarPaymentFastListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEEVarPaymentFastListFrame1.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.VEEVarPaymentFastListFrame1.Location = new System.Drawing.Point (0, 0);
			this.VEEVarPaymentFastListFrame1.Name = "VEEVarPaymentFastListFrame1";
			this.VEEVarPaymentFastListFrame1.Size = new System.Drawing.Size (1167, 344);
			this.VEEVarPaymentFastListFrame1.TabIndex = 0;
			// 
			// EvaluateTntTabSheet
			// 
			this.ActionList1.SetAction (this.EvaluateTntTabSheet, null);
			this.EvaluateTntTabSheet.Controls.Add (this.VEEVarPaymentEvaListFrame1);
			this.EvaluateTntTabSheet.Location = new System.Drawing.Point (4, 22);
			this.EvaluateTntTabSheet.Name = "EvaluateTntTabSheet";
			this.EvaluateTntTabSheet.Size = new System.Drawing.Size (1167, 344);
			this.EvaluateTntTabSheet.TabIndex = 2;
			this.EvaluateTntTabSheet.Text = "Ergebnisse";
			// 
			// VEEVarPaymentEvaListFrame1
			// 
			this.VEEVarPaymentEvaListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEEVarPaymentEvaListFrame1.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.VEEVarPaymentEvaListFrame1.Location = new System.Drawing.Point (0, 0);
			this.VEEVarPaymentEvaListFrame1.Name = "VEEVarPaymentEvaListFrame1";
			this.VEEVarPaymentEvaListFrame1.Size = new System.Drawing.Size (1167, 344);
			this.VEEVarPaymentEvaListFrame1.TabIndex = 0;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add (this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point (0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size (1175, 147);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction (this.TabSheet1, null);
			this.TabSheet1.Controls.Add (this.TPEmployeeExtendedFilterPanel1);
			this.TabSheet1.Controls.Add (this.MoreFilterVCheckBox);
			this.TabSheet1.Controls.Add (this.ClearFilterFieldsTntButton);
			this.TabSheet1.Controls.Add (this.ValueTypeVEditPanel);
			this.TabSheet1.Controls.Add (this.ValueTypeVEdit);
			this.TabSheet1.Controls.Add (this.VtnVLabel);
			this.TabSheet1.Controls.Add (this.PersNumberVLabel);
			this.TabSheet1.Controls.Add (this.SurnameVLabel);
			this.TabSheet1.Controls.Add (this.FixedDateOfWithDrawalVLabel);
			this.TabSheet1.Controls.Add (this.AfterJournalizedVLabel);
			this.TabSheet1.Controls.Add (this.FromVLabel);
			this.TabSheet1.Controls.Add (this.UntilVLabel);
			this.TabSheet1.Controls.Add (this.PersNumberVNumberField);
			this.TabSheet1.Controls.Add (this.SurnameVEdit);
			this.TabSheet1.Controls.Add (this.FixedDateOfWithDrawalVDateField);
			this.TabSheet1.Controls.Add (this.AfterJournalizedVCheckBox);
			this.TabSheet1.Controls.Add (this.FromVDateField);
			this.TabSheet1.Controls.Add (this.UntilVDateField);
			this.TabSheet1.Controls.Add (this.CostCenterVLabel);
			this.TabSheet1.Controls.Add (this.CostCenterVEditPanel);
			this.TabSheet1.Controls.Add (this.CostCenterDescriptionVEdit);
			this.TabSheet1.Controls.Add (this.CostUnitVLabel);
			this.TabSheet1.Controls.Add (this.CostUnitVEditPanel);
			this.TabSheet1.Controls.Add (this.CostUnitDescriptionVEdit);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point (4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size (1167, 120);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			// 
			// TPEmployeeExtendedFilterPanel1
			// 
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
			this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point (10, 117);
			this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
			this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size (767, 132);
			this.TPEmployeeExtendedFilterPanel1.TabIndex = 10;
			// 
			// MoreFilterVCheckBox
			// 
			this.ActionList1.SetAction (this.MoreFilterVCheckBox, null);
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point (120, 91);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.Size = new System.Drawing.Size (99, 17);
			this.MoreFilterVCheckBox.TabIndex = 11;
			this.MoreFilterVCheckBox.Text = "Filter erweitern";
			this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
			this.MoreFilterVCheckBox.VLabel = null;
			this.MoreFilterVCheckBox.Click += new System.EventHandler (this.MoreFilterVCheckBoxClick);
			// 
			// ClearFilterFieldsTntButton
			// 
			this.ActionList1.SetAction (this.ClearFilterFieldsTntButton, null);
			this.ClearFilterFieldsTntButton.AutoEllipsis = true;
			this.ClearFilterFieldsTntButton.Location = new System.Drawing.Point (13, 87);
			this.ClearFilterFieldsTntButton.Name = "ClearFilterFieldsTntButton";
			this.ClearFilterFieldsTntButton.Size = new System.Drawing.Size (80, 25);
			this.ClearFilterFieldsTntButton.TabIndex = 10;
			this.ClearFilterFieldsTntButton.Text = "Felder leeren";
			this.ClearFilterFieldsTntButton.Click += new System.EventHandler (this.ClearFilterFieldsTntButtonClick);
			// 
			// ValueTypeVEditPanel
			// 
			this.ValueTypeVEditPanel.Bitmap = null;
			this.ValueTypeVEditPanel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.ValueTypeVEditPanel.Location = new System.Drawing.Point (120, 33);
			this.ValueTypeVEditPanel.MaxLength = 32767;
			this.ValueTypeVEditPanel.Name = "ValueTypeVEditPanel";
			this.ValueTypeVEditPanel.Required = false;
			this.ValueTypeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValueTypeVEditPanel.Size = new System.Drawing.Size (84, 21);
			this.ValueTypeVEditPanel.TabIndex = 2;
			this.ValueTypeVEditPanel.OnPanelExit += new PanelExitEventHandler (this.ValueTypeVEditPanel_OnPanelExit);
			this.ValueTypeVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.ValueTypeVEditPanel_OnButtonClick);
			// 
			// ValueTypeVEdit
			// 
			this.ValueTypeVEdit.Enabled = false;
			this.ValueTypeVEdit.Location = new System.Drawing.Point (206, 33);
			this.ValueTypeVEdit.Name = "ValueTypeVEdit";
			this.ValueTypeVEdit.Required = false;
			this.ValueTypeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValueTypeVEdit.Size = new System.Drawing.Size (290, 21);
			this.ValueTypeVEdit.TabIndex = 3;
			// 
			// VtnVLabel
			// 
			this.VtnVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VtnVLabel.AutoTruncate = false;
			this.VtnVLabel.BackColor = System.Drawing.Color.Transparent;
			this.VtnVLabel.CheckBox = null;
			this.VtnVLabel.FocusControl = null;
			this.VtnVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.VtnVLabel.Location = new System.Drawing.Point (40, 37);
			this.VtnVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.VtnVLabel.Name = "VtnVLabel";
			this.VtnVLabel.Size = new System.Drawing.Size (76, 13);
			this.VtnVLabel.TabIndex = 7;
			this.VtnVLabel.Text = "Wertarten-Nr.";
			this.VtnVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersNumberVLabel
			// 
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.PersNumberVLabel.Location = new System.Drawing.Point (65, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size (51, 13);
			this.PersNumberVLabel.TabIndex = 0;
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
			this.SurnameVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.SurnameVLabel.Location = new System.Drawing.Point (264, 14);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size (34, 13);
			this.SurnameVLabel.TabIndex = 1;
			this.SurnameVLabel.Text = "Name";
			// 
			// FixedDateOfWithDrawalVLabel
			// 
			this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
			this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FixedDateOfWithDrawalVLabel.CheckBox = null;
			this.FixedDateOfWithDrawalVLabel.FocusControl = null;
			this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point (31, 60);
			this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
			this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size (85, 13);
			this.FixedDateOfWithDrawalVLabel.TabIndex = 3;
			this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
			// 
			// AfterJournalizedVLabel
			// 
			this.AfterJournalizedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AfterJournalizedVLabel.AutoTruncate = false;
			this.AfterJournalizedVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AfterJournalizedVLabel.CheckBox = this.AfterJournalizedVCheckBox;
			this.AfterJournalizedVLabel.FocusControl = null;
			this.AfterJournalizedVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.AfterJournalizedVLabel.Location = new System.Drawing.Point (520, 14);
			this.AfterJournalizedVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.AfterJournalizedVLabel.Name = "AfterJournalizedVLabel";
			this.AfterJournalizedVLabel.Size = new System.Drawing.Size (105, 13);
			this.AfterJournalizedVLabel.TabIndex = 4;
			this.AfterJournalizedVLabel.Text = "nach Journalisierung";
			// 
			// AfterJournalizedVCheckBox
			// 
			this.ActionList1.SetAction (this.AfterJournalizedVCheckBox, null);
			this.AfterJournalizedVCheckBox.Location = new System.Drawing.Point (629, 12);
			this.AfterJournalizedVCheckBox.Name = "AfterJournalizedVCheckBox";
			this.AfterJournalizedVCheckBox.Size = new System.Drawing.Size (17, 17);
			this.AfterJournalizedVCheckBox.TabIndex = 7;
			this.AfterJournalizedVCheckBox.VLabel = this.AfterJournalizedVLabel;
			this.AfterJournalizedVCheckBox.Click += new System.EventHandler (this.AfterJournalizedVCheckBoxClick);
			// 
			// FromVLabel
			// 
			this.FromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromVLabel.AutoTruncate = false;
			this.FromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromVLabel.CheckBox = null;
			this.FromVLabel.FocusControl = null;
			this.FromVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.FromVLabel.Location = new System.Drawing.Point (527, 37);
			this.FromVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.FromVLabel.Name = "FromVLabel";
			this.FromVLabel.Size = new System.Drawing.Size (48, 13);
			this.FromVLabel.TabIndex = 5;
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
			this.UntilVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.UntilVLabel.Location = new System.Drawing.Point (526, 60);
			this.UntilVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.UntilVLabel.Name = "UntilVLabel";
			this.UntilVLabel.Size = new System.Drawing.Size (49, 13);
			this.UntilVLabel.TabIndex = 6;
			this.UntilVLabel.Text = "gültig bis";
			this.UntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersNumberVNumberField
			// 
			this.PersNumberVNumberField.DecimalPlaces = 0;
			this.PersNumberVNumberField.EmptyValueAllowed = false;
			this.PersNumberVNumberField.IntegerOnly = true;
			this.PersNumberVNumberField.Location = new System.Drawing.Point (120, 10);
			this.PersNumberVNumberField.MinDigits = 0;
			this.PersNumberVNumberField.Name = "PersNumberVNumberField";
			this.PersNumberVNumberField.PositiveValuesOnly = true;
			this.PersNumberVNumberField.Required = false;
			this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVNumberField.ShowThousandSeparator = false;
			this.PersNumberVNumberField.ShowZero = false;
			this.PersNumberVNumberField.Size = new System.Drawing.Size (81, 21);
			this.PersNumberVNumberField.TabIndex = 0;
			this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point (302, 10);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size (194, 21);
			this.SurnameVEdit.TabIndex = 1;
			// 
			// FixedDateOfWithDrawalVDateField
			// 
			this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point (120, 56);
			this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
			this.FixedDateOfWithDrawalVDateField.Required = false;
			this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size (65, 21);
			this.FixedDateOfWithDrawalVDateField.TabIndex = 4;
			// 
			// FromVDateField
			// 
			this.FromVDateField.Location = new System.Drawing.Point (578, 33);
			this.FromVDateField.Name = "FromVDateField";
			this.FromVDateField.Required = false;
			this.FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromVDateField.Size = new System.Drawing.Size (65, 21);
			this.FromVDateField.TabIndex = 8;
			// 
			// UntilVDateField
			// 
			this.UntilVDateField.Location = new System.Drawing.Point (578, 56);
			this.UntilVDateField.Name = "UntilVDateField";
			this.UntilVDateField.Required = false;
			this.UntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UntilVDateField.Size = new System.Drawing.Size (65, 21);
			this.UntilVDateField.TabIndex = 9;
			this.UntilVDateField.Enter += new System.EventHandler (this.UntilVDateField_Enter);
			// 
			// CostCenterVLabel
			// 
			this.CostCenterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostCenterVLabel.AutoTruncate = false;
			this.CostCenterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostCenterVLabel.CheckBox = null;
			this.CostCenterVLabel.FocusControl = null;
			this.CostCenterVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.CostCenterVLabel.Location = new System.Drawing.Point (233, 60);
			this.CostCenterVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.CostCenterVLabel.Name = "CostCenterVLabel";
			this.CostCenterVLabel.Size = new System.Drawing.Size (65, 13);
			this.CostCenterVLabel.TabIndex = 62;
			this.CostCenterVLabel.Text = "Kostenstelle";
			this.CostCenterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CostCenterVEditPanel
			// 
			this.CostCenterVEditPanel.Bitmap = null;
			this.CostCenterVEditPanel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.CostCenterVEditPanel.Location = new System.Drawing.Point (302, 56);
			this.CostCenterVEditPanel.MaxLength = 32767;
			this.CostCenterVEditPanel.Name = "CostCenterVEditPanel";
			this.CostCenterVEditPanel.Required = false;
			this.CostCenterVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterVEditPanel.Size = new System.Drawing.Size (80, 21);
			this.CostCenterVEditPanel.TabIndex = 5;
			this.CostCenterVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CostCenterVEditPanel_OnPanelExit);
			this.CostCenterVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CostCenterVEditPanel_OnButtonClick);
			// 
			// CostCenterDescriptionVEdit
			// 
			this.CostCenterDescriptionVEdit.Enabled = false;
			this.CostCenterDescriptionVEdit.Location = new System.Drawing.Point (384, 56);
			this.CostCenterDescriptionVEdit.Name = "CostCenterDescriptionVEdit";
			this.CostCenterDescriptionVEdit.Required = false;
			this.CostCenterDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterDescriptionVEdit.Size = new System.Drawing.Size (112, 21);
			this.CostCenterDescriptionVEdit.TabIndex = 63;
			// 
			// CostUnitVLabel
			// 
			this.CostUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostUnitVLabel.AutoTruncate = false;
			this.CostUnitVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostUnitVLabel.CheckBox = null;
			this.CostUnitVLabel.FocusControl = null;
			this.CostUnitVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.CostUnitVLabel.Location = new System.Drawing.Point (228, 83);
			this.CostUnitVLabel.Margin = new System.Windows.Forms.Padding (0);
			this.CostUnitVLabel.Name = "CostUnitVLabel";
			this.CostUnitVLabel.Size = new System.Drawing.Size (70, 13);
			this.CostUnitVLabel.TabIndex = 61;
			this.CostUnitVLabel.Text = "Kostenträger";
			this.CostUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CostUnitVEditPanel
			// 
			this.CostUnitVEditPanel.Bitmap = null;
			this.CostUnitVEditPanel.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.CostUnitVEditPanel.Location = new System.Drawing.Point (302, 79);
			this.CostUnitVEditPanel.MaxLength = 32767;
			this.CostUnitVEditPanel.Name = "CostUnitVEditPanel";
			this.CostUnitVEditPanel.Required = false;
			this.CostUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitVEditPanel.Size = new System.Drawing.Size (80, 21);
			this.CostUnitVEditPanel.TabIndex = 6;
			this.CostUnitVEditPanel.OnPanelExit += new PanelExitEventHandler (this.CostUnitVEditPanel_OnPanelExit);
			this.CostUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler (this.CostUnitVEditPanel_OnButtonClick);
			// 
			// CostUnitDescriptionVEdit
			// 
			this.CostUnitDescriptionVEdit.Enabled = false;
			this.CostUnitDescriptionVEdit.Location = new System.Drawing.Point (384, 79);
			this.CostUnitDescriptionVEdit.Name = "CostUnitDescriptionVEdit";
			this.CostUnitDescriptionVEdit.Required = false;
			this.CostUnitDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitDescriptionVEdit.Size = new System.Drawing.Size (112, 21);
			this.CostUnitDescriptionVEdit.TabIndex = 64;
			// 
			// VTranslator1_2
			// 
			this.VTranslator1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("VTranslator1_2.BackgroundImage")));
			this.VTranslator1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1_2.DifferentParent = null;
			this.VTranslator1_2.Location = new System.Drawing.Point (288, 32721);
			this.VTranslator1_2.MaximumSize = new System.Drawing.Size (26, 26);
			this.VTranslator1_2.MinimumSize = new System.Drawing.Size (26, 26);
			this.VTranslator1_2.Module = "PYEEVarPayment";
			this.VTranslator1_2.Name = "VTranslator1_2";
			this.VTranslator1_2.ParentControl = this;
			this.VTranslator1_2.Size = new System.Drawing.Size (26, 26);
			this.VTranslator1_2.TabIndex = 2;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add (this.HistoryAction);
			this.ActionList1.Actions.Add (this.EffectiveAction);
			this.ActionList1.Actions.Add (this.NewAction);
			this.ActionList1.Actions.Add (this.DetailAction);
			this.ActionList1.Actions.Add (this.DeleteAction);
			this.ActionList1.Actions.Add (this.PreValuesAction);
			this.ActionList1.Actions.Add (this.DeleteMultiSelectAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point (10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size (26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size (26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size (26, 26);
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
			this.HistoryAction.Execute += new System.EventHandler (this.HistoryActionExecute);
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
			this.EffectiveAction.Execute += new System.EventHandler (this.EffectiveActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler (this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler (this.DetailActionExecute);
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler (this.DeleteActionExecute);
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
			this.DeleteMultiSelectAction.Execute += new System.EventHandler (this.DeleteMultiSelectAction_Execute);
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
			this.PreValuesAction.Execute += new System.EventHandler (this.PreValuesActionExecute);
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = null;
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point (8, 72);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size (24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size (24, 24);
			this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.BaseWorkflows;
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = null;
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size (24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 5;
			this.VObjectDetails1.UseExisting = false;
			this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent (this.VObjectDetails1ReceiveMessage);
			// 
			// VObjectDetails2
			// 
			this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("VObjectDetails2.BackgroundImage")));
			this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails2.FormClassName = null;
			this.VObjectDetails2.ListStateGridName = null;
			this.VObjectDetails2.Location = new System.Drawing.Point (40, 72);
			this.VObjectDetails2.MaximumSize = new System.Drawing.Size (24, 24);
			this.VObjectDetails2.MinimumSize = new System.Drawing.Size (24, 24);
			this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.BaseWorkflows;
			this.VObjectDetails2.Name = "VObjectDetails2";
			this.VObjectDetails2.ObjectID = null;
			this.VObjectDetails2.OIDCompany = null;
			this.VObjectDetails2.PackageName = null;
			this.VObjectDetails2.Parameter = null;
			this.VObjectDetails2.Size = new System.Drawing.Size (24, 24);
			this.VObjectDetails2.SlaveComponentName = null;
			this.VObjectDetails2.SwitchToDetail = false;
			this.VObjectDetails2.TabIndex = 6;
			this.VObjectDetails2.UseExisting = false;
			this.VObjectDetails2.OnReceiveMessage += new VarCom10.MasterMessageEvent (this.VObjectDetails2ReceiveMessage);
			// 
			// TVEEVarPaymentCBListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.Panel_Aligner);
			this.Controls.Add (this.VTranslator1_2);
			this.Controls.Add (this.ActionList1);
			this.Controls.Add (this.VObjectDetails1);
			this.Controls.Add (this.VObjectDetails2);
			this.Font = new System.Drawing.Font ("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
			this.Name = "TVEEVarPaymentCBListFrame";
			this.Size = new System.Drawing.Size (1175, 517);
			this.Panel_Aligner.ResumeLayout (false);
			this.Panel1.ResumeLayout (false);
			this.VPageControl1.ResumeLayout (false);
			this.SingleEntryTabSheet.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit ();
			this.TablePopupMenu.ResumeLayout (false);
			this.FastEntryTabSheet.ResumeLayout (false);
			this.EvaluateTntTabSheet.ResumeLayout (false);
			this.PageControl1.ResumeLayout (false);
			this.TabSheet1.ResumeLayout (false);
			this.TabSheet1.PerformLayout ();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_2)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit ();
			this.ResumeLayout (false);
		}

		/// <summary>
		/// The message number is not examined. Every message from VObjectDetails2 is handled as a
		/// personnel number to load.
		/// </summary>
		private void VObjectDetails2ReceiveMessage(int message, object parameter)
		{
			if (this.mState != null) {
				// The message payload is cast to int and taken as a personnel number; a different
				// payload type throws here. After loading, the list moves on to the next state.
				this.mState.LoadPnr ((int)parameter);
				this.mState.NextState (StateNavigation.NEXT_STATE);
				return;
			}
		}

		/// <summary>
		/// As with the other detail component, the message number is ignored and only the payload
		/// is used.
		/// </summary>
		private void VObjectDetails1ReceiveMessage(int message, object parameter)
		{
			if (this.mState != null) {
				// The payload from this detail component is expected to be a PWorkflow.
				this.mState.SetFromEntry ((PWorkflow)parameter);
				return;
			}
		}

		private void PreValuesActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.GetPreValueForm ();
				return;
			}
		}

		/// <summary>
		/// New, Detail and Delete go to the state's controller, while the list switches and
		/// pre-values go to the state itself.
		/// </summary>
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.mController.Create ();
				return;
			}
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.mController.NextPage ();
				return;
			}
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.mController.Delete ();
				return;
			}
		}

		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.EffectiveList ();
				return;
			}
		}

		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (this.mState != null) {
				this.mState.HistoryList ();
				return;
			}
		}

		private void VPageControl1Changing(object sender, TabControlCancelEventArgs e)
		{
			if (this.mState != null) {
				bool cancel;
				// Cancelling Deselecting keeps the current tab when the state refuses the switch.
				// With no state attached, tab changes are never blocked.
				if (!this.mState.PageControl1Changing ()) {
					// A false result from the state means the current tab must stay selected.
					cancel = true;
				} else {
					cancel = false;
				}
				e.Cancel = cancel;
				return;
			}
		}

		/// <summary>
		/// Unlike the other handlers this does not check mState, so a tab change before SetState
		/// reaches a null state.
		/// </summary>
		private void VPageControl1Changed(object Sender, System.EventArgs e)
		{
			this.mState.mController.UpdateActions ();
		}

		private void AfterJournalizedVCheckBoxClick(object Sender, System.EventArgs e)
		{
			// With the journalized filter checked, the validity period is cleared and locked so
			// both filters cannot be combined. Unchecking enables the dates again but leaves them
			// empty.
			if (this.AfterJournalizedVCheckBox.Checked) {
				this.FromVDateField.Enabled = false;
				this.UntilVDateField.Enabled = false;
				this.FromVDateField.Text = "";
				this.UntilVDateField.Text = "";
				return;
			}
			// Re-enabling does not restore dates cleared when the box was checked.
			this.FromVDateField.Enabled = true;
			this.UntilVDateField.Enabled = true;
		}

		private void ValueTypeVEditPanel_OnButtonClick(object Sender)
		{
			if (this.mState != null) {
				// The button passes true and leaving the panel passes false to the same search, so
				// the state can tell an explicit search request from a lookup on exit.
				this.mState.SearchValueTypeForFilter (true, this.ValueTypeVEditPanel.
					Text);
				return;
			}
		}

		private void ValueTypeVEditPanel_OnPanelExit(object Sender)
		{
			// A lookup runs only for a non-empty value the user actually changed, so leaving the
			// field without edits does not repeat the search. An empty field only clears the
			// description text.
			if (this.mState != null && this.ValueTypeVEditPanel.Text.Length > 0) {
				if (this.ValueTypeVEditPanel.IsChanged ()) {
					this.mState.SearchValueTypeForFilter (false, this.ValueTypeVEditPanel.
						Text);
					return;
				}
			} else {
				// This branch also runs for a non-empty value when no state is attached, so the
				// description is cleared without a lookup.
				this.ValueTypeVEdit.Text = "";
				return;
			}
		}

		private void CostCenterVEditPanel_OnButtonClick(object Sender)
		{
			// Passes true, like the value type button, to mark an explicit search instead of a
			// lookup on exit.
			if (this.mState != null) {
				this.mState.SearchCostCenterForFilter (true, this.CostCenterVEditPanel.
					Text);
				return;
			}
		}

		private void CostCenterVEditPanel_OnPanelExit(object Sender)
		{
			if (this.mState != null && this.CostCenterVEditPanel.Text.Length > 0) {
				if (this.CostCenterVEditPanel.IsChanged ()) {
					this.mState.SearchCostCenterForFilter (false, this.CostCenterVEditPanel.
						Text);
					return;
				}
			} else {
				// An emptied cost center field also drops the selected cost center from the state,
				// so the filter no longer applies it. A changed non-empty entry triggers a lookup
				// instead; an unchanged one does nothing.
				if (this.mState != null) {
					this.mState.mCostCenterVP = null;
				}
				// Runs even without a state, so the description box always empties together with
				// the code field.
				this.CostCenterDescriptionVEdit.Text = "";
				return;
			}
		}

		private void CostUnitVEditPanel_OnButtonClick(object Sender)
		{
			if (this.mState != null) {
				// Explicit search for the cost unit, using the current panel text as it stands,
				// even if it is empty.
				this.mState.SearchCostUnitForFilter (true, this.CostUnitVEditPanel.Text);
				return;
			}
		}

		private void CostUnitVEditPanel_OnPanelExit(object Sender)
		{
			if (this.mState != null && this.CostUnitVEditPanel.Text.Length > 0) {
				if (this.CostUnitVEditPanel.IsChanged ()) {
					this.mState.SearchCostUnitForFilter (false, this.CostUnitVEditPanel.
						Text);
					return;
				}
			} else {
				// Same rule as for the cost center: an empty field clears the selected cost unit
				// and its description.
				if (this.mState != null) {
					this.mState.mCostUnitVP = null;
				}
				// Clears the description even when no state is attached, matching the cost center
				// rule.
				this.CostUnitDescriptionVEdit.Text = "";
				return;
			}
		}

		private void ClearFilterFieldsTntButtonClick(object sender, System.EventArgs e)
		{
			if (this.mState != null) {
				// The state decides which filter fields are reset. The frame clears nothing itself
				// here.
				this.mState.ClearFilterFields ();
				return;
			}
		}

		private void MoreFilterVCheckBoxClick(object sender, System.EventArgs e)
		{
			if (this.mState != null) {
				// The frame does not show or hide the extended filter panel itself. That is left
				// to the state when the box is clicked.
				this.mState.ManageMoreFilterView ();
				return;
			}
		}

		private void UntilVDateField_Enter(object sender, System.EventArgs e)
		{
			// The state is not used for the prefill, but the check still stops the date being set
			// before SetState has been called.
			if (this.mState != null && !string.IsNullOrEmpty (this.FromVDateField.Text) &&
				string.IsNullOrEmpty (this.UntilVDateField.Text)) {
				// Pre-fills the end of the validity period with the last day of the month in the
				// start date, and only when a start date exists and the end is still empty. A
				// typed end date is never overwritten.
				this.UntilVDateField.SetDate (this.FromVDateField.GetVDate ().
					GetLastDayOfMonth ());
				return;
			}
		}

		private void DeleteMultiSelectAction_Execute(object sender, System.EventArgs e)
		{
			if (this.mState != null) {
				// Multi-row delete is handled by the state, unlike the single delete, which goes
				// through the controller.
				this.mState.DeleteMultiSelect ();
				return;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs (
			System.Runtime.InteropServices.
				UnmanagedType.U1)] bool disposing)
		{
			// Managed parts are released only on an explicit dispose; the finally makes sure the
			// base dispose still runs if releasing throws.
			if (disposing) {
				// Unhooks the detail message handlers and disposes the container, so no late
				// message reaches a frame that is being released.
				try {
					this.ReleaseComponents ();
				} finally {
					base.Dispose (true);
				}
				return;
			}
			// The finalizer path skips ReleaseComponents, because other managed objects may
			// already have been collected at that point.
			base.Dispose (false);
		}
	}
}
