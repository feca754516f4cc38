/*
 * A Windows Forms panel that extends the fixed asset report detail frame with a fiscal year and
 * receiving company picker, a retirement date range, a takeover date and a two-column grid that
 * pairs depreciation areas. The designer code builds and wires the controls. Each control event is
 * forwarded to the change-specific state object passed to SetState, or to the base state for the
 * save flag. Until SetState has run, the handlers do nothing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;
using VFrameworkComponents;
using VAssetaccountingSetup;

namespace VFixedAssetReport
{
  /// <summary>
  /// Panel for moving fixed assets to another company: fiscal year, retirement date range,
  /// receiving company, takeover date, and a mapping of depreciation areas.
  /// </summary>
  public class TVFixedAssetChangeDetailFrame : TVFixedAssetReportDetailFrame
  {
    public VarCom10.TVLabel RetirementCompanyLabel;
    public VarCom10.TVLabel GJChangeLabel;
    public VarCom10.TVLabel AssignAreasLabel;
    public VarCom10.TVComboBox ToCompanyComboBox;
    public VarCom10.TVComboBox YearComboBox;
    public VarCom10.VGrid AssignAreasGrid;
    public VarCom10.VDataGridEditColumn AssignAreasGrid_column_0;
    public VarCom10.TVLabel tvLabel3;
    public VarCom10.TVLabel tvLabel2;
    public VarCom10.TVLabel RetirementDateLabel;
    public VarCom10.TVDateField ToRetirementDateField;
    public VarCom10.TVDateField InterchangeDateField;
    public VarCom10.TVDateField FromRetirementDateField;
    public VarCom10.VDataGridEditColumn AssignAreasGrid_column_1;
    private IContainer components;
    private FixedAssetChangeDetailState mCopyState;

    public TVFixedAssetChangeDetailFrame() : base()
    {
      
      //This call is required by the Windows Form Designer.
      InitializeComponent();
    } //TVFixedAssetChangeDetailFrame

    /// <summary>
    /// Call this before the user can edit. The same object is handed to the base frame and kept as
    /// the typed reference, so both handler paths reach one state.
    /// </summary>
    public void SetState(FixedAssetChangeDetailState state)
    {
      base.SetState(state);
      // The typed reference is kept next to the base state so the handlers here can reach the
      // change-specific calls; until SetState runs it is null and every handler does nothing.
      mCopyState = state;

    } //SetState

    /// <summary>
    /// components is created in InitializeComponent, so the null check only matters if construction
    /// failed before that assignment.
    /// </summary>
    private void DisposeComponents()
    {
      if (components != null)
      {
        components.Dispose();
      }
    } //DisposeComponents

    /// <summary>
    /// The inherited panels suspend layout while the new controls are added to MainPanel and resume
    /// it at the end. Each SetChildIndex call with 0 moves a control to the front, so the last one
    /// moved ends up frontmost. Text changes in the three date fields enable saving, and leaving a
    /// field runs its check. Grid edits reach FieldChange through the dirty-state event, and only
    /// the company picker is marked required.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewColumn[] dataGridViewColumns;
      ComponentResourceManager resources = null;
      dataGridViewColumns = null;
      this.components = new System.ComponentModel.Container();
      resources = new ComponentResourceManager(typeof(TVFixedAssetChangeDetailFrame));
      this.RetirementCompanyLabel = new VarCom10.TVLabel();
      this.GJChangeLabel = new VarCom10.TVLabel();
      this.AssignAreasLabel = new VarCom10.TVLabel();
      this.ToCompanyComboBox = new VarCom10.TVComboBox();
      this.YearComboBox = new VarCom10.TVComboBox();
      this.AssignAreasGrid = new VarCom10.VGrid();
      this.AssignAreasGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.AssignAreasGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.FromRetirementDateField = new VarCom10.TVDateField();
      this.ToRetirementDateField = new VarCom10.TVDateField();
      this.InterchangeDateField = new VarCom10.TVDateField();
      this.RetirementDateLabel = new VarCom10.TVLabel();
      this.tvLabel2 = new VarCom10.TVLabel();
      this.tvLabel3 = new VarCom10.TVLabel();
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
      this.SuspendLayout();
      // 
      // VPanel1
      // 
      this.SortingActionList.SetAction(this.VPanel1, null);
      this.ActionList1.SetAction(this.VPanel1, null);
      // 
      // PageControl1
      // 
      this.PageControl1.Size = new System.Drawing.Size(888, 580);
      // 
      // DetailTabSheet
      // 
      this.SortingActionList.SetAction(this.DetailTabSheet, null);
      this.ActionList1.SetAction(this.DetailTabSheet, null);
      this.DetailTabSheet.Size = new System.Drawing.Size(880, 554);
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
      this.MainPanel.Controls.Add(this.tvLabel3);
      this.MainPanel.Controls.Add(this.tvLabel2);
      this.MainPanel.Controls.Add(this.RetirementDateLabel);
      this.MainPanel.Controls.Add(this.InterchangeDateField);
      this.MainPanel.Controls.Add(this.ToRetirementDateField);
      this.MainPanel.Controls.Add(this.FromRetirementDateField);
      this.MainPanel.Controls.Add(this.RetirementCompanyLabel);
      this.MainPanel.Controls.Add(this.GJChangeLabel);
      this.MainPanel.Controls.Add(this.AssignAreasLabel);
      this.MainPanel.Controls.Add(this.ToCompanyComboBox);
      this.MainPanel.Controls.Add(this.YearComboBox);
      this.MainPanel.Controls.Add(this.AssignAreasGrid);
      this.MainPanel.Size = new System.Drawing.Size(880, 304);
      this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.AssignAreasGrid, 0);
      this.MainPanel.Controls.SetChildIndex(this.YearComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.ToCompanyComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.AssignAreasLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.GJChangeLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.RetirementCompanyLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.FromRetirementDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.ToRetirementDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.InterchangeDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.RetirementDateLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.tvLabel2, 0);
      this.MainPanel.Controls.SetChildIndex(this.tvLabel3, 0);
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
      // AdditionalTextCheckBox
      // 
      this.ActionList1.SetAction(this.AdditionalTextCheckBox, null);
      this.SortingActionList.SetAction(this.AdditionalTextCheckBox, null);
      // 
      // SpecReservePanel
      // 
      this.SortingActionList.SetAction(this.SpecReservePanel, null);
      this.ActionList1.SetAction(this.SpecReservePanel, null);
      // 
      // RetirementCompanyLabel
      // 
      this.RetirementCompanyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.RetirementCompanyLabel.AutoTruncate = false;
      this.RetirementCompanyLabel.BackColor = System.Drawing.Color.Transparent;
      this.RetirementCompanyLabel.CheckBox = null;
      this.RetirementCompanyLabel.FocusControl = null;
      this.RetirementCompanyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RetirementCompanyLabel.Location = new System.Drawing.Point(113, 72);
      this.RetirementCompanyLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.RetirementCompanyLabel.Name = "RetirementCompanyLabel";
      this.RetirementCompanyLabel.Size = new System.Drawing.Size(67, 13);
      this.RetirementCompanyLabel.TabIndex = 3;
      this.RetirementCompanyLabel.Text = "To Company";
      this.RetirementCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // GJChangeLabel
      // 
      this.GJChangeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.GJChangeLabel.AutoTruncate = false;
      this.GJChangeLabel.BackColor = System.Drawing.Color.Transparent;
      this.GJChangeLabel.CheckBox = null;
      this.GJChangeLabel.FocusControl = null;
      this.GJChangeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GJChangeLabel.Location = new System.Drawing.Point(105, 18);
      this.GJChangeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.GJChangeLabel.Name = "GJChangeLabel";
      this.GJChangeLabel.Size = new System.Drawing.Size(74, 13);
      this.GJChangeLabel.TabIndex = 10;
      this.GJChangeLabel.Text = "Geschäftsjahr";
      this.GJChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AssignAreasLabel
      // 
      this.AssignAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AssignAreasLabel.AutoTruncate = false;
      this.AssignAreasLabel.BackColor = System.Drawing.Color.Transparent;
      this.AssignAreasLabel.CheckBox = null;
      this.AssignAreasLabel.FocusControl = null;
      this.AssignAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AssignAreasLabel.Location = new System.Drawing.Point(23, 127);
      this.AssignAreasLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
      this.ToCompanyComboBox.Location = new System.Drawing.Point(184, 68);
      this.ToCompanyComboBox.Name = "ToCompanyComboBox";
      this.ToCompanyComboBox.Required = true;
      this.ToCompanyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToCompanyComboBox.Size = new System.Drawing.Size(145, 21);
      this.ToCompanyComboBox.TabIndex = 0;
      this.ToCompanyComboBox.VItems = null;
      this.ToCompanyComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToCompanyComboBoxChange);
      // 
      // YearComboBox
      // 
      this.YearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.YearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.YearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.YearComboBox.Delimiter = '|';
      this.YearComboBox.DropDownColumns = 1;
      this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.YearComboBox.ItemHeight = 13;
      this.YearComboBox.ItemIndex = -1;
      this.YearComboBox.LicenseCode = null;
      this.YearComboBox.Location = new System.Drawing.Point(184, 15);
      this.YearComboBox.Name = "YearComboBox";
      this.YearComboBox.Required = false;
      this.YearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.YearComboBox.Size = new System.Drawing.Size(145, 21);
      this.YearComboBox.TabIndex = 6;
      this.YearComboBox.VItems = null;
      this.YearComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearComboBox_SelectionChangeCommitted);
      // 
      // AssignAreasGrid
      // 
      this.AssignAreasGrid.AdditionalExcelInfo = null;
      this.AssignAreasGrid.AdvanceOnEnter = true;
      this.AssignAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.AssignAreasGrid.ColumnHidden = ((global::System.Collections.Specialized.StringCollection)((resources.GetObject("AssignAreasGrid.ColumnHidden"))));
      this.AssignAreasGrid.ColumnHide = ((global::System.Collections.Specialized.StringCollection)((resources.GetObject("AssignAreasGrid.ColumnHide"))));
      dataGridViewColumns = new DataGridViewColumn[] {
            this.AssignAreasGrid_column_0,
            this.AssignAreasGrid_column_1};
      this.AssignAreasGrid.Columns.AddRange(dataGridViewColumns);
      this.AssignAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.AssignAreasGrid.EditorMode = false;
      this.AssignAreasGrid.FixedCols = 0;
      this.AssignAreasGrid.GridImages = null;
      this.AssignAreasGrid.Location = new System.Drawing.Point(183, 122);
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
      // FromRetirementDateField
      // 
      this.FromRetirementDateField.Location = new System.Drawing.Point(183, 41);
      this.FromRetirementDateField.Name = "FromRetirementDateField";
      this.FromRetirementDateField.Required = false;
      this.FromRetirementDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromRetirementDateField.Size = new System.Drawing.Size(146, 21);
      this.FromRetirementDateField.TabIndex = 12;
      this.FromRetirementDateField.TextChanged += new System.EventHandler(this.Data_Change);
      this.FromRetirementDateField.Leave += new System.EventHandler(this.FromRetirementDateField_Leave);
      // 
      // ToRetirementDateField
      // 
      this.ToRetirementDateField.Location = new System.Drawing.Point(410, 41);
      this.ToRetirementDateField.Name = "ToRetirementDateField";
      this.ToRetirementDateField.Required = false;
      this.ToRetirementDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToRetirementDateField.Size = new System.Drawing.Size(146, 21);
      this.ToRetirementDateField.TabIndex = 13;
      this.ToRetirementDateField.TextChanged += new System.EventHandler(this.Data_Change);
      this.ToRetirementDateField.Leave += new System.EventHandler(this.ToRetirementDateField_Leave);
      // 
      // InterchangeDateField
      // 
      this.InterchangeDateField.Location = new System.Drawing.Point(184, 95);
      this.InterchangeDateField.Name = "InterchangeDateField";
      this.InterchangeDateField.Required = false;
      this.InterchangeDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.InterchangeDateField.Size = new System.Drawing.Size(146, 21);
      this.InterchangeDateField.TabIndex = 14;
      this.InterchangeDateField.TextChanged += new System.EventHandler(this.Data_Change);
      this.InterchangeDateField.Leave += new System.EventHandler(this.InterchangeDateField_Leave);
      // 
      // RetirementDateLabel
      // 
      this.RetirementDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.RetirementDateLabel.AutoTruncate = false;
      this.RetirementDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.RetirementDateLabel.CheckBox = null;
      this.RetirementDateLabel.FocusControl = null;
      this.RetirementDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RetirementDateLabel.Location = new System.Drawing.Point(105, 44);
      this.RetirementDateLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.RetirementDateLabel.Name = "RetirementDateLabel";
      this.RetirementDateLabel.Size = new System.Drawing.Size(73, 13);
      this.RetirementDateLabel.TabIndex = 15;
      this.RetirementDateLabel.Text = "Abgangsdatum";
      this.RetirementDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tvLabel2
      // 
      this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tvLabel2.AutoTruncate = false;
      this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
      this.tvLabel2.CheckBox = null;
      this.tvLabel2.FocusControl = null;
      this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvLabel2.Location = new System.Drawing.Point(86, 98);
      this.tvLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.tvLabel2.Name = "tvLabel2";
      this.tvLabel2.Size = new System.Drawing.Size(92, 13);
      this.tvLabel2.TabIndex = 16;
      this.tvLabel2.Text = "Übernahmedatum";
      this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tvLabel3
      // 
      this.tvLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tvLabel3.AutoTruncate = false;
      this.tvLabel3.BackColor = System.Drawing.Color.Transparent;
      this.tvLabel3.CheckBox = null;
      this.tvLabel3.FocusControl = null;
      this.tvLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvLabel3.Location = new System.Drawing.Point(387, 44);
      this.tvLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.tvLabel3.Name = "tvLabel3";
      this.tvLabel3.Size = new System.Drawing.Size(20, 13);
      this.tvLabel3.TabIndex = 17;
      this.tvLabel3.Text = "Bis";
      this.tvLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TVFixedAssetChangeDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "TVFixedAssetChangeDetailFrame";
      this.Size = new System.Drawing.Size(888,661);
      this.Controls.SetChildIndex(this.SortingActionList,0);
      this.Controls.SetChildIndex(this.ActionList1,0);
      this.Controls.SetChildIndex(this.DetailTranslator,0);
      this.Controls.SetChildIndex(this.VPanel1,0);
      this.Controls.SetChildIndex(this.PageControl1,0);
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
      this.ResumeLayout(false);
      this.Load += new System.EventHandler(this.TVFixedAssetChangeDetailFrame_Load);
    } //InitializeComponent

    private void AssignAreasGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      // Grid cell coordinates are turned into data row and column indexes first, so a sorted or
      // scrolled grid still maps to the right data.
      if (mCopyState != null)
        mCopyState.AssignAreasGridVOnCanEditCell(AssignAreasGrid.CellToDataRowIndex(ARow), AssignAreasGrid.CellToDataColumnIndex(ACol), ref CanEdit);
    } //AssignAreasGridVOnCanEditCell

    /// <summary>
    /// The state method takes the column before the row here, the reverse of the order used in the
    /// can-edit call above.
    /// </summary>
    private void AssignAreasGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
    {
      if (mCopyState != null)
        AEditor = mCopyState.AssignAreasGridGetEditorType(AssignAreasGrid.CellToDataColumnIndex(ACol), AssignAreasGrid.CellToDataRowIndex(ARow));
    } //AssignAreasGridGetEditorType

    /// <summary>
    /// Any text change in one of the three date fields counts as an edit, even before its Leave
    /// check has run.
    /// </summary>
    private void Data_Change(object Sender, System.EventArgs e)
    {
      if (mState != null)
        mState.EnableSave();
    } //Data_Change

    /// <summary>
    /// CurrentCellDirtyStateChanged fires as soon as a grid cell is edited, before the value is
    /// committed, so the base state learns of an edit mid-typing.
    /// </summary>
    private void FieldChange(object Sender, System.EventArgs e)
    {
      if (mState != null)
        mState.FieldChange();
    } //FieldChange

    /// <summary>
    /// SelectionChangeCommitted fires only when the user picks an item, so setting the selection
    /// from code does not reach the state.
    /// </summary>
    private void ToCompanyComboBoxChange(object Sender, System.EventArgs e)
    {
      if (mCopyState != null)
        mCopyState.ToCompanyComboBoxChange();
    } //ToCompanyComboBoxChange

    private void TVFixedAssetChangeDetailFrame_Load(object sender, EventArgs e)
    {
      
    } //TVFixedAssetChangeDetailFrame_Load

    private void YearComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Both states must be set, because the save flag lives on the base state and the date
      // display on the change state.
      if ((mState != null) && (mCopyState != null))
        {
          mState.EnableSave();
          mCopyState.ShowDates();
        }
    } //YearComboBox_SelectionChangeCommitted

    private void FromRetirementDateField_Leave(object sender, EventArgs e)
    {
      if (mCopyState != null)
        {
          // A date outside the fiscal year sends focus back to the field, but the value is still
          // passed on to the selection panel below, so a rejected date still reaches it.
          if (!(mCopyState.CheckFinancialYear(this.FromRetirementDateField.GetDate())) && this.FromRetirementDateField.CanFocus)
            this.FromRetirementDateField.SetFocus();
          this.VSelectFixedAssetShortsListPanel_1.FromRetirementDate = this.FromRetirementDateField.GetDate();
        }
    } //FromRetirementDateField_Leave

    /// <summary>
    /// This works like the from-field handler: a value outside the fiscal year pulls focus back,
    /// yet it is still written to UntilRetirementDate.
    /// </summary>
    private void ToRetirementDateField_Leave(object sender, EventArgs e)
    {
      if (mCopyState != null)
        {
          if (!(mCopyState.CheckFinancialYear(this.ToRetirementDateField.GetDate())) && this.ToRetirementDateField.CanFocus)
            this.ToRetirementDateField.SetFocus();
          this.VSelectFixedAssetShortsListPanel_1.UntilRetirementDate = this.ToRetirementDateField.GetDate();
        }
    } //ToRetirementDateField_Leave

    /// <summary>
    /// Unlike the retirement dates, the takeover date is checked only by the change state and is
    /// not copied to the selection panel.
    /// </summary>
    private void InterchangeDateField_Leave(object sender, EventArgs e)
    {
      if (mCopyState != null)
        mCopyState.PlausiInterchangeDateField();
    } //InterchangeDateField_Leave

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Components are disposed only on an explicit dispose, and the finally block makes sure the
      // base frame is disposed even if that step throws.
      if (disposing)
      {
        try
        {
          DisposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    } //Dispose

  } //TVFixedAssetChangeDetailFrame
} //VFixedAssetReport
