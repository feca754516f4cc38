/*
 * A WinForms user control that lays out the input screen for a year-limit report. A top panel
 * holds the valid-for and viewpoint dates and two password fields, a two-tab area holds default
 * values and a report filter, and a sort panel sits at the bottom. Its event handlers pass user
 * actions to a state object and its controller, supplied through SetState. The date handlers copy
 * the valid date into an empty effective date, and each number field makes its valid-from date
 * required while it holds text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;
using PComponents;
using PReportsWrapper;
using PersonnelGui;
using PersonnelReportsStringLists;
using PersonnelWrapper;
using PersonnelBosEEWrapper;

namespace VHIYearLimitReport
{
	public class TVHIYearLimitReportListFrame : System.Windows.Forms.UserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel ForEffectiveDateVLabel;
		public VarCom10.TVLabel ForValidDateVLabel;
		public VarCom10.TVLabel PasswordVLabel;
		public VarCom10.TVLabel Password1VLabel;
		public VarCom10.TVLabel StatisticalValueVLabel;
		public VarCom10.TVLabel StatisticalValueOtherVLabel;
		public VarCom10.TVLabel IncreasePercentageVLabel;
		public VarCom10.TVLabel IncreasePercentageValidFromVLabel;
		public VarCom10.TVLabel IncreaseAmountVLabel;
		public VarCom10.TVLabel IncreaseAmountValidFromVLabel;
		public VarCom10.TVLabel EmployeeSelectionVLabel;
		public VarCom10.TVDateField IncreasePercentValidFromVDateField;
		public VarCom10.TVDateField ForEffectiveDateVDateField;
		public VarCom10.TVPanel ValidFromVPanel;
		public VarCom10.TVDateField ForValidDateVDateField;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVEdit PasswordVEdit;
		public VarCom10.TVEdit Password1VEdit;
		public VarCom10.TVEditPanel StatisticalValueVEditPanel;
		public VarCom10.TVEditPanel StatisticalValueOtherVEditPanel;
		public VarCom10.TVNumberField IncreasePercentageVNumberField;
		public VarCom10.TVNumberField IncreaseAmountVNumberField;
		public VarCom10.TVDateField IncreaseAmountValidFromVDateField;
		public VarCom10.TVComboBox EmployeeSelectionVComboBox;
		public PComponents.TPReportFilterPanel PReportFilterPanel1;
		public PComponents.TPReportSortPanel PReportSortPanel1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator VTranslator1;
		public System.Windows.Forms.ImageList VImageList1;
		public VarCom10.TTntActionList SortingActionList;
		public Burkovsky.Controls.TTntAction SelectAction;
		public Burkovsky.Controls.TTntAction DeSelectAction;
		public Burkovsky.Controls.TTntAction UpAction;
		public Burkovsky.Controls.TTntAction DownAction;
		public VarCom10.TTntActionList ActionList2;
		public Burkovsky.Controls.TTntAction ClearFieldAction;
		public Burkovsky.Controls.TTntAction SelectAllAction;
		public Burkovsky.Controls.TTntAction DeSelectAllAction;
		public System.Windows.Forms.ContextMenuStrip FieldPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem ClearField1;
		public System.Windows.Forms.ContextMenuStrip AreasPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem SelectAllAction1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public System.Windows.Forms.TabPage TabSheet2;
		public VarCom10.TVLabel tvLabel1;
		public System.Windows.Forms.ToolStripMenuItem DeSelectAllAction1;
		/// <summary>
		/// Set only by SetState. Most handlers skip their work while this is null, but the New,
		/// Detail and Delete handlers dereference it directly, so SetState must run before those
		/// menu items can be used.
		/// </summary>
		protected HIYearLimitReportListState mState;
		private System.ComponentModel.IContainer components;

		public TVHIYearLimitReportListFrame()
		{ 
			try
			{ 
				// If building the controls throws, base.Dispose(true) releases whatever was
				// already created before the exception is rethrown.
				InitializeComponent();
			}
			catch 
			{ 
				base.Dispose(true);
				throw;
			}
		}

		public void SetState(HIYearLimitReportListState state)
		{ 
			mState = state;
		}


		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVHIYearLimitReportListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.tvLabel1 = new VarCom10.TVLabel();
			this.IncreaseAmountVNumberField = new VarCom10.TVNumberField();
			this.EmployeeSelectionVComboBox = new VarCom10.TVComboBox();
			this.IncreaseAmountValidFromVDateField = new VarCom10.TVDateField();
			this.IncreasePercentageVNumberField = new VarCom10.TVNumberField();
			this.StatisticalValueVLabel = new VarCom10.TVLabel();
			this.StatisticalValueOtherVEditPanel = new VarCom10.TVEditPanel();
			this.StatisticalValueOtherVLabel = new VarCom10.TVLabel();
			this.StatisticalValueVEditPanel = new VarCom10.TVEditPanel();
			this.IncreasePercentageVLabel = new VarCom10.TVLabel();
			this.IncreasePercentValidFromVDateField = new VarCom10.TVDateField();
			this.IncreasePercentageValidFromVLabel = new VarCom10.TVLabel();
			this.EmployeeSelectionVLabel = new VarCom10.TVLabel();
			this.IncreaseAmountVLabel = new VarCom10.TVLabel();
			this.IncreaseAmountValidFromVLabel = new VarCom10.TVLabel();
			this.TabSheet2 = new System.Windows.Forms.TabPage();
			this.PReportFilterPanel1 = new PComponents.TPReportFilterPanel();
			this.VPanel1 = new VarCom10.TVPanel();
			this.ForEffectiveDateVLabel = new VarCom10.TVLabel();
			this.ForValidDateVLabel = new VarCom10.TVLabel();
			this.PasswordVLabel = new VarCom10.TVLabel();
			this.Password1VLabel = new VarCom10.TVLabel();
			this.ForEffectiveDateVDateField = new VarCom10.TVDateField();
			this.ValidFromVPanel = new VarCom10.TVPanel();
			this.ForValidDateVDateField = new VarCom10.TVDateField();
			this.Grid = new VarCom10.VStateGrid();
			this.PasswordVEdit = new VarCom10.TVEdit();
			this.Password1VEdit = new VarCom10.TVEdit();
			this.PReportSortPanel1 = new PComponents.TPReportSortPanel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ClearField1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DeSelectAllAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SortingActionList = new VarCom10.TTntActionList(this.components);
			this.SelectAction = new Burkovsky.Controls.TTntAction();
			this.DeSelectAction = new Burkovsky.Controls.TTntAction();
			this.UpAction = new Burkovsky.Controls.TTntAction();
			this.DownAction = new Burkovsky.Controls.TTntAction();
			this.ActionList2 = new VarCom10.TTntActionList(this.components);
			this.ClearFieldAction = new Burkovsky.Controls.TTntAction();
			this.SelectAllAction = new Burkovsky.Controls.TTntAction();
			this.DeSelectAllAction = new Burkovsky.Controls.TTntAction();
			this.FieldPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Panel_Aligner.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.TabSheet2.SuspendLayout();
			this.VPanel1.SuspendLayout();
			this.ValidFromVPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SortingActionList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList2)).BeginInit();
			this.FieldPopupMenu.SuspendLayout();
			this.AreasPopupMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.ActionList2.SetAction(this.Panel_Aligner, null);
			this.SortingActionList.SetAction(this.Panel_Aligner, null);
			// 
			// Panel_Aligner
			// 
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.PageControl1);
			this.Panel_Aligner.Controls.Add(this.VPanel1);
			this.Panel_Aligner.Controls.Add(this.PReportSortPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(998, 526);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Controls.Add(this.TabSheet2);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 62);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(998, 264);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.SortingActionList.SetAction(this.TabSheet1, null);
			this.ActionList2.SetAction(this.TabSheet1, null);
			this.TabSheet1.BackColor = System.Drawing.SystemColors.Control;
			this.TabSheet1.Controls.Add(this.tvLabel1);
			this.TabSheet1.Controls.Add(this.IncreaseAmountVNumberField);
			this.TabSheet1.Controls.Add(this.EmployeeSelectionVComboBox);
			this.TabSheet1.Controls.Add(this.IncreaseAmountValidFromVDateField);
			this.TabSheet1.Controls.Add(this.IncreasePercentageVNumberField);
			this.TabSheet1.Controls.Add(this.StatisticalValueVLabel);
			this.TabSheet1.Controls.Add(this.StatisticalValueOtherVEditPanel);
			this.TabSheet1.Controls.Add(this.StatisticalValueOtherVLabel);
			this.TabSheet1.Controls.Add(this.StatisticalValueVEditPanel);
			this.TabSheet1.Controls.Add(this.IncreasePercentageVLabel);
			this.TabSheet1.Controls.Add(this.IncreasePercentValidFromVDateField);
			this.TabSheet1.Controls.Add(this.IncreasePercentageValidFromVLabel);
			this.TabSheet1.Controls.Add(this.EmployeeSelectionVLabel);
			this.TabSheet1.Controls.Add(this.IncreaseAmountVLabel);
			this.TabSheet1.Controls.Add(this.IncreaseAmountValidFromVLabel);
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Padding = new System.Windows.Forms.Padding(3);
			this.TabSheet1.Size = new System.Drawing.Size(990, 238);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Vorgaben";
			// 
			// tvLabel1
			// 
			this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel1.AutoTruncate = false;
			this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel1.CheckBox = null;
			this.tvLabel1.FocusControl = null;
			this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel1.Location = new System.Drawing.Point(182, 14);
			this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel1.Name = "tvLabel1";
			this.tvLabel1.Size = new System.Drawing.Size(154, 13);
			this.tvLabel1.TabIndex = 16;
			this.tvLabel1.Text = "Statistische Werte JAE für";
			this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IncreaseAmountVNumberField
			// 
			this.IncreaseAmountVNumberField.DecimalPlaces = 2;
			this.IncreaseAmountVNumberField.EmptyValueAllowed = false;
			this.IncreaseAmountVNumberField.IntegerOnly = false;
			this.IncreaseAmountVNumberField.Location = new System.Drawing.Point(340, 102);
			this.IncreaseAmountVNumberField.MinDigits = 0;
			this.IncreaseAmountVNumberField.Name = "IncreaseAmountVNumberField";
			this.IncreaseAmountVNumberField.Required = false;
			this.IncreaseAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.IncreaseAmountVNumberField.ShowThousandSeparator = true;
			this.IncreaseAmountVNumberField.ShowZero = false;
			this.IncreaseAmountVNumberField.Size = new System.Drawing.Size(70, 21);
			this.IncreaseAmountVNumberField.TabIndex = 4;
			this.IncreaseAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.IncreaseAmountVNumberField.TextChanged += new System.EventHandler(this.IncreaseAmountVNumberField_TextChanged);
			// 
			// EmployeeSelectionVComboBox
			// 
			this.EmployeeSelectionVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.EmployeeSelectionVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.EmployeeSelectionVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.EmployeeSelectionVComboBox.Delimiter = '|';
			this.EmployeeSelectionVComboBox.DropDownColumns = 1;
			this.EmployeeSelectionVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EmployeeSelectionVComboBox.ItemHeight = 13;
			this.EmployeeSelectionVComboBox.ItemIndex = -1;
			this.EmployeeSelectionVComboBox.LicenseCode = null;
			this.EmployeeSelectionVComboBox.Location = new System.Drawing.Point(340, 125);
			this.EmployeeSelectionVComboBox.Name = "EmployeeSelectionVComboBox";
			this.EmployeeSelectionVComboBox.OldIndex = 0;
			this.EmployeeSelectionVComboBox.Required = false;
			this.EmployeeSelectionVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EmployeeSelectionVComboBox.Size = new System.Drawing.Size(203, 21);
			this.EmployeeSelectionVComboBox.TabIndex = 7;
			this.EmployeeSelectionVComboBox.VItems = null;
			// 
			// IncreaseAmountValidFromVDateField
			// 
			this.IncreaseAmountValidFromVDateField.Location = new System.Drawing.Point(478, 102);
			this.IncreaseAmountValidFromVDateField.Name = "IncreaseAmountValidFromVDateField";
			this.IncreaseAmountValidFromVDateField.Required = false;
			this.IncreaseAmountValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.IncreaseAmountValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.IncreaseAmountValidFromVDateField.TabIndex = 5;
			// 
			// IncreasePercentageVNumberField
			// 
			this.IncreasePercentageVNumberField.DecimalPlaces = 2;
			this.IncreasePercentageVNumberField.EmptyValueAllowed = false;
			this.IncreasePercentageVNumberField.IntegerOnly = false;
			this.IncreasePercentageVNumberField.Location = new System.Drawing.Point(340, 79);
			this.IncreasePercentageVNumberField.MinDigits = 0;
			this.IncreasePercentageVNumberField.Name = "IncreasePercentageVNumberField";
			this.IncreasePercentageVNumberField.Required = false;
			this.IncreasePercentageVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.IncreasePercentageVNumberField.ShowThousandSeparator = false;
			this.IncreasePercentageVNumberField.ShowZero = false;
			this.IncreasePercentageVNumberField.Size = new System.Drawing.Size(70, 21);
			this.IncreasePercentageVNumberField.TabIndex = 2;
			this.IncreasePercentageVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.IncreasePercentageVNumberField.TextChanged += new System.EventHandler(this.IncreasePercentageVNumberField_TextChanged);
			// 
			// StatisticalValueVLabel
			// 
			this.StatisticalValueVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StatisticalValueVLabel.AutoTruncate = false;
			this.StatisticalValueVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StatisticalValueVLabel.CheckBox = null;
			this.StatisticalValueVLabel.FocusControl = null;
			this.StatisticalValueVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatisticalValueVLabel.Location = new System.Drawing.Point(119, 37);
			this.StatisticalValueVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StatisticalValueVLabel.Name = "StatisticalValueVLabel";
			this.StatisticalValueVLabel.Size = new System.Drawing.Size(217, 13);
			this.StatisticalValueVLabel.TabIndex = 8;
			this.StatisticalValueVLabel.Text = "Hochrechnung bei sv-relevanten Kürzungen";
			this.StatisticalValueVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StatisticalValueOtherVEditPanel
			// 
			this.StatisticalValueOtherVEditPanel.Bitmap = null;
			this.StatisticalValueOtherVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatisticalValueOtherVEditPanel.Location = new System.Drawing.Point(340, 56);
			this.StatisticalValueOtherVEditPanel.MaxLength = 32767;
			this.StatisticalValueOtherVEditPanel.Name = "StatisticalValueOtherVEditPanel";
			this.StatisticalValueOtherVEditPanel.Required = false;
			this.StatisticalValueOtherVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StatisticalValueOtherVEditPanel.Size = new System.Drawing.Size(203, 21);
			this.StatisticalValueOtherVEditPanel.TabIndex = 1;
			this.StatisticalValueOtherVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.StatisticalValueOtherVEditPanelExit);
			this.StatisticalValueOtherVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.StatisticalValueOtherVEditPanelButtonClick);
			// 
			// StatisticalValueOtherVLabel
			// 
			this.StatisticalValueOtherVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StatisticalValueOtherVLabel.AutoTruncate = false;
			this.StatisticalValueOtherVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StatisticalValueOtherVLabel.CheckBox = null;
			this.StatisticalValueOtherVLabel.FocusControl = null;
			this.StatisticalValueOtherVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatisticalValueOtherVLabel.Location = new System.Drawing.Point(91, 60);
			this.StatisticalValueOtherVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StatisticalValueOtherVLabel.Name = "StatisticalValueOtherVLabel";
			this.StatisticalValueOtherVLabel.Size = new System.Drawing.Size(245, 13);
			this.StatisticalValueOtherVLabel.TabIndex = 9;
			this.StatisticalValueOtherVLabel.Text = "keine Hochrechnung bei sv-relevanten Kürzungen";
			this.StatisticalValueOtherVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StatisticalValueVEditPanel
			// 
			this.StatisticalValueVEditPanel.Bitmap = null;
			this.StatisticalValueVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatisticalValueVEditPanel.Location = new System.Drawing.Point(340, 33);
			this.StatisticalValueVEditPanel.MaxLength = 32767;
			this.StatisticalValueVEditPanel.Name = "StatisticalValueVEditPanel";
			this.StatisticalValueVEditPanel.Required = false;
			this.StatisticalValueVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StatisticalValueVEditPanel.Size = new System.Drawing.Size(203, 21);
			this.StatisticalValueVEditPanel.TabIndex = 0;
			this.StatisticalValueVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.StatisticalValueVEditPanelExit);
			this.StatisticalValueVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.StatisticalValueVEditPanelButtonClick);
			// 
			// IncreasePercentageVLabel
			// 
			this.IncreasePercentageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IncreasePercentageVLabel.AutoTruncate = false;
			this.IncreasePercentageVLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncreasePercentageVLabel.CheckBox = null;
			this.IncreasePercentageVLabel.FocusControl = null;
			this.IncreasePercentageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IncreasePercentageVLabel.Location = new System.Drawing.Point(263, 83);
			this.IncreasePercentageVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IncreasePercentageVLabel.Name = "IncreasePercentageVLabel";
			this.IncreasePercentageVLabel.Size = new System.Drawing.Size(73, 13);
			this.IncreasePercentageVLabel.TabIndex = 10;
			this.IncreasePercentageVLabel.Text = "Erhöhungs-%";
			this.IncreasePercentageVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IncreasePercentValidFromVDateField
			// 
			this.IncreasePercentValidFromVDateField.Location = new System.Drawing.Point(478, 79);
			this.IncreasePercentValidFromVDateField.Name = "IncreasePercentValidFromVDateField";
			this.IncreasePercentValidFromVDateField.Required = false;
			this.IncreasePercentValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.IncreasePercentValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.IncreasePercentValidFromVDateField.TabIndex = 3;
			// 
			// IncreasePercentageValidFromVLabel
			// 
			this.IncreasePercentageValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IncreasePercentageValidFromVLabel.AutoTruncate = false;
			this.IncreasePercentageValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncreasePercentageValidFromVLabel.CheckBox = null;
			this.IncreasePercentageValidFromVLabel.FocusControl = null;
			this.IncreasePercentageValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IncreasePercentageValidFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IncreasePercentageValidFromVLabel.Location = new System.Drawing.Point(426, 83);
			this.IncreasePercentageValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IncreasePercentageValidFromVLabel.Name = "IncreasePercentageValidFromVLabel";
			this.IncreasePercentageValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.IncreasePercentageValidFromVLabel.TabIndex = 11;
			this.IncreasePercentageValidFromVLabel.Text = "gültig ab";
			this.IncreasePercentageValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EmployeeSelectionVLabel
			// 
			this.EmployeeSelectionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EmployeeSelectionVLabel.AutoTruncate = false;
			this.EmployeeSelectionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.EmployeeSelectionVLabel.CheckBox = null;
			this.EmployeeSelectionVLabel.FocusControl = null;
			this.EmployeeSelectionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmployeeSelectionVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EmployeeSelectionVLabel.Location = new System.Drawing.Point(234, 129);
			this.EmployeeSelectionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.EmployeeSelectionVLabel.Name = "EmployeeSelectionVLabel";
			this.EmployeeSelectionVLabel.Size = new System.Drawing.Size(102, 13);
			this.EmployeeSelectionVLabel.TabIndex = 15;
			this.EmployeeSelectionVLabel.Text = "Auswahl Mitarbeiter";
			this.EmployeeSelectionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IncreaseAmountVLabel
			// 
			this.IncreaseAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IncreaseAmountVLabel.AutoTruncate = false;
			this.IncreaseAmountVLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncreaseAmountVLabel.CheckBox = null;
			this.IncreaseAmountVLabel.FocusControl = null;
			this.IncreaseAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IncreaseAmountVLabel.Location = new System.Drawing.Point(242, 106);
			this.IncreaseAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IncreaseAmountVLabel.Name = "IncreaseAmountVLabel";
			this.IncreaseAmountVLabel.Size = new System.Drawing.Size(94, 13);
			this.IncreaseAmountVLabel.TabIndex = 12;
			this.IncreaseAmountVLabel.Text = "Erhöhungs-Betrag";
			this.IncreaseAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IncreaseAmountValidFromVLabel
			// 
			this.IncreaseAmountValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IncreaseAmountValidFromVLabel.AutoTruncate = false;
			this.IncreaseAmountValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncreaseAmountValidFromVLabel.CheckBox = null;
			this.IncreaseAmountValidFromVLabel.FocusControl = null;
			this.IncreaseAmountValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IncreaseAmountValidFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IncreaseAmountValidFromVLabel.Location = new System.Drawing.Point(426, 106);
			this.IncreaseAmountValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IncreaseAmountValidFromVLabel.Name = "IncreaseAmountValidFromVLabel";
			this.IncreaseAmountValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.IncreaseAmountValidFromVLabel.TabIndex = 13;
			this.IncreaseAmountValidFromVLabel.Text = "gültig ab";
			this.IncreaseAmountValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TabSheet2
			// 
			this.ActionList1.SetAction(this.TabSheet2, null);
			this.SortingActionList.SetAction(this.TabSheet2, null);
			this.ActionList2.SetAction(this.TabSheet2, null);
			this.TabSheet2.BackColor = System.Drawing.SystemColors.Control;
			this.TabSheet2.Controls.Add(this.PReportFilterPanel1);
			this.TabSheet2.Location = new System.Drawing.Point(4, 22);
			this.TabSheet2.Name = "TabSheet2";
			this.TabSheet2.Padding = new System.Windows.Forms.Padding(3);
			this.TabSheet2.Size = new System.Drawing.Size(990, 238);
			this.TabSheet2.TabIndex = 1;
			this.TabSheet2.Text = "Filter";
			// 
			// PReportFilterPanel1
			// 
			this.PReportFilterPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PReportFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PReportFilterPanel1.Left0 = 0;
			this.PReportFilterPanel1.Location = new System.Drawing.Point(3, 3);
			this.PReportFilterPanel1.MinimumSize = new System.Drawing.Size(546, 220);
			this.PReportFilterPanel1.Name = "PReportFilterPanel1";
			this.PReportFilterPanel1.Size = new System.Drawing.Size(984, 232);
			this.PReportFilterPanel1.TabIndex = 1;
			this.PReportFilterPanel1.ThirdFilter = true;
			this.PReportFilterPanel1.Width0 = 0;
			this.PReportFilterPanel1.OnChange += new System.EventHandler(this.PReportFilterPanel1Change);
			// 
			// VPanel1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			this.ActionList2.SetAction(this.VPanel1, null);
			this.SortingActionList.SetAction(this.VPanel1, null);
			this.VPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.ForEffectiveDateVLabel);
			this.VPanel1.Controls.Add(this.ForValidDateVLabel);
			this.VPanel1.Controls.Add(this.PasswordVLabel);
			this.VPanel1.Controls.Add(this.Password1VLabel);
			this.VPanel1.Controls.Add(this.ForEffectiveDateVDateField);
			this.VPanel1.Controls.Add(this.ValidFromVPanel);
			this.VPanel1.Controls.Add(this.Grid);
			this.VPanel1.Controls.Add(this.PasswordVEdit);
			this.VPanel1.Controls.Add(this.Password1VEdit);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(998, 62);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			this.VPanel1.Leave += new System.EventHandler(this.VPanel1Exit);
			// 
			// ForEffectiveDateVLabel
			// 
			this.ForEffectiveDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ForEffectiveDateVLabel.AutoTruncate = false;
			this.ForEffectiveDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ForEffectiveDateVLabel.CheckBox = null;
			this.ForEffectiveDateVLabel.FocusControl = null;
			this.ForEffectiveDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForEffectiveDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ForEffectiveDateVLabel.Location = new System.Drawing.Point(289, 14);
			this.ForEffectiveDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ForEffectiveDateVLabel.Name = "ForEffectiveDateVLabel";
			this.ForEffectiveDateVLabel.Size = new System.Drawing.Size(50, 13);
			this.ForEffectiveDateVLabel.TabIndex = 0;
			this.ForEffectiveDateVLabel.Text = "aus Sicht";
			this.ForEffectiveDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ForValidDateVLabel
			// 
			this.ForValidDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ForValidDateVLabel.AutoTruncate = false;
			this.ForValidDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ForValidDateVLabel.CheckBox = null;
			this.ForValidDateVLabel.FocusControl = null;
			this.ForValidDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForValidDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ForValidDateVLabel.Location = new System.Drawing.Point(108, 14);
			this.ForValidDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ForValidDateVLabel.Name = "ForValidDateVLabel";
			this.ForValidDateVLabel.Size = new System.Drawing.Size(50, 13);
			this.ForValidDateVLabel.TabIndex = 1;
			this.ForValidDateVLabel.Text = "gültig für";
			this.ForValidDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PasswordVLabel
			// 
			this.PasswordVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PasswordVLabel.AutoTruncate = false;
			this.PasswordVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PasswordVLabel.CheckBox = null;
			this.PasswordVLabel.FocusControl = null;
			this.PasswordVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PasswordVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PasswordVLabel.Location = new System.Drawing.Point(593, 14);
			this.PasswordVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PasswordVLabel.Name = "PasswordVLabel";
			this.PasswordVLabel.Size = new System.Drawing.Size(51, 13);
			this.PasswordVLabel.TabIndex = 2;
			this.PasswordVLabel.Text = "Passwort";
			this.PasswordVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Password1VLabel
			// 
			this.Password1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Password1VLabel.AutoTruncate = false;
			this.Password1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Password1VLabel.CheckBox = null;
			this.Password1VLabel.FocusControl = null;
			this.Password1VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Password1VLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Password1VLabel.Location = new System.Drawing.Point(524, 37);
			this.Password1VLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Password1VLabel.Name = "Password1VLabel";
			this.Password1VLabel.Size = new System.Drawing.Size(120, 13);
			this.Password1VLabel.TabIndex = 3;
			this.Password1VLabel.Text = "Passwort Wiederholung";
			this.Password1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ForEffectiveDateVDateField
			// 
			this.ForEffectiveDateVDateField.Location = new System.Drawing.Point(343, 10);
			this.ForEffectiveDateVDateField.Name = "ForEffectiveDateVDateField";
			this.ForEffectiveDateVDateField.Required = true;
			this.ForEffectiveDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ForEffectiveDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.ForEffectiveDateVDateField.TabIndex = 1;
			// 
			// ValidFromVPanel
			// 
			this.ActionList1.SetAction(this.ValidFromVPanel, null);
			this.ActionList2.SetAction(this.ValidFromVPanel, null);
			this.SortingActionList.SetAction(this.ValidFromVPanel, null);
			this.ValidFromVPanel.Caption = null;
			this.ValidFromVPanel.Controls.Add(this.ForValidDateVDateField);
			this.ValidFromVPanel.Location = new System.Drawing.Point(161, 8);
			this.ValidFromVPanel.Name = "ValidFromVPanel";
			this.ValidFromVPanel.ShouldTranslate = true;
			this.ValidFromVPanel.Size = new System.Drawing.Size(70, 25);
			this.ValidFromVPanel.TabIndex = 0;
			this.ValidFromVPanel.Text = null;
			this.ValidFromVPanel.Leave += new System.EventHandler(this.ValidFromVPanelExit);
			// 
			// ForValidDateVDateField
			// 
			this.ForValidDateVDateField.Location = new System.Drawing.Point(1, 3);
			this.ForValidDateVDateField.Name = "ForValidDateVDateField";
			this.ForValidDateVDateField.Required = true;
			this.ForValidDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ForValidDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.ForValidDateVDateField.TabIndex = 0;

			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			this.Grid.AllowUserToResizeColumns = false;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(16, 112);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 0;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(89, 49);
			this.Grid.TabIndex = 4;
			this.Grid.VFixedColumns = 0;
			this.Grid.Visible = false;
			this.Grid.VRowSelection = false;
			// 
			// PasswordVEdit
			// 
			this.PasswordVEdit.Location = new System.Drawing.Point(648, 10);
			this.PasswordVEdit.Name = "PasswordVEdit";
			this.PasswordVEdit.PasswordChar = '*';
			this.PasswordVEdit.Required = false;
			this.PasswordVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PasswordVEdit.Size = new System.Drawing.Size(121, 21);
			this.PasswordVEdit.TabIndex = 2;
			// 
			// Password1VEdit
			// 
			this.Password1VEdit.Location = new System.Drawing.Point(648, 33);
			this.Password1VEdit.Name = "Password1VEdit";
			this.Password1VEdit.PasswordChar = '*';
			this.Password1VEdit.Required = false;
			this.Password1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Password1VEdit.Size = new System.Drawing.Size(121, 21);
			this.Password1VEdit.TabIndex = 3;
			// 
			// PReportSortPanel1
			// 
			this.PReportSortPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PReportSortPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PReportSortPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PReportSortPanel1.Left0 = 0;
			this.PReportSortPanel1.Location = new System.Drawing.Point(0, 326);
			this.PReportSortPanel1.MinimumSize = new System.Drawing.Size(546, 145);
			this.PReportSortPanel1.Name = "PReportSortPanel1";
			this.PReportSortPanel1.Size = new System.Drawing.Size(998, 200);
			this.PReportSortPanel1.TabIndex = 2;
			this.PReportSortPanel1.Width0 = 0;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(64, 8);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, null);
			this.ActionList2.SetAction(this.New1, null);
			this.SortingActionList.SetAction(this.New1, null);
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(107, 22);
			this.New1.Text = "New";
			this.New1.Click += new System.EventHandler(this.NewActionExecute);
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, null);
			this.ActionList2.SetAction(this.Detail1, null);
			this.SortingActionList.SetAction(this.Detail1, null);
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(107, 22);
			this.Detail1.Text = "Detail";
			this.Detail1.Click += new System.EventHandler(this.DetailActionExecute);
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, null);
			this.ActionList2.SetAction(this.Delete1, null);
			this.SortingActionList.SetAction(this.Delete1, null);
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(107, 22);
			this.Delete1.Text = "Delete";
			this.Delete1.Click += new System.EventHandler(this.DeleteActionExecute);
			// 
			// ClearField1
			// 
			this.ActionList1.SetAction(this.ClearField1, null);
			this.ActionList2.SetAction(this.ClearField1, this.ClearFieldAction);
			this.SortingActionList.SetAction(this.ClearField1, null);
			this.ClearField1.ImageTransparentColor = System.Drawing.Color.White;
			this.ClearField1.Name = "ClearField1";
			this.ClearField1.Size = new System.Drawing.Size(129, 22);
			this.ClearField1.Text = "Clear Field";
			// 
			// SelectAllAction1
			// 
			this.ActionList1.SetAction(this.SelectAllAction1, null);
			this.ActionList2.SetAction(this.SelectAllAction1, this.SelectAllAction);
			this.SortingActionList.SetAction(this.SelectAllAction1, null);
			this.SelectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.SelectAllAction1.Name = "SelectAllAction1";
			this.SelectAllAction1.Size = new System.Drawing.Size(165, 22);
			this.SelectAllAction1.Text = "Select all Areas";
			// 
			// DeSelectAllAction1
			// 
			this.ActionList1.SetAction(this.DeSelectAllAction1, null);
			this.ActionList2.SetAction(this.DeSelectAllAction1, this.DeSelectAllAction);
			this.SortingActionList.SetAction(this.DeSelectAllAction1, null);
			this.DeSelectAllAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.DeSelectAllAction1.Name = "DeSelectAllAction1";
			this.DeSelectAllAction1.Size = new System.Drawing.Size(165, 22);
			this.DeSelectAllAction1.Text = "Deselect all Areas";
			// 
			// HistoryAction
			// 
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "";
			this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			// 
			// EffectiveAction
			// 
			this.EffectiveAction.Category = "";
			this.EffectiveAction.Checked = false;
			this.EffectiveAction.ID = "";
			this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.EffectiveAction.Text = "EffectiveAction";
			this.EffectiveAction.ToolTipText = "Komplette Historie";
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "DeleteAction";
			this.DeleteAction.ToolTipText = "";
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "DetailAction";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "NewAction";
			this.NewAction.ToolTipText = "";
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(320, 120);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYHIYearLimitReport";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 4;
			// 
			// VImageList1
			// 
			this.VImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.VImageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.VImageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// SortingActionList
			// 
			this.SortingActionList.ActionImages = this.VImageList1;
			this.SortingActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SortingActionList.BackgroundImage")));
			this.SortingActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SortingActionList.Location = new System.Drawing.Point(240, 120);
			this.SortingActionList.MaximumSize = new System.Drawing.Size(26, 26);
			this.SortingActionList.MinimumSize = new System.Drawing.Size(26, 26);
			this.SortingActionList.Name = "SortingActionList";
			this.SortingActionList.Size = new System.Drawing.Size(26, 26);
			this.SortingActionList.TabIndex = 0;
			this.SortingActionList.Visible = false;
			// 
			// SelectAction
			// 
			this.SelectAction.Category = "";
			this.SelectAction.Checked = false;
			this.SelectAction.ID = "";
			this.SelectAction.ImageIndex = 22;
			this.SelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAction.Text = "";
			this.SelectAction.ToolTipText = "";
			// 
			// DeSelectAction
			// 
			this.DeSelectAction.Category = "";
			this.DeSelectAction.Checked = false;
			this.DeSelectAction.ID = "";
			this.DeSelectAction.ImageIndex = 19;
			this.DeSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeSelectAction.Text = "";
			this.DeSelectAction.ToolTipText = "";
			// 
			// UpAction
			// 
			this.UpAction.Category = "";
			this.UpAction.Checked = false;
			this.UpAction.ID = "";
			this.UpAction.ImageIndex = 20;
			this.UpAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.UpAction.Text = "";
			this.UpAction.ToolTipText = "";
			// 
			// DownAction
			// 
			this.DownAction.Category = "";
			this.DownAction.Checked = false;
			this.DownAction.ID = "";
			this.DownAction.ImageIndex = 21;
			this.DownAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DownAction.Text = "";
			this.DownAction.ToolTipText = "";
			// 
			// ActionList2
			// 
			this.ActionList2.ActionImages = this.VImageList1;
			this.ActionList2.Actions.Add(this.DeSelectAllAction);
			this.ActionList2.Actions.Add(this.SelectAllAction);
			this.ActionList2.Actions.Add(this.ClearFieldAction);
			this.ActionList2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList2.BackgroundImage")));
			this.ActionList2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList2.Location = new System.Drawing.Point(168, 120);
			this.ActionList2.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList2.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList2.Name = "ActionList2";
			this.ActionList2.Size = new System.Drawing.Size(26, 26);
			this.ActionList2.TabIndex = 7;
			this.ActionList2.Visible = false;
			// 
			// ClearFieldAction
			// 
			this.ClearFieldAction.Category = "";
			this.ClearFieldAction.Checked = false;
			this.ClearFieldAction.ID = "ClearFieldAction";
			this.ClearFieldAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ClearFieldAction.Text = "Clear Field";
			this.ClearFieldAction.ToolTipText = "";
			// 
			// SelectAllAction
			// 
			this.SelectAllAction.Category = "";
			this.SelectAllAction.Checked = false;
			this.SelectAllAction.ID = "SelectAllAction";
			this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAllAction.Text = "Select all Areas";
			this.SelectAllAction.ToolTipText = "";
			// 
			// DeSelectAllAction
			// 
			this.DeSelectAllAction.Category = "";
			this.DeSelectAllAction.Checked = false;
			this.DeSelectAllAction.ID = "DeSelectAllAction";
			this.DeSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeSelectAllAction.Text = "Deselect all Areas";
			this.DeSelectAllAction.ToolTipText = "";
			// 
			// FieldPopupMenu
			// 
			this.FieldPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearField1});
			this.FieldPopupMenu.Name = "FieldPopupMenu";
			this.FieldPopupMenu.Size = new System.Drawing.Size(130, 26);
			// 
			// AreasPopupMenu
			// 
			this.AreasPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAllAction1,
            this.DeSelectAllAction1});
			this.AreasPopupMenu.Name = "AreasPopupMenu";
			this.AreasPopupMenu.Size = new System.Drawing.Size(166, 48);
			// 
			// TVHIYearLimitReportListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.SortingActionList);
			this.Controls.Add(this.ActionList2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVHIYearLimitReportListFrame";
			this.Size = new System.Drawing.Size(998, 526);
			this.Panel_Aligner.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			this.TabSheet2.ResumeLayout(false);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.ValidFromVPanel.ResumeLayout(false);
			this.ValidFromVPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SortingActionList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList2)).EndInit();
			this.FieldPopupMenu.ResumeLayout(false);
			this.AreasPopupMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The components container owns the action lists, popup menus and image list that were
		/// constructed with it. It is disposed only on explicit disposal, and the finally block
		/// makes sure the base disposal still runs if that throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing){
				try{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally{
					base.Dispose(disposing);
				}
			}
			else{ 
				base.Dispose(disposing);
			}
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			mState.mController.Delete();
		}

		private void NewActionExecute(object Sender, System.EventArgs e)
		{ 
			mState.mController.Create();
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)
		{ 
			// Both the Detail popup item and DetailAction.Execute are wired to this handler. It
			// advances the controller to its next page rather than opening a dialog here.
			mState.mController.NextPage();
		}
		private void PReportFilterPanel1Change(object sender, System.EventArgs e)
		{
			// The filter panel can raise OnChange before a state has been assigned, so the action
			// refresh is skipped until SetState has run.
			if(mState != null)
			{
				mState.mController.UpdateActions();
			}
		}
		private void StatisticalValueOtherVEditPanelExit(object Sender)
		{
			if (mState != null)
			{
				// A non-forced lookup (false) runs only when the text is non-empty and was edited.
				// Clearing the field instead resets the stored oid, so an empty field never keeps
				// a stale reference.
				if (StatisticalValueOtherVEditPanel.Text.Length > 0 && (StatisticalValueOtherVEditPanel.IsChanged() == true))
				{
					mState.SearchStatisticalValueOther(false);
				}
				if (StatisticalValueOtherVEditPanel.Text == string.Empty)
				{
					mState.SetOidStatisticalValueOtherEmpty();
				}
			}
		}

		private void StatisticalValueOtherVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				// The button asks for the search with true, unlike the exit path, whether or not
				// the text changed.
				mState.SearchStatisticalValueOther(true);
			}
		}

		private void StatisticalValueVEditPanelExit(object Sender)
		{
			if (mState != null)
			{
				// This follows the same rule as the other statistical-value field: search on
				// edited text, reset the oid on empty text.
				if (StatisticalValueVEditPanel.Text.Length > 0 && (StatisticalValueVEditPanel.IsChanged() == true))
				{
					mState.SearchStatisticalValue(false);
				}
				if (StatisticalValueVEditPanel.Text == string.Empty)
				{
					mState.SetOidStatisticalValueEmpty();
				}
			}
		}

		private void StatisticalValueVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchStatisticalValue(true);
			}
		}

		private void ValidFromVPanelExit(object Sender, System.EventArgs e)
		{
			// The effective date defaults to the valid date only while it is still empty. A date
			// the user typed into the effective field is never overwritten.
			if (ForValidDateVDateField.Text.Length > 0 
				&& ForEffectiveDateVDateField.Text == string.Empty)
			{ 
				ForEffectiveDateVDateField.SetDate(ForValidDateVDateField.GetDate());
			}
		}
		
		

		private void VPanel1Exit(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (string.IsNullOrEmpty(ForValidDateVDateField.Text) == true)
				{
					// Leaving the panel with no valid date shows a message and moves focus back to
					// that field, because the report needs this date.
					mState.GetNoDateMessage();
					ForValidDateVDateField.Focus();
				}
				else
				{
					if (ForEffectiveDateVDateField.Text == string.Empty)
					{
						ForEffectiveDateVDateField.SetDate(ForValidDateVDateField.GetDate());
					}
					// The filter panel is rebuilt only when the valid date was edited, which
					// avoids reloading it on every exit.
					if(ForValidDateVDateField.IsChanged() == true)
					{
						mState.InitializePReportFilterPanel();
					}
				}
			}
		}

		private void IncreasePercentageVNumberField_TextChanged(object sender, System.EventArgs e)
		{
			// Required follows the text on each change. Typing a percentage makes its date
			// mandatory, and clearing the percentage makes the date optional again.
			IncreasePercentValidFromVDateField.Required = (IncreasePercentageVNumberField.Text.Length > 0) ? true : false;
		}

		private void IncreaseAmountVNumberField_TextChanged(object sender, System.EventArgs e)
		{
			// This works the same way for the amount field and its own valid-from date.
			IncreaseAmountValidFromVDateField.Required = (IncreaseAmountVNumberField.Text.Length > 0) ? true : false;
		}
		} 
	}
