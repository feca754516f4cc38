/*
 * Builds a fixed-asset register report detail frame on top of the general report detail frame,
 * adding print type, option checkboxes, and financial year and period combo boxes to the inherited
 * MainPanel. SetState must be called before user input has any effect. Until then every event
 * handler does nothing. After that, checkbox clicks go to the shared base state's FieldChange.
 * Combo box and depreciation-grid events go to the register-specific state methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using System.Drawing;

namespace VFixedAssetReport
{
	public class TVFixedAssetRegisterDetailFrame : TVFixedAssetReportDetailFrame
	{
		public TVLabel NotesLabel;
		public TVLabel AnalysisLabel;
		public TVLabel TransactionsARLabel;
		public TVLabel FinancialYearLabel;
		public TVLabel ToLabel;
		public TVLabel PeriodLabel2;
		public TVLabel PrintTypeLabel;
		public TVLabel InventoryDataLabel;
		public TVLabel CostCentresLabel;
		public TVLabel SubAssetsLabel;
		public TVLabel SummarizedAdditionsLabel;
		public TVCheckBox NotesARCheckBox;
		public TVCheckBox AnalysisARCheckBox;
		public TVCheckBox TransactionsARCheckBox;
		public TVComboBox FinancialYearARComboBox;
		public TVComboBox ToPeriodARComboBox;
		public TVComboBox FromPeriodARComboBox;
		public TVComboBox PrintTypeARComboBox;
		public TVCheckBox InventoryDataCheckBox;
		public TVCheckBox CostCentresCheckBox;
		public TVCheckBox SubAssetsCheckBox;
		public TVCheckBox SummarizedAdditionsCheckBox;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The same object passed to SetState, kept with its register type so the handlers can call
		/// its extra methods; null until SetState runs.
		/// </summary>
		private FixedAssetRegisterDetailState mRegisterState = null;

		public TVFixedAssetRegisterDetailFrame() : base()
		{
			
			// If InitializeComponent or the grid event hookup throws, the flag stays true and the
			// finally disposes the half-built frame before the exception propagates.
			bool DisposeControl = true;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				
				DepreciationAreasGrid.OnCheckBoxClick += DepreciationAreasGridCheckBoxClick;
				DisposeControl = false;
			}
			finally
			{
				if (DisposeControl)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hands the state to the base frame first, so base handlers using mState see it too.
		/// </summary>
		public void SetState(FixedAssetRegisterDetailState state)
		{
			base.SetState(state);
			mRegisterState = state;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (!(components == null))
					{
						components.Dispose();
					}
				}
				finally
				{
					// Inside finally so the base frame still releases its resources if disposing
					// components throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		private void InitializeComponent()
		{
			this.NotesLabel = new global::VarCom10.TVLabel();
			this.NotesARCheckBox = new global::VarCom10.TVCheckBox();
			this.AnalysisLabel = new global::VarCom10.TVLabel();
			this.AnalysisARCheckBox = new global::VarCom10.TVCheckBox();
			this.TransactionsARLabel = new global::VarCom10.TVLabel();
			this.TransactionsARCheckBox = new global::VarCom10.TVCheckBox();
			this.FinancialYearLabel = new global::VarCom10.TVLabel();
			this.ToLabel = new global::VarCom10.TVLabel();
			this.PeriodLabel2 = new global::VarCom10.TVLabel();
			this.PrintTypeLabel = new global::VarCom10.TVLabel();
			this.InventoryDataLabel = new global::VarCom10.TVLabel();
			this.InventoryDataCheckBox = new global::VarCom10.TVCheckBox();
			this.CostCentresLabel = new global::VarCom10.TVLabel();
			this.CostCentresCheckBox = new global::VarCom10.TVCheckBox();
			this.SubAssetsLabel = new global::VarCom10.TVLabel();
			this.SummarizedAdditionsLabel = new global::VarCom10.TVLabel();
			this.SubAssetsCheckBox = new global::VarCom10.TVCheckBox();
			this.SummarizedAdditionsCheckBox = new global::VarCom10.TVCheckBox();
			this.FinancialYearARComboBox = new global::VarCom10.TVComboBox();
			this.ToPeriodARComboBox = new global::VarCom10.TVComboBox();
			this.FromPeriodARComboBox = new global::VarCom10.TVComboBox();
			this.PrintTypeARComboBox = new global::VarCom10.TVComboBox();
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
			this.MainPanel.Controls.Add(this.NotesLabel);
			this.MainPanel.Controls.Add(this.AnalysisLabel);
			this.MainPanel.Controls.Add(this.TransactionsARLabel);
			this.MainPanel.Controls.Add(this.FinancialYearLabel);
			this.MainPanel.Controls.Add(this.ToLabel);
			this.MainPanel.Controls.Add(this.PeriodLabel2);
			this.MainPanel.Controls.Add(this.PrintTypeLabel);
			this.MainPanel.Controls.Add(this.InventoryDataLabel);
			this.MainPanel.Controls.Add(this.CostCentresLabel);
			this.MainPanel.Controls.Add(this.SubAssetsLabel);
			this.MainPanel.Controls.Add(this.SummarizedAdditionsLabel);
			this.MainPanel.Controls.Add(this.NotesARCheckBox);
			this.MainPanel.Controls.Add(this.AnalysisARCheckBox);
			this.MainPanel.Controls.Add(this.TransactionsARCheckBox);
			this.MainPanel.Controls.Add(this.FinancialYearARComboBox);
			this.MainPanel.Controls.Add(this.ToPeriodARComboBox);
			this.MainPanel.Controls.Add(this.FromPeriodARComboBox);
			this.MainPanel.Controls.Add(this.PrintTypeARComboBox);
			this.MainPanel.Controls.Add(this.InventoryDataCheckBox);
			this.MainPanel.Controls.Add(this.CostCentresCheckBox);
			this.MainPanel.Controls.Add(this.SubAssetsCheckBox);
			this.MainPanel.Controls.Add(this.SummarizedAdditionsCheckBox);
			this.MainPanel.Size = new System.Drawing.Size(880, 285);
			this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.SubAssetsCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.SummarizedAdditionsCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.CostCentresCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.InventoryDataCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.PrintTypeARComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.FromPeriodARComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToPeriodARComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearARComboBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.TransactionsARCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.AnalysisARCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.NotesARCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.SubAssetsLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.SummarizedAdditionsLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.CostCentresLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.InventoryDataLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.PrintTypeLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
			this.MainPanel.Controls.SetChildIndex(this.PeriodLabel2, 0);
			this.MainPanel.Controls.SetChildIndex(this.ToLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.TransactionsARLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.AnalysisLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.NotesLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
			this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
			this.HistoryLabel.Location = new System.Drawing.Point(114, 26);
			this.HistoryLabel.Visible = true;
			this.HistoryDateLabel.Location = new System.Drawing.Point(354, 27);
			this.HistoryDateLabel.Visible = true;
			// 
			// HistoryCheckBox
			// 
			this.ActionList1.SetAction(this.HistoryCheckBox, null);
			this.SortingActionList.SetAction(this.HistoryCheckBox, null);
			this.HistoryCheckBox.Enabled = true;
			this.HistoryCheckBox.Location = new System.Drawing.Point(184, 25);
			this.HistoryCheckBox.TabIndex = 1;
			this.HistoryCheckBox.Visible = true;
			// 
			// HistoryDateField
			// 
			this.HistoryDateField.Enabled = true;
			this.HistoryDateField.Location = new System.Drawing.Point(400, 23);
			this.HistoryDateField.TabIndex = 2;
			this.HistoryDateField.Visible = true;
			this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
			this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
			this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
			this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
			this.SortingActionList.SetAction(this.CurrencyPanel, null);
			this.ActionList1.SetAction(this.CurrencyPanel, null);
			this.ActionList1.SetAction(this.ProtocolCheckBox, null);
			this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
			this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
			this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
			// 
			// VPanel2
			// 
			this.SortingActionList.SetAction(this.VPanel2, null);
			this.ActionList1.SetAction(this.VPanel2, null);
			this.SortingActionList.SetAction(this.InsurancePanel, null);
			this.ActionList1.SetAction(this.InsurancePanel, null);
			this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
			this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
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
			this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
			this.ActionList1.SetAction(this.AnalysisTabSheet, null);
			this.SortingActionList.SetAction(this.SortingTabSheet, null);
			this.ActionList1.SetAction(this.SortingTabSheet, null);
			this.SortingActionList.SetAction(this.NoteTabSheet, null);
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			this.AdditionalTextLabel.Location = new System.Drawing.Point(76, 187);
			this.AdditionalTextLabel.Visible = true;
			this.ActionList1.SetAction(this.AdditionalTextCheckBox, null);
			this.SortingActionList.SetAction(this.AdditionalTextCheckBox, null);
			this.AdditionalTextCheckBox.Enabled = true;
			this.AdditionalTextCheckBox.Location = new System.Drawing.Point(184, 186);
			this.AdditionalTextCheckBox.TabIndex = 9;
			this.AdditionalTextCheckBox.Visible = true;
			// 
			// SpecReservePanel
			// 
			this.SortingActionList.SetAction(this.SpecReservePanel, null);
			this.ActionList1.SetAction(this.SpecReservePanel, null);
			// 
			// NotesLabel
			// 
			this.NotesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NotesLabel.AutoTruncate = false;
			this.NotesLabel.BackColor = System.Drawing.Color.Transparent;
			this.NotesLabel.CheckBox = this.NotesARCheckBox;
			this.NotesLabel.FocusControl = null;
			this.NotesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NotesLabel.Location = new System.Drawing.Point(61, 49);
			this.NotesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NotesLabel.Name = "NotesLabel";
			this.NotesLabel.Size = new System.Drawing.Size(119, 13);
			this.NotesLabel.TabIndex = 3;
			this.NotesLabel.Text = "Notes from Fixed Asset";
			this.NotesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NotesARCheckBox
			// 
			this.ActionList1.SetAction(this.NotesARCheckBox, null);
			this.SortingActionList.SetAction(this.NotesARCheckBox, null);
			this.NotesARCheckBox.Location = new System.Drawing.Point(184, 48);
			this.NotesARCheckBox.Name = "NotesARCheckBox";
			this.NotesARCheckBox.Size = new System.Drawing.Size(17, 17);
			this.NotesARCheckBox.TabIndex = 3;
			this.NotesARCheckBox.VLabel = this.NotesLabel;
			this.NotesARCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// AnalysisLabel
			// 
			this.AnalysisLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnalysisLabel.AutoTruncate = false;
			this.AnalysisLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnalysisLabel.CheckBox = this.AnalysisARCheckBox;
			this.AnalysisLabel.FocusControl = null;
			this.AnalysisLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnalysisLabel.Location = new System.Drawing.Point(106, 72);
			this.AnalysisLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnalysisLabel.Name = "AnalysisLabel";
			this.AnalysisLabel.Size = new System.Drawing.Size(74, 13);
			this.AnalysisLabel.TabIndex = 4;
			this.AnalysisLabel.Text = "Analysiscodes";
			this.AnalysisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnalysisARCheckBox
			// 
			this.ActionList1.SetAction(this.AnalysisARCheckBox, null);
			this.SortingActionList.SetAction(this.AnalysisARCheckBox, null);
			this.AnalysisARCheckBox.Location = new System.Drawing.Point(184, 71);
			this.AnalysisARCheckBox.Name = "AnalysisARCheckBox";
			this.AnalysisARCheckBox.Size = new System.Drawing.Size(17, 17);
			this.AnalysisARCheckBox.TabIndex = 4;
			this.AnalysisARCheckBox.VLabel = this.AnalysisLabel;
			this.AnalysisARCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// TransactionsARLabel
			// 
			this.TransactionsARLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TransactionsARLabel.AutoTruncate = false;
			this.TransactionsARLabel.BackColor = System.Drawing.Color.Transparent;
			this.TransactionsARLabel.CheckBox = this.TransactionsARCheckBox;
			this.TransactionsARLabel.FocusControl = null;
			this.TransactionsARLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TransactionsARLabel.Location = new System.Drawing.Point(80, 95);
			this.TransactionsARLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TransactionsARLabel.Name = "TransactionsARLabel";
			this.TransactionsARLabel.Size = new System.Drawing.Size(100, 13);
			this.TransactionsARLabel.TabIndex = 5;
			this.TransactionsARLabel.Text = "Transaction History";
			this.TransactionsARLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TransactionsARCheckBox
			// 
			this.ActionList1.SetAction(this.TransactionsARCheckBox, null);
			this.SortingActionList.SetAction(this.TransactionsARCheckBox, null);
			this.TransactionsARCheckBox.Location = new System.Drawing.Point(184, 94);
			this.TransactionsARCheckBox.Name = "TransactionsARCheckBox";
			this.TransactionsARCheckBox.Size = new System.Drawing.Size(17, 17);
			this.TransactionsARCheckBox.TabIndex = 5;
			this.TransactionsARCheckBox.VLabel = this.TransactionsARLabel;
			this.TransactionsARCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel.AutoTruncate = false;
			this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
			this.FinancialYearLabel.CheckBox = null;
			this.FinancialYearLabel.FocusControl = null;
			this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FinancialYearLabel.Location = new System.Drawing.Point(107, 211);
			this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel.Name = "FinancialYearLabel";
			this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
			this.FinancialYearLabel.TabIndex = 6;
			this.FinancialYearLabel.Text = "Financial Year";
			this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ToLabel
			// 
			this.ToLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToLabel.AutoTruncate = false;
			this.ToLabel.BackColor = System.Drawing.Color.Transparent;
			this.ToLabel.CheckBox = null;
			this.ToLabel.FocusControl = null;
			this.ToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToLabel.Location = new System.Drawing.Point(379, 234);
			this.ToLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToLabel.Name = "ToLabel";
			this.ToLabel.Size = new System.Drawing.Size(17, 13);
			this.ToLabel.TabIndex = 7;
			this.ToLabel.Text = "to";
			this.ToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodLabel2
			// 
			this.PeriodLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodLabel2.AutoTruncate = false;
			this.PeriodLabel2.BackColor = System.Drawing.Color.Transparent;
			this.PeriodLabel2.CheckBox = null;
			this.PeriodLabel2.FocusControl = null;
			this.PeriodLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PeriodLabel2.Location = new System.Drawing.Point(143, 234);
			this.PeriodLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodLabel2.Name = "PeriodLabel2";
			this.PeriodLabel2.Size = new System.Drawing.Size(37, 13);
			this.PeriodLabel2.TabIndex = 8;
			this.PeriodLabel2.Text = "Period";
			this.PeriodLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrintTypeLabel
			// 
			this.PrintTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintTypeLabel.AutoTruncate = false;
			this.PrintTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrintTypeLabel.CheckBox = null;
			this.PrintTypeLabel.FocusControl = null;
			this.PrintTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintTypeLabel.Location = new System.Drawing.Point(125, 4);
			this.PrintTypeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PrintTypeLabel.Name = "PrintTypeLabel";
			this.PrintTypeLabel.Size = new System.Drawing.Size(56, 13);
			this.PrintTypeLabel.TabIndex = 9;
			this.PrintTypeLabel.Text = "Print Type";
			this.PrintTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// InventoryDataLabel
			// 
			this.InventoryDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InventoryDataLabel.AutoTruncate = false;
			this.InventoryDataLabel.BackColor = System.Drawing.Color.Transparent;
			this.InventoryDataLabel.CheckBox = this.InventoryDataCheckBox;
			this.InventoryDataLabel.FocusControl = null;
			this.InventoryDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InventoryDataLabel.Location = new System.Drawing.Point(99, 119);
			this.InventoryDataLabel.Margin = new System.Windows.Forms.Padding(0);
			this.InventoryDataLabel.Name = "InventoryDataLabel";
			this.InventoryDataLabel.Size = new System.Drawing.Size(81, 13);
			this.InventoryDataLabel.TabIndex = 10;
			this.InventoryDataLabel.Text = "Inventory Data";
			this.InventoryDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// InventoryDataCheckBox
			// 
			this.ActionList1.SetAction(this.InventoryDataCheckBox, null);
			this.SortingActionList.SetAction(this.InventoryDataCheckBox, null);
			this.InventoryDataCheckBox.Location = new System.Drawing.Point(184, 117);
			this.InventoryDataCheckBox.Name = "InventoryDataCheckBox";
			this.InventoryDataCheckBox.Size = new System.Drawing.Size(17, 17);
			this.InventoryDataCheckBox.TabIndex = 6;
			this.InventoryDataCheckBox.VLabel = this.InventoryDataLabel;
			this.InventoryDataCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// CostCentresLabel
			// 
			this.CostCentresLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostCentresLabel.AutoTruncate = false;
			this.CostCentresLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostCentresLabel.CheckBox = this.CostCentresCheckBox;
			this.CostCentresLabel.FocusControl = null;
			this.CostCentresLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CostCentresLabel.Location = new System.Drawing.Point(110, 141);
			this.CostCentresLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CostCentresLabel.Name = "CostCentresLabel";
			this.CostCentresLabel.Size = new System.Drawing.Size(70, 13);
			this.CostCentresLabel.TabIndex = 11;
			this.CostCentresLabel.Text = "Cost Centres";
			this.CostCentresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CostCentresCheckBox
			// 
			this.ActionList1.SetAction(this.CostCentresCheckBox, null);
			this.SortingActionList.SetAction(this.CostCentresCheckBox, null);
			this.CostCentresCheckBox.Location = new System.Drawing.Point(184, 140);
			this.CostCentresCheckBox.Name = "CostCentresCheckBox";
			this.CostCentresCheckBox.Size = new System.Drawing.Size(17, 17);
			this.CostCentresCheckBox.TabIndex = 7;
			this.CostCentresCheckBox.VLabel = this.CostCentresLabel;
			this.CostCentresCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// SubAssetsLabel
			// 
			this.SubAssetsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SubAssetsLabel.AutoTruncate = false;
			this.SubAssetsLabel.BackColor = System.Drawing.Color.Transparent;
			this.SubAssetsLabel.CheckBox = this.SubAssetsCheckBox;
			this.SubAssetsLabel.FocusControl = null;
			this.SubAssetsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SubAssetsLabel.Location = new System.Drawing.Point(120, 165);
			this.SubAssetsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SubAssetsLabel.Name = "SubAssetsLabel";
			this.SubAssetsLabel.Size = new System.Drawing.Size(60, 13);
			this.SubAssetsLabel.TabIndex = 12;
			this.SubAssetsLabel.Text = "Sub Assets";
			this.SubAssetsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SummarizedAdditionsLabel
			// 
			this.SummarizedAdditionsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SummarizedAdditionsLabel.AutoTruncate = false;
			this.SummarizedAdditionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.SummarizedAdditionsLabel.CheckBox = this.SummarizedAdditionsCheckBox;
			this.SummarizedAdditionsLabel.FocusControl = null;
			this.SummarizedAdditionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SummarizedAdditionsLabel.Location = new System.Drawing.Point(68, 259);
			this.SummarizedAdditionsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SummarizedAdditionsLabel.Name = "SummarizedAdditionsLabel";
			this.SummarizedAdditionsLabel.Size = new System.Drawing.Size(60, 13);
			this.SummarizedAdditionsLabel.TabIndex = 12;
			this.SummarizedAdditionsLabel.Text = "Summarized Additions";
			this.SummarizedAdditionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SubAssetsCheckBox
			// 
			this.ActionList1.SetAction(this.SubAssetsCheckBox, null);
			this.SortingActionList.SetAction(this.SubAssetsCheckBox, null);
			this.SubAssetsCheckBox.Location = new System.Drawing.Point(184, 163);
			this.SubAssetsCheckBox.Name = "SubAssetsCheckBox";
			this.SubAssetsCheckBox.Size = new System.Drawing.Size(17, 17);
			this.SubAssetsCheckBox.TabIndex = 8;
			this.SubAssetsCheckBox.VLabel = this.SubAssetsLabel;
			this.SubAssetsCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// SummarizedAdditionsCheckBox
			// 
			this.ActionList1.SetAction(this.SummarizedAdditionsCheckBox, null);
			this.SortingActionList.SetAction(this.SummarizedAdditionsCheckBox, null);
			this.SummarizedAdditionsCheckBox.Location = new System.Drawing.Point(184, 259);
			this.SummarizedAdditionsCheckBox.Name = "SummarizedAdditionsCheckBox";
			this.SummarizedAdditionsCheckBox.Size = new System.Drawing.Size(17, 17);
			this.SummarizedAdditionsCheckBox.TabIndex = 8;
			this.SummarizedAdditionsCheckBox.VLabel = this.SummarizedAdditionsLabel;
			this.SummarizedAdditionsCheckBox.Click += new System.EventHandler(this.FieldChange);
			// 
			// FinancialYearARComboBox
			// 
			this.FinancialYearARComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearARComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearARComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearARComboBox.Delimiter = '|';
			this.FinancialYearARComboBox.DropDownColumns = 1;
			this.FinancialYearARComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearARComboBox.ItemHeight = 13;
			this.FinancialYearARComboBox.ItemIndex = -1;
			this.FinancialYearARComboBox.LicenseCode = null;
			this.FinancialYearARComboBox.Location = new System.Drawing.Point(184, 207);
			this.FinancialYearARComboBox.Name = "FinancialYearARComboBox";
			this.FinancialYearARComboBox.Required = false;
			this.FinancialYearARComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearARComboBox.Size = new System.Drawing.Size(145, 21);
			this.FinancialYearARComboBox.TabIndex = 10;
			this.FinancialYearARComboBox.VItems = null;
			this.FinancialYearARComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearARComboBoxChange);
			// 
			// ToPeriodARComboBox
			// 
			this.ToPeriodARComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ToPeriodARComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ToPeriodARComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ToPeriodARComboBox.Delimiter = '|';
			this.ToPeriodARComboBox.DropDownColumns = 1;
			this.ToPeriodARComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToPeriodARComboBox.ItemHeight = 13;
			this.ToPeriodARComboBox.ItemIndex = -1;
			this.ToPeriodARComboBox.LicenseCode = null;
			this.ToPeriodARComboBox.Location = new System.Drawing.Point(400, 230);
			this.ToPeriodARComboBox.Name = "ToPeriodARComboBox";
			this.ToPeriodARComboBox.Required = false;
			this.ToPeriodARComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToPeriodARComboBox.Size = new System.Drawing.Size(145, 21);
			this.ToPeriodARComboBox.TabIndex = 12;
			this.ToPeriodARComboBox.VItems = null;
			this.ToPeriodARComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodARComboBoxChange);
			// 
			// FromPeriodARComboBox
			// 
			this.FromPeriodARComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FromPeriodARComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FromPeriodARComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FromPeriodARComboBox.Delimiter = '|';
			this.FromPeriodARComboBox.DropDownColumns = 1;
			this.FromPeriodARComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FromPeriodARComboBox.ItemHeight = 13;
			this.FromPeriodARComboBox.ItemIndex = -1;
			this.FromPeriodARComboBox.LicenseCode = null;
			this.FromPeriodARComboBox.Location = new System.Drawing.Point(184, 230);
			this.FromPeriodARComboBox.Name = "FromPeriodARComboBox";
			this.FromPeriodARComboBox.Required = false;
			this.FromPeriodARComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromPeriodARComboBox.Size = new System.Drawing.Size(145, 21);
			this.FromPeriodARComboBox.TabIndex = 11;
			this.FromPeriodARComboBox.VItems = null;
			this.FromPeriodARComboBox.SelectionChangeCommitted += new System.EventHandler(this.ToPeriodARComboBoxChange);
			// 
			// PrintTypeARComboBox
			// 
			this.PrintTypeARComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PrintTypeARComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PrintTypeARComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PrintTypeARComboBox.Delimiter = '|';
			this.PrintTypeARComboBox.DropDownColumns = 1;
			this.PrintTypeARComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrintTypeARComboBox.ItemHeight = 13;
			this.PrintTypeARComboBox.ItemIndex = -1;
			this.PrintTypeARComboBox.LicenseCode = null;
			this.PrintTypeARComboBox.Location = new System.Drawing.Point(184, 0);
			this.PrintTypeARComboBox.Name = "PrintTypeARComboBox";
			this.PrintTypeARComboBox.Required = false;
			this.PrintTypeARComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PrintTypeARComboBox.Size = new System.Drawing.Size(145, 21);
			this.PrintTypeARComboBox.TabIndex = 0;
			this.PrintTypeARComboBox.VItems = null;
			this.PrintTypeARComboBox.SelectionChangeCommitted += new System.EventHandler(this.PrintTypeARComboBoxChange);
			// 
			// TVFixedAssetRegisterDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TVFixedAssetRegisterDetailFrame";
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
			this.ResumeLayout(false);

		}

		private void PrintTypeARComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if (!(mRegisterState == null))
			{
				mRegisterState.PrintTypeComboBoxChange();
			}
		}

		/// <summary>
		/// FromPeriodARComboBox and ToPeriodARComboBox are both wired to this handler, so a
		/// selection in either makes the same state call.
		/// </summary>
		private void ToPeriodARComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if (!(mRegisterState == null))
			{
				mRegisterState.ToPeriodARComboBoxChange();
			}
		}

		private void FinancialYearARComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if (!(mRegisterState == null))
			{
				mRegisterState.FinancialYearARComboBoxChange();
			}
		}

		private void FieldChange(System.Object Sender, System.EventArgs e)
		{
			if (!(mState == null))
			{
				mState.FieldChange();
			}
		}
		
		/// <summary>
		/// Maps the grid's display column to its data column index before forwarding; ARow and
		/// State are not passed on.
		/// </summary>
		private void DepreciationAreasGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
		{
			if (!(mState == null))
			{
				mRegisterState.GridCheckBoxClick(Sender, DepreciationAreasGrid.CellToDataColumnIndex(ACol));
			}
		}
	}
    }
