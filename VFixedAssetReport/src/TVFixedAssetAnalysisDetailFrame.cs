/*
 * Extends the fixed asset report detail frame with analysis options: a financial year and period
 * range, a processing date range, output checkboxes, a form feed choice, a depreciation area
 * comparison and a Companies tab for consolidation. InitializeComponent creates these controls,
 * moves some inherited ones and wires their events. Each handler forwards its event to a state
 * object attached through SetState and holds no logic of its own. Handlers that use mAnalysisState
 * do nothing until SetState has been called.
 */
namespace VFixedAssetReport {
    #region Using Directives
    using System;
    using Burkovsky.Controls;

    using VarCom10;
    #endregion

    #region Class Definition
    public class TVFixedAssetAnalysisDetailFrame: TVFixedAssetReportDetailFrame {


    
      #region Designer Fields
    public VarCom10.TVLabel FinancialYearLabel;
    public VarCom10.TVLabel PeriodLabel1;
    public VarCom10.TVLabel DescriptionLabel;
    public VarCom10.TVLabel GroupTotalLabel;
    public VarCom10.TVLabel ToLabel14;
    public VarCom10.TVLabel FixedAssetDataLabel;
    public VarCom10.TVComboBox FinancialYearAAComboBox;
    public VarCom10.TVComboBox FromPeriodAAComboBox;
    public VarCom10.TVComboBox DescriptionAAComboBox;
    public VarCom10.TVCheckBox GroupTotalAACheckBox;
    public VarCom10.TVComboBox ToPeriodAAComboBox;
    public VarCom10.TVCheckBox FixedAssetDataCheckBox;
    public VarCom10.TVPanel ConsolidationPanel;
    public VarCom10.TVLabel ConsolidationLabel;
    public VarCom10.TVCheckBox ConsolidationCheckBox;
    public System.Windows.Forms.TabPage ConsolidationTabSheet;
    public VarCom10.TVLabel SupplierDataLabel;
    public VarCom10.TVCheckBox SupplierDataCheckBox;
    public VarCom10.TVLabel FurtherDeprDataLabel;
    public VarCom10.TVCheckBox FurtherDeprDataCheckBox;
    public VarCom10.TVLabel InterestLabel;
    public VarCom10.TVCheckBox InterestCheckBox;
    public VarCom10.TVLabel CostCentresLabel;
    public VarCom10.TVCheckBox CostCentresCheckBox;
    public VarCom10.TVLabel WithGrantsLabel;
    public VarCom10.TVCheckBox WithGrantsCheckBox;
    public VarCom10.TVDateField FromProcessingAADateField;
    public VarCom10.TVDateField ToProcessingAADateField;
    public VarCom10.TVLabel ProcessingDateLabel2;
    public VarCom10.TVLabel ToLabel15;
    public VarCom10.TVLabel FormFeedLabel;
    public VarCom10.TVComboBox FormFeedComboBox;
    public VarCom10.TVLabel CompareWithLabel;
    public VarCom10.TVComboBox DepreciationAreaComboBoxComp;
    public VarCom10.TVLabel CompareDepreciatioAreaLabel;
    public VarCom10.TVCheckBox CompareDepreciationAreaCheckBox;
    public TVFixedAssetConsolidationCompaniesListFrame VFixedAssetConsolidationCompaniesListFrame1;
      #endregion
      #region Private Fields
      /// <summary>
      /// Typed reference to the state given to SetState, so the analysis callbacks can be called
      /// without a cast; null until SetState runs.
      /// </summary>
      private FixedAssetAnalysisDetailState mAnalysisState;
      
      #endregion

      #region Construction

    /// <summary>
    /// If InitializeComponent throws, Done stays false and base.Dispose(true) releases what was
    /// already built before the exception propagates.
    /// </summary>
    public TVFixedAssetAnalysisDetailFrame() {
      bool Done = false;
      try {
        this.InitializeComponent();
        Done = true;
      } finally {
        if (Done == false) {
          base.Dispose(true);
          }
      }
    }

    /// <summary>
    /// Hands the state to the base frame first, then keeps the typed copy used by the analysis
    /// handlers below.
    /// </summary>
    public void SetState(FixedAssetAnalysisDetailState state) {
      base.SetState(state);
      mAnalysisState = state;
    }

