/*
 * A WinForms report frame that adds depreciation selection controls to the MainPanel it inherits
 * from its base frame. These controls are a financial year, a from/to period, a from/to processing
 * date, an asset description and several option checkboxes. Each control event is sent on to a
 * state object. Depreciation-specific events go to mDepreciationState, and general field changes
 * go to the inherited mState. Until SetState has run, every handler does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAssetReport
{
	public class TVFixedAssetDepreciationDetailFrame : TVFixedAssetReportDetailFrame
	{
		#region " Designer generierter Code "
        public VarCom10.TVLabel FinancialYearLabel4;
        public VarCom10.TVLabel ToLabel14;
        public VarCom10.TVLabel PeriodLabel4;
        public VarCom10.TVLabel ProcessingDateLabel2;
        public VarCom10.TVLabel ToLabel15;
        public VarCom10.TVLabel DescriptionLabel5;
        public VarCom10.TVLabel GroupTotalLabel4;
        public VarCom10.TVLabel WithCostCentresLabel;
        public VarCom10.TVLabel WithTrunkLabel;
        public VarCom10.TVComboBox FinancialYearDEComboBox;
        public VarCom10.TVComboBox ToPeriodDEComboBox;
        public VarCom10.TVComboBox FromPeriodDEComboBox;
        public VarCom10.TVDateField FromProcessingDEDateField;
        public VarCom10.TVDateField ToProcessingDEDateField;
        public VarCom10.TVComboBox DescriptionDEComboBox;
        public VarCom10.TVCheckBox GroupTotalDECheckBox;
        public VarCom10.TVLabel WithGrantsLabel;
        public VarCom10.TVCheckBox WithGrantsCheckBox;
        public VarCom10.TVCheckBox WithCostCentresCheckBox;
        public VarCom10.TVCheckBox WithTrunkCheckBox;
		public TVFixedAssetDepreciationDetailFrame() : base()
		{
			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
		}

        /// <summary>
        /// The same state given to SetState, kept as its depreciation type so handlers can reach
        /// its specific members. It is null until SetState is called.
        /// </summary>
        private FixedAssetDepreciationDetailState mDepreciationState;

        /// <summary>
        /// Passes the state to the base frame first, then keeps the typed reference here.
        /// </summary>
        public void SetState(FixedAssetDepreciationDetailState state)
        {
            base.SetState(state);
            mDepreciationState = state;
        }

		//Die Komponente überschreibt den Löschvorgang, um nach Komponenten zu bereinigen.
        #pragma warning disable 1591
        #pragma warning disable 109
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure base.Dispose still runs if releasing the container
				// throws.
				try
				{
					if ((components != null))
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
        #pragma warning restore 109
        #pragma warning restore 1591

		//Erforderlich für den Windows Form-Designer
		private System.ComponentModel.Container components = null;

        #pragma warning disable 1591
		private void InitializeComponent()
		{
			this.FinancialYearLabel4 = new VarCom10.TVLabel();
			this.ToLabel14 = new VarCom10.TVLabel();
			this.PeriodLabel4 = new VarCom10.TVLabel();
			this.ProcessingDateLabel2 = new VarCom10.TVLabel();
			this.ToLabel15 = new VarCom10.TVLabel();
			this.DescriptionLabel5 = new VarCom10.TVLabel();
			this.GroupTotalLabel4 = new VarCom10.TVLabel();
			this.GroupTotalDECheckBox = new VarCom10.TVCheckBox();
			this.WithCostCentresLabel = new VarCom10.TVLabel();
			this.WithCostCentresCheckBox = new VarCom10.TVCheckBox();
			this.WithTrunkLabel = new VarCom10.TVLabel();
			this.WithTrunkCheckBox = new VarCom10.TVCheckBox();
			this.FinancialYearDEComboBox = new VarCom10.TVComboBox();
			this.ToPeriodDEComboBox = new VarCom10.TVComboBox();
			this.FromPeriodDEComboBox = new VarCom10.TVComboBox();
			this.FromProcessingDEDateField = new VarCom10.TVDateField();
			this.ToProcessingDEDateField = new VarCom10.TVDateField();
			this.DescriptionDEComboBox = new VarCom10.TVComboBox();
			this.WithGrantsLabel = new VarCom10.TVLabel();
			this.WithGrantsCheckBox = new VarCom10.TVCheckBox();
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
			// VPanel1
			// 
			this.SortingActionList.SetAction(this.VPanel1, null);
			this.ActionList1.SetAction(this.VPanel1, null);
			// 
			// DetailTabSheet
			// 
			this.SortingActionList.SetAction(this.DetailTabSheet, null);
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			// 
			// DefaultPanel
			// 
			this.SortingActionList.SetAction(this.DefaultPanel, null);
			this.ActionList1.SetAction(this.DefaultPanel, null);
			// 
			// MainPanel
			// 
			this.SortingActionList.SetAction(this.MainPanel, null);
			this.ActionList1.SetAction(this.MainPanel, null);
			this.MainPanel.Controls.Add(this.WithGrantsLabel);
			this.MainPanel.Controls.Add(this.WithGrantsCheckBox);
			this.MainPanel.Controls.Add(this.FinancialYearLabel4);
			this.MainPanel.Controls.Add(this.ToLabel14);
			this.MainPanel.Controls.Add(this.PeriodLabel4);
			this.MainPanel.Controls.Add(this.ProcessingDateLabel2);
			this.MainPanel.Controls.Add(this.ToLabel15);
			this.MainPanel.Controls.Add(this.DescriptionLabel5);
			this.MainPanel.Controls.Add(this.GroupTotalLabel4);
			this.MainPanel.Controls.Add(this.WithCostCentresLabel);
			this.MainPanel.Controls.Add(this.FinancialYearDEComboBox);
			this.MainPanel.Controls.Add(this.ToPeriodDEComboBox);
			this.MainPanel.Controls.Add(this.FromPeriodDEComboBox);
			this.MainPanel.Controls.Add(this.FromProcessingDEDateField);
			this.MainPanel.Controls.Add(this.ToProcessingDEDateField);
			this.MainPanel.Controls.Add(this.DescriptionDEComboBox);
			this.MainPanel.Controls.Add(this.GroupTotalDECheckBox);
			this.MainPanel.Controls.Add(this.WithCostCentresCheckBox);
			this.MainPanel.Controls.Add(this.WithTrunkLabel);
			this.MainPanel.Controls.Add(this.WithTrunkCheckBox);
			this.MainPanel.Size = new System.Drawing.Size(880, 230);
			this.MainPanel.Controls.SetChildIndex(this.WithCostCentresCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.GroupTotalDECheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.DescriptionDEComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToProcessingDEDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.FromProcessingDEDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.FromPeriodDEComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToPeriodDEComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearDEComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.WithCostCentresLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel4, 0);
			this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel5, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToLabel15, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ProcessingDateLabel2, 0);
			this.MainPanel.Controls.SetChildIndex(this.PeriodLabel4, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToLabel14, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel4, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.WithGrantsCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.WithGrantsLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.WithTrunkCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.WithTrunkLabel, 0);
			// 
			// HistoryLabel
			// 
			this.HistoryLabel.Location = new System.Drawing.Point(114, 73);
			this.HistoryLabel.Visible = true;
			// 
			// HistoryDateLabel
			// 
			this.HistoryDateLabel.Location = new System.Drawing.Point(354, 73);
			this.HistoryDateLabel.Visible = true;
			// 
			// HistoryCheckBox
			// 
			this.ActionList1.SetAction(this.HistoryCheckBox, null);
			this.SortingActionList.SetAction(this.HistoryCheckBox, null);
			this.HistoryCheckBox.Enabled = true;
			this.HistoryCheckBox.Location = new System.Drawing.Point(184, 72);
			this.HistoryCheckBox.TabIndex = 5;
			this.HistoryCheckBox.Visible = true;
			// 
			// HistoryDateField
			// 
			this.HistoryDateField.Location = new System.Drawing.Point(400, 69);
			this.HistoryDateField.TabIndex = 6;
			this.HistoryDateField.Visible = true;
			// 
			// DepreciationAreasPanel
			// 
			this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
			this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
			// 
			// DepreciationAreaPanel
			// 
			this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
			this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
			// 
			// CurrencyPanel
			// 
			this.SortingActionList.SetAction(this.CurrencyPanel, null);
			this.ActionList1.SetAction(this.CurrencyPanel, null);
			// 
			// ProtocolCheckBox
			// 
			this.ActionList1.SetAction(this.ProtocolCheckBox, null);
			this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
			// 
			// GeneralSelectionTabSheet
			// 
			this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
			this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
			// 
			// VPanel2
			// 
			this.SortingActionList.SetAction(this.VPanel2, null);
			this.ActionList1.SetAction(this.VPanel2, null);
			// 
			// InsurancePanel
			// 
			this.SortingActionList.SetAction(this.InsurancePanel, null);
			this.ActionList1.SetAction(this.InsurancePanel, null);
			// 
			// FixedAssetTabSheet
			// 
			this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
			this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
			// 
			// DepreciationSelectionTabSheet
			// 
			this.SortingActionList.SetAction(this.DepreciationSelectionTabSheet, null);
			this.ActionList1.SetAction(this.DepreciationSelectionTabSheet, null);
			// 
			// VPanel3
			// 
			this.SortingActionList.SetAction(this.VPanel3, null);
			this.ActionList1.SetAction(this.VPanel3, null);
			// 
			// ProcessingDatePanel
			// 
			this.SortingActionList.SetAction(this.ProcessingDatePanel, null);
			this.ActionList1.SetAction(this.ProcessingDatePanel, null);
			// 
			// VPanel5
			// 
			this.SortingActionList.SetAction(this.VPanel5, null);
			this.ActionList1.SetAction(this.VPanel5, null);
			// 
			// AnalysisTabSheet
			// 
			this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
			this.ActionList1.SetAction(this.AnalysisTabSheet, null);
			// 
			// SortingTabSheet
			// 
			this.SortingActionList.SetAction(this.SortingTabSheet, null);
			this.ActionList1.SetAction(this.SortingTabSheet, null);
			// 
			// NoteTabSheet
			// 
			this.SortingActionList.SetAction(this.NoteTabSheet, null);
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			// 
			// FinancialYearLabel4
			// 
			this.FinancialYearLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel4.AutoTruncate = false;
			this.FinancialYearLabel4.CheckBox = null;
			this.FinancialYearLabel4.FocusControl = null;
			this.FinancialYearLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FinancialYearLabel4.Location = new System.Drawing.Point(106, 4);
			this.FinancialYearLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel4.Name = "FinancialYearLabel4";
			this.FinancialYearLabel4.Size = new System.Drawing.Size(76, 13);
			this.FinancialYearLabel4.TabIndex = 3;
			this.FinancialYearLabel4.Text = "Financial Year";
			this.FinancialYearLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToLabel14
			// 
			this.ToLabel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToLabel14.AutoTruncate = false;
			this.ToLabel14.CheckBox = null;
			this.ToLabel14.FocusControl = null;
			this.ToLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToLabel14.Location = new System.Drawing.Point(379, 27);
			this.ToLabel14.Margin = new System.Windows.Forms.Padding(0);
			this.ToLabel14.Name = "ToLabel14";
			this.ToLabel14.Size = new System.Drawing.Size(20, 13);
			this.ToLabel14.TabIndex = 4;
			this.ToLabel14.Text = "to";
			this.ToLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodLabel4
			// 
			this.PeriodLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodLabel4.AutoTruncate = false;
			this.PeriodLabel4.CheckBox = null;
			this.PeriodLabel4.FocusControl = null;
			this.PeriodLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PeriodLabel4.Location = new System.Drawing.Point(143, 27);
			this.PeriodLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodLabel4.Name = "PeriodLabel4";
			this.PeriodLabel4.Size = new System.Drawing.Size(40, 13);
			this.PeriodLabel4.TabIndex = 5;
			this.PeriodLabel4.Text = "Period";
			this.PeriodLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProcessingDateLabel2
			// 
			this.ProcessingDateLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ProcessingDateLabel2.AutoTruncate = false;
			this.ProcessingDateLabel2.CheckBox = null;
			this.ProcessingDateLabel2.FocusControl = null;
			this.ProcessingDateLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProcessingDateLabel2.Location = new System.Drawing.Point(96, 50);
			this.ProcessingDateLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.ProcessingDateLabel2.Name = "ProcessingDateLabel2";
			this.ProcessingDateLabel2.Size = new System.Drawing.Size(87, 13);
			this.ProcessingDateLabel2.TabIndex = 6;
			this.ProcessingDateLabel2.Text = "Processing Date";
			this.ProcessingDateLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToLabel15
			// 
			this.ToLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToLabel15.AutoTruncate = false;
			this.ToLabel15.CheckBox = null;
			this.ToLabel15.FocusControl = null;
			this.ToLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToLabel15.Location = new System.Drawing.Point(379, 50);
			this.ToLabel15.Margin = new System.Windows.Forms.Padding(0);
			this.ToLabel15.Name = "ToLabel15";
			this.ToLabel15.Size = new System.Drawing.Size(20, 13);
			this.ToLabel15.TabIndex = 7;
			this.ToLabel15.Text = "to";
			this.ToLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionLabel5
			// 
			this.DescriptionLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel5.AutoTruncate = false;
			this.DescriptionLabel5.CheckBox = null;
			this.DescriptionLabel5.FocusControl = null;
			this.DescriptionLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DescriptionLabel5.Location = new System.Drawing.Point(90, 119);
			this.DescriptionLabel5.Margin = new System.Windows.Forms.Padding(0);
			this.DescriptionLabel5.Name = "DescriptionLabel5";
			this.DescriptionLabel5.Size = new System.Drawing.Size(93, 13);
			this.DescriptionLabel5.TabIndex = 8;
			this.DescriptionLabel5.Text = "Asset Description";
			this.DescriptionLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GroupTotalLabel4
			// 
			this.GroupTotalLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GroupTotalLabel4.AutoTruncate = false;
			this.GroupTotalLabel4.CheckBox = this.GroupTotalDECheckBox;
			this.GroupTotalLabel4.FocusControl = null;
			this.GroupTotalLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupTotalLabel4.Location = new System.Drawing.Point(87, 96);
			this.GroupTotalLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.GroupTotalLabel4.Name = "GroupTotalLabel4";
			this.GroupTotalLabel4.Size = new System.Drawing.Size(96, 13);
			this.GroupTotalLabel4.TabIndex = 9;
			this.GroupTotalLabel4.Text = "Only Group Totals";
			this.GroupTotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GroupTotalDECheckBox
			// 
			this.ActionList1.SetAction(this.GroupTotalDECheckBox, null);
			this.SortingActionList.SetAction(this.GroupTotalDECheckBox, null);
			this.GroupTotalDECheckBox.Location = new System.Drawing.Point(184, 95);
			this.GroupTotalDECheckBox.Name = "GroupTotalDECheckBox";
			this.GroupTotalDECheckBox.Size = new System.Drawing.Size(25, 17);
			this.GroupTotalDECheckBox.TabIndex = 7;
			this.GroupTotalDECheckBox.VLabel = this.GroupTotalLabel4;
			this.GroupTotalDECheckBox.Click += new System.EventHandler(this.GroupTotalDECheckBoxClick);
			// 
			// WithCostCentresLabel
			// 
			this.WithCostCentresLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithCostCentresLabel.AutoTruncate = false;
			this.WithCostCentresLabel.CheckBox = this.WithCostCentresCheckBox;
			this.WithCostCentresLabel.FocusControl = null;
			this.WithCostCentresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WithCostCentresLabel.Location = new System.Drawing.Point(85, 142);
			this.WithCostCentresLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithCostCentresLabel.Name = "WithCostCentresLabel";
			this.WithCostCentresLabel.Size = new System.Drawing.Size(98, 13);
			this.WithCostCentresLabel.TabIndex = 10;
			this.WithCostCentresLabel.Text = "With Cost Centres";
			this.WithCostCentresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WithCostCentresCheckBox
			// 
			this.ActionList1.SetAction(this.WithCostCentresCheckBox, null);
			this.SortingActionList.SetAction(this.WithCostCentresCheckBox, null);
			this.WithCostCentresCheckBox.Location = new System.Drawing.Point(184, 141);
			this.WithCostCentresCheckBox.Name = "WithCostCentresCheckBox";
			this.WithCostCentresCheckBox.Size = new System.Drawing.Size(25, 17);
			this.WithCostCentresCheckBox.TabIndex = 9;
			this.WithCostCentresCheckBox.VLabel = this.WithCostCentresLabel;
			this.WithCostCentresCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// FinancialYearDEComboBox
			// 
			this.FinancialYearDEComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearDEComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearDEComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearDEComboBox.Delimiter = '|';
			this.FinancialYearDEComboBox.DropDownColumns = 1;
			this.FinancialYearDEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearDEComboBox.ItemHeight = 13;
			this.FinancialYearDEComboBox.ItemIndex = -1;
			this.FinancialYearDEComboBox.LicenseCode = null;
			this.FinancialYearDEComboBox.Location = new System.Drawing.Point(184, 0);
			this.FinancialYearDEComboBox.Name = "FinancialYearDEComboBox";
			this.FinancialYearDEComboBox.Required = false;
			this.FinancialYearDEComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearDEComboBox.Size = new System.Drawing.Size(145, 21);
			this.FinancialYearDEComboBox.TabIndex = 0;
			this.FinancialYearDEComboBox.VItems = null;
			this.FinancialYearDEComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearDEComboBoxChange);
			// 
			// ToPeriodDEComboBox
			// 
			this.ToPeriodDEComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ToPeriodDEComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ToPeriodDEComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ToPeriodDEComboBox.Delimiter = '|';
			this.ToPeriodDEComboBox.DropDownColumns = 1;
			this.ToPeriodDEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToPeriodDEComboBox.ItemHeight = 13;
			this.ToPeriodDEComboBox.ItemIndex = -1;
			this.ToPeriodDEComboBox.LicenseCode = null;
			this.ToPeriodDEComboBox.Location = new System.Drawing.Point(400, 23);
			this.ToPeriodDEComboBox.Name = "ToPeriodDEComboBox";
			this.ToPeriodDEComboBox.Required = false;
			this.ToPeriodDEComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToPeriodDEComboBox.Size = new System.Drawing.Size(145, 21);
			this.ToPeriodDEComboBox.TabIndex = 2;
			this.ToPeriodDEComboBox.VItems = null;
			this.ToPeriodDEComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodDEComboBoxChange);
			// 
			// FromPeriodDEComboBox
			// 
			this.FromPeriodDEComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FromPeriodDEComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FromPeriodDEComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FromPeriodDEComboBox.Delimiter = '|';
			this.FromPeriodDEComboBox.DropDownColumns = 1;
			this.FromPeriodDEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FromPeriodDEComboBox.ItemHeight = 13;
			this.FromPeriodDEComboBox.ItemIndex = -1;
			this.FromPeriodDEComboBox.LicenseCode = null;
			this.FromPeriodDEComboBox.Location = new System.Drawing.Point(184, 23);
			this.FromPeriodDEComboBox.Name = "FromPeriodDEComboBox";
			this.FromPeriodDEComboBox.Required = false;
			this.FromPeriodDEComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromPeriodDEComboBox.Size = new System.Drawing.Size(145, 21);
			this.FromPeriodDEComboBox.TabIndex = 1;
			this.FromPeriodDEComboBox.VItems = null;
			this.FromPeriodDEComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodDEComboBoxChange);
			// 
			// FromProcessingDEDateField
			// 
			this.FromProcessingDEDateField.Location = new System.Drawing.Point(184, 46);
			this.FromProcessingDEDateField.Name = "FromProcessingDEDateField";
			this.FromProcessingDEDateField.Required = false;
			this.FromProcessingDEDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromProcessingDEDateField.Size = new System.Drawing.Size(145, 21);
			this.FromProcessingDEDateField.TabIndex = 3;
			this.FromProcessingDEDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromProcessingDEDateField.Leave += new System.EventHandler(this.ToProcessingDEDateFieldExit);
			// 
			// ToProcessingDEDateField
			// 
			this.ToProcessingDEDateField.Location = new System.Drawing.Point(400, 46);
			this.ToProcessingDEDateField.Name = "ToProcessingDEDateField";
			this.ToProcessingDEDateField.Required = false;
			this.ToProcessingDEDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToProcessingDEDateField.Size = new System.Drawing.Size(145, 21);
			this.ToProcessingDEDateField.TabIndex = 4;
			this.ToProcessingDEDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToProcessingDEDateField.Leave += new System.EventHandler(this.ToProcessingDEDateFieldExit);
			// 
			// DescriptionDEComboBox
			// 
			this.DescriptionDEComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DescriptionDEComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DescriptionDEComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DescriptionDEComboBox.Delimiter = '|';
			this.DescriptionDEComboBox.DropDownColumns = 1;
			this.DescriptionDEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DescriptionDEComboBox.ItemHeight = 13;
			this.DescriptionDEComboBox.ItemIndex = -1;
			this.DescriptionDEComboBox.LicenseCode = null;
			this.DescriptionDEComboBox.Location = new System.Drawing.Point(184, 115);
			this.DescriptionDEComboBox.Name = "DescriptionDEComboBox";
			this.DescriptionDEComboBox.Required = false;
			this.DescriptionDEComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionDEComboBox.Size = new System.Drawing.Size(145, 21);
			this.DescriptionDEComboBox.TabIndex = 8;
			this.DescriptionDEComboBox.VItems = null;
			this.DescriptionDEComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// WithGrantsLabel
			// 
			this.WithGrantsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithGrantsLabel.AutoTruncate = false;
			this.WithGrantsLabel.CheckBox = this.WithGrantsCheckBox;
			this.WithGrantsLabel.FocusControl = null;
			this.WithGrantsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WithGrantsLabel.Location = new System.Drawing.Point(27, 165);
			this.WithGrantsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithGrantsLabel.Name = "WithGrantsLabel";
			this.WithGrantsLabel.Size = new System.Drawing.Size(156, 13);
			this.WithGrantsLabel.TabIndex = 12;
			this.WithGrantsLabel.Text = "With Grants from Transactions";
			this.WithGrantsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WithGrantsCheckBox
			// 
			this.ActionList1.SetAction(this.WithGrantsCheckBox, null);
			this.SortingActionList.SetAction(this.WithGrantsCheckBox, null);
			this.WithGrantsCheckBox.Location = new System.Drawing.Point(184, 164);
			this.WithGrantsCheckBox.Name = "WithGrantsCheckBox";
			this.WithGrantsCheckBox.Size = new System.Drawing.Size(25, 17);
			this.WithGrantsCheckBox.TabIndex = 11;
			this.WithGrantsCheckBox.VLabel = this.WithGrantsLabel;
			this.WithGrantsCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// WithTrunkCheckBox
			// 
			this.ActionList1.SetAction(this.WithTrunkCheckBox, null);
			this.SortingActionList.SetAction(this.WithTrunkCheckBox, null);
			this.WithTrunkCheckBox.Location = new System.Drawing.Point(184, 187);
			this.WithTrunkCheckBox.Name = "WithTrunkCheckBox";
			this.WithTrunkCheckBox.Size = new System.Drawing.Size(25, 17);
			this.WithTrunkCheckBox.TabIndex = 9;
			this.WithTrunkCheckBox.VLabel = this.WithTrunkLabel;
			this.WithTrunkCheckBox.Click += new System.EventHandler(this.FieldChange);
			this.WithTrunkCheckBox.Visible = true;
			// 
			// WithTrunkLabel
			// 
			this.WithTrunkLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithTrunkLabel.AutoTruncate = false;
			this.WithTrunkLabel.CheckBox = this.WithTrunkCheckBox;
			this.WithTrunkLabel.FocusControl = null;
			this.WithTrunkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WithTrunkLabel.Location = new System.Drawing.Point(85, 187);
			this.WithTrunkLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithTrunkLabel.Name = "WithTrunkLabel";
			this.WithTrunkLabel.Size = new System.Drawing.Size(98, 13);
			this.WithTrunkLabel.TabIndex = 10;
			this.WithTrunkLabel.Text = "With Trunk Datas";
			this.WithTrunkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.WithTrunkLabel.Visible = true;
			this.WithTrunkLabel.TabStop = false;
			// 
			// TVFixedAssetDepreciationDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TVFixedAssetDepreciationDetailFrame";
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

		private void GroupTotalDECheckBoxClick(object Sender, System.EventArgs e)
		{
			if ((mDepreciationState != null))
			{
				mDepreciationState.GroupTotalDECheckBoxClick();
			}
		}

		/// <summary>
		/// FromProcessingDEDateField's Leave event is wired here too, so leaving either date field
		/// calls the same state method.
		/// </summary>
		private void ToProcessingDEDateFieldExit(object sender, System.EventArgs e)
		{
			if ((mDepreciationState != null))
			{
				mDepreciationState.ToProcessingDEDateFieldExit();
			}
		}

		/// <summary>
		/// Checks the inherited mState, not mDepreciationState. It handles the option checkbox
		/// clicks, the date text changes and the description selection.
		/// </summary>
		private void FieldChange(object Sender, System.EventArgs e)
		{
			if ((mState != null))
			{
				mState.FieldChange();
			}
		}

		/// <summary>
		/// FromPeriodDEComboBox is wired here as well, so a committed choice in either period box
		/// runs the same state method.
		/// </summary>
		private void ToPeriodDEComboBoxChange(object Sender, System.EventArgs e)
		{
			if ((mDepreciationState != null))
			{
				mDepreciationState.ToPeriodDEComboBoxChange();
			}
		}

		private void FinancialYearDEComboBoxChange(object Sender, System.EventArgs e)
		{
			if ((mDepreciationState != null))
			{
				mDepreciationState.FinancialYearDEComboBoxChange();
			}
		}
		#pragma warning restore 1591

		#endregion
	}
}
