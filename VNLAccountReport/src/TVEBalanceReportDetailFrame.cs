/*
 * Builds a balance report detail frame on top of the inherited report detail frame.
 * InitializeComponent creates the currency, period, comparison, report factory and sample
 * selectors, places them on inherited containers and on RightPanel, and wires their events. Each
 * handler forwards to the EBalanceReportDetailState passed in through SetState, so date, period
 * and save behaviour lives in that state object while this class routes events to it. Plain field
 * edits go through FieldChange, which marks the report modified and then refreshes the exec
 * action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
#region Using directives

using VNomledgerDialogs;
using VNomledgerHelpers;

#endregion

namespace VNLAccountReport {
// $Module TVEBalanceReportDetailFrame
// 
// Report in formular
// 
public class TVEBalanceReportDetailFrame : TVNLAccountReportDetailFrame {
	public TVLabel CurrencyLabel;
	public TVLabel PeriodLeftLabel;
	public TVLabel FromLeftLabel;
	public TVLabel UntilLeftLabel;
	public TVLabel WithZeroAccountsLabel;
	public TVComboBox CurrencyComboBox;
	public TVComboBox PeriodLeftComboBox;
	public TVDateField CurrentFromDateDateField;
	public TVDateField CurrentToDateDateField;
	public TVComboBox WithZeroAccountsComboBox;
	/// <summary>
	/// Holds the comparison-period controls, so their locations are relative to this panel, which
	/// sits at (0, 228) inside VPanel3.
	/// </summary>
	public TVPanel RightPanel;
	public TVLabel RightLabel;
	public TVLabel FinancialYearRightLabel;
	public TVLabel PeriodRightLabel;
	public TVLabel FromRightLabel;
	public TVLabel UntilRightLabel;
	public TVComboBox FinancialYearRightComboBox;
	public TVComboBox PeriodRightComboBox;
	public TVDateField PreviousFromDateDateField;
	public TVDateField PreviousToDateDateField;
	public TVLabel TypeLabel;
	public TVLabel BalanceTypeLabel;
	public TVComboBox BalanceTypeComboBox;
	public TVLabel PeriodRFLeftLabel;
	/// <summary>
	/// Disabled at design time and has no event wired here, so it changes only if other code sets
	/// it.
	/// </summary>
	public TVComboBox PeriodRFLeftComboBox;
	public TVLabel BalanceListLabel;
	public TVComboBox BalanceListComboBox;
	public TVLabel ClientLabel;
	public TVComboBox ClientComboBox;
	public TVLabel ProjectLabel;
	public TVComboBox ProjectComboBox;
	public TVLabel PeriodRFRightLabel;
	public TVComboBox PeriodRFRightComboBox;
	public TVLabel ReportFactoryLabel;
	public TVLabel UntilRFLeftLabel;
	public TVLabel FromRFLeftLabel;
	/// <summary>
	/// The report factory date fields are disabled and have no handlers, unlike the current and
	/// previous date fields.
	/// </summary>
	public TVDateField CurrentFromDateRFDateField;
	public TVDateField CurrentToDateRFDateField;
	public TVLabel RightRFLabel;
	public TVLabel FromRFRightLabel;
	public TVLabel UntilRFRightLabel;
	public TVDateField PreviousFromDateRFDateField;
	public TVDateField PreviousToDateRFDateField;
	public TVLabel ActualRFLabel;
	public TVLabel ProfitlossSampleLabel;
	public TVLabel BalanceSampleLabel;
	public TVComboBox ProfitlossSampleComboBox;
	public TVComboBox BalanceSampleComboBox;
	public TVComboBox TypeComboBox;
	/// <summary>
	/// Stays null until SetState is called, and every handler checks it before forwarding.
	/// </summary>
	protected EBalanceReportDetailState mState;
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// If InitializeComponent throws, the base frame is disposed here, because the caller never
	/// receives the object and cannot release the controls already created.
	/// </summary>
	public TVEBalanceReportDetailFrame() {
		// Set only after InitializeComponent returns, so the finally block can tell a failed build
		// from a successful one.
		bool initialized = false;
		try {
			InitializeComponent();
			initialized=true;
		} finally {
			if (!initialized) base.Dispose(true);
		}
	}
	/// <summary>
	/// The state receives all field events; until this is called, those events are dropped, except
	/// FieldChange.
	/// </summary>
	public void SetState(
	EBalanceReportDetailState state) {
		mState=state;
	}
	/// <summary>
	/// Called only from Dispose(true), and does nothing while no component container exists.
	/// </summary>
	private void DisposeComponents() {
		if (components!=null) {
			IDisposable disposable;
			if ((disposable=components)!=null) {
				disposable.Dispose();
			}
		}
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Layout is suspended on the inherited containers, and BeginInit is called on DetailTranslator
	/// and ActionList1, before any change is made. Each is resumed or ended at the bottom, so
	/// additions made between them must keep that pairing. Each SetChildIndex(x, 0) moves x to the
	/// front, so the last call wins. For example, ActualRFLabel ends at index 0 of VPanel3.
	/// </summary>
	private void InitializeComponent() {
		this.CurrencyLabel = new VarCom10.TVLabel();
		this.PeriodLeftLabel = new VarCom10.TVLabel();
		this.FromLeftLabel = new VarCom10.TVLabel();
		this.UntilLeftLabel = new VarCom10.TVLabel();
		this.WithZeroAccountsLabel = new VarCom10.TVLabel();
		this.CurrencyComboBox = new VarCom10.TVComboBox();
		this.PeriodLeftComboBox = new VarCom10.TVComboBox();
		this.CurrentFromDateDateField = new VarCom10.TVDateField();
		this.CurrentToDateDateField = new VarCom10.TVDateField();
		this.WithZeroAccountsComboBox = new VarCom10.TVComboBox();
		this.RightPanel = new VarCom10.TVPanel();
		this.RightRFLabel = new VarCom10.TVLabel();
		this.FromRFRightLabel = new VarCom10.TVLabel();
		this.UntilRFRightLabel = new VarCom10.TVLabel();
		this.PreviousFromDateRFDateField = new VarCom10.TVDateField();
		this.PreviousToDateRFDateField = new VarCom10.TVDateField();
		this.PeriodRFRightLabel = new VarCom10.TVLabel();
		this.PeriodRFRightComboBox = new VarCom10.TVComboBox();
		this.RightLabel = new VarCom10.TVLabel();
		this.FinancialYearRightLabel = new VarCom10.TVLabel();
		this.PeriodRightLabel = new VarCom10.TVLabel();
		this.FromRightLabel = new VarCom10.TVLabel();
		this.UntilRightLabel = new VarCom10.TVLabel();
		this.FinancialYearRightComboBox = new VarCom10.TVComboBox();
		this.PeriodRightComboBox = new VarCom10.TVComboBox();
		this.PreviousFromDateDateField = new VarCom10.TVDateField();
		this.PreviousToDateDateField = new VarCom10.TVDateField();
		this.TypeLabel = new VarCom10.TVLabel();
		this.TypeComboBox = new VarCom10.TVComboBox();
		this.BalanceTypeLabel = new VarCom10.TVLabel();
		this.BalanceTypeComboBox = new VarCom10.TVComboBox();
		this.ProjectLabel = new VarCom10.TVLabel();
		this.ProjectComboBox = new VarCom10.TVComboBox();
		this.ClientLabel = new VarCom10.TVLabel();
		this.ClientComboBox = new VarCom10.TVComboBox();
		this.BalanceListLabel = new VarCom10.TVLabel();
		this.BalanceListComboBox = new VarCom10.TVComboBox();
		this.PeriodRFLeftLabel = new VarCom10.TVLabel();
		this.PeriodRFLeftComboBox = new VarCom10.TVComboBox();
		this.UntilRFLeftLabel = new VarCom10.TVLabel();
		this.FromRFLeftLabel = new VarCom10.TVLabel();
		this.CurrentFromDateRFDateField = new VarCom10.TVDateField();
		this.CurrentToDateRFDateField = new VarCom10.TVDateField();
		this.ReportFactoryLabel = new VarCom10.TVLabel();
		this.ActualRFLabel = new VarCom10.TVLabel();
		this.ProfitlossSampleLabel = new VarCom10.TVLabel();
		this.BalanceSampleLabel = new VarCom10.TVLabel();
		this.ProfitlossSampleComboBox = new VarCom10.TVComboBox();
		this.BalanceSampleComboBox = new VarCom10.TVComboBox();
		this.PageControl.SuspendLayout();
		this.GeneralTabSheet.SuspendLayout();
		this.VPanel3.SuspendLayout();
		this.AccountSelectionTabSheet.SuspendLayout();
		this.Notes.SuspendLayout();
		this.Panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
		this.CompaniesTabSheet.SuspendLayout();
		this.DefaultsTabSheet.SuspendLayout();
		this.RightPanel.SuspendLayout();
		this.SuspendLayout();
		this.PageControl.Size = new System.Drawing.Size(885, 537);
		// 
		// GeneralTabSheet
		// 
		this.ActionList1.SetAction(this.GeneralTabSheet, null);
		this.GeneralTabSheet.Size = new System.Drawing.Size(877, 511);
		// 
		// VPanel3
		// 
		this.ActionList1.SetAction(this.VPanel3, null);
		this.VPanel3.Controls.Add(this.ActualRFLabel);
		this.VPanel3.Controls.Add(this.ReportFactoryLabel);
		this.VPanel3.Controls.Add(this.UntilRFLeftLabel);
		this.VPanel3.Controls.Add(this.FromRFLeftLabel);
		this.VPanel3.Controls.Add(this.CurrentFromDateRFDateField);
		this.VPanel3.Controls.Add(this.CurrentToDateRFDateField);
		this.VPanel3.Controls.Add(this.PeriodRFLeftLabel);
		this.VPanel3.Controls.Add(this.PeriodRFLeftComboBox);
		this.VPanel3.Controls.Add(this.BalanceListLabel);
		this.VPanel3.Controls.Add(this.BalanceListComboBox);
		this.VPanel3.Controls.Add(this.ClientLabel);
		this.VPanel3.Controls.Add(this.ClientComboBox);
		this.VPanel3.Controls.Add(this.ProjectLabel);
		this.VPanel3.Controls.Add(this.ProjectComboBox);
		this.VPanel3.Controls.Add(this.BalanceTypeLabel);
		this.VPanel3.Controls.Add(this.BalanceTypeComboBox);
		this.VPanel3.Controls.Add(this.RightPanel);
		this.VPanel3.Controls.Add(this.CurrencyLabel);
		this.VPanel3.Controls.Add(this.UntilLeftLabel);
		this.VPanel3.Controls.Add(this.FromLeftLabel);
		this.VPanel3.Controls.Add(this.WithZeroAccountsLabel);
		this.VPanel3.Controls.Add(this.PeriodLeftLabel);
		this.VPanel3.Controls.Add(this.CurrencyComboBox);
		this.VPanel3.Controls.Add(this.PeriodLeftComboBox);
		this.VPanel3.Controls.Add(this.CurrentFromDateDateField);
		this.VPanel3.Controls.Add(this.CurrentToDateDateField);
		this.VPanel3.Controls.Add(this.WithZeroAccountsComboBox);
		this.VPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.VPanel3.Size = new System.Drawing.Size(877, 511);
		this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.WithZeroAccountsComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrentToDateDateField, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrentFromDateDateField, 0);
		this.VPanel3.Controls.SetChildIndex(this.PeriodLeftComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrencyComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.NameModeComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.FinancialYearLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.PeriodLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.NameModeLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.WithZeroAccountsLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.PrintProtocolCheckBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.FromLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.FinancialYearComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.PrintProtocolLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.DatesHeadingVLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.UntilLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.DetailHeadingVLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrencyLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.ReportLanguageComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.ReportLanguageLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.RightPanel, 0);
		this.VPanel3.Controls.SetChildIndex(this.BalanceTypeComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.BalanceTypeLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.ProjectComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.ProjectLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.ClientComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.ClientLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.BalanceListComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.BalanceListLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.PeriodRFLeftComboBox, 0);
		this.VPanel3.Controls.SetChildIndex(this.PeriodRFLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrentToDateRFDateField, 0);
		this.VPanel3.Controls.SetChildIndex(this.CurrentFromDateRFDateField, 0);
		this.VPanel3.Controls.SetChildIndex(this.FromRFLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.UntilRFLeftLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.ReportFactoryLabel, 0);
		this.VPanel3.Controls.SetChildIndex(this.ActualRFLabel, 0);
		// 
		// DetailHeadingVLabel
		// 
		this.DetailHeadingVLabel.Location = new System.Drawing.Point(32, 557);
		this.DetailHeadingVLabel.Visible = false;
		// 
		// DatesHeadingVLabel
		// 
		this.DatesHeadingVLabel.Location = new System.Drawing.Point(150, 111);
		// 
		// ReportLanguageLabel
		// 
		this.ReportLanguageLabel.Location = new System.Drawing.Point(101, 33);
		// 
		// FinancialYearLabel
		// 
		this.FinancialYearLabel.Location = new System.Drawing.Point(118, 135);
		// 
		// NameModeLabel
		// 
		this.NameModeLabel.Location = new System.Drawing.Point(129, 368);
		// 
		// PrintProtocolLabel
		// 
		this.PrintProtocolLabel.Location = new System.Drawing.Point(119, 438);
		// 
		// ReportLanguageComboBox
		// 
		this.ReportLanguageComboBox.Location = new System.Drawing.Point(195, 29);
		// 
		// FinancialYearComboBox
		// 
		this.FinancialYearComboBox.Location = new System.Drawing.Point(195, 132);
		this.FinancialYearComboBox.TabIndex = 3;
		this.FinancialYearComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FinancialYearComboBoxChange);
		// 
		// NameModeComboBox
		// 
		this.NameModeComboBox.Location = new System.Drawing.Point(195, 364);
		this.NameModeComboBox.TabIndex = 14;
		// 
		// PrintProtocolCheckBox
		// 
		this.ActionList1.SetAction(this.PrintProtocolCheckBox, null);
		this.PrintProtocolCheckBox.Location = new System.Drawing.Point(195, 436);
		this.PrintProtocolCheckBox.TabIndex = 17;
		this.PrintProtocolCheckBox.Click += new System.EventHandler(this.PrintProtocolCheckBoxClick);
		// 
		// AccountSelectionTabSheet
		// 
		this.ActionList1.SetAction(this.AccountSelectionTabSheet, null);
		// 
		// Notes
		// 
		this.ActionList1.SetAction(this.Notes, null);
		// 
		// Panel1
		// 
		this.ActionList1.SetAction(this.Panel1, null);
		this.Panel1.Controls.Add(this.TypeLabel);
		this.Panel1.Controls.Add(this.TypeComboBox);
		this.Panel1.Controls.SetChildIndex(this.TypeComboBox, 0);
		this.Panel1.Controls.SetChildIndex(this.TypeLabel, 0);
		this.Panel1.Controls.SetChildIndex(this.CreatedByEdit, 0);
		this.Panel1.Controls.SetChildIndex(this.NameEdit, 0);
		this.Panel1.Controls.SetChildIndex(this.CreatedByLabel, 0);
		this.Panel1.Controls.SetChildIndex(this.NameLabel, 0);
		// 
		// VNominalLedgerSelectionPanel1
		// 
		this.VNominalLedgerSelectionPanel1.OnChange += new System.EventHandler(this.FieldChange);
		// 
		// DefaultsTabSheet
		// 
		this.DefaultsTabSheet.Controls.Add(this.ProfitlossSampleLabel);
		this.DefaultsTabSheet.Controls.Add(this.BalanceSampleLabel);
		this.DefaultsTabSheet.Controls.Add(this.ProfitlossSampleComboBox);
		this.DefaultsTabSheet.Controls.Add(this.BalanceSampleComboBox);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.LandscapeRadioButton, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.PortraitRadioButton, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.VExtendedAnalysisCodeSelectionPanel_2, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.CheckAccountsCheckBox, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.AccountsLinkComboBox, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.LandscapeLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.PortraitLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.PaperFormatLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.CheckAccountsLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.AccountsLinkLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.BalanceSampleComboBox, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.ProfitlossSampleComboBox, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.BalanceSampleLabel, 0);
		this.DefaultsTabSheet.Controls.SetChildIndex(this.ProfitlossSampleLabel, 0);
		// 
		// BlockedAccountsLabel
		// 
		this.BlockedAccountsLabel.Location = new System.Drawing.Point(101, 414);
		// 
		// BlockedAccountsComboBox
		// 
		this.BlockedAccountsComboBox.Location = new System.Drawing.Point(195, 410);
		this.BlockedAccountsComboBox.TabIndex = 16;
		// 
		// CurrencyLabel
		// 
		this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.CurrencyLabel.AutoTruncate = true;
		this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
		this.CurrencyLabel.CheckBox = null;
		this.CurrencyLabel.FocusControl = null;
		this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.CurrencyLabel.Location = new System.Drawing.Point(140, 55);
		this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
		this.CurrencyLabel.Name = "CurrencyLabel";
		this.CurrencyLabel.Size = new System.Drawing.Size(51, 13);
		this.CurrencyLabel.TabIndex = 7;
		this.CurrencyLabel.Text = "Currency";
		this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// PeriodLeftLabel
		// 
		this.PeriodLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PeriodLeftLabel.AutoTruncate = true;
		this.PeriodLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.PeriodLeftLabel.CheckBox = null;
		this.PeriodLeftLabel.FocusControl = null;
		this.PeriodLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PeriodLeftLabel.Location = new System.Drawing.Point(154, 158);
		this.PeriodLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.PeriodLeftLabel.Name = "PeriodLeftLabel";
		this.PeriodLeftLabel.Size = new System.Drawing.Size(37, 13);
		this.PeriodLeftLabel.TabIndex = 8;
		this.PeriodLeftLabel.Text = "Period";
		this.PeriodLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FromLeftLabel
		// 
		this.FromLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.FromLeftLabel.AutoTruncate = true;
		this.FromLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.FromLeftLabel.CheckBox = null;
		this.FromLeftLabel.FocusControl = null;
		this.FromLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FromLeftLabel.Location = new System.Drawing.Point(160, 181);
		this.FromLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.FromLeftLabel.Name = "FromLeftLabel";
		this.FromLeftLabel.Size = new System.Drawing.Size(31, 13);
		this.FromLeftLabel.TabIndex = 9;
		this.FromLeftLabel.Text = "From";
		this.FromLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// UntilLeftLabel
		// 
		this.UntilLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.UntilLeftLabel.AutoTruncate = true;
		this.UntilLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.UntilLeftLabel.CheckBox = null;
		this.UntilLeftLabel.FocusControl = null;
		this.UntilLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.UntilLeftLabel.Location = new System.Drawing.Point(163, 204);
		this.UntilLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.UntilLeftLabel.Name = "UntilLeftLabel";
		this.UntilLeftLabel.Size = new System.Drawing.Size(28, 13);
		this.UntilLeftLabel.TabIndex = 10;
		this.UntilLeftLabel.Text = "Until";
		this.UntilLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// WithZeroAccountsLabel
		// 
		this.WithZeroAccountsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.WithZeroAccountsLabel.AutoTruncate = true;
		this.WithZeroAccountsLabel.BackColor = System.Drawing.Color.Transparent;
		this.WithZeroAccountsLabel.CheckBox = null;
		this.WithZeroAccountsLabel.FocusControl = null;
		this.WithZeroAccountsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.WithZeroAccountsLabel.Location = new System.Drawing.Point(43, 391);
		this.WithZeroAccountsLabel.Margin = new System.Windows.Forms.Padding(0);
		this.WithZeroAccountsLabel.Name = "WithZeroAccountsLabel";
		this.WithZeroAccountsLabel.Size = new System.Drawing.Size(148, 13);
		this.WithZeroAccountsLabel.TabIndex = 11;
		this.WithZeroAccountsLabel.Text = "With Zero-balanced Accounts";
		this.WithZeroAccountsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// CurrencyComboBox
		// 
		this.CurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.CurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.CurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.CurrencyComboBox.Delimiter = '|';
		this.CurrencyComboBox.DropDownColumns = 1;
		this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.CurrencyComboBox.ItemHeight = 13;
		this.CurrencyComboBox.ItemIndex = -1;
		this.CurrencyComboBox.LicenseCode = null;
		this.CurrencyComboBox.Location = new System.Drawing.Point(195, 52);
		this.CurrencyComboBox.Name = "CurrencyComboBox";
		this.CurrencyComboBox.Required = false;
		this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CurrencyComboBox.Size = new System.Drawing.Size(120, 21);
		this.CurrencyComboBox.TabIndex = 1;
		this.CurrencyComboBox.VItems = null;
		this.CurrencyComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.CurrencyComboBoxChange);
		// 
		// PeriodLeftComboBox
		// 
		this.PeriodLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.PeriodLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.PeriodLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.PeriodLeftComboBox.Delimiter = '|';
		this.PeriodLeftComboBox.DropDownColumns = 1;
		this.PeriodLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.PeriodLeftComboBox.ItemHeight = 13;
		this.PeriodLeftComboBox.ItemIndex = -1;
		this.PeriodLeftComboBox.LicenseCode = null;
		this.PeriodLeftComboBox.Location = new System.Drawing.Point(195, 155);
		this.PeriodLeftComboBox.Name = "PeriodLeftComboBox";
		this.PeriodLeftComboBox.Required = false;
		this.PeriodLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PeriodLeftComboBox.Size = new System.Drawing.Size(120, 21);
		this.PeriodLeftComboBox.TabIndex = 4;
		this.PeriodLeftComboBox.VItems = null;
		this.PeriodLeftComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.PeriodLeftComboBoxChange);
		// 
		// CurrentFromDateDateField
		// 
		this.CurrentFromDateDateField.Enabled = false;
		this.CurrentFromDateDateField.Location = new System.Drawing.Point(195, 178);
		this.CurrentFromDateDateField.Name = "CurrentFromDateDateField";
		this.CurrentFromDateDateField.Required = false;
		this.CurrentFromDateDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CurrentFromDateDateField.Size = new System.Drawing.Size(120, 21);
		this.CurrentFromDateDateField.TabIndex = 5;
		this.CurrentFromDateDateField.TextChanged += new System.EventHandler(this.FieldChange);
		this.CurrentFromDateDateField.Leave += new System.EventHandler(this.CurrentFromDateDateFieldVOnExit);
		// 
		// CurrentToDateDateField
		// 
		this.CurrentToDateDateField.Enabled = false;
		this.CurrentToDateDateField.Location = new System.Drawing.Point(195, 201);
		this.CurrentToDateDateField.Name = "CurrentToDateDateField";
		this.CurrentToDateDateField.Required = false;
		this.CurrentToDateDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CurrentToDateDateField.Size = new System.Drawing.Size(120, 21);
		this.CurrentToDateDateField.TabIndex = 6;
		this.CurrentToDateDateField.TextChanged += new System.EventHandler(this.FieldChange);
		this.CurrentToDateDateField.Leave += new System.EventHandler(this.CurrentToDateDateFieldVOnExit);
		// 
		// WithZeroAccountsComboBox
		// 
		this.WithZeroAccountsComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.WithZeroAccountsComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.WithZeroAccountsComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.WithZeroAccountsComboBox.Delimiter = '|';
		this.WithZeroAccountsComboBox.DropDownColumns = 1;
		this.WithZeroAccountsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.WithZeroAccountsComboBox.ItemHeight = 13;
		this.WithZeroAccountsComboBox.ItemIndex = -1;
		this.WithZeroAccountsComboBox.LicenseCode = null;
		this.WithZeroAccountsComboBox.Location = new System.Drawing.Point(195, 387);
		this.WithZeroAccountsComboBox.Name = "WithZeroAccountsComboBox";
		this.WithZeroAccountsComboBox.Required = false;
		this.WithZeroAccountsComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.WithZeroAccountsComboBox.Size = new System.Drawing.Size(120, 21);
		this.WithZeroAccountsComboBox.TabIndex = 15;
		this.WithZeroAccountsComboBox.VItems = null;
		this.WithZeroAccountsComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// RightPanel
		// 
		this.ActionList1.SetAction(this.RightPanel, null);
		this.RightPanel.Controls.Add(this.RightRFLabel);
		this.RightPanel.Controls.Add(this.FromRFRightLabel);
		this.RightPanel.Controls.Add(this.UntilRFRightLabel);
		this.RightPanel.Controls.Add(this.PreviousFromDateRFDateField);
		this.RightPanel.Controls.Add(this.PreviousToDateRFDateField);
		this.RightPanel.Controls.Add(this.PeriodRFRightLabel);
		this.RightPanel.Controls.Add(this.PeriodRFRightComboBox);
		this.RightPanel.Controls.Add(this.RightLabel);
		this.RightPanel.Controls.Add(this.FinancialYearRightLabel);
		this.RightPanel.Controls.Add(this.PeriodRightLabel);
		this.RightPanel.Controls.Add(this.FromRightLabel);
		this.RightPanel.Controls.Add(this.UntilRightLabel);
		this.RightPanel.Controls.Add(this.FinancialYearRightComboBox);
		this.RightPanel.Controls.Add(this.PeriodRightComboBox);
		this.RightPanel.Controls.Add(this.PreviousFromDateDateField);
		this.RightPanel.Controls.Add(this.PreviousToDateDateField);
		this.RightPanel.Location = new System.Drawing.Point(0, 228);
		this.RightPanel.Name = "RightPanel";
		this.RightPanel.ShouldTranslate = true;
		this.RightPanel.Size = new System.Drawing.Size(874, 127);
		this.RightPanel.TabIndex = 13;
		this.RightPanel.Text = null;
		// 
		// RightRFLabel
		// 
		this.RightRFLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.RightRFLabel.AutoTruncate = true;
		this.RightRFLabel.BackColor = System.Drawing.Color.Transparent;
		this.RightRFLabel.CheckBox = null;
		this.RightRFLabel.FocusControl = null;
		this.RightRFLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.RightRFLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.RightRFLabel.Location = new System.Drawing.Point(431, 9);
		this.RightRFLabel.Margin = new System.Windows.Forms.Padding(0);
		this.RightRFLabel.Name = "RightRFLabel";
		this.RightRFLabel.Size = new System.Drawing.Size(74, 13);
		this.RightRFLabel.TabIndex = 14;
		this.RightRFLabel.Text = "Comparison";
		this.RightRFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FromRFRightLabel
		// 
		this.FromRFRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.FromRFRightLabel.AutoTruncate = true;
		this.FromRFRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.FromRFRightLabel.CheckBox = null;
		this.FromRFRightLabel.FocusControl = null;
		this.FromRFRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FromRFRightLabel.Location = new System.Drawing.Point(474, 79);
		this.FromRFRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.FromRFRightLabel.Name = "FromRFRightLabel";
		this.FromRFRightLabel.Size = new System.Drawing.Size(31, 13);
		this.FromRFRightLabel.TabIndex = 12;
		this.FromRFRightLabel.Text = "From";
		this.FromRFRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// UntilRFRightLabel
		// 
		this.UntilRFRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.UntilRFRightLabel.AutoTruncate = true;
		this.UntilRFRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.UntilRFRightLabel.CheckBox = null;
		this.UntilRFRightLabel.FocusControl = null;
		this.UntilRFRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.UntilRFRightLabel.Location = new System.Drawing.Point(477, 102);
		this.UntilRFRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.UntilRFRightLabel.Name = "UntilRFRightLabel";
		this.UntilRFRightLabel.Size = new System.Drawing.Size(28, 13);
		this.UntilRFRightLabel.TabIndex = 13;
		this.UntilRFRightLabel.Text = "Until";
		this.UntilRFRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// PreviousFromDateRFDateField
		// 
		this.PreviousFromDateRFDateField.Enabled = false;
		this.PreviousFromDateRFDateField.Location = new System.Drawing.Point(509, 76);
		this.PreviousFromDateRFDateField.Name = "PreviousFromDateRFDateField";
		this.PreviousFromDateRFDateField.Required = false;
		this.PreviousFromDateRFDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PreviousFromDateRFDateField.Size = new System.Drawing.Size(120, 21);
		this.PreviousFromDateRFDateField.TabIndex = 10;
		// 
		// PreviousToDateRFDateField
		// 
		this.PreviousToDateRFDateField.Enabled = false;
		this.PreviousToDateRFDateField.Location = new System.Drawing.Point(509, 99);
		this.PreviousToDateRFDateField.Name = "PreviousToDateRFDateField";
		this.PreviousToDateRFDateField.Required = false;
		this.PreviousToDateRFDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PreviousToDateRFDateField.Size = new System.Drawing.Size(120, 21);
		this.PreviousToDateRFDateField.TabIndex = 11;
		// 
		// PeriodRFRightLabel
		// 
		this.PeriodRFRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PeriodRFRightLabel.AutoTruncate = true;
		this.PeriodRFRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.PeriodRFRightLabel.CheckBox = null;
		this.PeriodRFRightLabel.FocusControl = null;
		this.PeriodRFRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PeriodRFRightLabel.Location = new System.Drawing.Point(468, 56);
		this.PeriodRFRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.PeriodRFRightLabel.Name = "PeriodRFRightLabel";
		this.PeriodRFRightLabel.Size = new System.Drawing.Size(37, 13);
		this.PeriodRFRightLabel.TabIndex = 9;
		this.PeriodRFRightLabel.Text = "Period";
		this.PeriodRFRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// PeriodRFRightComboBox
		// 
		this.PeriodRFRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.PeriodRFRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.PeriodRFRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.PeriodRFRightComboBox.Delimiter = '|';
		this.PeriodRFRightComboBox.DropDownColumns = 1;
		this.PeriodRFRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.PeriodRFRightComboBox.ItemHeight = 13;
		this.PeriodRFRightComboBox.ItemIndex = -1;
		this.PeriodRFRightComboBox.LicenseCode = null;
		this.PeriodRFRightComboBox.Location = new System.Drawing.Point(509, 53);
		this.PeriodRFRightComboBox.Name = "PeriodRFRightComboBox";
		this.PeriodRFRightComboBox.Required = false;
		this.PeriodRFRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PeriodRFRightComboBox.Size = new System.Drawing.Size(120, 21);
		this.PeriodRFRightComboBox.TabIndex = 8;
		this.PeriodRFRightComboBox.VItems = null;
		this.PeriodRFRightComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.PeriodRFRightComboBox_SelectionChangeCommitted);
		// 
		// RightLabel
		// 
		this.RightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.RightLabel.AutoTruncate = true;
		this.RightLabel.BackColor = System.Drawing.Color.Transparent;
		this.RightLabel.CheckBox = null;
		this.RightLabel.FocusControl = null;
		this.RightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.RightLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.RightLabel.Location = new System.Drawing.Point(117, 9);
		this.RightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.RightLabel.Name = "RightLabel";
		this.RightLabel.Size = new System.Drawing.Size(74, 13);
		this.RightLabel.TabIndex = 1;
		this.RightLabel.Text = "Comparison";
		this.RightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FinancialYearRightLabel
		// 
		this.FinancialYearRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.FinancialYearRightLabel.AutoTruncate = true;
		this.FinancialYearRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.FinancialYearRightLabel.CheckBox = null;
		this.FinancialYearRightLabel.FocusControl = null;
		this.FinancialYearRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FinancialYearRightLabel.Location = new System.Drawing.Point(118, 33);
		this.FinancialYearRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.FinancialYearRightLabel.Name = "FinancialYearRightLabel";
		this.FinancialYearRightLabel.Size = new System.Drawing.Size(73, 13);
		this.FinancialYearRightLabel.TabIndex = 2;
		this.FinancialYearRightLabel.Text = "Financial Year";
		this.FinancialYearRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// PeriodRightLabel
		// 
		this.PeriodRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PeriodRightLabel.AutoTruncate = true;
		this.PeriodRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.PeriodRightLabel.CheckBox = null;
		this.PeriodRightLabel.FocusControl = null;
		this.PeriodRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PeriodRightLabel.Location = new System.Drawing.Point(154, 56);
		this.PeriodRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.PeriodRightLabel.Name = "PeriodRightLabel";
		this.PeriodRightLabel.Size = new System.Drawing.Size(37, 13);
		this.PeriodRightLabel.TabIndex = 3;
		this.PeriodRightLabel.Text = "Period";
		this.PeriodRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FromRightLabel
		// 
		this.FromRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.FromRightLabel.AutoTruncate = true;
		this.FromRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.FromRightLabel.CheckBox = null;
		this.FromRightLabel.FocusControl = null;
		this.FromRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FromRightLabel.Location = new System.Drawing.Point(160, 79);
		this.FromRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.FromRightLabel.Name = "FromRightLabel";
		this.FromRightLabel.Size = new System.Drawing.Size(31, 13);
		this.FromRightLabel.TabIndex = 4;
		this.FromRightLabel.Text = "From";
		this.FromRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// UntilRightLabel
		// 
		this.UntilRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.UntilRightLabel.AutoTruncate = true;
		this.UntilRightLabel.BackColor = System.Drawing.Color.Transparent;
		this.UntilRightLabel.CheckBox = null;
		this.UntilRightLabel.FocusControl = null;
		this.UntilRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.UntilRightLabel.Location = new System.Drawing.Point(163, 102);
		this.UntilRightLabel.Margin = new System.Windows.Forms.Padding(0);
		this.UntilRightLabel.Name = "UntilRightLabel";
		this.UntilRightLabel.Size = new System.Drawing.Size(28, 13);
		this.UntilRightLabel.TabIndex = 5;
		this.UntilRightLabel.Text = "Until";
		this.UntilRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FinancialYearRightComboBox
		// 
		this.FinancialYearRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.FinancialYearRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.FinancialYearRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.FinancialYearRightComboBox.Delimiter = '|';
		this.FinancialYearRightComboBox.DropDownColumns = 1;
		this.FinancialYearRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.FinancialYearRightComboBox.ItemHeight = 13;
		this.FinancialYearRightComboBox.ItemIndex = -1;
		this.FinancialYearRightComboBox.LicenseCode = null;
		this.FinancialYearRightComboBox.Location = new System.Drawing.Point(195, 30);
		this.FinancialYearRightComboBox.Name = "FinancialYearRightComboBox";
		this.FinancialYearRightComboBox.Required = false;
		this.FinancialYearRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.FinancialYearRightComboBox.Size = new System.Drawing.Size(120, 21);
		this.FinancialYearRightComboBox.TabIndex = 0;
		this.FinancialYearRightComboBox.VItems = null;
		this.FinancialYearRightComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FinancialYearRightComboBoxChange);
		// 
		// PeriodRightComboBox
		// 
		this.PeriodRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.PeriodRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.PeriodRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.PeriodRightComboBox.Delimiter = '|';
		this.PeriodRightComboBox.DropDownColumns = 1;
		this.PeriodRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.PeriodRightComboBox.ItemHeight = 13;
		this.PeriodRightComboBox.ItemIndex = -1;
		this.PeriodRightComboBox.LicenseCode = null;
		this.PeriodRightComboBox.Location = new System.Drawing.Point(195, 53);
		this.PeriodRightComboBox.Name = "PeriodRightComboBox";
		this.PeriodRightComboBox.Required = false;
		this.PeriodRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PeriodRightComboBox.Size = new System.Drawing.Size(120, 21);
		this.PeriodRightComboBox.TabIndex = 1;
		this.PeriodRightComboBox.VItems = null;
		this.PeriodRightComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.PeriodRightComboBoxChange);
		// 
		// PreviousFromDateDateField
		// 
		this.PreviousFromDateDateField.Enabled = false;
		this.PreviousFromDateDateField.Location = new System.Drawing.Point(195, 76);
		this.PreviousFromDateDateField.Name = "PreviousFromDateDateField";
		this.PreviousFromDateDateField.Required = false;
		this.PreviousFromDateDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PreviousFromDateDateField.Size = new System.Drawing.Size(120, 21);
		this.PreviousFromDateDateField.TabIndex = 2;
		this.PreviousFromDateDateField.TextChanged += new System.EventHandler(this.FieldChange);
		this.PreviousFromDateDateField.Leave += new System.EventHandler(this.PreviousFromDateDateFieldVOnExit);
		// 
		// PreviousToDateDateField
		// 
		this.PreviousToDateDateField.Enabled = false;
		this.PreviousToDateDateField.Location = new System.Drawing.Point(195, 99);
		this.PreviousToDateDateField.Name = "PreviousToDateDateField";
		this.PreviousToDateDateField.Required = false;
		this.PreviousToDateDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PreviousToDateDateField.Size = new System.Drawing.Size(120, 21);
		this.PreviousToDateDateField.TabIndex = 3;
		this.PreviousToDateDateField.TextChanged += new System.EventHandler(this.FieldChange);
		this.PreviousToDateDateField.Leave += new System.EventHandler(this.PreviousToDateDateFieldVOnExit);
		// 
		// TypeLabel
		// 
		this.TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.TypeLabel.AutoTruncate = true;
		this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
		this.TypeLabel.CheckBox = null;
		this.TypeLabel.FocusControl = null;
		this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.TypeLabel.Location = new System.Drawing.Point(164, 36);
		this.TypeLabel.Margin = new System.Windows.Forms.Padding(0);
		this.TypeLabel.Name = "TypeLabel";
		this.TypeLabel.Size = new System.Drawing.Size(31, 13);
		this.TypeLabel.TabIndex = 3;
		this.TypeLabel.Text = "Type";
		this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// TypeComboBox
		// 
		this.TypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.TypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.TypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.TypeComboBox.Delimiter = '|';
		this.TypeComboBox.DropDownColumns = 1;
		this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.TypeComboBox.ItemHeight = 13;
		this.TypeComboBox.ItemIndex = -1;
		this.TypeComboBox.LicenseCode = null;
		this.TypeComboBox.Location = new System.Drawing.Point(199, 33);
		this.TypeComboBox.Name = "TypeComboBox";
		this.TypeComboBox.Required = false;
		this.TypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.TypeComboBox.Size = new System.Drawing.Size(120, 21);
		this.TypeComboBox.TabIndex = 1;
		this.TypeComboBox.VItems = null;
		this.TypeComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.TypeComboBoxChange);
		// 
		// BalanceTypeLabel
		// 
		this.BalanceTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.BalanceTypeLabel.AutoTruncate = true;
		this.BalanceTypeLabel.BackColor = System.Drawing.Color.Transparent;
		this.BalanceTypeLabel.CheckBox = null;
		this.BalanceTypeLabel.FocusControl = null;
		this.BalanceTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BalanceTypeLabel.Location = new System.Drawing.Point(123, 78);
		this.BalanceTypeLabel.Margin = new System.Windows.Forms.Padding(0);
		this.BalanceTypeLabel.Name = "BalanceTypeLabel";
		this.BalanceTypeLabel.Size = new System.Drawing.Size(68, 13);
		this.BalanceTypeLabel.TabIndex = 18;
		this.BalanceTypeLabel.Text = "BalanceType";
		this.BalanceTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// BalanceTypeComboBox
		// 
		this.BalanceTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.BalanceTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.BalanceTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.BalanceTypeComboBox.Delimiter = '|';
		this.BalanceTypeComboBox.DropDownColumns = 1;
		this.BalanceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.BalanceTypeComboBox.ItemHeight = 13;
		this.BalanceTypeComboBox.ItemIndex = -1;
		this.BalanceTypeComboBox.LicenseCode = null;
		this.BalanceTypeComboBox.Location = new System.Drawing.Point(195, 75);
		this.BalanceTypeComboBox.Name = "BalanceTypeComboBox";
		this.BalanceTypeComboBox.Required = false;
		this.BalanceTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.BalanceTypeComboBox.Size = new System.Drawing.Size(120, 21);
		this.BalanceTypeComboBox.TabIndex = 2;
		this.BalanceTypeComboBox.VItems = null;
		this.BalanceTypeComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// ProjectLabel
		// 
		this.ProjectLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ProjectLabel.AutoTruncate = true;
		this.ProjectLabel.BackColor = System.Drawing.Color.Transparent;
		this.ProjectLabel.CheckBox = null;
		this.ProjectLabel.FocusControl = null;
		this.ProjectLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ProjectLabel.Location = new System.Drawing.Point(464, 32);
		this.ProjectLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ProjectLabel.Name = "ProjectLabel";
		this.ProjectLabel.Size = new System.Drawing.Size(41, 13);
		this.ProjectLabel.TabIndex = 20;
		this.ProjectLabel.Text = "Project";
		this.ProjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ProjectComboBox
		// 
		this.ProjectComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.ProjectComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.ProjectComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.ProjectComboBox.Delimiter = '|';
		this.ProjectComboBox.DropDownColumns = 1;
		this.ProjectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ProjectComboBox.ItemHeight = 13;
		this.ProjectComboBox.ItemIndex = -1;
		this.ProjectComboBox.LicenseCode = null;
		this.ProjectComboBox.Location = new System.Drawing.Point(509, 29);
		this.ProjectComboBox.Name = "ProjectComboBox";
		this.ProjectComboBox.Required = false;
		this.ProjectComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.ProjectComboBox.Size = new System.Drawing.Size(180, 21);
		this.ProjectComboBox.TabIndex = 7;
		this.ProjectComboBox.VItems = null;
		this.ProjectComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.ProjectComboBox_SelectionChangeCommitted);
		// 
		// ClientLabel
		// 
		this.ClientLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ClientLabel.AutoTruncate = true;
		this.ClientLabel.BackColor = System.Drawing.Color.Transparent;
		this.ClientLabel.CheckBox = null;
		this.ClientLabel.FocusControl = null;
		this.ClientLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ClientLabel.Location = new System.Drawing.Point(471, 55);
		this.ClientLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ClientLabel.Name = "ClientLabel";
		this.ClientLabel.Size = new System.Drawing.Size(34, 13);
		this.ClientLabel.TabIndex = 22;
		this.ClientLabel.Text = "Client";
		this.ClientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ClientComboBox
		// 
		this.ClientComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.ClientComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.ClientComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.ClientComboBox.Delimiter = '|';
		this.ClientComboBox.DropDownColumns = 1;
		this.ClientComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ClientComboBox.ItemHeight = 13;
		this.ClientComboBox.ItemIndex = -1;
		this.ClientComboBox.LicenseCode = null;
		this.ClientComboBox.Location = new System.Drawing.Point(509, 52);
		this.ClientComboBox.Name = "ClientComboBox";
		this.ClientComboBox.Required = false;
		this.ClientComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.ClientComboBox.Size = new System.Drawing.Size(180, 21);
		this.ClientComboBox.TabIndex = 8;
		this.ClientComboBox.VItems = null;
		this.ClientComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// BalanceListLabel
		// 
		this.BalanceListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.BalanceListLabel.AutoTruncate = true;
		this.BalanceListLabel.BackColor = System.Drawing.Color.Transparent;
		this.BalanceListLabel.CheckBox = null;
		this.BalanceListLabel.FocusControl = null;
		this.BalanceListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BalanceListLabel.Location = new System.Drawing.Point(442, 78);
		this.BalanceListLabel.Margin = new System.Windows.Forms.Padding(0);
		this.BalanceListLabel.Name = "BalanceListLabel";
		this.BalanceListLabel.Size = new System.Drawing.Size(63, 13);
		this.BalanceListLabel.TabIndex = 24;
		this.BalanceListLabel.Text = "Balance List";
		this.BalanceListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// BalanceListComboBox
		// 
		this.BalanceListComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.BalanceListComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.BalanceListComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.BalanceListComboBox.Delimiter = '|';
		this.BalanceListComboBox.DropDownColumns = 1;
		this.BalanceListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.BalanceListComboBox.ItemHeight = 13;
		this.BalanceListComboBox.ItemIndex = -1;
		this.BalanceListComboBox.LicenseCode = null;
		this.BalanceListComboBox.Location = new System.Drawing.Point(509, 75);
		this.BalanceListComboBox.Name = "BalanceListComboBox";
		this.BalanceListComboBox.Required = false;
		this.BalanceListComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.BalanceListComboBox.Size = new System.Drawing.Size(180, 21);
		this.BalanceListComboBox.TabIndex = 9;
		this.BalanceListComboBox.VItems = null;
		this.BalanceListComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// PeriodRFLeftLabel
		// 
		this.PeriodRFLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PeriodRFLeftLabel.AutoTruncate = true;
		this.PeriodRFLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.PeriodRFLeftLabel.CheckBox = null;
		this.PeriodRFLeftLabel.FocusControl = null;
		this.PeriodRFLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PeriodRFLeftLabel.Location = new System.Drawing.Point(468, 158);
		this.PeriodRFLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.PeriodRFLeftLabel.Name = "PeriodRFLeftLabel";
		this.PeriodRFLeftLabel.Size = new System.Drawing.Size(37, 13);
		this.PeriodRFLeftLabel.TabIndex = 26;
		this.PeriodRFLeftLabel.Text = "Period";
		this.PeriodRFLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// PeriodRFLeftComboBox
		// 
		this.PeriodRFLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.PeriodRFLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.PeriodRFLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.PeriodRFLeftComboBox.Delimiter = '|';
		this.PeriodRFLeftComboBox.DropDownColumns = 1;
		this.PeriodRFLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.PeriodRFLeftComboBox.Enabled = false;
		this.PeriodRFLeftComboBox.ItemHeight = 13;
		this.PeriodRFLeftComboBox.ItemIndex = -1;
		this.PeriodRFLeftComboBox.LicenseCode = null;
		this.PeriodRFLeftComboBox.Location = new System.Drawing.Point(509, 155);
		this.PeriodRFLeftComboBox.Name = "PeriodRFLeftComboBox";
		this.PeriodRFLeftComboBox.Required = false;
		this.PeriodRFLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.PeriodRFLeftComboBox.Size = new System.Drawing.Size(120, 21);
		this.PeriodRFLeftComboBox.TabIndex = 10;
		this.PeriodRFLeftComboBox.VItems = null;
		// 
		// UntilRFLeftLabel
		// 
		this.UntilRFLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.UntilRFLeftLabel.AutoTruncate = true;
		this.UntilRFLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.UntilRFLeftLabel.CheckBox = null;
		this.UntilRFLeftLabel.FocusControl = null;
		this.UntilRFLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.UntilRFLeftLabel.Location = new System.Drawing.Point(477, 204);
		this.UntilRFLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.UntilRFLeftLabel.Name = "UntilRFLeftLabel";
		this.UntilRFLeftLabel.Size = new System.Drawing.Size(28, 13);
		this.UntilRFLeftLabel.TabIndex = 30;
		this.UntilRFLeftLabel.Text = "Until";
		this.UntilRFLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FromRFLeftLabel
		// 
		this.FromRFLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.FromRFLeftLabel.AutoTruncate = true;
		this.FromRFLeftLabel.BackColor = System.Drawing.Color.Transparent;
		this.FromRFLeftLabel.CheckBox = null;
		this.FromRFLeftLabel.FocusControl = null;
		this.FromRFLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FromRFLeftLabel.Location = new System.Drawing.Point(474, 181);
		this.FromRFLeftLabel.Margin = new System.Windows.Forms.Padding(0);
		this.FromRFLeftLabel.Name = "FromRFLeftLabel";
		this.FromRFLeftLabel.Size = new System.Drawing.Size(31, 13);
		this.FromRFLeftLabel.TabIndex = 29;
		this.FromRFLeftLabel.Text = "From";
		this.FromRFLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// CurrentFromDateRFDateField
		// 
		this.CurrentFromDateRFDateField.Enabled = false;
		this.CurrentFromDateRFDateField.Location = new System.Drawing.Point(509, 178);
		this.CurrentFromDateRFDateField.Name = "CurrentFromDateRFDateField";
		this.CurrentFromDateRFDateField.Required = false;
		this.CurrentFromDateRFDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CurrentFromDateRFDateField.Size = new System.Drawing.Size(120, 21);
		this.CurrentFromDateRFDateField.TabIndex = 11;
		// 
		// CurrentToDateRFDateField
		// 
		this.CurrentToDateRFDateField.Enabled = false;
		this.CurrentToDateRFDateField.Location = new System.Drawing.Point(509, 201);
		this.CurrentToDateRFDateField.Name = "CurrentToDateRFDateField";
		this.CurrentToDateRFDateField.Required = false;
		this.CurrentToDateRFDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CurrentToDateRFDateField.Size = new System.Drawing.Size(120, 21);
		this.CurrentToDateRFDateField.TabIndex = 12;
		// 
		// ReportFactoryLabel
		// 
		this.ReportFactoryLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ReportFactoryLabel.AutoTruncate = true;
		this.ReportFactoryLabel.BackColor = System.Drawing.Color.Transparent;
		this.ReportFactoryLabel.CheckBox = null;
		this.ReportFactoryLabel.FocusControl = null;
		this.ReportFactoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ReportFactoryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ReportFactoryLabel.Location = new System.Drawing.Point(507, 7);
		this.ReportFactoryLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ReportFactoryLabel.Name = "ReportFactoryLabel";
		this.ReportFactoryLabel.Size = new System.Drawing.Size(89, 13);
		this.ReportFactoryLabel.TabIndex = 31;
		this.ReportFactoryLabel.Text = "ReportFactory";
		// 
		// ActualRFLabel
		// 
		this.ActualRFLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ActualRFLabel.AutoTruncate = true;
		this.ActualRFLabel.BackColor = System.Drawing.Color.Transparent;
		this.ActualRFLabel.CheckBox = null;
		this.ActualRFLabel.FocusControl = null;
		this.ActualRFLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ActualRFLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ActualRFLabel.Location = new System.Drawing.Point(462, 111);
		this.ActualRFLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ActualRFLabel.Name = "ActualRFLabel";
		this.ActualRFLabel.Size = new System.Drawing.Size(43, 13);
		this.ActualRFLabel.TabIndex = 32;
		this.ActualRFLabel.Text = "Actual";
		this.ActualRFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ProfitlossSampleLabel
		// 
		this.ProfitlossSampleLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ProfitlossSampleLabel.AutoTruncate = false;
		this.ProfitlossSampleLabel.BackColor = System.Drawing.Color.Transparent;
		this.ProfitlossSampleLabel.CheckBox = null;
		this.ProfitlossSampleLabel.FocusControl = null;
		this.ProfitlossSampleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ProfitlossSampleLabel.Location = new System.Drawing.Point(103, 393);
		this.ProfitlossSampleLabel.Margin = new System.Windows.Forms.Padding(0);
		this.ProfitlossSampleLabel.Name = "ProfitlossSampleLabel";
		this.ProfitlossSampleLabel.Size = new System.Drawing.Size(88, 13);
		this.ProfitlossSampleLabel.TabIndex = 12;
		this.ProfitlossSampleLabel.Text = "Profitloss Sample";
		this.ProfitlossSampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// BalanceSampleLabel
		// 
		this.BalanceSampleLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.BalanceSampleLabel.AutoTruncate = false;
		this.BalanceSampleLabel.BackColor = System.Drawing.Color.Transparent;
		this.BalanceSampleLabel.CheckBox = null;
		this.BalanceSampleLabel.FocusControl = null;
		this.BalanceSampleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BalanceSampleLabel.Location = new System.Drawing.Point(110, 366);
		this.BalanceSampleLabel.Margin = new System.Windows.Forms.Padding(0);
		this.BalanceSampleLabel.Name = "BalanceSampleLabel";
		this.BalanceSampleLabel.Size = new System.Drawing.Size(81, 13);
		this.BalanceSampleLabel.TabIndex = 11;
		this.BalanceSampleLabel.Text = "Balance Sample";
		this.BalanceSampleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ProfitlossSampleComboBox
		// 
		this.ProfitlossSampleComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.ProfitlossSampleComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.ProfitlossSampleComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.ProfitlossSampleComboBox.Delimiter = '\0';
		this.ProfitlossSampleComboBox.DropDownColumns = 1;
		this.ProfitlossSampleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.ProfitlossSampleComboBox.ItemIndex = -1;
		this.ProfitlossSampleComboBox.LicenseCode = null;
		this.ProfitlossSampleComboBox.Location = new System.Drawing.Point(195, 390);
		this.ProfitlossSampleComboBox.Name = "ProfitlossSampleComboBox";
		this.ProfitlossSampleComboBox.Required = false;
		this.ProfitlossSampleComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.ProfitlossSampleComboBox.Size = new System.Drawing.Size(121, 21);
		this.ProfitlossSampleComboBox.TabIndex = 10;
		this.ProfitlossSampleComboBox.VItems = null;
		this.ProfitlossSampleComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// BalanceSampleComboBox
		// 
		this.BalanceSampleComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.BalanceSampleComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.BalanceSampleComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.BalanceSampleComboBox.Delimiter = '\0';
		this.BalanceSampleComboBox.DropDownColumns = 1;
		this.BalanceSampleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.BalanceSampleComboBox.ItemIndex = -1;
		this.BalanceSampleComboBox.LicenseCode = null;
		this.BalanceSampleComboBox.Location = new System.Drawing.Point(195, 362);
		this.BalanceSampleComboBox.Name = "BalanceSampleComboBox";
		this.BalanceSampleComboBox.Required = false;
		this.BalanceSampleComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.BalanceSampleComboBox.Size = new System.Drawing.Size(121, 21);
		this.BalanceSampleComboBox.TabIndex = 9;
		this.BalanceSampleComboBox.VItems = null;
		this.BalanceSampleComboBox.SelectionChangeCommitted +=
		new System.EventHandler(this.FieldChange);
		// 
		// TVEBalanceReportDetailFrame
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Name = "TVEBalanceReportDetailFrame";
		this.Size = new System.Drawing.Size(885, 599);
		this.PageControl.ResumeLayout(false);
		this.GeneralTabSheet.ResumeLayout(false);
		this.VPanel3.ResumeLayout(false);
		this.VPanel3.PerformLayout();
		this.AccountSelectionTabSheet.ResumeLayout(false);
		this.Notes.ResumeLayout(false);
		this.Notes.PerformLayout();
		this.Panel1.ResumeLayout(false);
		this.Panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
		this.CompaniesTabSheet.ResumeLayout(false);
		this.DefaultsTabSheet.ResumeLayout(false);
		this.DefaultsTabSheet.PerformLayout();
		this.RightPanel.ResumeLayout(false);
		this.RightPanel.PerformLayout();
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Every handler below ignores events while no state is set, such as during InitializeComponent
	/// or before SetState.
	/// </summary>
	private void TypeComboBoxChange(
	object Sender,
	EventArgs e) {
		// TypeComboBox sits on the inherited Panel1, not VPanel3, but it is routed the same way as
		// the other selectors.
		if (mState!=null) {
			mState.TypeComboBoxChange();
		}
	}
	/// <summary>
	/// Date fields report on Leave rather than on TextChanged, so the state recomputes once per
	/// edit, not per keystroke; TextChanged only marks the report modified.
	/// </summary>
	private void PreviousToDateDateFieldVOnExit(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.PreviousToDateDateFieldChange();
		}
	}
	private void PreviousFromDateDateFieldVOnExit(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.PreviousFromDateDateFieldChange();
		}
	}
	private void PeriodRightComboBoxChange(
	object Sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.PeriodRightChanged();
		}
	}
	private void FinancialYearRightComboBoxChange(
	object Sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.FinancialYearRightChanged();
		}
	}
	private void CurrentToDateDateFieldVOnExit(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.CurrentToDateDateFieldChange();
		}
	}
	private void CurrentFromDateDateFieldVOnExit(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			this.mState.CurrentFromDateDateFieldChange();
		}
	}
	private void PeriodLeftComboBoxChange(
	object Sender,
	EventArgs e) {
		if (mState!=null) {
			mState.PeriodChanged();
		}
	}
	private void CurrencyComboBoxChange(
	object Sender,
	EventArgs e) {
		if (mState!=null) {
			mState.CurrencyComboBoxChange();
		}
	}
	private void FinancialYearComboBoxChange(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			mState.FinancialYearChanged();
		}
	}
	/// <summary>
	/// Only marks the report as modified; the two-argument overload adds the exec-action refresh,
	/// so event wiring must use that one.
	/// </summary>
	private void FieldChange(
	object Sender) {
		if (mState!=null) {
			mState.EnableSave();
		}
	}
	private void FieldChange(
	object Sender,
	EventArgs e) {
		// The single-argument overload runs first and does EnableSave. The exec action is then
		// refreshed under its own null check.
		FieldChange(Sender);
		if (mState!=null) {
			mState.UpdateExecAction();
		}
	}
	private void PrintProtocolCheckBoxClick(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			mState.PrintProtocolCheckBoxClick();
		}
	}
	private
	void ProjectComboBox_SelectionChangeCommitted(
	object sender,
	EventArgs e) {
		// The project change goes to the state before FieldChange, so the state sees the new
		// project before the report is marked modified.
		if (mState!=null) {
			mState.ProjectComboBoxChange();
			FieldChange(
				sender,
				e);
		}
	}
	#endregion
	/// <summary>
	/// Unlike the project selector, this handler does not call FieldChange, so the state alone
	/// decides whether the report becomes modified.
	/// </summary>
	private void PeriodRFRightComboBox_SelectionChangeCommitted(
	object sender,
	EventArgs e) {
		if (mState!=null) {
			mState.PeriodRFRightComboBoxChange();
		}
	}
	/// <summary>
	/// Disposal of the owned components runs in try/finally, so the base frame is always disposed
	/// even if a component throws.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose(
	[MarshalAs(
		UnmanagedType.U1)] bool
	disposing) {
		// With disposing false, only the base frame is told, and the owned components are left
		// alone, as the standard dispose pattern requires.
		if (disposing) {
			try {
				DisposeComponents();
			} finally {
				base.Dispose(true);
			}
		}
		else {
			base.Dispose(false);
		}
	}
}
}