    /// <summary>
    /// When disposing, the container is released first and base.Dispose(true) runs in finally, so
    /// base cleanup happens even if container disposal throws; the finalizer path only calls the
    /// base.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          this.DisposeComponents();
        } finally {
          base.Dispose(true);
        }
      } else {
        base.Dispose(false);
        }
    }

    private System.ComponentModel.IContainer components;

    private void DisposeComponents() {
      if ((components != null)) {
        components.Dispose();
      }
    }

    /// <summary>
    /// Suspends layout on the inherited panels, adds the Companies tab and the new MainPanel
    /// controls, moves the inherited History and AdditionalText controls, limits the sort list to 8
    /// entries and wires events; DepreciationAreaComboBoxComp is created disabled.
    /// </summary>
    private void InitializeComponent() {
          this.components = new System.ComponentModel.Container();
      this.FinancialYearLabel = new VarCom10.TVLabel();
      this.PeriodLabel1 = new VarCom10.TVLabel();
      this.DescriptionLabel = new VarCom10.TVLabel();
      this.GroupTotalLabel = new VarCom10.TVLabel();
      this.GroupTotalAACheckBox = new VarCom10.TVCheckBox();
      this.ToLabel14 = new VarCom10.TVLabel();
      this.FixedAssetDataLabel = new VarCom10.TVLabel();
      this.FixedAssetDataCheckBox = new VarCom10.TVCheckBox();
      this.FinancialYearAAComboBox = new VarCom10.TVComboBox();
      this.FromPeriodAAComboBox = new VarCom10.TVComboBox();
      this.DescriptionAAComboBox = new VarCom10.TVComboBox();
      this.ToPeriodAAComboBox = new VarCom10.TVComboBox();
      this.ConsolidationPanel = new VarCom10.TVPanel();
      this.ConsolidationLabel = new VarCom10.TVLabel();
      this.ConsolidationCheckBox = new VarCom10.TVCheckBox();
      this.ConsolidationTabSheet = new System.Windows.Forms.TabPage();
      this.VFixedAssetConsolidationCompaniesListFrame1 = new VFixedAssetReport.TVFixedAssetConsolidationCompaniesListFrame();
      this.FurtherDeprDataLabel = new VarCom10.TVLabel();
      this.FurtherDeprDataCheckBox = new VarCom10.TVCheckBox();
      this.SupplierDataLabel = new VarCom10.TVLabel();
      this.SupplierDataCheckBox = new VarCom10.TVCheckBox();
      this.InterestLabel = new VarCom10.TVLabel();
      this.InterestCheckBox = new VarCom10.TVCheckBox();
      this.CostCentresLabel = new VarCom10.TVLabel();
      this.CostCentresCheckBox = new VarCom10.TVCheckBox();
      this.WithGrantsLabel = new VarCom10.TVLabel();
      this.WithGrantsCheckBox = new VarCom10.TVCheckBox();
      this.FromProcessingAADateField = new VarCom10.TVDateField();
      this.ToProcessingAADateField = new VarCom10.TVDateField();
      this.ProcessingDateLabel2 = new VarCom10.TVLabel();
      this.ToLabel15 = new VarCom10.TVLabel();
      this.FormFeedLabel = new VarCom10.TVLabel();
      this.FormFeedComboBox = new VarCom10.TVComboBox();
      this.CompareDepreciatioAreaLabel = new VarCom10.TVLabel();
      this.CompareDepreciationAreaCheckBox = new VarCom10.TVCheckBox();
      this.CompareWithLabel = new VarCom10.TVLabel();
      this.DepreciationAreaComboBoxComp = new VarCom10.TVComboBox();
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
      this.SpecReservePanel.SuspendLayout();
      this.ConsolidationPanel.SuspendLayout();
      this.ConsolidationTabSheet.SuspendLayout();
      this.SuspendLayout();

      this.SortingActionList.SetAction(this.VPanel1, null);
      this.ActionList1.SetAction(this.VPanel1, null);
      this.PageControl1.Controls.Add(this.ConsolidationTabSheet);
      this.PageControl1.Size = new System.Drawing.Size(888, 650);
      this.PageControl1.Controls.SetChildIndex(this.NoteTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.SortingTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.AnalysisTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.DepreciationSelectionTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.FixedAssetTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.GeneralSelectionTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.ConsolidationTabSheet, 0);
      this.PageControl1.Controls.SetChildIndex(this.DetailTabSheet, 0);
      this.SortingActionList.SetAction(this.DetailTabSheet, null);
      this.ActionList1.SetAction(this.DetailTabSheet, null);
      this.DetailTabSheet.Controls.Add(this.ConsolidationPanel);
      this.DetailTabSheet.Size = new System.Drawing.Size(880, 624);
      this.DetailTabSheet.Controls.SetChildIndex(this.DefaultPanel, 0);
      this.DetailTabSheet.Controls.SetChildIndex(this.CurrencyPanel, 0);
      this.DetailTabSheet.Controls.SetChildIndex(this.ConsolidationPanel, 0);
      this.DetailTabSheet.Controls.SetChildIndex(this.DepreciationAreaPanel, 0);
      this.DetailTabSheet.Controls.SetChildIndex(this.DepreciationAreasPanel, 0);
      this.DetailTabSheet.Controls.SetChildIndex(this.MainPanel, 0);
      this.SortingActionList.SetAction(this.DefaultPanel, null);
      this.ActionList1.SetAction(this.DefaultPanel, null);
      this.SortingActionList.SetAction(this.MainPanel, null);
      this.ActionList1.SetAction(this.MainPanel, null);
      this.MainPanel.Controls.Add(this.CompareWithLabel);
      this.MainPanel.Controls.Add(this.DepreciationAreaComboBoxComp);
      this.MainPanel.Controls.Add(this.CompareDepreciatioAreaLabel);
      this.MainPanel.Controls.Add(this.CompareDepreciationAreaCheckBox);
      this.MainPanel.Controls.Add(this.FormFeedLabel);
      this.MainPanel.Controls.Add(this.FormFeedComboBox);
      this.MainPanel.Controls.Add(this.ProcessingDateLabel2);
      this.MainPanel.Controls.Add(this.ToLabel15);
      this.MainPanel.Controls.Add(this.WithGrantsLabel);
      this.MainPanel.Controls.Add(this.WithGrantsCheckBox);
      this.MainPanel.Controls.Add(this.CostCentresLabel);
      this.MainPanel.Controls.Add(this.CostCentresCheckBox);
      this.MainPanel.Controls.Add(this.InterestLabel);
      this.MainPanel.Controls.Add(this.InterestCheckBox);
      this.MainPanel.Controls.Add(this.SupplierDataLabel);
      this.MainPanel.Controls.Add(this.SupplierDataCheckBox);
      this.MainPanel.Controls.Add(this.FurtherDeprDataLabel);
      this.MainPanel.Controls.Add(this.FurtherDeprDataCheckBox);
      this.MainPanel.Controls.Add(this.FinancialYearLabel);
      this.MainPanel.Controls.Add(this.PeriodLabel1);
      this.MainPanel.Controls.Add(this.DescriptionLabel);
      this.MainPanel.Controls.Add(this.GroupTotalLabel);
      this.MainPanel.Controls.Add(this.ToLabel14);
      this.MainPanel.Controls.Add(this.FixedAssetDataLabel);
      this.MainPanel.Controls.Add(this.FinancialYearAAComboBox);
      this.MainPanel.Controls.Add(this.FromPeriodAAComboBox);
      this.MainPanel.Controls.Add(this.DescriptionAAComboBox);
      this.MainPanel.Controls.Add(this.GroupTotalAACheckBox);
      this.MainPanel.Controls.Add(this.ToPeriodAAComboBox);
      this.MainPanel.Controls.Add(this.FixedAssetDataCheckBox);
      this.MainPanel.Controls.Add(this.FromProcessingAADateField);
      this.MainPanel.Controls.Add(this.ToProcessingAADateField);
      this.MainPanel.Location = new System.Drawing.Point(0, 261);
      this.MainPanel.Size = new System.Drawing.Size(880, 360);
      this.MainPanel.Controls.SetChildIndex(this.ToProcessingAADateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.FromProcessingAADateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.FixedAssetDataCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.ToPeriodAAComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.GroupTotalAACheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.DescriptionAAComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FromPeriodAAComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FinancialYearAAComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FixedAssetDataLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.ToLabel14, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.PeriodLabel1, 0);
      this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.FurtherDeprDataCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FurtherDeprDataLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.SupplierDataCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.SupplierDataLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.InterestCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.InterestLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.CostCentresCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.CostCentresLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.WithGrantsCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.WithGrantsLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.ToLabel15, 0);
      this.MainPanel.Controls.SetChildIndex(this.ProcessingDateLabel2, 0);
      this.MainPanel.Controls.SetChildIndex(this.FormFeedComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FormFeedLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.CompareDepreciationAreaCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.CompareDepreciatioAreaLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.DepreciationAreaComboBoxComp, 0);
      this.MainPanel.Controls.SetChildIndex(this.CompareWithLabel, 0);
      this.HistoryLabel.Location = new System.Drawing.Point(114, 73);
      this.HistoryDateLabel.Location = new System.Drawing.Point(354, 73);
      this.ActionList1.SetAction(this.HistoryCheckBox, null);
      this.SortingActionList.SetAction(this.HistoryCheckBox, null);
      this.HistoryCheckBox.Enabled = true;
      this.HistoryCheckBox.Location = new System.Drawing.Point(184, 72);
      this.HistoryCheckBox.TabIndex = 5;
      this.HistoryDateField.Location = new System.Drawing.Point(400, 69);
      this.HistoryDateField.TabIndex = 6;
      this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
      this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
      this.DepreciationAreasPanel.Location = new System.Drawing.Point(0, 150);
      this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
      this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
      this.DepreciationAreaPanel.Location = new System.Drawing.Point(0, 127);
      this.DepreciationAreaComboBox.SelectionChangeCommitted += this.DepreciationAreaComboBox_SelectionChangeCommitted;
      this.SortingActionList.SetAction(this.CurrencyPanel, null);
      this.ActionList1.SetAction(this.CurrencyPanel, null);
      this.ActionList1.SetAction(this.ProtocolCheckBox, null);
      this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
      this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
      this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
      this.SortingActionList.SetAction(this.VPanel2, null);
      this.ActionList1.SetAction(this.VPanel2, null);
      this.SortingActionList.SetAction(this.InsurancePanel, null);
      this.ActionList1.SetAction(this.InsurancePanel, null);
      this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
      this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
      this.SortingActionList.SetAction(this.DepreciationSelectionTabSheet, null);
      this.ActionList1.SetAction(this.DepreciationSelectionTabSheet, null);
      this.SortingActionList.SetAction(this.VPanel3, null);
      this.ActionList1.SetAction(this.VPanel3, null);
      this.SortingActionList.SetAction(this.ProcessingDatePanel, null);
      this.ActionList1.SetAction(this.ProcessingDatePanel, null);
      this.SortingActionList.SetAction(this.VPanel5, null);
      this.ActionList1.SetAction(this.VPanel5, null);
      this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
      this.ActionList1.SetAction(this.AnalysisTabSheet, null);
      this.SortingActionList.SetAction(this.SortingTabSheet, null);
      this.ActionList1.SetAction(this.SortingTabSheet, null);
      this.VReportSortListPanel1.NumberOfEntriesCanSelect = 8;
      this.SortingActionList.SetAction(this.NoteTabSheet, null);
      this.ActionList1.SetAction(this.NoteTabSheet, null);
      this.AdditionalTextLabel.Location = new System.Drawing.Point(76, 257);
      this.AdditionalTextLabel.Visible = true;
      this.ActionList1.SetAction(this.AdditionalTextCheckBox, null);
      this.SortingActionList.SetAction(this.AdditionalTextCheckBox, null);
      this.AdditionalTextCheckBox.Enabled = true;
      this.AdditionalTextCheckBox.Location = new System.Drawing.Point(184, 256);
      this.AdditionalTextCheckBox.TabIndex = 16;
      this.AdditionalTextCheckBox.Visible = true;
      this.SortingActionList.SetAction(this.SpecReservePanel, null);
      this.ActionList1.SetAction(this.SpecReservePanel, null);
      this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel.AutoTruncate = false;
      this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
      this.FinancialYearLabel.CheckBox = null;
      this.FinancialYearLabel.FocusControl = null;
      this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FinancialYearLabel.Location = new System.Drawing.Point(107, 4);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
      this.FinancialYearLabel.TabIndex = 3;
      this.FinancialYearLabel.Text = "Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.PeriodLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PeriodLabel1.AutoTruncate = false;
      this.PeriodLabel1.BackColor = System.Drawing.Color.Transparent;
      this.PeriodLabel1.CheckBox = null;
      this.PeriodLabel1.FocusControl = null;
      this.PeriodLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PeriodLabel1.Location = new System.Drawing.Point(143, 27);
      this.PeriodLabel1.Margin = new System.Windows.Forms.Padding(0);
      this.PeriodLabel1.Name = "PeriodLabel1";
      this.PeriodLabel1.Size = new System.Drawing.Size(37, 13);
      this.PeriodLabel1.TabIndex = 4;
      this.PeriodLabel1.Text = "Period";
      this.PeriodLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.DescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DescriptionLabel.AutoTruncate = false;
      this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
      this.DescriptionLabel.CheckBox = null;
      this.DescriptionLabel.FocusControl = null;
      this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DescriptionLabel.Location = new System.Drawing.Point(90, 119);
      this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DescriptionLabel.Name = "DescriptionLabel";
      this.DescriptionLabel.Size = new System.Drawing.Size(90, 13);
      this.DescriptionLabel.TabIndex = 5;
      this.DescriptionLabel.Text = "Asset Description";
      this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.GroupTotalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.GroupTotalLabel.AutoTruncate = false;
      this.GroupTotalLabel.BackColor = System.Drawing.Color.Transparent;
      this.GroupTotalLabel.CheckBox = this.GroupTotalAACheckBox;
      this.GroupTotalLabel.FocusControl = null;
      this.GroupTotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupTotalLabel.Location = new System.Drawing.Point(87, 96);
      this.GroupTotalLabel.Margin = new System.Windows.Forms.Padding(0);
      this.GroupTotalLabel.Name = "GroupTotalLabel";
      this.GroupTotalLabel.Size = new System.Drawing.Size(93, 13);
      this.GroupTotalLabel.TabIndex = 6;
      this.GroupTotalLabel.Text = "Only Group Totals";
      this.GroupTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.GroupTotalAACheckBox, null);
      this.SortingActionList.SetAction(this.GroupTotalAACheckBox, null);
      this.GroupTotalAACheckBox.Location = new System.Drawing.Point(184, 95);
      this.GroupTotalAACheckBox.Name = "GroupTotalAACheckBox";
      this.GroupTotalAACheckBox.Size = new System.Drawing.Size(25, 17);
      this.GroupTotalAACheckBox.TabIndex = 7;
      this.GroupTotalAACheckBox.VLabel = this.GroupTotalLabel;
      this.GroupTotalAACheckBox.Click += new System.EventHandler(this.GroupTotalAACheckBoxClick);
      this.ToLabel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ToLabel14.AutoTruncate = false;
      this.ToLabel14.BackColor = System.Drawing.Color.Transparent;
      this.ToLabel14.CheckBox = null;
      this.ToLabel14.FocusControl = null;
      this.ToLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ToLabel14.Location = new System.Drawing.Point(379, 27);
      this.ToLabel14.Margin = new System.Windows.Forms.Padding(0);
      this.ToLabel14.Name = "ToLabel14";
      this.ToLabel14.Size = new System.Drawing.Size(17, 13);
      this.ToLabel14.TabIndex = 7;
      this.ToLabel14.Text = "to";
      this.ToLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.FixedAssetDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FixedAssetDataLabel.AutoTruncate = false;
      this.FixedAssetDataLabel.BackColor = System.Drawing.Color.Transparent;
      this.FixedAssetDataLabel.CheckBox = this.FixedAssetDataCheckBox;
      this.FixedAssetDataLabel.FocusControl = null;
      this.FixedAssetDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FixedAssetDataLabel.Location = new System.Drawing.Point(66, 142);
      this.FixedAssetDataLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FixedAssetDataLabel.Name = "FixedAssetDataLabel";
      this.FixedAssetDataLabel.Size = new System.Drawing.Size(114, 13);
      this.FixedAssetDataLabel.TabIndex = 8;
      this.FixedAssetDataLabel.Text = "With Fixed Asset Data";
      this.FixedAssetDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.FixedAssetDataCheckBox, null);
      this.SortingActionList.SetAction(this.FixedAssetDataCheckBox, null);
      this.FixedAssetDataCheckBox.Location = new System.Drawing.Point(184, 141);
      this.FixedAssetDataCheckBox.Name = "FixedAssetDataCheckBox";
      this.FixedAssetDataCheckBox.Size = new System.Drawing.Size(25, 17);
      this.FixedAssetDataCheckBox.TabIndex = 9;
      this.FixedAssetDataCheckBox.VLabel = this.FixedAssetDataLabel;
      this.FixedAssetDataCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.FinancialYearAAComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FinancialYearAAComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FinancialYearAAComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FinancialYearAAComboBox.Delimiter = '|';
      this.FinancialYearAAComboBox.DropDownColumns = 1;
      this.FinancialYearAAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FinancialYearAAComboBox.ItemHeight = 13;
      this.FinancialYearAAComboBox.ItemIndex = -1;
      this.FinancialYearAAComboBox.LicenseCode = null;
      this.FinancialYearAAComboBox.Location = new System.Drawing.Point(184, 0);
      this.FinancialYearAAComboBox.Name = "FinancialYearAAComboBox";
      this.FinancialYearAAComboBox.OldIndex = 0;
      this.FinancialYearAAComboBox.Required = false;
      this.FinancialYearAAComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearAAComboBox.Size = new System.Drawing.Size(145, 21);
      this.FinancialYearAAComboBox.TabIndex = 0;
      this.FinancialYearAAComboBox.VItems = null;
      this.FinancialYearAAComboBox.SelectionChangeCommitted += this.FinancialYearAAComboBoxChange;
      this.FromPeriodAAComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FromPeriodAAComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FromPeriodAAComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FromPeriodAAComboBox.Delimiter = '|';
      this.FromPeriodAAComboBox.DropDownColumns = 1;
      this.FromPeriodAAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FromPeriodAAComboBox.ItemHeight = 13;
      this.FromPeriodAAComboBox.ItemIndex = -1;
      this.FromPeriodAAComboBox.LicenseCode = null;
      this.FromPeriodAAComboBox.Location = new System.Drawing.Point(184, 23);
      this.FromPeriodAAComboBox.Name = "FromPeriodAAComboBox";
      this.FromPeriodAAComboBox.OldIndex = 0;
      this.FromPeriodAAComboBox.Required = false;
      this.FromPeriodAAComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromPeriodAAComboBox.Size = new System.Drawing.Size(145, 21);
      this.FromPeriodAAComboBox.TabIndex = 1;
      this.FromPeriodAAComboBox.VItems = null;
      this.FromPeriodAAComboBox.SelectionChangeCommitted += this.ToPeriodAAComboBoxChange;
      this.DescriptionAAComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.DescriptionAAComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.DescriptionAAComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.DescriptionAAComboBox.Delimiter = '|';
      this.DescriptionAAComboBox.DropDownColumns = 1;
      this.DescriptionAAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DescriptionAAComboBox.ItemHeight = 13;
      this.DescriptionAAComboBox.ItemIndex = -1;
      this.DescriptionAAComboBox.LicenseCode = null;
      this.DescriptionAAComboBox.Location = new System.Drawing.Point(184, 115);
      this.DescriptionAAComboBox.Name = "DescriptionAAComboBox";
      this.DescriptionAAComboBox.OldIndex = 0;
      this.DescriptionAAComboBox.Required = false;
      this.DescriptionAAComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DescriptionAAComboBox.Size = new System.Drawing.Size(145, 21);
      this.DescriptionAAComboBox.TabIndex = 8;
      this.DescriptionAAComboBox.VItems = null;
      this.DescriptionAAComboBox.SelectionChangeCommitted += this.FieldChange;
      this.ToPeriodAAComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ToPeriodAAComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ToPeriodAAComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ToPeriodAAComboBox.Delimiter = '|';
      this.ToPeriodAAComboBox.DropDownColumns = 1;
      this.ToPeriodAAComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ToPeriodAAComboBox.ItemHeight = 13;
      this.ToPeriodAAComboBox.ItemIndex = -1;
      this.ToPeriodAAComboBox.LicenseCode = null;
      this.ToPeriodAAComboBox.Location = new System.Drawing.Point(400, 23);
      this.ToPeriodAAComboBox.Name = "ToPeriodAAComboBox";
      this.ToPeriodAAComboBox.OldIndex = 0;
      this.ToPeriodAAComboBox.Required = false;
      this.ToPeriodAAComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToPeriodAAComboBox.Size = new System.Drawing.Size(145, 21);
      this.ToPeriodAAComboBox.TabIndex = 2;
      this.ToPeriodAAComboBox.VItems = null;
      this.ToPeriodAAComboBox.SelectionChangeCommitted += this.ToPeriodAAComboBoxChange;
      this.SortingActionList.SetAction(this.ConsolidationPanel, null);
      this.ActionList1.SetAction(this.ConsolidationPanel, null);
      this.ConsolidationPanel.Caption = null;
      this.ConsolidationPanel.Controls.Add(this.ConsolidationLabel);
      this.ConsolidationPanel.Controls.Add(this.ConsolidationCheckBox);
      this.ConsolidationPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ConsolidationPanel.Location = new System.Drawing.Point(0, 104);
      this.ConsolidationPanel.Name = "ConsolidationPanel";
      this.ConsolidationPanel.ShouldTranslate = true;
      this.ConsolidationPanel.Size = new System.Drawing.Size(880, 23);
      this.ConsolidationPanel.TabIndex = 2;
      this.ConsolidationPanel.Text = null;
      this.ConsolidationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ConsolidationLabel.AutoTruncate = false;
      this.ConsolidationLabel.BackColor = System.Drawing.Color.Transparent;
      this.ConsolidationLabel.CheckBox = this.ConsolidationCheckBox;
      this.ConsolidationLabel.FocusControl = null;
      this.ConsolidationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConsolidationLabel.Location = new System.Drawing.Point(109, 4);
      this.ConsolidationLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ConsolidationLabel.Name = "ConsolidationLabel";
      this.ConsolidationLabel.Size = new System.Drawing.Size(71, 13);
      this.ConsolidationLabel.TabIndex = 1;
      this.ConsolidationLabel.Text = "Consolidation";
      this.ConsolidationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.ConsolidationCheckBox, null);
      this.SortingActionList.SetAction(this.ConsolidationCheckBox, null);
      this.ConsolidationCheckBox.Location = new System.Drawing.Point(184, 2);
      this.ConsolidationCheckBox.Name = "ConsolidationCheckBox";
      this.ConsolidationCheckBox.Size = new System.Drawing.Size(25, 17);
      this.ConsolidationCheckBox.TabIndex = 0;
      this.ConsolidationCheckBox.VLabel = this.ConsolidationLabel;
      this.ConsolidationCheckBox.Click += new System.EventHandler(this.ConsolidationCheckBoxClick);
      this.SortingActionList.SetAction(this.ConsolidationTabSheet, null);
      this.ActionList1.SetAction(this.ConsolidationTabSheet, null);
      this.ConsolidationTabSheet.Controls.Add(this.VFixedAssetConsolidationCompaniesListFrame1);
      this.ConsolidationTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ConsolidationTabSheet.Name = "ConsolidationTabSheet";
      this.ConsolidationTabSheet.Size = new System.Drawing.Size(880, 509);
      this.ConsolidationTabSheet.TabIndex = 1;
      this.ConsolidationTabSheet.Text = "Companies";
      this.VFixedAssetConsolidationCompaniesListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VFixedAssetConsolidationCompaniesListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VFixedAssetConsolidationCompaniesListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VFixedAssetConsolidationCompaniesListFrame1.Name = "VFixedAssetConsolidationCompaniesListFrame1";
      this.VFixedAssetConsolidationCompaniesListFrame1.Size = new System.Drawing.Size(880, 509);
      this.VFixedAssetConsolidationCompaniesListFrame1.TabIndex = 0;
      this.FurtherDeprDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FurtherDeprDataLabel.AutoTruncate = false;
      this.FurtherDeprDataLabel.BackColor = System.Drawing.Color.Transparent;
      this.FurtherDeprDataLabel.CheckBox = this.FurtherDeprDataCheckBox;
      this.FurtherDeprDataLabel.FocusControl = null;
      this.FurtherDeprDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FurtherDeprDataLabel.Location = new System.Drawing.Point(25, 165);
      this.FurtherDeprDataLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FurtherDeprDataLabel.Name = "FurtherDeprDataLabel";
      this.FurtherDeprDataLabel.Size = new System.Drawing.Size(155, 13);
      this.FurtherDeprDataLabel.TabIndex = 10;
      this.FurtherDeprDataLabel.Text = "With further Depreciation Data";
      this.FurtherDeprDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.FurtherDeprDataCheckBox, null);
      this.SortingActionList.SetAction(this.FurtherDeprDataCheckBox, null);
      this.FurtherDeprDataCheckBox.Location = new System.Drawing.Point(184, 164);
      this.FurtherDeprDataCheckBox.Name = "FurtherDeprDataCheckBox";
      this.FurtherDeprDataCheckBox.Size = new System.Drawing.Size(25, 17);
      this.FurtherDeprDataCheckBox.TabIndex = 10;
      this.FurtherDeprDataCheckBox.VLabel = this.FurtherDeprDataLabel;
      this.FurtherDeprDataCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.SupplierDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SupplierDataLabel.AutoTruncate = false;
      this.SupplierDataLabel.BackColor = System.Drawing.Color.Transparent;
      this.SupplierDataLabel.CheckBox = this.SupplierDataCheckBox;
      this.SupplierDataLabel.FocusControl = null;
      this.SupplierDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SupplierDataLabel.Location = new System.Drawing.Point(84, 188);
      this.SupplierDataLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SupplierDataLabel.Name = "SupplierDataLabel";
      this.SupplierDataLabel.Size = new System.Drawing.Size(96, 13);
      this.SupplierDataLabel.TabIndex = 12;
      this.SupplierDataLabel.Text = "With Supplier Data";
      this.SupplierDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.SupplierDataCheckBox, null);
      this.SortingActionList.SetAction(this.SupplierDataCheckBox, null);
      this.SupplierDataCheckBox.Location = new System.Drawing.Point(184, 187);
      this.SupplierDataCheckBox.Name = "SupplierDataCheckBox";
      this.SupplierDataCheckBox.Size = new System.Drawing.Size(25, 17);
      this.SupplierDataCheckBox.TabIndex = 11;
      this.SupplierDataCheckBox.VLabel = this.SupplierDataLabel;
      this.SupplierDataCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.InterestLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.InterestLabel.AutoTruncate = false;
      this.InterestLabel.BackColor = System.Drawing.Color.Transparent;
      this.InterestLabel.CheckBox = this.InterestCheckBox;
      this.InterestLabel.FocusControl = null;
      this.InterestLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InterestLabel.Location = new System.Drawing.Point(109, 211);
      this.InterestLabel.Margin = new System.Windows.Forms.Padding(0);
      this.InterestLabel.Name = "InterestLabel";
      this.InterestLabel.Size = new System.Drawing.Size(71, 13);
      this.InterestLabel.TabIndex = 14;
      this.InterestLabel.Text = "With Interest";
      this.InterestLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.InterestCheckBox, null);
      this.SortingActionList.SetAction(this.InterestCheckBox, null);
      this.InterestCheckBox.Location = new System.Drawing.Point(184, 210);
      this.InterestCheckBox.Name = "InterestCheckBox";
      this.InterestCheckBox.Size = new System.Drawing.Size(25, 17);
      this.InterestCheckBox.TabIndex = 13;
      this.InterestCheckBox.VLabel = this.InterestLabel;
      this.InterestCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.CostCentresLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CostCentresLabel.AutoTruncate = false;
      this.CostCentresLabel.BackColor = System.Drawing.Color.Transparent;
      this.CostCentresLabel.CheckBox = this.CostCentresCheckBox;
      this.CostCentresLabel.FocusControl = null;
      this.CostCentresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CostCentresLabel.Location = new System.Drawing.Point(110, 234);
      this.CostCentresLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CostCentresLabel.Name = "CostCentresLabel";
      this.CostCentresLabel.Size = new System.Drawing.Size(70, 13);
      this.CostCentresLabel.TabIndex = 16;
      this.CostCentresLabel.Text = "Cost Centres";
      this.CostCentresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.CostCentresCheckBox, null);
      this.SortingActionList.SetAction(this.CostCentresCheckBox, null);
      this.CostCentresCheckBox.Location = new System.Drawing.Point(184, 233);
      this.CostCentresCheckBox.Name = "CostCentresCheckBox";
      this.CostCentresCheckBox.Size = new System.Drawing.Size(17, 17);
      this.CostCentresCheckBox.TabIndex = 15;
      this.CostCentresCheckBox.VLabel = this.CostCentresLabel;
      this.CostCentresCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.WithGrantsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.WithGrantsLabel.AutoTruncate = false;
      this.WithGrantsLabel.BackColor = System.Drawing.Color.Transparent;
      this.WithGrantsLabel.CheckBox = this.WithGrantsCheckBox;
      this.WithGrantsLabel.FocusControl = null;
      this.WithGrantsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WithGrantsLabel.Location = new System.Drawing.Point(27, 280);
      this.WithGrantsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.WithGrantsLabel.Name = "WithGrantsLabel";
      this.WithGrantsLabel.Size = new System.Drawing.Size(153, 13);
      this.WithGrantsLabel.TabIndex = 18;
      this.WithGrantsLabel.Text = "With Grants from Transactions";
      this.WithGrantsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.WithGrantsCheckBox, null);
      this.SortingActionList.SetAction(this.WithGrantsCheckBox, null);
      this.WithGrantsCheckBox.Location = new System.Drawing.Point(184, 279);
      this.WithGrantsCheckBox.Name = "WithGrantsCheckBox";
      this.WithGrantsCheckBox.Size = new System.Drawing.Size(25, 17);
      this.WithGrantsCheckBox.TabIndex = 17;
      this.WithGrantsCheckBox.VLabel = this.WithGrantsLabel;
      this.WithGrantsCheckBox.Click += new System.EventHandler(this.FieldChange);
      this.FromProcessingAADateField.Location = new System.Drawing.Point(184, 46);
      this.FromProcessingAADateField.Name = "FromProcessingAADateField";
      this.FromProcessingAADateField.Required = false;
      this.FromProcessingAADateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromProcessingAADateField.Size = new System.Drawing.Size(145, 21);
      this.FromProcessingAADateField.TabIndex = 3;
      this.FromProcessingAADateField.TextChanged += new System.EventHandler(this.FieldChange);
      this.FromProcessingAADateField.Leave += new System.EventHandler(this.ToProcessingAADateFieldExit);
      this.ToProcessingAADateField.Location = new System.Drawing.Point(400, 46);
      this.ToProcessingAADateField.Name = "ToProcessingAADateField";
      this.ToProcessingAADateField.Required = false;
      this.ToProcessingAADateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToProcessingAADateField.Size = new System.Drawing.Size(145, 21);
      this.ToProcessingAADateField.TabIndex = 4;
      this.ToProcessingAADateField.TextChanged += new System.EventHandler(this.FieldChange);
      this.ToProcessingAADateField.Leave += new System.EventHandler(this.ToProcessingAADateFieldExit);
      this.ProcessingDateLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ProcessingDateLabel2.AutoTruncate = false;
      this.ProcessingDateLabel2.BackColor = System.Drawing.Color.Transparent;
      this.ProcessingDateLabel2.CheckBox = null;
      this.ProcessingDateLabel2.FocusControl = null;
      this.ProcessingDateLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ProcessingDateLabel2.Location = new System.Drawing.Point(96, 50);
      this.ProcessingDateLabel2.Margin = new System.Windows.Forms.Padding(0);
      this.ProcessingDateLabel2.Name = "ProcessingDateLabel2";
      this.ProcessingDateLabel2.Size = new System.Drawing.Size(84, 13);
      this.ProcessingDateLabel2.TabIndex = 19;
      this.ProcessingDateLabel2.Text = "Processing Date";
      this.ProcessingDateLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ToLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ToLabel15.AutoTruncate = false;
      this.ToLabel15.BackColor = System.Drawing.Color.Transparent;
      this.ToLabel15.CheckBox = null;
      this.ToLabel15.FocusControl = null;
      this.ToLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ToLabel15.Location = new System.Drawing.Point(379, 50);
      this.ToLabel15.Margin = new System.Windows.Forms.Padding(0);
      this.ToLabel15.Name = "ToLabel15";
      this.ToLabel15.Size = new System.Drawing.Size(17, 13);
      this.ToLabel15.TabIndex = 20;
      this.ToLabel15.Text = "to";
      this.ToLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.FormFeedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FormFeedLabel.AutoTruncate = false;
      this.FormFeedLabel.BackColor = System.Drawing.Color.Transparent;
      this.FormFeedLabel.CheckBox = null;
      this.FormFeedLabel.FocusControl = null;
      this.FormFeedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormFeedLabel.Location = new System.Drawing.Point(122, 303);
      this.FormFeedLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FormFeedLabel.Name = "FormFeedLabel";
      this.FormFeedLabel.Size = new System.Drawing.Size(58, 13);
      this.FormFeedLabel.TabIndex = 21;
      this.FormFeedLabel.Text = "Form Feed";
      this.FormFeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.FormFeedComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FormFeedComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FormFeedComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FormFeedComboBox.Delimiter = '|';
      this.FormFeedComboBox.DropDownColumns = 1;
      this.FormFeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FormFeedComboBox.ItemHeight = 13;
      this.FormFeedComboBox.ItemIndex = -1;
      this.FormFeedComboBox.LicenseCode = null;
      this.FormFeedComboBox.Location = new System.Drawing.Point(184, 299);
      this.FormFeedComboBox.Name = "FormFeedComboBox";
      this.FormFeedComboBox.OldIndex = 0;
      this.FormFeedComboBox.Required = false;
      this.FormFeedComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FormFeedComboBox.Size = new System.Drawing.Size(145, 21);
      this.FormFeedComboBox.TabIndex = 18;
      this.FormFeedComboBox.VItems = null;
      this.FormFeedComboBox.SelectionChangeCommitted += this.FieldChange;
      this.CompareDepreciatioAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CompareDepreciatioAreaLabel.AutoTruncate = false;
      this.CompareDepreciatioAreaLabel.BackColor = System.Drawing.Color.Transparent;
      this.CompareDepreciatioAreaLabel.CheckBox = this.CompareDepreciationAreaCheckBox;
      this.CompareDepreciatioAreaLabel.FocusControl = null;
      this.CompareDepreciatioAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CompareDepreciatioAreaLabel.Location = new System.Drawing.Point(41, 326);
      this.CompareDepreciatioAreaLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CompareDepreciatioAreaLabel.Name = "CompareDepreciatioAreaLabel";
      this.CompareDepreciatioAreaLabel.Size = new System.Drawing.Size(139, 13);
      this.CompareDepreciatioAreaLabel.TabIndex = 23;
      this.CompareDepreciatioAreaLabel.Text = "Compare Depreciation Area";
      this.CompareDepreciatioAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActionList1.SetAction(this.CompareDepreciationAreaCheckBox, null);
      this.SortingActionList.SetAction(this.CompareDepreciationAreaCheckBox, null);
      this.CompareDepreciationAreaCheckBox.Location = new System.Drawing.Point(184, 325);
      this.CompareDepreciationAreaCheckBox.Name = "CompareDepreciationAreaCheckBox";
      this.CompareDepreciationAreaCheckBox.Size = new System.Drawing.Size(25, 17);
      this.CompareDepreciationAreaCheckBox.TabIndex = 22;
      this.CompareDepreciationAreaCheckBox.VLabel = this.CompareDepreciatioAreaLabel;
      this.CompareDepreciationAreaCheckBox.Click += new System.EventHandler(this.CompareDepreciationAreaCheckBoxClick);
      this.CompareWithLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CompareWithLabel.AutoTruncate = false;
      this.CompareWithLabel.BackColor = System.Drawing.Color.Transparent;
      this.CompareWithLabel.CheckBox = null;
      this.CompareWithLabel.FocusControl = null;
      this.CompareWithLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CompareWithLabel.Location = new System.Drawing.Point(368, 326);
      this.CompareWithLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CompareWithLabel.Name = "CompareWithLabel";
      this.CompareWithLabel.Size = new System.Drawing.Size(27, 13);
      this.CompareWithLabel.TabIndex = 25;
      this.CompareWithLabel.Text = "with";
      this.CompareWithLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.DepreciationAreaComboBoxComp.AdditionalColor = System.Drawing.SystemColors.Info;
      this.DepreciationAreaComboBoxComp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.DepreciationAreaComboBoxComp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.DepreciationAreaComboBoxComp.Delimiter = '|';
      this.DepreciationAreaComboBoxComp.DropDownColumns = 1;
      this.DepreciationAreaComboBoxComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DepreciationAreaComboBoxComp.Enabled = false;
      this.DepreciationAreaComboBoxComp.ItemHeight = 13;
      this.DepreciationAreaComboBoxComp.ItemIndex = -1;
      this.DepreciationAreaComboBoxComp.LicenseCode = null;
      this.DepreciationAreaComboBoxComp.Location = new System.Drawing.Point(400, 322);
      this.DepreciationAreaComboBoxComp.Name = "DepreciationAreaComboBoxComp";
      this.DepreciationAreaComboBoxComp.OldIndex = 0;
      this.DepreciationAreaComboBoxComp.Required = false;
      this.DepreciationAreaComboBoxComp.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DepreciationAreaComboBoxComp.Size = new System.Drawing.Size(145, 21);
      this.DepreciationAreaComboBoxComp.TabIndex = 24;
      this.DepreciationAreaComboBoxComp.VItems = null;
      this.DepreciationAreaComboBoxComp.SelectionChangeCommitted += this.DepreciationAreaComboBoxComp_SelectionChangeCommitted;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "TVFixedAssetAnalysisDetailFrame";
      this.Size = new System.Drawing.Size(888, 731);
      this.Load += new System.EventHandler(this.TVFixedAssetAnalysisDetailFrame_Load);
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
      this.SpecReservePanel.ResumeLayout(false);
      this.SpecReservePanel.PerformLayout();
      this.ConsolidationPanel.ResumeLayout(false);
      this.ConsolidationPanel.PerformLayout();
      this.ConsolidationTabSheet.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion



    #region Event Handlers
    private void ConsolidationCheckBoxClick(object Sender, System.EventArgs e) {
      if (mAnalysisState != null) {
        mAnalysisState.ConsolidationCheckBoxClick();
      }
    }

    private void GroupTotalAACheckBoxClick(object Sender, System.EventArgs e) {
      if (mAnalysisState != null) {
        mAnalysisState.GroupTotalAACheckBoxClick();
      }
    }

    /// <summary>
    /// Uses the base mState rather than mAnalysisState; wired to several checkboxes, the
    /// description and form feed combos, and TextChanged of both processing date fields.
    /// </summary>
    private void FieldChange(object Sender, System.EventArgs e) {
      if (mState != null) {
        mState.FieldChange();
      }
    }

    /// <summary>
    /// Wired to both the From and To period combos, so a change at either end of the range reaches
    /// the same state call.
    /// </summary>
    private void ToPeriodAAComboBoxChange(object Sender, System.EventArgs e) {
      if (mAnalysisState != null) {
        mAnalysisState.ToPeriodAAComboBoxChange();
      }
    }

    private void FinancialYearAAComboBoxChange(object Sender, System.EventArgs e) {
      if (mAnalysisState != null) {
        mAnalysisState.FinancialYearAAComboBoxChange();
      }
    }

    #endregion

    /// <summary>
    /// Removes and re-inserts the Companies tab so it sits at index 1, whatever order
    /// initialization left it in.
    /// </summary>
    private void TVFixedAssetAnalysisDetailFrame_Load(object sender, System.EventArgs e)
    {
      PageControl1.TabPages.Remove(ConsolidationTabSheet);
      PageControl1.TabPages.Insert(1, ConsolidationTabSheet);
    }

    private void DepreciationAreaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      if (mAnalysisState != null)
        mAnalysisState.DepreciationAreaComboBoxChange();
    }

    private void DepreciationAreaComboBoxComp_SelectionChangeCommitted(object sender, EventArgs e)
    {
      if (mAnalysisState != null)
        mAnalysisState.DepreciationAreaComboBoxCompChange();
    }

    /// <summary>
    /// Attached to Leave on both the From and To processing date fields.
    /// </summary>
    private void ToProcessingAADateFieldExit(object sender, EventArgs e)
    {
      if (mAnalysisState != null)
        mAnalysisState.ToProcessingAADateFieldExit();
    }

    /// <summary>
    /// Nothing in this class enables DepreciationAreaComboBoxComp.
    /// </summary>
    private void CompareDepreciationAreaCheckBoxClick(object Sender, EventArgs e)
    {
      if (mAnalysisState != null)
        mAnalysisState.CompareDepreciationAreaCheckBoxClick();
    }

  }
  #endregion
}
