using VarCom10;
using Burkovsky.Controls;
using System;
using System.Windows.Forms;

namespace VFixedAssetReport

{
    public class TVFixedAssetCopyDataDetailFrame: VFixedAssetReport.TVFixedAssetReportDetailFrame {
        
        //Required by the Forms Designer
    private System.ComponentModel.IContainer components;

    public VarCom10.TVLabel ToCompanyLabel;
    public VarCom10.TVLabel CopyTypeLabel;
    public VarCom10.TVLabel LocationsLabel;
    public VarCom10.TVLabel ProjectsLabel;
    public VarCom10.TVLabel PersonsLabel;
    public VarCom10.TVLabel InsurancesLabel;
    public VarCom10.TVLabel FullDisposalsLabel;
    public VarCom10.TVLabel AssetDataLabel;
    public VarCom10.TVLabel AssignAreasLabel;
    public VarCom10.TVComboBox ToCompanyComboBox;
    public VarCom10.TVComboBox CopyTypeComboBox;
    public VarCom10.TVCheckBox LocationsCheckBox;
    public VarCom10.TVCheckBox ProjectsCheckBox;
    public VarCom10.TVCheckBox PersonsCheckBox;
    public VarCom10.TVCheckBox InsurancesCheckBox;
    public VarCom10.TVCheckBox FullDisposalsCheckBox;
    public VarCom10.TVComboBox AssetDataComboBox;
    public VarCom10.VGrid AssignAreasGrid;
    public VarCom10.TVComboBox FinancialYearComboBox;
    public VarCom10.TVLabel DepreciationStatusLabel;
    public VarCom10.TVComboBox DepreciationStatusComboBox;
    public VarCom10.TVCheckBox HistoricTransactionsCBox;
    public VarCom10.VDataGridEditColumn AssignAreasGrid_column_0;
    public VarCom10.TVLabel FinancialYearLabel;
    public VarCom10.TVLabel HistTransLabel;
    public VarCom10.TVPanel TransactionsPanel;
    private FixedAssetCopyDataDetailState mCopyState;

    public VarCom10.VDataGridEditColumn AssignAreasGrid_column_1;


    public TVFixedAssetCopyDataDetailFrame():base()
    {
        this.InitializeComponent();
    }
    
    public void SetState(FixedAssetCopyDataDetailState state)
    {
        base.SetState(state);
        mCopyState = state;
    }

