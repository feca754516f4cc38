#region using

using VarCom10;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VFixedAssetReport
{

public class TVFixedAssetPreviewDetailFrame : TVFixedAssetReportDetailFrame
{

public TVLabel GroupTotalLabel3;
public TVLabel DescriptionLabel4;
public TVLabel VersionLabel;
public TVLabel ToPreviewDateLabel;
public TVLabel NumberOfYearsLabel;
public TVLabel SortLabel;
public TVLabel FromPreviewDateLabel;
public TVLabel WithCostCentresLabel;
public TVCheckBox GroupTotalDPCheckBox;
public TVComboBox DescriptionDPComboBox;
public TVComboBox VersionDPComboBox;
public TVDateField ToPreviewDPDateField;
public TVNumberField NumberOfYearsDPNumberField;
public TVComboBox SortDPComboBox;
public TVDateField FromPreviewDPDateField;
public TVCheckBox WithCostCentresCheckBox;
private Container components = null;
private FixedAssetPreviewDetailState mPreviewState;

public TVFixedAssetPreviewDetailFrame() : base()
{
	bool InitializeComponentCalled = false;
	try
	{
		InitializeComponent();
		InitializeComponentCalled = true;
	} finally {
		if (! InitializeComponentCalled)
		{
			base.Dispose(true);
		}
	}
}

public void SetState(FixedAssetPreviewDetailState state)
{
	base.SetState(state);
	mPreviewState = state;
}

private void InitializeComponent()
{
	this.GroupTotalLabel3 = new VarCom10.TVLabel();
	this.DescriptionLabel4 = new VarCom10.TVLabel();
	this.VersionLabel = new VarCom10.TVLabel();
	this.ToPreviewDateLabel = new VarCom10.TVLabel();
	this.NumberOfYearsLabel = new VarCom10.TVLabel();
	this.SortLabel = new VarCom10.TVLabel();
	this.FromPreviewDateLabel = new VarCom10.TVLabel();
	this.WithCostCentresLabel = new VarCom10.TVLabel();
	this.GroupTotalDPCheckBox = new VarCom10.TVCheckBox();
	this.DescriptionDPComboBox = new VarCom10.TVComboBox();
	this.VersionDPComboBox = new VarCom10.TVComboBox();
	this.ToPreviewDPDateField = new VarCom10.TVDateField();
	this.NumberOfYearsDPNumberField = new VarCom10.TVNumberField();
	this.SortDPComboBox = new VarCom10.TVComboBox();
	this.FromPreviewDPDateField = new VarCom10.TVDateField();
	this.WithCostCentresCheckBox = new VarCom10.TVCheckBox();
	base.VPanel1.SuspendLayout();
	base.PageControl1.SuspendLayout();
	base.DetailTabSheet.SuspendLayout();
	base.DefaultPanel.SuspendLayout();
	base.MainPanel.SuspendLayout();
	base.DepreciationAreasPanel.SuspendLayout();
	base.DepreciationAreaPanel.SuspendLayout();
	base.CurrencyPanel.SuspendLayout();
	base.GeneralSelectionTabSheet.SuspendLayout();
	base.VPanel2.SuspendLayout();
	base.InsurancePanel.SuspendLayout();
	base.FixedAssetTabSheet.SuspendLayout();
	base.DepreciationSelectionTabSheet.SuspendLayout();
	base.VPanel3.SuspendLayout();
	base.ProcessingDatePanel.SuspendLayout();
	base.VPanel5.SuspendLayout();
	base.AnalysisTabSheet.SuspendLayout();
	base.SortingTabSheet.SuspendLayout();
	base.NoteTabSheet.SuspendLayout();
	((System.ComponentModel.ISupportInitialize) (this.DetailTranslator)).BeginInit();
	((System.ComponentModel.ISupportInitialize) (this.ActionList1)).BeginInit();
	((System.ComponentModel.ISupportInitialize) (this.SortingActionList)).BeginInit();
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
	{
		System.Windows.Forms.Control[] c = new Control[] {this.GroupTotalLabel3, this.DescriptionLabel4, this.VersionLabel, this.ToPreviewDateLabel, this.NumberOfYearsLabel, this.SortLabel, this.FromPreviewDateLabel, this.WithCostCentresLabel, this.GroupTotalDPCheckBox, this.DescriptionDPComboBox, this.VersionDPComboBox, this.ToPreviewDPDateField, this.NumberOfYearsDPNumberField, this.SortDPComboBox, this.FromPreviewDPDateField, this.WithCostCentresCheckBox};
		this.MainPanel.Controls.AddRange(c);
	}
	this.MainPanel.Size = new System.Drawing.Size(880, 189);
	this.MainPanel.Controls.SetChildIndex(this.WithCostCentresCheckBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.FromPreviewDPDateField, 0);
	this.MainPanel.Controls.SetChildIndex(this.SortDPComboBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.NumberOfYearsDPNumberField, 0);
	this.MainPanel.Controls.SetChildIndex(this.ToPreviewDPDateField, 0);
	this.MainPanel.Controls.SetChildIndex(this.VersionDPComboBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.DescriptionDPComboBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.GroupTotalDPCheckBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.WithCostCentresLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.FromPreviewDateLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.SortLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
	this.MainPanel.Controls.SetChildIndex(this.NumberOfYearsLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.ToPreviewDateLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
	this.MainPanel.Controls.SetChildIndex(this.VersionLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel4, 0);
	this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel3, 0);
	this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
	this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
	// 
	// HistoryLabel
	// 
	this.HistoryLabel.Location = new System.Drawing.Point(114, 200);
	// 
	// HistoryDateLabel
	// 
	this.HistoryDateLabel.Location = new System.Drawing.Point(351, 200);
	// 
	// HistoryCheckBox
	// 
	this.ActionList1.SetAction(this.HistoryCheckBox, null);
	this.SortingActionList.SetAction(this.HistoryCheckBox, null);
	this.HistoryCheckBox.Location = new System.Drawing.Point(184, 200);
	// 
	// HistoryDateField
	// 
	this.HistoryDateField.Location = new System.Drawing.Point(396, 198);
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
	// GroupTotalLabel3
	// 
	this.GroupTotalLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.GroupTotalLabel3.AutoTruncate = false;
	this.GroupTotalLabel3.CheckBox = this.GroupTotalDPCheckBox;
	this.GroupTotalLabel3.FocusControl = null;
	this.GroupTotalLabel3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.GroupTotalLabel3.Location = new System.Drawing.Point(87, 118);
	this.GroupTotalLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.GroupTotalLabel3.Name = "GroupTotalLabel3";
	this.GroupTotalLabel3.Size = new System.Drawing.Size(96, 13);
	this.GroupTotalLabel3.TabIndex = 3;
	this.GroupTotalLabel3.Text = "Only Group Totals";
	this.GroupTotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// DescriptionLabel4
	// 
	this.DescriptionLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.DescriptionLabel4.AutoTruncate = false;
	this.DescriptionLabel4.CheckBox = null;
	this.DescriptionLabel4.FocusControl = null;
	this.DescriptionLabel4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.DescriptionLabel4.Location = new System.Drawing.Point(90, 142);
	this.DescriptionLabel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.DescriptionLabel4.Name = "DescriptionLabel4";
	this.DescriptionLabel4.Size = new System.Drawing.Size(93, 13);
	this.DescriptionLabel4.TabIndex = 4;
	this.DescriptionLabel4.Text = "Asset Description";
	this.DescriptionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// VersionLabel
	// 
	this.VersionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.VersionLabel.AutoTruncate = false;
	this.VersionLabel.CheckBox = null;
	this.VersionLabel.FocusControl = null;
	this.VersionLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.VersionLabel.Location = new System.Drawing.Point(138, 4);
	this.VersionLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.VersionLabel.Name = "VersionLabel";
	this.VersionLabel.Size = new System.Drawing.Size(45, 13);
	this.VersionLabel.TabIndex = 5;
	this.VersionLabel.Text = "Version";
	this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// ToPreviewDateLabel
	// 
	this.ToPreviewDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.ToPreviewDateLabel.AutoTruncate = false;
	this.ToPreviewDateLabel.CheckBox = null;
	this.ToPreviewDateLabel.FocusControl = null;
	this.ToPreviewDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.ToPreviewDateLabel.Location = new System.Drawing.Point(135, 74);
	this.ToPreviewDateLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.ToPreviewDateLabel.Name = "ToPreviewDateLabel";
	this.ToPreviewDateLabel.Size = new System.Drawing.Size(48, 13);
	this.ToPreviewDateLabel.TabIndex = 6;
	this.ToPreviewDateLabel.Text = "To Date";
	this.ToPreviewDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// NumberOfYearsLabel
	// 
	this.NumberOfYearsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.NumberOfYearsLabel.AutoTruncate = false;
	this.NumberOfYearsLabel.CheckBox = null;
	this.NumberOfYearsLabel.FocusControl = null;
	this.NumberOfYearsLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.NumberOfYearsLabel.Location = new System.Drawing.Point(93, 27);
	this.NumberOfYearsLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.NumberOfYearsLabel.Name = "NumberOfYearsLabel";
	this.NumberOfYearsLabel.Size = new System.Drawing.Size(90, 13);
	this.NumberOfYearsLabel.TabIndex = 7;
	this.NumberOfYearsLabel.Text = "Number of Years";
	this.NumberOfYearsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// SortLabel
	// 
	this.SortLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.SortLabel.AutoTruncate = false;
	this.SortLabel.CheckBox = null;
	this.SortLabel.FocusControl = null;
	this.SortLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.SortLabel.Location = new System.Drawing.Point(56, 96);
	this.SortLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.SortLabel.Name = "SortLabel";
	this.SortLabel.Size = new System.Drawing.Size(127, 13);
	this.SortLabel.TabIndex = 8;
	this.SortLabel.Text = "Sort Depreciation Values";
	this.SortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// FromPreviewDateLabel
	// 
	this.FromPreviewDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.FromPreviewDateLabel.AutoTruncate = false;
	this.FromPreviewDateLabel.CheckBox = null;
	this.FromPreviewDateLabel.FocusControl = null;
	this.FromPreviewDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.FromPreviewDateLabel.Location = new System.Drawing.Point(123, 50);
	this.FromPreviewDateLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.FromPreviewDateLabel.Name = "FromPreviewDateLabel";
	this.FromPreviewDateLabel.Size = new System.Drawing.Size(60, 13);
	this.FromPreviewDateLabel.TabIndex = 9;
	this.FromPreviewDateLabel.Text = "From Date";
	this.FromPreviewDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// WithCostCentresLabel
	// 
	this.WithCostCentresLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.WithCostCentresLabel.AutoTruncate = false;
	this.WithCostCentresLabel.CheckBox = WithCostCentresCheckBox;
	this.WithCostCentresLabel.FocusControl = null;
	this.WithCostCentresLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.WithCostCentresLabel.Location = new System.Drawing.Point(85, 164);
	this.WithCostCentresLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.WithCostCentresLabel.Name = "WithCostCentresLabel";
	this.WithCostCentresLabel.Size = new System.Drawing.Size(98, 13);
	this.WithCostCentresLabel.TabIndex = 10;
	this.WithCostCentresLabel.Text = "With Cost Centres";
	this.WithCostCentresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// GroupTotalDPCheckBox
	// 
	this.ActionList1.SetAction(this.GroupTotalDPCheckBox, null);
	this.SortingActionList.SetAction(this.GroupTotalDPCheckBox, null);
	this.GroupTotalDPCheckBox.Location = new System.Drawing.Point(184, 117);
	this.GroupTotalDPCheckBox.Name = "GroupTotalDPCheckBox";
	this.GroupTotalDPCheckBox.Size = new System.Drawing.Size(25, 17);
	this.GroupTotalDPCheckBox.TabIndex = 5;
	this.GroupTotalDPCheckBox.VLabel = GroupTotalLabel3;
	this.GroupTotalDPCheckBox.Click += new System.EventHandler(this.GroupTotalDPCheckBoxClick);
	// 
	// DescriptionDPComboBox
	// 
	this.DescriptionDPComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
	this.DescriptionDPComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.DescriptionDPComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.DescriptionDPComboBox.Delimiter = '|';
	this.DescriptionDPComboBox.DropDownColumns = 1;
	this.DescriptionDPComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.DescriptionDPComboBox.ItemHeight = 13;
	this.DescriptionDPComboBox.ItemIndex = -1;
	this.DescriptionDPComboBox.LicenseCode = null;
	this.DescriptionDPComboBox.Location = new System.Drawing.Point(184, 138);
	this.DescriptionDPComboBox.Name = "DescriptionDPComboBox";
	this.DescriptionDPComboBox.Required = false;
	this.DescriptionDPComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.DescriptionDPComboBox.Size = new System.Drawing.Size(145, 21);
	this.DescriptionDPComboBox.TabIndex = 6;
	this.DescriptionDPComboBox.VItems = null;
	this.DescriptionDPComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
	// 
	// VersionDPComboBox
	// 
	this.VersionDPComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
	this.VersionDPComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.VersionDPComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.VersionDPComboBox.Delimiter = '|';
	this.VersionDPComboBox.DropDownColumns = 1;
	this.VersionDPComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.VersionDPComboBox.ItemHeight = 13;
	this.VersionDPComboBox.ItemIndex = -1;
	this.VersionDPComboBox.LicenseCode = null;
	this.VersionDPComboBox.Location = new System.Drawing.Point(184, 0);
	this.VersionDPComboBox.Name = "VersionDPComboBox";
	this.VersionDPComboBox.Required = false;
	this.VersionDPComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.VersionDPComboBox.Size = new System.Drawing.Size(145, 21);
	this.VersionDPComboBox.TabIndex = 0;
	this.VersionDPComboBox.VItems = null;
	this.VersionDPComboBox.SelectionChangeCommitted += new System.EventHandler(this.VersionDPComboBoxChange);
	// 
	// ToPreviewDPDateField
	// 
	this.ToPreviewDPDateField.Location = new System.Drawing.Point(184, 69);
	this.ToPreviewDPDateField.Name = "ToPreviewDPDateField";
	this.ToPreviewDPDateField.Required = false;
	this.ToPreviewDPDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.ToPreviewDPDateField.Size = new System.Drawing.Size(145, 21);
	this.ToPreviewDPDateField.TabIndex = 3;
	this.ToPreviewDPDateField.TextChanged += new System.EventHandler(this.ToPreviewDPDateFieldChange);
	this.ToPreviewDPDateField.Leave += new System.EventHandler(this.ToPreviewDPDateFieldVOnExit);
	// 
	// NumberOfYearsDPNumberField
	// 
	this.NumberOfYearsDPNumberField.DecimalPlaces = 0;
	this.NumberOfYearsDPNumberField.EmptyValueAllowed = false;
	this.NumberOfYearsDPNumberField.IntegerOnly = true;
	this.NumberOfYearsDPNumberField.Location = new System.Drawing.Point(184, 23);
	this.NumberOfYearsDPNumberField.MinDigits = 0;
	this.NumberOfYearsDPNumberField.Name = "NumberOfYearsDPNumberField";
	this.NumberOfYearsDPNumberField.Required = false;
	this.NumberOfYearsDPNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.NumberOfYearsDPNumberField.ShowThousandSeparator = true;
	this.NumberOfYearsDPNumberField.ShowZero = false;
	this.NumberOfYearsDPNumberField.Size = new System.Drawing.Size(145, 21);
	this.NumberOfYearsDPNumberField.TabIndex = 1;
	this.NumberOfYearsDPNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.NumberOfYearsDPNumberField.TextChanged += new System.EventHandler(this.NumberOfYearsDPNumberFieldChange);
	// 
	// SortDPComboBox
	// 
	this.SortDPComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
	this.SortDPComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.SortDPComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.SortDPComboBox.Delimiter = '|';
	this.SortDPComboBox.DropDownColumns = 1;
	this.SortDPComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.SortDPComboBox.ItemHeight = 13;
	this.SortDPComboBox.ItemIndex = -1;
	this.SortDPComboBox.LicenseCode = null;
	this.SortDPComboBox.Location = new System.Drawing.Point(184, 92);
	this.SortDPComboBox.Name = "SortDPComboBox";
	this.SortDPComboBox.Required = false;
	this.SortDPComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.SortDPComboBox.Size = new System.Drawing.Size(145, 21);
	this.SortDPComboBox.TabIndex = 4;
	this.SortDPComboBox.VItems = null;
	this.SortDPComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
	// 
	// FromPreviewDPDateField
	// 
	this.FromPreviewDPDateField.Location = new System.Drawing.Point(184, 46);
	this.FromPreviewDPDateField.Name = "FromPreviewDPDateField";
	this.FromPreviewDPDateField.Required = false;
	this.FromPreviewDPDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.FromPreviewDPDateField.Size = new System.Drawing.Size(145, 21);
	this.FromPreviewDPDateField.TabIndex = 2;
	this.FromPreviewDPDateField.TextChanged += new System.EventHandler(this.FromPreviewDPDateFieldChange);
	this.FromPreviewDPDateField.Leave += new System.EventHandler(this.FromPreviewDPDateFieldVOnExit);
	// 
	// WithCostCentresCheckBox
	// 
	this.ActionList1.SetAction(this.WithCostCentresCheckBox, null);
	this.SortingActionList.SetAction(this.WithCostCentresCheckBox, null);
	this.WithCostCentresCheckBox.Location = new System.Drawing.Point(184, 163);
	this.WithCostCentresCheckBox.Name = "WithCostCentresCheckBox";
	this.WithCostCentresCheckBox.Size = new System.Drawing.Size(25, 17);
	this.WithCostCentresCheckBox.TabIndex = 7;
	this.WithCostCentresCheckBox.VLabel = WithCostCentresLabel;
	this.WithCostCentresCheckBox.Click += new System.EventHandler(this.FieldChange);
	// 
	// TVFixedAssetPreviewDetailFrame
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.Name = "TVFixedAssetPreviewDetailFrame";
	this.Controls.SetChildIndex(this.SortingActionList, 0);
	this.Controls.SetChildIndex(this.ActionList1, 0);
	this.Controls.SetChildIndex(this.DetailTranslator, 0);
	this.Controls.SetChildIndex(this.VPanel1, 0);
	this.Controls.SetChildIndex(this.PageControl1, 0);
	base.VPanel1.ResumeLayout(false);
	base.VPanel1.PerformLayout();
	base.PageControl1.ResumeLayout(false);
	base.DetailTabSheet.ResumeLayout(false);
	base.DefaultPanel.ResumeLayout(false);
	base.DefaultPanel.PerformLayout();
	base.MainPanel.ResumeLayout(false);
	base.MainPanel.PerformLayout();
	base.DepreciationAreasPanel.ResumeLayout(false);
	base.DepreciationAreasPanel.PerformLayout();
	base.DepreciationAreaPanel.ResumeLayout(false);
	base.DepreciationAreaPanel.PerformLayout();
	base.CurrencyPanel.ResumeLayout(false);
	base.CurrencyPanel.PerformLayout();
	base.GeneralSelectionTabSheet.ResumeLayout(false);
	base.VPanel2.ResumeLayout(false);
	base.VPanel2.PerformLayout();
	base.InsurancePanel.ResumeLayout(false);
	base.InsurancePanel.PerformLayout();
	base.FixedAssetTabSheet.ResumeLayout(false);
	base.DepreciationSelectionTabSheet.ResumeLayout(false);
	base.VPanel3.ResumeLayout(false);
	base.VPanel3.PerformLayout();
	base.ProcessingDatePanel.ResumeLayout(false);
	base.ProcessingDatePanel.PerformLayout();
	base.VPanel5.ResumeLayout(false);
	base.VPanel5.PerformLayout();
	base.AnalysisTabSheet.ResumeLayout(false);
	base.SortingTabSheet.ResumeLayout(false);
	base.NoteTabSheet.ResumeLayout(false);
	base.NoteTabSheet.PerformLayout();
	((System.ComponentModel.ISupportInitialize) (this.DetailTranslator)).EndInit();
	((System.ComponentModel.ISupportInitialize) (this.ActionList1)).EndInit();
	((System.ComponentModel.ISupportInitialize) (this.SortingActionList)).EndInit();
	this.ResumeLayout(false);

}

private void FromPreviewDPDateFieldVOnExit(object sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.FromPreviewDPDateFieldExit();
	}
}

private void FromPreviewDPDateFieldChange(object Sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.PreviewDPDateFieldChange();
	}
}

private void NumberOfYearsDPNumberFieldChange(object Sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.NumberOfYearsDPNumberFieldChange();
	}
}

private void ToPreviewDPDateFieldVOnExit(object sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.ToPreviewDPDateFieldExit();
	}
}

private void ToPreviewDPDateFieldChange(object Sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.PreviewDPDateFieldChange();
	}
}

private void VersionDPComboBoxChange(object Sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.VersionDPComboBoxChange();
	}
}

private void FieldChange(object Sender, System.EventArgs e)
{
	if (mState != null)
	{
		mState.FieldChange();
	}
}

private void GroupTotalDPCheckBoxClick(object Sender, System.EventArgs e)
{
	if (mPreviewState != null)
	{
		mPreviewState.GroupTotalDPCheckBoxClick();
	}
}

#region Dispose

[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
protected override void Dispose(bool disposing)
{
	if (disposing) {
		try {
			if (components != null) {
				if (components != null) {
					components.Dispose();
				}
			}
		} finally {
			base.Dispose(true);
		}
	} else {
		base.Dispose(false);
	}
}

#endregion

}
}
