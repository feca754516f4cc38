/*
 * A report settings frame with two columns. The left column on VPanel3 holds the current period's
 * options, and the comparison column on RightPanel holds the previous period, budget and variance;
 * a Type combo box sits on the header panel, Panel1. InitializeComponent builds these controls on
 * top of containers inherited from the base frame and wires their events. Controls whose change
 * affects other fields call their own method on the state object. Simple options go through
 * FieldChange to EnableSave. Each date field triggers both routes: TextChanged on every edit and
 * Leave when focus goes. Create the frame first, then call SetState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Exception=System.Exception;
using Burkovsky.Controls;
using Nomledger;
using VarCom10;

namespace VNLAccountReport{
	/// <summary>
	/// Settings frame for the account balance report. Controls only collect input; every change is
	/// forwarded to the state object set through SetState, and nothing happens before it is set.
	/// </summary>
	public class TVNLAccountBalanceReportDetailFrame : TVNLAccountReportDetailFrame
	{
    	public TVLabel CurrencyLabel;
    	public TVLabel PeriodLeftLabel;
    	public TVLabel FromLeftLabel;
    	public TVLabel UntilLeftLabel;
    	public TVLabel WithZeroAccountsLabel;
    	public TVLabel WithCurrencyLabel;
    	public TVLabel CarryOverLabel;
    	public TVLabel PrintAccountNotesLabel;
    	public TVLabel DescriptionLabel;
    	public TVLabel RateLeftLabel;
    	public TVLabel ClosingBalanceLabel;
    	public TVComboBox CurrencyComboBox;
    	public TVComboBox PeriodLeftComboBox;
    	public TVDateField CurrentFromDateDateField;
    	public TVDateField CurrentToDateDateField;
    	public TVComboBox WithZeroAccountsComboBox;
    	public TVCheckBox WithCurrencyCheckBox;
    	public TVCheckBox CarryOverCheckBox;
    	public TVCheckBox PrintAccountNotesCheckBox;
    	public TVCheckBox DescriptionCheckBox;
    	public TVNumberField CurrentRateNumberField;
    	public TVCheckBox ClosingBalanceCheckBox;
		public TVPanel RightPanel;
		public TVLabel RightLabel;
		public TVLabel FinancialYearRightLabel;
		public TVLabel PeriodRightLabel;
		public TVLabel FromRightLabel;
		public TVLabel UntilRightLabel;
		public TVLabel BudgetLabel;
		public TVLabel VarianceLabel;
		public TVLabel RateRightLabel;
		public TVLabel CarryOverRightLabel;
		public TVLabel ClosingBalanceRightLabel;
		public TVComboBox FinancialYearRightComboBox;
		public TVComboBox PeriodRightComboBox;
		public TVComboBox BudgetComboBox;
		public TVComboBox VarianceComboBox;
		public TVDateField PreviousFromDateDateField;
		public TVDateField PreviousToDateDateField;
		public TVNumberField PreviousRateNumberField;
		public TVCheckBox PreviousCarryOverCheckBox;
		public TVCheckBox PreviousClosingBalanceCheckBox;
		public TVLabel TypeLabel;
		public TVLabel PeriodSplitLabel;
		public TVComboBox PeriodSplitComboBox;
		public TVLabel PrintSubCostTypesLabel;
		public TVCheckBox PrintSubCostTypesCheckBox;
		public TVComboBox TypeComboBox;
		/// <summary>
		/// The only link to the report logic; it stays null until SetState, and every handler below
		/// checks it before calling.
		/// </summary>
		protected NLAccountBalanceReportDetailState mState;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// If InitializeComponent throws, the partly built frame is disposed here so its
		/// half-created controls are released before the exception propagates.
		/// </summary>
		public TVNLAccountBalanceReportDetailFrame(): base()
		{
			bool creationOK = false;
			try
			{
				InitializeComponent();
				creationOK = true;
			}
			finally{
				if (!creationOK)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// Until this is called mState is null and every handler below does nothing, so changes
		/// made before then are not reported.
		/// </summary>
		public void SetState(NLAccountBalanceReportDetailState state)
		{
			mState = state;
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Layout of the inherited containers is suspended, and DetailTranslator and ActionList1
		/// sit inside BeginInit/EndInit, so the added controls are positioned in a single pass at
		/// the end. Each SetChildIndex(x, 0) moves x to the front, so the last control set that way
		/// ends up on top of the z-order. The date fields and BudgetComboBox start disabled,
		/// BudgetComboBox is marked Required, and the inherited DetailHeadingVLabel is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.CurrencyLabel = new VarCom10.TVLabel();
			this.PeriodLeftLabel = new VarCom10.TVLabel();
			this.FromLeftLabel = new VarCom10.TVLabel();
			this.UntilLeftLabel = new VarCom10.TVLabel();
			this.WithZeroAccountsLabel = new VarCom10.TVLabel();
			this.WithCurrencyLabel = new VarCom10.TVLabel();
			this.WithCurrencyCheckBox = new VarCom10.TVCheckBox();
			this.CarryOverLabel = new VarCom10.TVLabel();
			this.CarryOverCheckBox = new VarCom10.TVCheckBox();
			this.PrintAccountNotesLabel = new VarCom10.TVLabel();
			this.PrintAccountNotesCheckBox = new VarCom10.TVCheckBox();
			this.DescriptionLabel = new VarCom10.TVLabel();
			this.DescriptionCheckBox = new VarCom10.TVCheckBox();
			this.RateLeftLabel = new VarCom10.TVLabel();
			this.ClosingBalanceLabel = new VarCom10.TVLabel();
			this.ClosingBalanceCheckBox = new VarCom10.TVCheckBox();
			this.CurrencyComboBox = new VarCom10.TVComboBox();
			this.PeriodLeftComboBox = new VarCom10.TVComboBox();
			this.CurrentFromDateDateField = new VarCom10.TVDateField();
			this.CurrentToDateDateField = new VarCom10.TVDateField();
			this.WithZeroAccountsComboBox = new VarCom10.TVComboBox();
			this.CurrentRateNumberField = new VarCom10.TVNumberField();
			this.RightPanel = new VarCom10.TVPanel();
			this.RightLabel = new VarCom10.TVLabel();
			this.FinancialYearRightLabel = new VarCom10.TVLabel();
			this.PeriodRightLabel = new VarCom10.TVLabel();
			this.FromRightLabel = new VarCom10.TVLabel();
			this.UntilRightLabel = new VarCom10.TVLabel();
			this.BudgetLabel = new VarCom10.TVLabel();
			this.VarianceLabel = new VarCom10.TVLabel();
			this.RateRightLabel = new VarCom10.TVLabel();
			this.CarryOverRightLabel = new VarCom10.TVLabel();
			this.PreviousCarryOverCheckBox = new VarCom10.TVCheckBox();
			this.ClosingBalanceRightLabel = new VarCom10.TVLabel();
			this.PreviousClosingBalanceCheckBox = new VarCom10.TVCheckBox();
			this.FinancialYearRightComboBox = new VarCom10.TVComboBox();
			this.PeriodRightComboBox = new VarCom10.TVComboBox();
			this.BudgetComboBox = new VarCom10.TVComboBox();
			this.VarianceComboBox = new VarCom10.TVComboBox();
			this.PreviousFromDateDateField = new VarCom10.TVDateField();
			this.PreviousToDateDateField = new VarCom10.TVDateField();
			this.PreviousRateNumberField = new VarCom10.TVNumberField();
			this.TypeLabel = new VarCom10.TVLabel();
			this.TypeComboBox = new VarCom10.TVComboBox();
			this.PeriodSplitLabel = new VarCom10.TVLabel();
			this.PeriodSplitComboBox = new VarCom10.TVComboBox();
			this.PrintSubCostTypesLabel = new VarCom10.TVLabel();
			this.PrintSubCostTypesCheckBox = new VarCom10.TVCheckBox();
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
			// 
			// GeneralTabSheet
			// 
			this.ActionList1.SetAction(this.GeneralTabSheet, null);
			this.GeneralTabSheet.Controls.Add(this.RightPanel);
			this.GeneralTabSheet.Controls.SetChildIndex(this.VPanel3, 0);			this.GeneralTabSheet.Controls.SetChildIndex(this.RightPanel, 0);
			// 
			// VPanel3
			// 
			this.ActionList1.SetAction(this.VPanel3, null);
			this.VPanel3.Controls.Add(this.PrintSubCostTypesLabel);
			this.VPanel3.Controls.Add(this.PrintSubCostTypesCheckBox);
			this.VPanel3.Controls.Add(this.PeriodSplitLabel);
			this.VPanel3.Controls.Add(this.PeriodSplitComboBox);
			this.VPanel3.Controls.Add(this.CurrencyLabel);
			this.VPanel3.Controls.Add(this.UntilLeftLabel);
			this.VPanel3.Controls.Add(this.FromLeftLabel);
			this.VPanel3.Controls.Add(this.WithZeroAccountsLabel);
			this.VPanel3.Controls.Add(this.WithCurrencyLabel);
			this.VPanel3.Controls.Add(this.CarryOverLabel);
			this.VPanel3.Controls.Add(this.PeriodLeftLabel);
			this.VPanel3.Controls.Add(this.PrintAccountNotesLabel);
			this.VPanel3.Controls.Add(this.DescriptionLabel);
			this.VPanel3.Controls.Add(this.RateLeftLabel);
			this.VPanel3.Controls.Add(this.ClosingBalanceLabel);
			this.VPanel3.Controls.Add(this.CurrencyComboBox);
			this.VPanel3.Controls.Add(this.PeriodLeftComboBox);
			this.VPanel3.Controls.Add(this.CurrentFromDateDateField);
			this.VPanel3.Controls.Add(this.CurrentToDateDateField);
			this.VPanel3.Controls.Add(this.WithZeroAccountsComboBox);
			this.VPanel3.Controls.Add(this.WithCurrencyCheckBox);
			this.VPanel3.Controls.Add(this.CarryOverCheckBox);
			this.VPanel3.Controls.Add(this.PrintAccountNotesCheckBox);
			this.VPanel3.Controls.Add(this.DescriptionCheckBox);
			this.VPanel3.Controls.Add(this.CurrentRateNumberField);
			this.VPanel3.Controls.Add(this.ClosingBalanceCheckBox);
			this.VPanel3.Size = new System.Drawing.Size(400, 646);
			this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.ClosingBalanceCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.CurrentRateNumberField, 0);
			this.VPanel3.Controls.SetChildIndex(this.DescriptionCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintAccountNotesCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.CarryOverCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.WithCurrencyCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.WithZeroAccountsComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.CurrentToDateDateField, 0);
			this.VPanel3.Controls.SetChildIndex(this.CurrentFromDateDateField, 0);
			this.VPanel3.Controls.SetChildIndex(this.PeriodLeftComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.CurrencyComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.ClosingBalanceLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.RateLeftLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.NameModeComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.DescriptionLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintAccountNotesLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.FinancialYearLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PeriodLeftLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.CarryOverLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.WithCurrencyLabel, 0);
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
			this.VPanel3.Controls.SetChildIndex(this.PeriodSplitComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.PeriodSplitLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintSubCostTypesCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintSubCostTypesLabel, 0);
			// 
			// DetailHeadingVLabel
			// 
			this.DetailHeadingVLabel.Location = new System.Drawing.Point(90, 534);
			this.DetailHeadingVLabel.Visible = false;
			// 
			// DatesHeadingVLabel
			// 
			this.DatesHeadingVLabel.Location = new System.Drawing.Point(147, 88);
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.Location = new System.Drawing.Point(118, 112);
			// 
			// NameModeLabel
			// 
			this.NameModeLabel.Location = new System.Drawing.Point(129, 318);
			// 
			// PrintProtocolLabel
			// 
			this.PrintProtocolLabel.Location = new System.Drawing.Point(119, 455);
			// 
			// FinancialYearComboBox
			// 
			this.FinancialYearComboBox.Location = new System.Drawing.Point(195, 109);
			this.FinancialYearComboBox.TabIndex = 2;
			this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
			// 
			// NameModeComboBox
			// 
			this.NameModeComboBox.Location = new System.Drawing.Point(195, 314);
			this.NameModeComboBox.TabIndex = 11;
			// 
			// PrintProtocolCheckBox
			// 
			this.ActionList1.SetAction(this.PrintProtocolCheckBox, null);
			this.PrintProtocolCheckBox.Location = new System.Drawing.Point(195, 453);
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
			// BlockedAccountsLabel
			// 
			this.BlockedAccountsLabel.Location = new System.Drawing.Point(101, 386);
			// 
			// BlockedAccountsComboBox
			// 
			this.BlockedAccountsComboBox.Location = new System.Drawing.Point(195, 382);
			this.BlockedAccountsComboBox.TabIndex = 14;
			// 
			// CurrencyLabel
			// 
			this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyLabel.AutoTruncate = true;
			this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CurrencyLabel.CheckBox = null;
			this.CurrencyLabel.FocusControl = null;
			this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CurrencyLabel.Location = new System.Drawing.Point(140, 50);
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
			this.PeriodLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PeriodLeftLabel.Location = new System.Drawing.Point(154, 135);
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
			this.FromLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.UntilLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.WithZeroAccountsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WithZeroAccountsLabel.Location = new System.Drawing.Point(43, 363);
			this.WithZeroAccountsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithZeroAccountsLabel.Name = "WithZeroAccountsLabel";
			this.WithZeroAccountsLabel.Size = new System.Drawing.Size(148, 13);
			this.WithZeroAccountsLabel.TabIndex = 11;
			this.WithZeroAccountsLabel.Text = "With Zero-balanced Accounts";
			this.WithZeroAccountsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WithCurrencyLabel
			// 
			this.WithCurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithCurrencyLabel.AutoTruncate = true;
			this.WithCurrencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.WithCurrencyLabel.CheckBox = this.WithCurrencyCheckBox;
			this.WithCurrencyLabel.FocusControl = null;
			this.WithCurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WithCurrencyLabel.Location = new System.Drawing.Point(76, 432);
			this.WithCurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WithCurrencyLabel.Name = "WithCurrencyLabel";
			this.WithCurrencyLabel.Size = new System.Drawing.Size(115, 13);
			this.WithCurrencyLabel.TabIndex = 12;
			this.WithCurrencyLabel.Text = "With Foreign Currency";
			this.WithCurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WithCurrencyCheckBox
			// 
			this.ActionList1.SetAction(this.WithCurrencyCheckBox, null);
			this.WithCurrencyCheckBox.Location = new System.Drawing.Point(195, 430);
			this.WithCurrencyCheckBox.Name = "WithCurrencyCheckBox";
			this.WithCurrencyCheckBox.Size = new System.Drawing.Size(21, 17);
			this.WithCurrencyCheckBox.TabIndex = 16;
			this.WithCurrencyCheckBox.VLabel = this.WithCurrencyLabel;
			this.WithCurrencyCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// CarryOverLabel
			// 
			this.CarryOverLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CarryOverLabel.AutoTruncate = true;
			this.CarryOverLabel.BackColor = System.Drawing.Color.Transparent;
			this.CarryOverLabel.CheckBox = this.CarryOverCheckBox;
			this.CarryOverLabel.FocusControl = null;
			this.CarryOverLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CarryOverLabel.Location = new System.Drawing.Point(58, 249);
			this.CarryOverLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CarryOverLabel.Name = "CarryOverLabel";
			this.CarryOverLabel.Size = new System.Drawing.Size(133, 13);
			this.CarryOverLabel.TabIndex = 13;
			this.CarryOverLabel.Text = "Without Opening Balances";
			this.CarryOverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CarryOverCheckBox
			// 
			this.ActionList1.SetAction(this.CarryOverCheckBox, null);
			this.CarryOverCheckBox.Location = new System.Drawing.Point(195, 248);
			this.CarryOverCheckBox.Name = "CarryOverCheckBox";
			this.CarryOverCheckBox.Size = new System.Drawing.Size(21, 17);
			this.CarryOverCheckBox.TabIndex = 8;
			this.CarryOverCheckBox.VLabel = this.CarryOverLabel;
			this.CarryOverCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// PrintAccountNotesLabel
			// 
			this.PrintAccountNotesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintAccountNotesLabel.AutoTruncate = true;
			this.PrintAccountNotesLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrintAccountNotesLabel.CheckBox = this.PrintAccountNotesCheckBox;
			this.PrintAccountNotesLabel.FocusControl = this.PrintAccountNotesCheckBox;
			this.PrintAccountNotesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PrintAccountNotesLabel.Location = new System.Drawing.Point(89, 409);
			this.PrintAccountNotesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PrintAccountNotesLabel.Name = "PrintAccountNotesLabel";
			this.PrintAccountNotesLabel.Size = new System.Drawing.Size(102, 13);
			this.PrintAccountNotesLabel.TabIndex = 14;
			this.PrintAccountNotesLabel.Text = "Print Account Notes";
			this.PrintAccountNotesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrintAccountNotesCheckBox
			// 
			this.ActionList1.SetAction(this.PrintAccountNotesCheckBox, null);
			this.PrintAccountNotesCheckBox.Location = new System.Drawing.Point(195, 407);
			this.PrintAccountNotesCheckBox.Name = "PrintAccountNotesCheckBox";
			this.PrintAccountNotesCheckBox.Size = new System.Drawing.Size(20, 17);
			this.PrintAccountNotesCheckBox.TabIndex = 15;
			this.PrintAccountNotesCheckBox.VLabel = this.PrintAccountNotesLabel;
			this.PrintAccountNotesCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel.AutoTruncate = true;
			this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionLabel.CheckBox = this.DescriptionCheckBox;
			this.DescriptionLabel.FocusControl = null;
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DescriptionLabel.Location = new System.Drawing.Point(40, 340);
			this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(151, 13);
			this.DescriptionLabel.TabIndex = 15;
			this.DescriptionLabel.Text = "Extended Account Description";
			this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionCheckBox
			// 
			this.ActionList1.SetAction(this.DescriptionCheckBox, null);
			this.DescriptionCheckBox.Location = new System.Drawing.Point(195, 338);
			this.DescriptionCheckBox.Name = "DescriptionCheckBox";
			this.DescriptionCheckBox.Size = new System.Drawing.Size(21, 17);
			this.DescriptionCheckBox.TabIndex = 12;
			this.DescriptionCheckBox.VLabel = this.DescriptionLabel;
			this.DescriptionCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// RateLeftLabel
			// 
			this.RateLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RateLeftLabel.AutoTruncate = true;
			this.RateLeftLabel.BackColor = System.Drawing.Color.Transparent;
			this.RateLeftLabel.CheckBox = null;
			this.RateLeftLabel.FocusControl = null;
			this.RateLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RateLeftLabel.Location = new System.Drawing.Point(161, 228);
			this.RateLeftLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RateLeftLabel.Name = "RateLeftLabel";
			this.RateLeftLabel.Size = new System.Drawing.Size(30, 13);
			this.RateLeftLabel.TabIndex = 16;
			this.RateLeftLabel.Text = "Rate";
			this.RateLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ClosingBalanceLabel
			// 
			this.ClosingBalanceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClosingBalanceLabel.AutoTruncate = true;
			this.ClosingBalanceLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClosingBalanceLabel.CheckBox = this.ClosingBalanceCheckBox;
			this.ClosingBalanceLabel.FocusControl = null;
			this.ClosingBalanceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ClosingBalanceLabel.Location = new System.Drawing.Point(64, 272);
			this.ClosingBalanceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ClosingBalanceLabel.Name = "ClosingBalanceLabel";
			this.ClosingBalanceLabel.Size = new System.Drawing.Size(127, 13);
			this.ClosingBalanceLabel.TabIndex = 17;
			this.ClosingBalanceLabel.Text = "Without Closing Balances";
			this.ClosingBalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ClosingBalanceCheckBox
			// 
			this.ActionList1.SetAction(this.ClosingBalanceCheckBox, null);
			this.ClosingBalanceCheckBox.Location = new System.Drawing.Point(195, 271);
			this.ClosingBalanceCheckBox.Name = "ClosingBalanceCheckBox";
			this.ClosingBalanceCheckBox.Size = new System.Drawing.Size(21, 17);
			this.ClosingBalanceCheckBox.TabIndex = 9;
			this.ClosingBalanceCheckBox.VLabel = this.ClosingBalanceLabel;
			this.ClosingBalanceCheckBox.Click += new System.EventHandler(this.FieldChange);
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
			this.CurrencyComboBox.Location = new System.Drawing.Point(195, 47);
			this.CurrencyComboBox.Name = "CurrencyComboBox";
			this.CurrencyComboBox.Required = false;
			this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyComboBox.Size = new System.Drawing.Size(120, 21);
			this.CurrencyComboBox.TabIndex = 1;
			this.CurrencyComboBox.VItems = null;
			this.CurrencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyComboBoxChange);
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
			this.PeriodLeftComboBox.Location = new System.Drawing.Point(195, 132);
			this.PeriodLeftComboBox.Name = "PeriodLeftComboBox";
			this.PeriodLeftComboBox.Required = false;
			this.PeriodLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodLeftComboBox.Size = new System.Drawing.Size(120, 21);
			this.PeriodLeftComboBox.TabIndex = 3;
			this.PeriodLeftComboBox.VItems = null;
			this.PeriodLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodLeftComboBoxChange);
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
			this.WithZeroAccountsComboBox.Location = new System.Drawing.Point(195, 359);
			this.WithZeroAccountsComboBox.Name = "WithZeroAccountsComboBox";
			this.WithZeroAccountsComboBox.Required = false;
			this.WithZeroAccountsComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.WithZeroAccountsComboBox.Size = new System.Drawing.Size(120, 21);
			this.WithZeroAccountsComboBox.TabIndex = 13;
			this.WithZeroAccountsComboBox.VItems = null;
			this.WithZeroAccountsComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// CurrentRateNumberField
			// 
			this.CurrentRateNumberField.DecimalPlaces = 9;
			this.CurrentRateNumberField.EmptyValueAllowed = false;
			this.CurrentRateNumberField.IntegerOnly = false;
			this.CurrentRateNumberField.Location = new System.Drawing.Point(195, 224);
			this.CurrentRateNumberField.MinDigits = 0;
			this.CurrentRateNumberField.Name = "CurrentRateNumberField";
			this.CurrentRateNumberField.Required = false;
			this.CurrentRateNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrentRateNumberField.ShowThousandSeparator = true;
			this.CurrentRateNumberField.ShowZero = false;
			this.CurrentRateNumberField.Size = new System.Drawing.Size(120, 21);
			this.CurrentRateNumberField.TabIndex = 7;
			this.CurrentRateNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CurrentRateNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// RightPanel
			// 
			this.ActionList1.SetAction(this.RightPanel, null);
			this.RightPanel.Controls.Add(this.RightLabel);
			this.RightPanel.Controls.Add(this.FinancialYearRightLabel);
			this.RightPanel.Controls.Add(this.PeriodRightLabel);
			this.RightPanel.Controls.Add(this.FromRightLabel);
			this.RightPanel.Controls.Add(this.UntilRightLabel);
			this.RightPanel.Controls.Add(this.BudgetLabel);
			this.RightPanel.Controls.Add(this.VarianceLabel);
			this.RightPanel.Controls.Add(this.RateRightLabel);
			this.RightPanel.Controls.Add(this.CarryOverRightLabel);
			this.RightPanel.Controls.Add(this.ClosingBalanceRightLabel);
			this.RightPanel.Controls.Add(this.FinancialYearRightComboBox);
			this.RightPanel.Controls.Add(this.PeriodRightComboBox);
			this.RightPanel.Controls.Add(this.BudgetComboBox);
			this.RightPanel.Controls.Add(this.VarianceComboBox);
			this.RightPanel.Controls.Add(this.PreviousFromDateDateField);
			this.RightPanel.Controls.Add(this.PreviousToDateDateField);
			this.RightPanel.Controls.Add(this.PreviousRateNumberField);
			this.RightPanel.Controls.Add(this.PreviousCarryOverCheckBox);
			this.RightPanel.Controls.Add(this.PreviousClosingBalanceCheckBox);
			this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RightPanel.Location = new System.Drawing.Point(400, 0);
			this.RightPanel.Name = "RightPanel";
			this.RightPanel.ShouldTranslate = true;
			this.RightPanel.Size = new System.Drawing.Size(477, 646);
			this.RightPanel.TabIndex = 1;
			this.RightPanel.Text = null;
			// 
			// RightLabel
			// 
			this.RightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RightLabel.AutoTruncate = true;
			this.RightLabel.BackColor = System.Drawing.Color.Transparent;
			this.RightLabel.CheckBox = null;
			this.RightLabel.FocusControl = null;
			this.RightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RightLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RightLabel.Location = new System.Drawing.Point(76, 88);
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
			this.FinancialYearRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FinancialYearRightLabel.Location = new System.Drawing.Point(77, 112);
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
			this.PeriodRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PeriodRightLabel.Location = new System.Drawing.Point(113, 135);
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
			this.FromRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FromRightLabel.Location = new System.Drawing.Point(119, 181);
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
			this.UntilRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UntilRightLabel.Location = new System.Drawing.Point(122, 204);
			this.UntilRightLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UntilRightLabel.Name = "UntilRightLabel";
			this.UntilRightLabel.Size = new System.Drawing.Size(28, 13);
			this.UntilRightLabel.TabIndex = 5;
			this.UntilRightLabel.Text = "Until";
			this.UntilRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BudgetLabel
			// 
			this.BudgetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BudgetLabel.AutoTruncate = true;
			this.BudgetLabel.BackColor = System.Drawing.Color.Transparent;
			this.BudgetLabel.CheckBox = null;
			this.BudgetLabel.FocusControl = null;
			this.BudgetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BudgetLabel.Location = new System.Drawing.Point(109, 296);
			this.BudgetLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BudgetLabel.Name = "BudgetLabel";
			this.BudgetLabel.Size = new System.Drawing.Size(41, 13);
			this.BudgetLabel.TabIndex = 6;
			this.BudgetLabel.Text = "Budget";
			this.BudgetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VarianceLabel
			// 
			this.VarianceLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VarianceLabel.AutoTruncate = true;
			this.VarianceLabel.BackColor = System.Drawing.Color.Transparent;
			this.VarianceLabel.CheckBox = null;
			this.VarianceLabel.FocusControl = null;
			this.VarianceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VarianceLabel.Location = new System.Drawing.Point(102, 319);
			this.VarianceLabel.Margin = new System.Windows.Forms.Padding(0);
			this.VarianceLabel.Name = "VarianceLabel";
			this.VarianceLabel.Size = new System.Drawing.Size(48, 13);
			this.VarianceLabel.TabIndex = 7;
			this.VarianceLabel.Text = "Variance";
			this.VarianceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RateRightLabel
			// 
			this.RateRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RateRightLabel.AutoTruncate = true;
			this.RateRightLabel.BackColor = System.Drawing.Color.Transparent;
			this.RateRightLabel.CheckBox = null;
			this.RateRightLabel.FocusControl = null;
			this.RateRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RateRightLabel.Location = new System.Drawing.Point(120, 228);
			this.RateRightLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RateRightLabel.Name = "RateRightLabel";
			this.RateRightLabel.Size = new System.Drawing.Size(30, 13);
			this.RateRightLabel.TabIndex = 8;
			this.RateRightLabel.Text = "Rate";
			this.RateRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CarryOverRightLabel
			// 
			this.CarryOverRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CarryOverRightLabel.AutoTruncate = true;
			this.CarryOverRightLabel.BackColor = System.Drawing.Color.Transparent;
			this.CarryOverRightLabel.CheckBox = this.PreviousCarryOverCheckBox;
			this.CarryOverRightLabel.FocusControl = null;
			this.CarryOverRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CarryOverRightLabel.Location = new System.Drawing.Point(17, 249);
			this.CarryOverRightLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CarryOverRightLabel.Name = "CarryOverRightLabel";
			this.CarryOverRightLabel.Size = new System.Drawing.Size(133, 13);
			this.CarryOverRightLabel.TabIndex = 9;
			this.CarryOverRightLabel.Text = "Without Opening Balances";
			this.CarryOverRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PreviousCarryOverCheckBox
			// 
			this.ActionList1.SetAction(this.PreviousCarryOverCheckBox, null);
			this.PreviousCarryOverCheckBox.Location = new System.Drawing.Point(154, 248);
			this.PreviousCarryOverCheckBox.Name = "PreviousCarryOverCheckBox";
			this.PreviousCarryOverCheckBox.Size = new System.Drawing.Size(21, 17);
			this.PreviousCarryOverCheckBox.TabIndex = 5;
			this.PreviousCarryOverCheckBox.VLabel = this.CarryOverRightLabel;
			this.PreviousCarryOverCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// ClosingBalanceRightLabel
			// 
			this.ClosingBalanceRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClosingBalanceRightLabel.AutoTruncate = true;
			this.ClosingBalanceRightLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClosingBalanceRightLabel.CheckBox = this.PreviousClosingBalanceCheckBox;
			this.ClosingBalanceRightLabel.FocusControl = null;
			this.ClosingBalanceRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ClosingBalanceRightLabel.Location = new System.Drawing.Point(23, 272);
			this.ClosingBalanceRightLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ClosingBalanceRightLabel.Name = "ClosingBalanceRightLabel";
			this.ClosingBalanceRightLabel.Size = new System.Drawing.Size(127, 13);
			this.ClosingBalanceRightLabel.TabIndex = 10;
			this.ClosingBalanceRightLabel.Text = "Without Closing Balances";
			this.ClosingBalanceRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PreviousClosingBalanceCheckBox
			// 
			this.ActionList1.SetAction(this.PreviousClosingBalanceCheckBox, null);
			this.PreviousClosingBalanceCheckBox.Location = new System.Drawing.Point(154, 271);
			this.PreviousClosingBalanceCheckBox.Name = "PreviousClosingBalanceCheckBox";
			this.PreviousClosingBalanceCheckBox.Size = new System.Drawing.Size(21, 17);
			this.PreviousClosingBalanceCheckBox.TabIndex = 6;
			this.PreviousClosingBalanceCheckBox.VLabel = this.ClosingBalanceRightLabel;
			this.PreviousClosingBalanceCheckBox.Click += new System.EventHandler(this.FieldChange);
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
			this.FinancialYearRightComboBox.Location = new System.Drawing.Point(154, 109);
			this.FinancialYearRightComboBox.Name = "FinancialYearRightComboBox";
			this.FinancialYearRightComboBox.Required = false;
			this.FinancialYearRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearRightComboBox.Size = new System.Drawing.Size(120, 21);
			this.FinancialYearRightComboBox.TabIndex = 0;
			this.FinancialYearRightComboBox.VItems = null;
			this.FinancialYearRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearRightComboBoxChange);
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
			this.PeriodRightComboBox.Location = new System.Drawing.Point(154, 132);
			this.PeriodRightComboBox.Name = "PeriodRightComboBox";
			this.PeriodRightComboBox.Required = false;
			this.PeriodRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodRightComboBox.Size = new System.Drawing.Size(120, 21);
			this.PeriodRightComboBox.TabIndex = 1;
			this.PeriodRightComboBox.VItems = null;
			this.PeriodRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodRightComboBoxChange);
			// 
			// BudgetComboBox
			// 
			this.BudgetComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.BudgetComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.BudgetComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.BudgetComboBox.Delimiter = '|';
			this.BudgetComboBox.DropDownColumns = 1;
			this.BudgetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BudgetComboBox.Enabled = false;
			this.BudgetComboBox.ItemHeight = 13;
			this.BudgetComboBox.ItemIndex = -1;
			this.BudgetComboBox.LicenseCode = null;
			this.BudgetComboBox.Location = new System.Drawing.Point(154, 293);
			this.BudgetComboBox.Name = "BudgetComboBox";
			this.BudgetComboBox.Required = true;
			this.BudgetComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BudgetComboBox.Size = new System.Drawing.Size(120, 21);
			this.BudgetComboBox.TabIndex = 7;
			this.BudgetComboBox.VItems = null;
			this.BudgetComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// VarianceComboBox
			// 
			this.VarianceComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.VarianceComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.VarianceComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.VarianceComboBox.Delimiter = '|';
			this.VarianceComboBox.DropDownColumns = 1;
			this.VarianceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VarianceComboBox.ItemHeight = 13;
			this.VarianceComboBox.ItemIndex = -1;
			this.VarianceComboBox.LicenseCode = null;
			this.VarianceComboBox.Location = new System.Drawing.Point(154, 316);
			this.VarianceComboBox.Name = "VarianceComboBox";
			this.VarianceComboBox.Required = false;
			this.VarianceComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.VarianceComboBox.Size = new System.Drawing.Size(120, 21);
			this.VarianceComboBox.TabIndex = 8;
			this.VarianceComboBox.VItems = null;
			this.VarianceComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// PreviousFromDateDateField
			// 
			this.PreviousFromDateDateField.Enabled = false;
			this.PreviousFromDateDateField.Location = new System.Drawing.Point(154, 178);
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
			this.PreviousToDateDateField.Location = new System.Drawing.Point(154, 201);
			this.PreviousToDateDateField.Name = "PreviousToDateDateField";
			this.PreviousToDateDateField.Required = false;
			this.PreviousToDateDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PreviousToDateDateField.Size = new System.Drawing.Size(120, 21);
			this.PreviousToDateDateField.TabIndex = 3;
			this.PreviousToDateDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.PreviousToDateDateField.Leave += new System.EventHandler(this.PreviousToDateDateFieldVOnExit);
			// 
			// PreviousRateNumberField
			// 
			this.PreviousRateNumberField.DecimalPlaces = 9;
			this.PreviousRateNumberField.EmptyValueAllowed = false;
			this.PreviousRateNumberField.IntegerOnly = false;
			this.PreviousRateNumberField.Location = new System.Drawing.Point(154, 224);
			this.PreviousRateNumberField.MinDigits = 0;
			this.PreviousRateNumberField.Name = "PreviousRateNumberField";
			this.PreviousRateNumberField.Required = false;
			this.PreviousRateNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PreviousRateNumberField.ShowThousandSeparator = true;
			this.PreviousRateNumberField.ShowZero = false;
			this.PreviousRateNumberField.Size = new System.Drawing.Size(120, 21);
			this.PreviousRateNumberField.TabIndex = 4;
			this.PreviousRateNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PreviousRateNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeLabel.AutoTruncate = true;
			this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeLabel.CheckBox = null;
			this.TypeLabel.FocusControl = null;
			this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.TypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.TypeComboBoxChange);
			// 
			// PeriodSplitLabel
			// 
			this.PeriodSplitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodSplitLabel.AutoTruncate = true;
			this.PeriodSplitLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodSplitLabel.CheckBox = null;
			this.PeriodSplitLabel.FocusControl = null;
			this.PeriodSplitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PeriodSplitLabel.Location = new System.Drawing.Point(131, 158);
			this.PeriodSplitLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodSplitLabel.Name = "PeriodSplitLabel";
			this.PeriodSplitLabel.Size = new System.Drawing.Size(60, 13);
			this.PeriodSplitLabel.TabIndex = 19;
			this.PeriodSplitLabel.Text = "Period Split";
			this.PeriodSplitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodSplitComboBox
			// 
			this.PeriodSplitComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PeriodSplitComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PeriodSplitComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PeriodSplitComboBox.Delimiter = '|';
			this.PeriodSplitComboBox.DropDownColumns = 1;
			this.PeriodSplitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PeriodSplitComboBox.ItemHeight = 13;
			this.PeriodSplitComboBox.ItemIndex = -1;
			this.PeriodSplitComboBox.LicenseCode = null;
			this.PeriodSplitComboBox.Location = new System.Drawing.Point(195, 155);
			this.PeriodSplitComboBox.Name = "PeriodSplitComboBox";
			this.PeriodSplitComboBox.Required = false;
			this.PeriodSplitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodSplitComboBox.Size = new System.Drawing.Size(120, 21);
			this.PeriodSplitComboBox.TabIndex = 4;
			this.PeriodSplitComboBox.VItems = null;
			this.PeriodSplitComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
			// 
			// PrintSubCostTypesLabel
			// 
			this.PrintSubCostTypesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintSubCostTypesLabel.AutoTruncate = true;
			this.PrintSubCostTypesLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrintSubCostTypesLabel.CheckBox = this.PrintSubCostTypesCheckBox;
			this.PrintSubCostTypesLabel.FocusControl = null;
			this.PrintSubCostTypesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PrintSubCostTypesLabel.Location = new System.Drawing.Point(90, 295);
			this.PrintSubCostTypesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PrintSubCostTypesLabel.Name = "PrintSubCostTypesLabel";
			this.PrintSubCostTypesLabel.Size = new System.Drawing.Size(101, 13);
			this.PrintSubCostTypesLabel.TabIndex = 21;
			this.PrintSubCostTypesLabel.Text = "Split Sub-Costtypes";
			this.PrintSubCostTypesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrintSubCostTypesCheckBox
			// 
			this.ActionList1.SetAction(this.PrintSubCostTypesCheckBox, null);
			this.PrintSubCostTypesCheckBox.Location = new System.Drawing.Point(195, 294);
			this.PrintSubCostTypesCheckBox.Name = "PrintSubCostTypesCheckBox";
			this.PrintSubCostTypesCheckBox.Size = new System.Drawing.Size(21, 17);
			this.PrintSubCostTypesCheckBox.TabIndex = 10;
			this.PrintSubCostTypesCheckBox.VLabel = this.PrintSubCostTypesLabel;
			this.PrintSubCostTypesCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// TVNLAccountBalanceReportDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TVNLAccountBalanceReportDetailFrame";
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
		/// TypeComboBox sits on Panel1 beside the inherited name fields rather than in either
		/// column.
		/// </summary>
		private void TypeComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.TypeComboBoxChange();
		}

		/// <summary>
		/// Bound to Leave rather than TextChanged, so the state recalculates dates once per edit
		/// instead of on every keystroke; TextChanged only enables saving.
		/// </summary>
		private void PreviousToDateDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.PreviousToDateDateFieldChange();
		}

		/// <summary>
		/// Fires when focus leaves the comparison start date, not on each keystroke.
		/// </summary>
		private void PreviousFromDateDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.PreviousFromDateDateFieldChange();
		}

		/// <summary>
		/// Both comparison selectors go to their own state methods, separate from the left column's
		/// PeriodChanged and FinancialYearChanged.
		/// </summary>
		private void PeriodRightComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.PeriodRightChanged();
		}

		private void FinancialYearRightComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.FinancialYearRightChanged();
		}

		/// <summary>
		/// Same pattern as the comparison date fields: the check runs when focus leaves the field.
		/// </summary>
		private void CurrentToDateDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.CurrentToDateDateFieldChange();
		}

		/// <summary>
		/// Fires on Leave; TextChanged on the same field only reaches FieldChange.
		/// </summary>
		private void CurrentFromDateDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.CurrentFromDateDateFieldChange();
		}

		/// <summary>
		/// The left period combo maps to PeriodChanged, without the Left suffix that the control's
		/// name carries.
		/// </summary>
		private void PeriodLeftComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.PeriodChanged();
		}

		/// <summary>
		/// Currency has its own state call, not EnableSave, so choosing one can update other
		/// fields.
		/// </summary>
		private void CurrencyComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.CurrencyComboBoxChange();
		}

		/// <summary>
		/// FinancialYearComboBox is declared in the base frame; this frame only positions it and
		/// attaches this handler.
		/// </summary>
		private void FinancialYearComboBoxChange(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.FinancialYearChanged();
		}

		/// <summary>
		/// Any plain option change only marks the report as unsaved; fields that affect other
		/// fields use their own handlers instead.
		/// </summary>
		private void FieldChange(object Sender)
		{
			if (mState != null)
				mState.EnableSave();
		}

		/// <summary>
		/// Adapter that lets the single-argument overload be wired as an EventHandler for Click,
		/// TextChanged and SelectionChangeCommitted.
		/// </summary>
		private void FieldChange(object Sender, System.EventArgs e)
		{
			FieldChange(Sender);
		}

		/// <summary>
		/// The inherited PrintProtocolCheckBox has its own state method instead of the shared
		/// FieldChange.
		/// </summary>
		private void PrintProtocolCheckBoxClick(object sender, System.EventArgs e)
		{
			if (mState != null)
				mState.PrintProtocolCheckBoxClick();
		}

		/// <summary>
		/// The finally block makes sure the base frame is disposed even when releasing the
		/// component container throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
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
			{
				// During finalization the component container is left alone and only the base
				// cleanup runs.
				base.Dispose(false);
			}
		}

	}
}
