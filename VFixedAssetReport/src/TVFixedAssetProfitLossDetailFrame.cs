/*
 * Builds the selection panel for a profit and loss fixed asset report on top of the shared report
 * detail frame. It adds financial year, period range, processing date range, asset description and
 * two checkbox options to the inherited main panel. User events from these controls are forwarded
 * to a state object supplied through SetState. Report-specific events go to the profit and loss
 * state, and general edits go to the base state's FieldChange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Burkovsky.Controls;
using VarCom10;
using FrameworkStringLists;

namespace VFixedAssetReport
{
	public class TVFixedAssetProfitLossDetailFrame : TVFixedAssetReportDetailFrame
	{
		public VarCom10.TVLabel FinancialYearLabel3;
		public VarCom10.TVLabel ToLabel12;
		public VarCom10.TVLabel PeriodLabel3;
		public VarCom10.TVLabel ProcessingDateLabel3;
		public VarCom10.TVLabel ToLabel13;
		public VarCom10.TVLabel DescriptionLabel3;
		public VarCom10.TVLabel GroupTotalLabel2;
		public VarCom10.TVLabel NullPostionsLabel;

		public VarCom10.TVComboBox FinancialYearPLComboBox;
		public VarCom10.TVComboBox ToPeriodPLComboBox;
		public VarCom10.TVComboBox FromPeriodPLComboBox;
		public VarCom10.TVDateField FromProcessingPLDateField;
		public VarCom10.TVDateField ToProcessingPLDateField;
		public VarCom10.TVComboBox DescriptionPLComboBox;
		public VarCom10.TVCheckBox GroupTotalPLCheckBox;
		public VarCom10.TVCheckBox NullPositionsPLCheckBox;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds the same object as the base class's state, typed as the derived class so the
		/// report-specific handlers can call it without a cast.
		/// </summary>
		private FixedAssetProfitLossDetailState mProfitLossState;

		public TVFixedAssetProfitLossDetailFrame()
		{
			// If building the controls throws, the controls created so far are released before the
			// exception is rethrown, since the caller never gets an instance to dispose.
			try
			{
				InitializeComponent();
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}


		/// <summary>
		/// Call this before the panel is used. The base class receives the same object, so both
		/// references point to one state, and until this runs every handler below does nothing.
		/// </summary>
		public void SetState( FixedAssetProfitLossDetailState state )
		{
			base.SetState( state );
			mProfitLossState =  state;
		}

		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, never from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The inherited panels and action lists are suspended first and resumed last, so the new
		/// controls and the repositioned inherited History controls lay out in a single pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.FinancialYearLabel3 = new VarCom10.TVLabel();
			this.ToLabel12 = new VarCom10.TVLabel();
			this.PeriodLabel3 = new VarCom10.TVLabel();
			this.ProcessingDateLabel3 = new VarCom10.TVLabel();
			this.ToLabel13 = new VarCom10.TVLabel();
			this.DescriptionLabel3 = new VarCom10.TVLabel();
			this.GroupTotalLabel2 = new VarCom10.TVLabel();
			this.NullPostionsLabel = new VarCom10.TVLabel();
			this.FinancialYearPLComboBox = new VarCom10.TVComboBox();
			this.ToPeriodPLComboBox = new VarCom10.TVComboBox();
			this.FromPeriodPLComboBox = new VarCom10.TVComboBox();
			this.FromProcessingPLDateField = new VarCom10.TVDateField();
			this.ToProcessingPLDateField = new VarCom10.TVDateField();
			this.DescriptionPLComboBox = new VarCom10.TVComboBox();
			this.GroupTotalPLCheckBox = new VarCom10.TVCheckBox();
			this.NullPositionsPLCheckBox = new VarCom10.TVCheckBox();
			this.VPanel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.DefaultPanel.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.DepreciationAreasPanel.SuspendLayout();
			this.DepreciationAreaPanel.SuspendLayout();
			this.CurrencyPanel.SuspendLayout();
			this.GeneralSelectionTabSheet.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.InsurancePanel.SuspendLayout();
			this.FixedAssetTabSheet.SuspendLayout();
			this.DepreciationSelectionTabSheet.SuspendLayout();
			this.VPanel3.SuspendLayout();
			this.ProcessingDatePanel.SuspendLayout();
			this.VPanel5.SuspendLayout();
			this.AnalysisTabSheet.SuspendLayout();
			this.SortingTabSheet.SuspendLayout();
			this.NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SortingActionList)).BeginInit();
			this.SuspendLayout();
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.VPanel1, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.DetailTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.DefaultPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DefaultPanel, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.MainPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.MainPanel, null);
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.FinancialYearLabel3);
			this.MainPanel.Controls.Add(this.ToLabel12);
			this.MainPanel.Controls.Add(this.PeriodLabel3);
			this.MainPanel.Controls.Add(this.ProcessingDateLabel3);
			this.MainPanel.Controls.Add(this.ToLabel13);
			this.MainPanel.Controls.Add(this.DescriptionLabel3);
			this.MainPanel.Controls.Add(this.GroupTotalLabel2);
			this.MainPanel.Controls.Add(this.NullPostionsLabel);
			this.MainPanel.Controls.Add(this.FinancialYearPLComboBox);
			this.MainPanel.Controls.Add(this.ToPeriodPLComboBox);
			this.MainPanel.Controls.Add(this.FromPeriodPLComboBox);
			this.MainPanel.Controls.Add(this.FromProcessingPLDateField);
			this.MainPanel.Controls.Add(this.ToProcessingPLDateField);
			this.MainPanel.Controls.Add(this.DescriptionPLComboBox);
			this.MainPanel.Controls.Add(this.GroupTotalPLCheckBox);
			this.MainPanel.Controls.Add(this.NullPositionsPLCheckBox);
			this.MainPanel.Size = new System.Drawing.Size(880, 166);
			this.MainPanel.Controls.SetChildIndex(this.NullPositionsPLCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.GroupTotalPLCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.DescriptionPLComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToProcessingPLDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.FromProcessingPLDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.FromPeriodPLComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToPeriodPLComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearPLComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.NullPostionsLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel2, 0);
			this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel3, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToLabel13, 0);
			this.MainPanel.Controls.SetChildIndex(this.ProcessingDateLabel3, 0);
			this.MainPanel.Controls.SetChildIndex(this.PeriodLabel3, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToLabel12, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel3, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
			// 
			// HistoryLabel
			// 
			this.HistoryLabel.Location = new System.Drawing.Point(114, 72);
			this.HistoryLabel.Visible = true;
			// 
			// HistoryDateLabel
			// 
			this.HistoryDateLabel.Location = new System.Drawing.Point(354, 73);
			this.HistoryDateLabel.Visible = true;
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.HistoryCheckBox, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.HistoryCheckBox, null);
			// 
			// HistoryCheckBox
			// 
			this.HistoryCheckBox.Enabled = true;
			this.HistoryCheckBox.Location = new System.Drawing.Point(184, 71);
			this.HistoryCheckBox.TabIndex = 5;
			this.HistoryCheckBox.Visible = true;
			// 
			// HistoryDateField
			// 
			this.HistoryDateField.Enabled = true;
			this.HistoryDateField.Location = new System.Drawing.Point(400, 69);
			this.HistoryDateField.TabIndex = 6;
			this.HistoryDateField.Visible = true;
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.CurrencyPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.CurrencyPanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.ProtocolCheckBox, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.VPanel2, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.VPanel2, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.InsurancePanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.InsurancePanel, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.DepreciationSelectionTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DepreciationSelectionTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.VPanel3, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.VPanel3, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.ProcessingDatePanel, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.ProcessingDatePanel, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.VPanel5, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.VPanel5, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.AnalysisTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.SortingTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.SortingTabSheet, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.NoteTabSheet, null);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			// 
			// FinancialYearLabel3
			// 
			this.FinancialYearLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel3.AutoTruncate = false;
			this.FinancialYearLabel3.CheckBox = null;
			this.FinancialYearLabel3.FocusControl = null;
			this.FinancialYearLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FinancialYearLabel3.Location = new System.Drawing.Point(107, 4);
			this.FinancialYearLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel3.Name = "FinancialYearLabel3";
			this.FinancialYearLabel3.Size = new System.Drawing.Size(76, 13);
			this.FinancialYearLabel3.TabIndex = 3;
			this.FinancialYearLabel3.Text = "Financial Year";
			this.FinancialYearLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToLabel12
			// 
			this.ToLabel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToLabel12.AutoTruncate = false;
			this.ToLabel12.CheckBox = null;
			this.ToLabel12.FocusControl = null;
			this.ToLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToLabel12.Location = new System.Drawing.Point(379, 27);
			this.ToLabel12.Margin = new System.Windows.Forms.Padding(0);
			this.ToLabel12.Name = "ToLabel12";
			this.ToLabel12.Size = new System.Drawing.Size(20, 13);
			this.ToLabel12.TabIndex = 4;
			this.ToLabel12.Text = "to";
			this.ToLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodLabel3
			// 
			this.PeriodLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodLabel3.AutoTruncate = false;
			this.PeriodLabel3.CheckBox = null;
			this.PeriodLabel3.FocusControl = null;
			this.PeriodLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PeriodLabel3.Location = new System.Drawing.Point(143, 27);
			this.PeriodLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodLabel3.Name = "PeriodLabel3";
			this.PeriodLabel3.Size = new System.Drawing.Size(40, 13);
			this.PeriodLabel3.TabIndex = 5;
			this.PeriodLabel3.Text = "Period";
			this.PeriodLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProcessingDateLabel3
			// 
			this.ProcessingDateLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ProcessingDateLabel3.AutoTruncate = false;
			this.ProcessingDateLabel3.CheckBox = null;
			this.ProcessingDateLabel3.FocusControl = null;
			this.ProcessingDateLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProcessingDateLabel3.Location = new System.Drawing.Point(96, 50);
			this.ProcessingDateLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.ProcessingDateLabel3.Name = "ProcessingDateLabel3";
			this.ProcessingDateLabel3.Size = new System.Drawing.Size(87, 13);
			this.ProcessingDateLabel3.TabIndex = 6;
			this.ProcessingDateLabel3.Text = "Processing Date";
			this.ProcessingDateLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToLabel13
			// 
			this.ToLabel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToLabel13.AutoTruncate = false;
			this.ToLabel13.CheckBox = null;
			this.ToLabel13.FocusControl = null;
			this.ToLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToLabel13.Location = new System.Drawing.Point(379, 50);
			this.ToLabel13.Margin = new System.Windows.Forms.Padding(0);
			this.ToLabel13.Name = "ToLabel13";
			this.ToLabel13.Size = new System.Drawing.Size(20, 13);
			this.ToLabel13.TabIndex = 7;
			this.ToLabel13.Text = "to";
			this.ToLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionLabel3
			// 
			this.DescriptionLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel3.AutoTruncate = false;
			this.DescriptionLabel3.CheckBox = null;
			this.DescriptionLabel3.FocusControl = null;
			this.DescriptionLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DescriptionLabel3.Location = new System.Drawing.Point(90, 119);
			this.DescriptionLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.DescriptionLabel3.Name = "DescriptionLabel3";
			this.DescriptionLabel3.Size = new System.Drawing.Size(93, 13);
			this.DescriptionLabel3.TabIndex = 8;
			this.DescriptionLabel3.Text = "Asset Description";
			this.DescriptionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GroupTotalLabel2
			// 
			this.GroupTotalLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GroupTotalLabel2.AutoTruncate = false;
			this.GroupTotalLabel2.CheckBox = this.GroupTotalPLCheckBox;
			this.GroupTotalLabel2.FocusControl = null;
			this.GroupTotalLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupTotalLabel2.Location = new System.Drawing.Point(87, 95);
			this.GroupTotalLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.GroupTotalLabel2.Name = "GroupTotalLabel2";
			this.GroupTotalLabel2.Size = new System.Drawing.Size(96, 13);
			this.GroupTotalLabel2.TabIndex = 9;
			this.GroupTotalLabel2.Text = "Only Group Totals";
			this.GroupTotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NullPostionsLabel
			// 
			this.NullPostionsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NullPostionsLabel.AutoTruncate = false;
			this.NullPostionsLabel.CheckBox = this.NullPositionsPLCheckBox;
			this.NullPostionsLabel.FocusControl = null;
			this.NullPostionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NullPostionsLabel.Location = new System.Drawing.Point(70, 141);
			this.NullPostionsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NullPostionsLabel.Name = "NullPostionsLabel";
			this.NullPostionsLabel.Size = new System.Drawing.Size(113, 13);
			this.NullPostionsLabel.TabIndex = 10;
			this.NullPostionsLabel.Text = "Without Null Positions";
			this.NullPostionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FinancialYearPLComboBox
			// 
			this.FinancialYearPLComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearPLComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearPLComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearPLComboBox.Delimiter = '|';
			this.FinancialYearPLComboBox.DropDownColumns = 1;
			this.FinancialYearPLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearPLComboBox.ItemHeight = 13;
			this.FinancialYearPLComboBox.ItemIndex = -1;
			this.FinancialYearPLComboBox.LicenseCode = null;
			this.FinancialYearPLComboBox.Location = new System.Drawing.Point(184, 0);
			this.FinancialYearPLComboBox.Name = "FinancialYearPLComboBox";
			this.FinancialYearPLComboBox.Required = false;
			this.FinancialYearPLComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearPLComboBox.Size = new System.Drawing.Size(145, 21);
			this.FinancialYearPLComboBox.TabIndex = 0;
			this.FinancialYearPLComboBox.VItems = null;
			this.FinancialYearPLComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearPLComboBoxChange);
			// 
			// ToPeriodPLComboBox
			// 
			this.ToPeriodPLComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ToPeriodPLComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ToPeriodPLComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ToPeriodPLComboBox.Delimiter = '|';
			this.ToPeriodPLComboBox.DropDownColumns = 1;
			this.ToPeriodPLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToPeriodPLComboBox.ItemHeight = 13;
			this.ToPeriodPLComboBox.ItemIndex = -1;
			this.ToPeriodPLComboBox.LicenseCode = null;
			this.ToPeriodPLComboBox.Location = new System.Drawing.Point(400, 23);
			this.ToPeriodPLComboBox.Name = "ToPeriodPLComboBox";
			this.ToPeriodPLComboBox.Required = false;
			this.ToPeriodPLComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToPeriodPLComboBox.Size = new System.Drawing.Size(145, 21);
			this.ToPeriodPLComboBox.TabIndex = 2;
			this.ToPeriodPLComboBox.VItems = null;
			this.ToPeriodPLComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodPLComboBoxChange);
			// 
			// FromPeriodPLComboBox
			// 
			this.FromPeriodPLComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FromPeriodPLComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FromPeriodPLComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FromPeriodPLComboBox.Delimiter = '|';
			this.FromPeriodPLComboBox.DropDownColumns = 1;
			this.FromPeriodPLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FromPeriodPLComboBox.ItemHeight = 13;
			this.FromPeriodPLComboBox.ItemIndex = -1;
			this.FromPeriodPLComboBox.LicenseCode = null;
			this.FromPeriodPLComboBox.Location = new System.Drawing.Point(184, 23);
			this.FromPeriodPLComboBox.Name = "FromPeriodPLComboBox";
			this.FromPeriodPLComboBox.Required = false;
			this.FromPeriodPLComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromPeriodPLComboBox.Size = new System.Drawing.Size(145, 21);
			this.FromPeriodPLComboBox.TabIndex = 1;
			this.FromPeriodPLComboBox.VItems = null;
			this.FromPeriodPLComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodPLComboBoxChange);
			// 
			// FromProcessingPLDateField
			// 
			this.FromProcessingPLDateField.Location = new System.Drawing.Point(184, 46);
			this.FromProcessingPLDateField.Name = "FromProcessingPLDateField";
			this.FromProcessingPLDateField.Required = false;
			this.FromProcessingPLDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromProcessingPLDateField.Size = new System.Drawing.Size(145, 21);
			this.FromProcessingPLDateField.TabIndex = 3;
			this.FromProcessingPLDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromProcessingPLDateField.Leave += new System.EventHandler(this.ToProcessingPLDateFieldExit);
			// 
			// ToProcessingPLDateField
			// 
			this.ToProcessingPLDateField.Location = new System.Drawing.Point(400, 46);
			this.ToProcessingPLDateField.Name = "ToProcessingPLDateField";
			this.ToProcessingPLDateField.Required = false;
			this.ToProcessingPLDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToProcessingPLDateField.Size = new System.Drawing.Size(145, 21);
			this.ToProcessingPLDateField.TabIndex = 4;
			this.ToProcessingPLDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToProcessingPLDateField.Leave += new System.EventHandler(this.ToProcessingPLDateFieldExit);
			// 
			// DescriptionPLComboBox
			// 
			this.DescriptionPLComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DescriptionPLComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DescriptionPLComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DescriptionPLComboBox.Delimiter = '|';
			this.DescriptionPLComboBox.DropDownColumns = 1;
			this.DescriptionPLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DescriptionPLComboBox.ItemHeight = 13;
			this.DescriptionPLComboBox.ItemIndex = -1;
			this.DescriptionPLComboBox.LicenseCode = null;
			this.DescriptionPLComboBox.Location = new System.Drawing.Point(184, 115);
			this.DescriptionPLComboBox.Name = "DescriptionPLComboBox";
			this.DescriptionPLComboBox.Required = false;
			this.DescriptionPLComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionPLComboBox.Size = new System.Drawing.Size(145, 21);
			this.DescriptionPLComboBox.TabIndex = 8;
			this.DescriptionPLComboBox.VItems = null;
			this.DescriptionPLComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// GroupTotalPLCheckBox
			// 
			this.ActionList1.SetAction(this.GroupTotalPLCheckBox, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.GroupTotalPLCheckBox, null);
			// 
			// GroupTotalPLCheckBox
			// 
			this.GroupTotalPLCheckBox.Location = new System.Drawing.Point(184, 94);
			this.GroupTotalPLCheckBox.Name = "GroupTotalPLCheckBox";
			this.GroupTotalPLCheckBox.Size = new System.Drawing.Size(25, 17);
			this.GroupTotalPLCheckBox.TabIndex = 7;
			this.GroupTotalPLCheckBox.VLabel = this.GroupTotalLabel2;
			this.GroupTotalPLCheckBox.Click += new System.EventHandler(this.GroupTotalPLCheckBoxClick);
			// 
			// NullPositionsPLCheckBox
			// 
			this.ActionList1.SetAction(this.NullPositionsPLCheckBox, null);
			// 
			// SortingActionList
			// 
			this.SortingActionList.SetAction(this.NullPositionsPLCheckBox, null);
			// 
			// NullPositionsPLCheckBox
			// 
			this.NullPositionsPLCheckBox.Location = new System.Drawing.Point(184, 140);
			this.NullPositionsPLCheckBox.Name = "NullPositionsPLCheckBox";
			this.NullPositionsPLCheckBox.Size = new System.Drawing.Size(25, 17);
			this.NullPositionsPLCheckBox.TabIndex = 9;
			this.NullPositionsPLCheckBox.VLabel = this.NullPostionsLabel;
			this.NullPositionsPLCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// TVFixedAssetProfitLossDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TVFixedAssetProfitLossDetailFrame";
			this.Controls.SetChildIndex(this.SortingActionList, 0);
			this.Controls.SetChildIndex(this.ActionList1, 0);
			this.Controls.SetChildIndex(this.DetailTranslator, 0);
			this.Controls.SetChildIndex(this.VPanel1, 0);
			this.Controls.SetChildIndex(this.PageControl1, 0);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.DefaultPanel.ResumeLayout(false);
			this.DefaultPanel.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.DepreciationAreasPanel.ResumeLayout(false);
			this.DepreciationAreasPanel.PerformLayout();
			this.DepreciationAreaPanel.ResumeLayout(false);
			this.DepreciationAreaPanel.PerformLayout();
			this.CurrencyPanel.ResumeLayout(false);
			this.CurrencyPanel.PerformLayout();
			this.GeneralSelectionTabSheet.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.InsurancePanel.ResumeLayout(false);
			this.InsurancePanel.PerformLayout();
			this.FixedAssetTabSheet.ResumeLayout(false);
			this.DepreciationSelectionTabSheet.ResumeLayout(false);
			this.VPanel3.ResumeLayout(false);
			this.VPanel3.PerformLayout();
			this.ProcessingDatePanel.ResumeLayout(false);
			this.ProcessingDatePanel.PerformLayout();
			this.VPanel5.ResumeLayout(false);
			this.VPanel5.PerformLayout();
			this.AnalysisTabSheet.ResumeLayout(false);
			this.SortingTabSheet.ResumeLayout(false);
			this.NoteTabSheet.ResumeLayout(false);
			this.NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SortingActionList)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Report-specific events go to the profit and loss state; FieldChange goes through the
		/// base state instead. A null check lets events raised during layout or before SetState
		/// pass silently.
		/// </summary>
		private void GroupTotalPLCheckBoxClick( Object Sender, EventArgs e )
		{
			if(mProfitLossState != null)
				mProfitLossState.GroupTotalPLCheckBoxClick();
		}

		/// <summary>
		/// The Leave events of both the from and the to processing date fields arrive here.
		/// </summary>
		private void ToProcessingPLDateFieldExit(object sender, EventArgs e)
		{
			if(mProfitLossState != null)
				mProfitLossState.ToProcessingPLDateFieldExit();
		}

		private void FieldChange( Object Sender, EventArgs e )
		{
			if(mState != null)
				mState.FieldChange();
		}

		/// <summary>
		/// Both the from and the to period combo boxes are wired to this handler.
		/// </summary>
		private void ToPeriodPLComboBoxChange(object Sender,EventArgs e)
		{
			if(mProfitLossState != null)
				mProfitLossState.ToPeriodPLComboBoxChange();
		}

		private void FinancialYearPLComboBoxChange(object Sender,EventArgs e)
		{
			if(mProfitLossState != null)
				mProfitLossState.FinancialYearPLComboBoxChange();
		}
	}
}