    #region Windows Form Designer generated code

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if ((components != null))
                components.Dispose();
        }
        base.Dispose(disposing);
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetCopyDataDetailFrame));
        this.ToCompanyLabel = new VarCom10.TVLabel();
        this.CopyTypeLabel = new VarCom10.TVLabel();
        this.LocationsLabel = new VarCom10.TVLabel();
        this.LocationsCheckBox = new VarCom10.TVCheckBox();
        this.ProjectsLabel = new VarCom10.TVLabel();
        this.ProjectsCheckBox = new VarCom10.TVCheckBox();
        this.PersonsLabel = new VarCom10.TVLabel();
        this.PersonsCheckBox = new VarCom10.TVCheckBox();
        this.InsurancesLabel = new VarCom10.TVLabel();
        this.InsurancesCheckBox = new VarCom10.TVCheckBox();
        this.FullDisposalsLabel = new VarCom10.TVLabel();
        this.HistoricTransactionsCBox = new VarCom10.TVCheckBox();
        this.FullDisposalsCheckBox = new VarCom10.TVCheckBox();
        this.AssetDataLabel = new VarCom10.TVLabel();
        this.AssignAreasLabel = new VarCom10.TVLabel();
        this.ToCompanyComboBox = new VarCom10.TVComboBox();
        this.CopyTypeComboBox = new VarCom10.TVComboBox();
        this.AssetDataComboBox = new VarCom10.TVComboBox();
        this.AssignAreasGrid = new VarCom10.VGrid();
        this.AssignAreasGrid_column_0 = new VarCom10.VDataGridEditColumn();
        this.AssignAreasGrid_column_1 = new VarCom10.VDataGridEditColumn();
        this.DepreciationStatusComboBox = new VarCom10.TVComboBox();
        this.DepreciationStatusLabel = new VarCom10.TVLabel();
        this.FinancialYearComboBox = new VarCom10.TVComboBox();
        this.FinancialYearLabel = new VarCom10.TVLabel();
        this.HistTransLabel = new VarCom10.TVLabel();
        this.TransactionsPanel = new VarCom10.TVPanel();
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
        ((System.ComponentModel.ISupportInitialize)(this.AssignAreasGrid)).BeginInit();
        this.TransactionsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // VPanel1
        // 
        this.SortingActionList.SetAction(this.VPanel1, null);
        this.ActionList1.SetAction(this.VPanel1, null);
        // 
        // PageControl1
        // 
        this.PageControl1.Size = new System.Drawing.Size(888, 719);
        // 
        // DetailTabSheet
        // 
        this.SortingActionList.SetAction(this.DetailTabSheet, null);
        this.ActionList1.SetAction(this.DetailTabSheet, null);
        this.DetailTabSheet.Size = new System.Drawing.Size(880, 693);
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
        this.MainPanel.Controls.Add(this.TransactionsPanel);
        this.MainPanel.Controls.Add(this.ToCompanyLabel);
        this.MainPanel.Controls.Add(this.CopyTypeLabel);
        this.MainPanel.Controls.Add(this.LocationsLabel);
        this.MainPanel.Controls.Add(this.ProjectsLabel);
        this.MainPanel.Controls.Add(this.PersonsLabel);
        this.MainPanel.Controls.Add(this.InsurancesLabel);
        this.MainPanel.Controls.Add(this.FullDisposalsLabel);
        this.MainPanel.Controls.Add(this.AssetDataLabel);
        this.MainPanel.Controls.Add(this.AssignAreasLabel);
        this.MainPanel.Controls.Add(this.ToCompanyComboBox);
        this.MainPanel.Controls.Add(this.CopyTypeComboBox);
        this.MainPanel.Controls.Add(this.LocationsCheckBox);
        this.MainPanel.Controls.Add(this.ProjectsCheckBox);
        this.MainPanel.Controls.Add(this.PersonsCheckBox);
        this.MainPanel.Controls.Add(this.InsurancesCheckBox);
        this.MainPanel.Controls.Add(this.FullDisposalsCheckBox);
        this.MainPanel.Controls.Add(this.AssetDataComboBox);
        this.MainPanel.Controls.Add(this.AssignAreasGrid);
        this.MainPanel.Size = new System.Drawing.Size(880, 424);
        this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.AssignAreasGrid, 0);
        this.MainPanel.Controls.SetChildIndex(this.AssetDataComboBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.FullDisposalsCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.InsurancesCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.PersonsCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.ProjectsCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.LocationsCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.CopyTypeComboBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.ToCompanyComboBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.AssignAreasLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.AssetDataLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.FullDisposalsLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.InsurancesLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.PersonsLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
        this.MainPanel.Controls.SetChildIndex(this.ProjectsLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.LocationsLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.CopyTypeLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
        this.MainPanel.Controls.SetChildIndex(this.ToCompanyLabel, 0);
        this.MainPanel.Controls.SetChildIndex(this.TransactionsPanel, 0);
        // 
        // HistoryLabel
        // 
        this.HistoryLabel.Location = new System.Drawing.Point(525, 212);
        // 
        // HistoryDateLabel
        // 
        this.HistoryDateLabel.Location = new System.Drawing.Point(686, 211);
        // 
        // HistoryCheckBox
        // 
        this.ActionList1.SetAction(this.HistoryCheckBox, null);
        this.SortingActionList.SetAction(this.HistoryCheckBox, null);
        this.HistoryCheckBox.Location = new System.Drawing.Point(595, 211);
        // 
        // HistoryDateField
        // 
        this.HistoryDateField.Location = new System.Drawing.Point(732, 209);
        // 
        // DepreciationAreasPanel
        // 
        this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
        this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
        // 
        // DepreciationAreaPanel
        // 
        this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
        this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
        // 
        // CurrencyPanel
        // 
        this.ActionList1.SetAction(this.CurrencyPanel, null);
        this.SortingActionList.SetAction(this.CurrencyPanel, null);
        // 
        // ProtocolCheckBox
        // 
        this.ActionList1.SetAction(this.ProtocolCheckBox, null);
        this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
        // 
        // GeneralSelectionTabSheet
        // 
        this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
        this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
        // 
        // VPanel2
        // 
        this.ActionList1.SetAction(this.VPanel2, null);
        this.SortingActionList.SetAction(this.VPanel2, null);
        // 
        // InsurancePanel
        // 
        this.ActionList1.SetAction(this.InsurancePanel, null);
        this.SortingActionList.SetAction(this.InsurancePanel, null);
        // 
        // FixedAssetTabSheet
        // 
        this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
        this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
        // 
        // DepreciationSelectionTabSheet
        // 
        this.ActionList1.SetAction(this.DepreciationSelectionTabSheet, null);
        this.SortingActionList.SetAction(this.DepreciationSelectionTabSheet, null);
        // 
        // VPanel3
        // 
        this.ActionList1.SetAction(this.VPanel3, null);
        this.SortingActionList.SetAction(this.VPanel3, null);
        // 
        // ProcessingDatePanel
        // 
        this.ActionList1.SetAction(this.ProcessingDatePanel, null);
        this.SortingActionList.SetAction(this.ProcessingDatePanel, null);
        // 
        // VPanel5
        // 
        this.ActionList1.SetAction(this.VPanel5, null);
        this.SortingActionList.SetAction(this.VPanel5, null);
        // 
        // AnalysisTabSheet
        // 
        this.ActionList1.SetAction(this.AnalysisTabSheet, null);
        this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
        // 
        // SortingTabSheet
        // 
        this.ActionList1.SetAction(this.SortingTabSheet, null);
        this.SortingActionList.SetAction(this.SortingTabSheet, null);
        // 
        // NoteTabSheet
        // 
        this.ActionList1.SetAction(this.NoteTabSheet, null);
        this.SortingActionList.SetAction(this.NoteTabSheet, null);
        // 
        // AdditionalTextCheckBox
        // 
        this.ActionList1.SetAction(this.AdditionalTextCheckBox, null);
        this.SortingActionList.SetAction(this.AdditionalTextCheckBox, null);
        // 
        // SpecReservePanel
        // 
        this.ActionList1.SetAction(this.SpecReservePanel, null);
        this.SortingActionList.SetAction(this.SpecReservePanel, null);
        // 
        // ToCompanyLabel
        // 
        this.ToCompanyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ToCompanyLabel.AutoTruncate = false;
        this.ToCompanyLabel.BackColor = System.Drawing.Color.Transparent;
        this.ToCompanyLabel.CheckBox = null;
        this.ToCompanyLabel.FocusControl = null;
        this.ToCompanyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ToCompanyLabel.Location = new System.Drawing.Point(113, 4);
        this.ToCompanyLabel.Margin = new System.Windows.Forms.Padding(0);
        this.ToCompanyLabel.Name = "ToCompanyLabel";
        this.ToCompanyLabel.Size = new System.Drawing.Size(67, 13);
        this.ToCompanyLabel.TabIndex = 3;
        this.ToCompanyLabel.Text = "To Company";
        this.ToCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // CopyTypeLabel
        // 
        this.CopyTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.CopyTypeLabel.AutoTruncate = false;
        this.CopyTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.CopyTypeLabel.CheckBox = null;
        this.CopyTypeLabel.FocusControl = null;
        this.CopyTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CopyTypeLabel.Location = new System.Drawing.Point(148, 27);
        this.CopyTypeLabel.Margin = new System.Windows.Forms.Padding(0);
        this.CopyTypeLabel.Name = "CopyTypeLabel";
        this.CopyTypeLabel.Size = new System.Drawing.Size(32, 13);
        this.CopyTypeLabel.TabIndex = 4;
        this.CopyTypeLabel.Text = "Copy";
        this.CopyTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // LocationsLabel
        // 
        this.LocationsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.LocationsLabel.AutoTruncate = false;
        this.LocationsLabel.BackColor = System.Drawing.Color.Transparent;
        this.LocationsLabel.CheckBox = this.LocationsCheckBox;
        this.LocationsLabel.FocusControl = null;
        this.LocationsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LocationsLabel.Location = new System.Drawing.Point(128, 49);
        this.LocationsLabel.Margin = new System.Windows.Forms.Padding(0);
        this.LocationsLabel.Name = "LocationsLabel";
        this.LocationsLabel.Size = new System.Drawing.Size(52, 13);
        this.LocationsLabel.TabIndex = 5;
        this.LocationsLabel.Text = "Locations";
        this.LocationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // LocationsCheckBox
        // 
        this.ActionList1.SetAction(this.LocationsCheckBox, null);
        this.SortingActionList.SetAction(this.LocationsCheckBox, null);
        this.LocationsCheckBox.Location = new System.Drawing.Point(184, 48);
        this.LocationsCheckBox.Name = "LocationsCheckBox";
        this.LocationsCheckBox.Size = new System.Drawing.Size(25, 17);
        this.LocationsCheckBox.TabIndex = 2;
        this.LocationsCheckBox.VLabel = this.LocationsLabel;
        this.LocationsCheckBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // ProjectsLabel
        // 
        this.ProjectsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ProjectsLabel.AutoTruncate = false;
        this.ProjectsLabel.BackColor = System.Drawing.Color.Transparent;
        this.ProjectsLabel.CheckBox = this.ProjectsCheckBox;
        this.ProjectsLabel.FocusControl = null;
        this.ProjectsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ProjectsLabel.Location = new System.Drawing.Point(134, 72);
        this.ProjectsLabel.Margin = new System.Windows.Forms.Padding(0);
        this.ProjectsLabel.Name = "ProjectsLabel";
        this.ProjectsLabel.Size = new System.Drawing.Size(46, 13);
        this.ProjectsLabel.TabIndex = 6;
        this.ProjectsLabel.Text = "Projects";
        this.ProjectsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ProjectsCheckBox
        // 
        this.ActionList1.SetAction(this.ProjectsCheckBox, null);
        this.SortingActionList.SetAction(this.ProjectsCheckBox, null);
        this.ProjectsCheckBox.Location = new System.Drawing.Point(184, 71);
        this.ProjectsCheckBox.Name = "ProjectsCheckBox";
        this.ProjectsCheckBox.Size = new System.Drawing.Size(25, 17);
        this.ProjectsCheckBox.TabIndex = 3;
        this.ProjectsCheckBox.VLabel = this.ProjectsLabel;
        this.ProjectsCheckBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // PersonsLabel
        // 
        this.PersonsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.PersonsLabel.AutoTruncate = false;
        this.PersonsLabel.BackColor = System.Drawing.Color.Transparent;
        this.PersonsLabel.CheckBox = this.PersonsCheckBox;
        this.PersonsLabel.FocusControl = null;
        this.PersonsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PersonsLabel.Location = new System.Drawing.Point(135, 95);
        this.PersonsLabel.Margin = new System.Windows.Forms.Padding(0);
        this.PersonsLabel.Name = "PersonsLabel";
        this.PersonsLabel.Size = new System.Drawing.Size(45, 13);
        this.PersonsLabel.TabIndex = 7;
        this.PersonsLabel.Text = "Persons";
        this.PersonsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // PersonsCheckBox
        // 
        this.ActionList1.SetAction(this.PersonsCheckBox, null);
        this.SortingActionList.SetAction(this.PersonsCheckBox, null);
        this.PersonsCheckBox.Location = new System.Drawing.Point(184, 94);
        this.PersonsCheckBox.Name = "PersonsCheckBox";
        this.PersonsCheckBox.Size = new System.Drawing.Size(25, 17);
        this.PersonsCheckBox.TabIndex = 4;
        this.PersonsCheckBox.VLabel = this.PersonsLabel;
        this.PersonsCheckBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // InsurancesLabel
        // 
        this.InsurancesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.InsurancesLabel.AutoTruncate = false;
        this.InsurancesLabel.BackColor = System.Drawing.Color.Transparent;
        this.InsurancesLabel.CheckBox = this.InsurancesCheckBox;
        this.InsurancesLabel.FocusControl = null;
        this.InsurancesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.InsurancesLabel.Location = new System.Drawing.Point(120, 118);
        this.InsurancesLabel.Margin = new System.Windows.Forms.Padding(0);
        this.InsurancesLabel.Name = "InsurancesLabel";
        this.InsurancesLabel.Size = new System.Drawing.Size(60, 13);
        this.InsurancesLabel.TabIndex = 8;
        this.InsurancesLabel.Text = "Insurances";
        this.InsurancesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // InsurancesCheckBox
        // 
        this.ActionList1.SetAction(this.InsurancesCheckBox, null);
        this.SortingActionList.SetAction(this.InsurancesCheckBox, null);
        this.InsurancesCheckBox.Location = new System.Drawing.Point(184, 117);
        this.InsurancesCheckBox.Name = "InsurancesCheckBox";
        this.InsurancesCheckBox.Size = new System.Drawing.Size(25, 17);
        this.InsurancesCheckBox.TabIndex = 5;
        this.InsurancesCheckBox.VLabel = this.InsurancesLabel;
        this.InsurancesCheckBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // FullDisposalsLabel
        // 
        this.FullDisposalsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.FullDisposalsLabel.AutoTruncate = false;
        this.FullDisposalsLabel.BackColor = System.Drawing.Color.Transparent;
        this.FullDisposalsLabel.CheckBox = this.FullDisposalsCheckBox;
        this.FullDisposalsLabel.FocusControl = null;
        this.FullDisposalsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FullDisposalsLabel.Location = new System.Drawing.Point(84, 282);
        this.FullDisposalsLabel.Margin = new System.Windows.Forms.Padding(0);
        this.FullDisposalsLabel.Name = "FullDisposalsLabel";
        this.FullDisposalsLabel.Size = new System.Drawing.Size(95, 13);
        this.FullDisposalsLabel.TabIndex = 9;
        this.FullDisposalsLabel.Text = "With Full Disposals";
        this.FullDisposalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // HistoricTransactionsCBox
        // 
        this.ActionList1.SetAction(this.HistoricTransactionsCBox, null);
        this.SortingActionList.SetAction(this.HistoricTransactionsCBox, null);
        this.HistoricTransactionsCBox.Location = new System.Drawing.Point(185, 57);
        this.HistoricTransactionsCBox.Name = "HistoricTransactionsCBox";
        this.HistoricTransactionsCBox.Size = new System.Drawing.Size(25, 17);
        this.HistoricTransactionsCBox.TabIndex = 16;
        this.HistoricTransactionsCBox.VLabel = this.HistTransLabel;
        this.HistoricTransactionsCBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // FullDisposalsCheckBox
        // 
        this.ActionList1.SetAction(this.FullDisposalsCheckBox, null);
        this.SortingActionList.SetAction(this.FullDisposalsCheckBox, null);
        this.FullDisposalsCheckBox.Location = new System.Drawing.Point(184, 280);
        this.FullDisposalsCheckBox.Name = "FullDisposalsCheckBox";
        this.FullDisposalsCheckBox.Size = new System.Drawing.Size(25, 17);
        this.FullDisposalsCheckBox.TabIndex = 8;
        this.FullDisposalsCheckBox.VLabel = this.FullDisposalsLabel;
        this.FullDisposalsCheckBox.Click += new System.EventHandler(this.FieldChange);
        // 
        // AssetDataLabel
        // 
        this.AssetDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AssetDataLabel.AutoTruncate = false;
        this.AssetDataLabel.BackColor = System.Drawing.Color.Transparent;
        this.AssetDataLabel.CheckBox = null;
        this.AssetDataLabel.FocusControl = null;
        this.AssetDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AssetDataLabel.Location = new System.Drawing.Point(120, 142);
        this.AssetDataLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AssetDataLabel.Name = "AssetDataLabel";
        this.AssetDataLabel.Size = new System.Drawing.Size(60, 13);
        this.AssetDataLabel.TabIndex = 10;
        this.AssetDataLabel.Text = "Asset Data";
        this.AssetDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // AssignAreasLabel
        // 
        this.AssignAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AssignAreasLabel.AutoTruncate = false;
        this.AssignAreasLabel.BackColor = System.Drawing.Color.Transparent;
        this.AssignAreasLabel.CheckBox = null;
        this.AssignAreasLabel.FocusControl = null;
        this.AssignAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AssignAreasLabel.Location = new System.Drawing.Point(24, 171);
        this.AssignAreasLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AssignAreasLabel.Name = "AssignAreasLabel";
        this.AssignAreasLabel.Size = new System.Drawing.Size(156, 13);
        this.AssignAreasLabel.TabIndex = 11;
        this.AssignAreasLabel.Text = "Assignment Depreciation Areas";
        this.AssignAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ToCompanyComboBox
        // 
        this.ToCompanyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.ToCompanyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.ToCompanyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.ToCompanyComboBox.Delimiter = '|';
        this.ToCompanyComboBox.DropDownColumns = 1;
        this.ToCompanyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ToCompanyComboBox.ItemHeight = 13;
        this.ToCompanyComboBox.ItemIndex = -1;
        this.ToCompanyComboBox.LicenseCode = null;
        this.ToCompanyComboBox.Location = new System.Drawing.Point(184, 0);
        this.ToCompanyComboBox.Name = "ToCompanyComboBox";
        this.ToCompanyComboBox.OldIndex = 0;
        this.ToCompanyComboBox.Required = true;
        this.ToCompanyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.ToCompanyComboBox.Size = new System.Drawing.Size(145, 21);
        this.ToCompanyComboBox.TabIndex = 0;
        this.ToCompanyComboBox.VItems = null;
        this.ToCompanyComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToCompanyComboBoxChange);
        // 
        // CopyTypeComboBox
        // 
        this.CopyTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.CopyTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.CopyTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.CopyTypeComboBox.Delimiter = '|';
        this.CopyTypeComboBox.DropDownColumns = 1;
        this.CopyTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CopyTypeComboBox.ItemHeight = 13;
        this.CopyTypeComboBox.ItemIndex = -1;
        this.CopyTypeComboBox.LicenseCode = null;
        this.CopyTypeComboBox.Location = new System.Drawing.Point(184, 23);
        this.CopyTypeComboBox.Name = "CopyTypeComboBox";
        this.CopyTypeComboBox.OldIndex = 0;
        this.CopyTypeComboBox.Required = false;
        this.CopyTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.CopyTypeComboBox.Size = new System.Drawing.Size(145, 21);
        this.CopyTypeComboBox.TabIndex = 1;
        this.CopyTypeComboBox.VItems = null;
        this.CopyTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CopyTypeComboBoxChange);
        // 
        // AssetDataComboBox
        // 
        this.AssetDataComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.AssetDataComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.AssetDataComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.AssetDataComboBox.Delimiter = '|';
        this.AssetDataComboBox.DropDownColumns = 1;
        this.AssetDataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.AssetDataComboBox.ItemHeight = 13;
        this.AssetDataComboBox.ItemIndex = -1;
        this.AssetDataComboBox.LicenseCode = null;
        this.AssetDataComboBox.Location = new System.Drawing.Point(184, 138);
        this.AssetDataComboBox.Name = "AssetDataComboBox";
        this.AssetDataComboBox.OldIndex = 0;
        this.AssetDataComboBox.Required = false;
        this.AssetDataComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AssetDataComboBox.Size = new System.Drawing.Size(145, 21);
        this.AssetDataComboBox.TabIndex = 6;
        this.AssetDataComboBox.VItems = null;
        this.AssetDataComboBox.SelectionChangeCommitted += new System.EventHandler(this.AssetDataComboBoxChange);
        // 
        // AssignAreasGrid
        // 
        this.AssignAreasGrid.AdditionalExcelInfo = null;
        this.AssignAreasGrid.AdvanceOnEnter = true;
        this.AssignAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
        this.AssignAreasGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("AssignAreasGrid.ColumnHidden");
        this.AssignAreasGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("AssignAreasGrid.ColumnHide");
        this.AssignAreasGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.AssignAreasGrid_column_0,
                this.AssignAreasGrid_column_1});
        this.AssignAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.AssignAreasGrid.EditorMode = false;
        this.AssignAreasGrid.FixedCols = 0;
        this.AssignAreasGrid.GridImages = null;
        this.AssignAreasGrid.Location = new System.Drawing.Point(184, 166);
        this.AssignAreasGrid.Name = "AssignAreasGrid";
        this.AssignAreasGrid.RowsCount = 1;
        this.AssignAreasGrid.RowTemplate.Height = 21;
        this.AssignAreasGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.AssignAreasGrid.ShowMaxMinDate = false;
        this.AssignAreasGrid.ShowZero = false;
        this.AssignAreasGrid.Size = new System.Drawing.Size(280, 109);
        this.AssignAreasGrid.TabIndex = 7;
        this.AssignAreasGrid.VFixedColumns = 0;
        this.AssignAreasGrid.VRowSelection = false;
        this.AssignAreasGrid.OnCanEditCell += new OnCanEditCellEvent(this.AssignAreasGridVOnCanEditCell);
        this.AssignAreasGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AssignAreasGridGetEditorType);
        this.AssignAreasGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
        // 
        // AssignAreasGrid_column_0
        // 
        this.AssignAreasGrid_column_0.HeaderText = "From Company";
        this.AssignAreasGrid_column_0.Name = "AssignAreasGrid_column_0";
        this.AssignAreasGrid_column_0.Width = 118;
        // 
        // AssignAreasGrid_column_1
        // 
        this.AssignAreasGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.AssignAreasGrid_column_1.HeaderText = "To Company";
        this.AssignAreasGrid_column_1.MinimumWidth = 50;
        this.AssignAreasGrid_column_1.Name = "AssignAreasGrid_column_1";
        // 
        // DepreciationStatusComboBox
        // 
        this.DepreciationStatusComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.DepreciationStatusComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.DepreciationStatusComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.DepreciationStatusComboBox.Delimiter = '|';
        this.DepreciationStatusComboBox.DropDownColumns = 1;
        this.DepreciationStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DepreciationStatusComboBox.ItemHeight = 13;
        this.DepreciationStatusComboBox.ItemIndex = -1;
        this.DepreciationStatusComboBox.LicenseCode = null;
        this.DepreciationStatusComboBox.Location = new System.Drawing.Point(184, 3);
        this.DepreciationStatusComboBox.Name = "DepreciationStatusComboBox";
        this.DepreciationStatusComboBox.OldIndex = 0;
        this.DepreciationStatusComboBox.Required = false;
        this.DepreciationStatusComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DepreciationStatusComboBox.Size = new System.Drawing.Size(145, 21);
        this.DepreciationStatusComboBox.TabIndex = 12;
        this.DepreciationStatusComboBox.VItems = null;
        this.DepreciationStatusComboBox.SelectionChangeCommitted += new System.EventHandler(this.PresetComboChanged);
        // 
        // DepreciationStatusLabel
        // 
        this.DepreciationStatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.DepreciationStatusLabel.AutoTruncate = false;
        this.DepreciationStatusLabel.BackColor = System.Drawing.Color.Transparent;
        this.DepreciationStatusLabel.CheckBox = null;
        this.DepreciationStatusLabel.FocusControl = null;
        this.DepreciationStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DepreciationStatusLabel.Location = new System.Drawing.Point(115, 6);
        this.DepreciationStatusLabel.Margin = new System.Windows.Forms.Padding(0);
        this.DepreciationStatusLabel.Name = "DepreciationStatusLabel";
        this.DepreciationStatusLabel.Size = new System.Drawing.Size(64, 13);
        this.DepreciationStatusLabel.TabIndex = 13;
        this.DepreciationStatusLabel.Text = "Preset Area";
        this.DepreciationStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FinancialYearComboBox
        // 
        this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
        this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.FinancialYearComboBox.Delimiter = '|';
        this.FinancialYearComboBox.DropDownColumns = 1;
        this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FinancialYearComboBox.ItemHeight = 13;
        this.FinancialYearComboBox.ItemIndex = -1;
        this.FinancialYearComboBox.LicenseCode = null;
        this.FinancialYearComboBox.Location = new System.Drawing.Point(184, 30);
        this.FinancialYearComboBox.Name = "FinancialYearComboBox";
        this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
        this.FinancialYearComboBox.OldIndex = 0;
        this.FinancialYearComboBox.Required = false;
        this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
        this.FinancialYearComboBox.TabIndex = 14;
        this.FinancialYearComboBox.VItems = null;
        this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
        // 
        // FinancialYearLabel
        // 
        this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.FinancialYearLabel.AutoTruncate = false;
        this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
        this.FinancialYearLabel.CheckBox = null;
        this.FinancialYearLabel.FocusControl = null;
        this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FinancialYearLabel.Location = new System.Drawing.Point(107, 33);
        this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
        this.FinancialYearLabel.Name = "FinancialYearLabel";
        this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
        this.FinancialYearLabel.TabIndex = 15;
        this.FinancialYearLabel.Text = "Financial Year";
        this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // HistTransLabel
        // 
        this.HistTransLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.HistTransLabel.AutoTruncate = false;
        this.HistTransLabel.BackColor = System.Drawing.Color.Transparent;
        this.HistTransLabel.CheckBox = this.HistoricTransactionsCBox;
        this.HistTransLabel.FocusControl = null;
        this.HistTransLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.HistTransLabel.Location = new System.Drawing.Point(50, 57);
        this.HistTransLabel.Margin = new System.Windows.Forms.Padding(0);
        this.HistTransLabel.Name = "HistTransLabel";
        this.HistTransLabel.Size = new System.Drawing.Size(130, 13);
        this.HistTransLabel.TabIndex = 17;
        this.HistTransLabel.Text = "With historic Transactions";
        this.HistTransLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // TransactionsPanel
        // 
        this.ActionList1.SetAction(this.TransactionsPanel, null);
        this.SortingActionList.SetAction(this.TransactionsPanel, null);
        this.TransactionsPanel.Caption = null;
        this.TransactionsPanel.Controls.Add(this.DepreciationStatusComboBox);
        this.TransactionsPanel.Controls.Add(this.HistTransLabel);
        this.TransactionsPanel.Controls.Add(this.DepreciationStatusLabel);
        this.TransactionsPanel.Controls.Add(this.HistoricTransactionsCBox);
        this.TransactionsPanel.Controls.Add(this.FinancialYearComboBox);
        this.TransactionsPanel.Controls.Add(this.FinancialYearLabel);
        this.TransactionsPanel.Location = new System.Drawing.Point(0, 303);
        this.TransactionsPanel.Name = "TransactionsPanel";
        this.TransactionsPanel.ShouldTranslate = true;
        this.TransactionsPanel.Size = new System.Drawing.Size(880, 87);
        this.TransactionsPanel.TabIndex = 18;
        this.TransactionsPanel.Text = null;
        // 
        // TVFixedAssetCopyDataDetailFrame
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "TVFixedAssetCopyDataDetailFrame";
        this.Size = new System.Drawing.Size(888, 800);
        this.Load += new System.EventHandler(this.TVFixedAssetCopyDataDetailFrame_Load);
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
        ((System.ComponentModel.ISupportInitialize)(this.AssignAreasGrid)).EndInit();
        this.TransactionsPanel.ResumeLayout(false);
        this.TransactionsPanel.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

        private void AssignAreasGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            if (mCopyState != null)
                mCopyState.AssignAreasGridVOnCanEditCell(AssignAreasGrid.CellToDataRowIndex(ARow), AssignAreasGrid.CellToDataColumnIndex(ACol), ref CanEdit);
        }

        private void AssignAreasGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if (mCopyState != null)
                AEditor = mCopyState.AssignAreasGridGetEditorType(AssignAreasGrid.CellToDataColumnIndex(ACol), AssignAreasGrid.CellToDataRowIndex(ARow));
        }

        private void AssetDataComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mCopyState != null)
                mCopyState.AssetDataComboBoxChange();
        }

        private void FieldChange(object Sender, System.EventArgs e)
        {
            if (mState != null)
                mState.FieldChange();
        }

        private void CopyTypeComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mCopyState != null)
                mCopyState.CopyTypeComboBoxChange();
        }

        private void ToCompanyComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mCopyState != null)
                mCopyState.ToCompanyComboBoxChange();
        }

        private void TVFixedAssetCopyDataDetailFrame_Load(object sender, System.EventArgs e)
        {

        }

        private void PresetComboChanged(object sender, System.EventArgs e)
        {
            if (mCopyState != null)
                mCopyState.PresetComboBoxChange();
        }
    }
}
