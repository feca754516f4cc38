/*
 * Builds a detail frame for a fixed-asset addition and disposal report on top of
 * TVFixedAssetReportDetailFrame. It adds controls for financial year, period range, processing
 * date range, transaction types and several option checkboxes to the inherited MainPanel, and
 * reuses the inherited tab sheets and panels. Each control event goes to a small handler that
 * forwards it to a state object supplied through SetState. The handlers do nothing while that
 * state is null. The grid handlers convert displayed cell coordinates to data indices before
 * forwarding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Burkovsky.Controls;

using VarCom10;


namespace VFixedAssetReport
{
    public class TVFixedAssetAdditionDisposalDetailFrame : TVFixedAssetReportDetailFrame
    {

        //Overrides dispose to clean up the component list.
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            // When disposing, components is released inside try so that base.Dispose still runs in
            // finally even if that call throws; the finalizer path only calls the base.
            if (disposing)
            {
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetAdditionDisposalDetailFrame));
            this.FinancialYearLabel2 = new VarCom10.TVLabel();
            this.ToLabel10 = new VarCom10.TVLabel();
            this.DescriptionLabel2 = new VarCom10.TVLabel();
            this.PeriodLabel2 = new VarCom10.TVLabel();
            this.ProcessingADDateLabel = new VarCom10.TVLabel();
            this.ToLabel11 = new VarCom10.TVLabel();
            this.TransactionTypeLabel = new VarCom10.TVLabel();
            this.WithSingleTALabel = new VarCom10.TVLabel();
            this.WithSingleADCheckBox = new VarCom10.TVCheckBox();
            this.FixedAssetDataLabel = new VarCom10.TVLabel();
            this.FixedAssetDataCheckBox = new VarCom10.TVCheckBox();
            this.FinancialYearADComboBox = new VarCom10.TVComboBox();
            this.ToPeriodADComboBox = new VarCom10.TVComboBox();
            this.DescriptionADComboBox = new VarCom10.TVComboBox();
            this.FromPeriodADComboBox = new VarCom10.TVComboBox();
            this.FromProcessingADDateField = new VarCom10.TVDateField();
            this.ToProcessingADDateField = new VarCom10.TVDateField();
            this.TransactionTypeADGrid = new VarCom10.VGrid();
            this.TransactionTypeADGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.TransactionTypeADGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.GroupTotalLabel = new VarCom10.TVLabel();
            this.GroupTotalADCheckBox = new VarCom10.TVCheckBox();
            this.tvLabel1 = new VarCom10.TVLabel();
            this.SelectDocDateCheckBox = new VarCom10.TVCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypeADGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.SortingActionList.SetAction(this.VPanel1, null);
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Size = new System.Drawing.Size(800, 81);
            // 
            // PageControl1
            // 
            this.PageControl1.Size = new System.Drawing.Size(800, 673);
            // 
            // DetailTabSheet
            // 
            this.SortingActionList.SetAction(this.DetailTabSheet, null);
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Size = new System.Drawing.Size(792, 647);
            // 
            // DefaultPanel
            // 
            this.SortingActionList.SetAction(this.DefaultPanel, null);
            this.ActionList1.SetAction(this.DefaultPanel, null);
            this.DefaultPanel.Size = new System.Drawing.Size(792, 33);
            // 
            // MainPanel
            // 
            this.SortingActionList.SetAction(this.MainPanel, null);
            this.ActionList1.SetAction(this.MainPanel, null);
            this.MainPanel.Controls.Add(this.tvLabel1);
            this.MainPanel.Controls.Add(this.SelectDocDateCheckBox);
            this.MainPanel.Controls.Add(this.GroupTotalLabel);
            this.MainPanel.Controls.Add(this.GroupTotalADCheckBox);
            this.MainPanel.Controls.Add(this.FinancialYearLabel2);
            this.MainPanel.Controls.Add(this.ToLabel10);
            this.MainPanel.Controls.Add(this.DescriptionLabel2);
            this.MainPanel.Controls.Add(this.PeriodLabel2);
            this.MainPanel.Controls.Add(this.ProcessingADDateLabel);
            this.MainPanel.Controls.Add(this.ToLabel11);
            this.MainPanel.Controls.Add(this.TransactionTypeLabel);
            this.MainPanel.Controls.Add(this.WithSingleTALabel);
            this.MainPanel.Controls.Add(this.FixedAssetDataLabel);
            this.MainPanel.Controls.Add(this.FinancialYearADComboBox);
            this.MainPanel.Controls.Add(this.ToPeriodADComboBox);
            this.MainPanel.Controls.Add(this.DescriptionADComboBox);
            this.MainPanel.Controls.Add(this.FromPeriodADComboBox);
            this.MainPanel.Controls.Add(this.FromProcessingADDateField);
            this.MainPanel.Controls.Add(this.ToProcessingADDateField);
            this.MainPanel.Controls.Add(this.TransactionTypeADGrid);
            this.MainPanel.Controls.Add(this.WithSingleADCheckBox);
            this.MainPanel.Controls.Add(this.FixedAssetDataCheckBox);
            this.MainPanel.Size = new System.Drawing.Size(792, 409);
            this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.FixedAssetDataCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.WithSingleADCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.TransactionTypeADGrid, 0);
            this.MainPanel.Controls.SetChildIndex(this.ToProcessingADDateField, 0);
            this.MainPanel.Controls.SetChildIndex(this.FromProcessingADDateField, 0);
            this.MainPanel.Controls.SetChildIndex(this.FromPeriodADComboBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.DescriptionADComboBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.ToPeriodADComboBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.FinancialYearADComboBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.FixedAssetDataLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.WithSingleTALabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.TransactionTypeLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.ToLabel11, 0);
            this.MainPanel.Controls.SetChildIndex(this.ProcessingADDateLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.PeriodLabel2, 0);
            this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel2, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
            this.MainPanel.Controls.SetChildIndex(this.ToLabel10, 0);
            this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel2, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.GroupTotalADCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.SelectDocDateCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.tvLabel1, 0);
            // 
            // HistoryLabel
            // 
            this.HistoryLabel.Location = new System.Drawing.Point(114, 73);
            this.HistoryLabel.Visible = true;
            // 
            // HistoryDateLabel
            // 
            this.HistoryDateLabel.Location = new System.Drawing.Point(354, 72);
            this.HistoryDateLabel.Visible = true;
            // 
            // HistoryCheckBox
            // 
            this.ActionList1.SetAction(this.HistoryCheckBox, null);
            this.SortingActionList.SetAction(this.HistoryCheckBox, null);
            this.HistoryCheckBox.Enabled = true;
            this.HistoryCheckBox.Location = new System.Drawing.Point(184, 73);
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
            // DepreciationAreasPanel
            // 
            this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
            this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
            this.DepreciationAreasPanel.Size = new System.Drawing.Size(792, 111);
            // 
            // DepreciationAreaPanel
            // 
            this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
            this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
            this.DepreciationAreaPanel.Size = new System.Drawing.Size(792, 23);
            // 
            // CurrencyPanel
            // 
            this.SortingActionList.SetAction(this.CurrencyPanel, null);
            this.ActionList1.SetAction(this.CurrencyPanel, null);
            this.CurrencyPanel.Size = new System.Drawing.Size(792, 71);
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
            // FinancialYearLabel2
            // 
            this.FinancialYearLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FinancialYearLabel2.AutoTruncate = false;
            this.FinancialYearLabel2.BackColor = System.Drawing.Color.Transparent;
            this.FinancialYearLabel2.CheckBox = null;
            this.FinancialYearLabel2.FocusControl = null;
            this.FinancialYearLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.FinancialYearLabel2.Location = new System.Drawing.Point(106, 4);
            this.FinancialYearLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.FinancialYearLabel2.Name = "FinancialYearLabel2";
            this.FinancialYearLabel2.Size = new System.Drawing.Size(73, 13);
            this.FinancialYearLabel2.TabIndex = 3;
            this.FinancialYearLabel2.Text = "Financial Year";
            this.FinancialYearLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToLabel10
            // 
            this.ToLabel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToLabel10.AutoTruncate = false;
            this.ToLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ToLabel10.CheckBox = null;
            this.ToLabel10.FocusControl = null;
            this.ToLabel10.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ToLabel10.Location = new System.Drawing.Point(379, 27);
            this.ToLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.ToLabel10.Name = "ToLabel10";
            this.ToLabel10.Size = new System.Drawing.Size(17, 13);
            this.ToLabel10.TabIndex = 4;
            this.ToLabel10.Text = "to";
            this.ToLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DescriptionLabel2
            // 
            this.DescriptionLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DescriptionLabel2.AutoTruncate = false;
            this.DescriptionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel2.CheckBox = null;
            this.DescriptionLabel2.FocusControl = null;
            this.DescriptionLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.DescriptionLabel2.Location = new System.Drawing.Point(90, 342);
            this.DescriptionLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionLabel2.Name = "DescriptionLabel2";
            this.DescriptionLabel2.Size = new System.Drawing.Size(90, 13);
            this.DescriptionLabel2.TabIndex = 5;
            this.DescriptionLabel2.Text = "Asset Description";
            this.DescriptionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PeriodLabel2
            // 
            this.PeriodLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PeriodLabel2.AutoTruncate = false;
            this.PeriodLabel2.BackColor = System.Drawing.Color.Transparent;
            this.PeriodLabel2.CheckBox = null;
            this.PeriodLabel2.FocusControl = null;
            this.PeriodLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.PeriodLabel2.Location = new System.Drawing.Point(143, 27);
            this.PeriodLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodLabel2.Name = "PeriodLabel2";
            this.PeriodLabel2.Size = new System.Drawing.Size(37, 13);
            this.PeriodLabel2.TabIndex = 6;
            this.PeriodLabel2.Text = "Period";
            this.PeriodLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProcessingADDateLabel
            // 
            this.ProcessingADDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProcessingADDateLabel.AutoTruncate = false;
            this.ProcessingADDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcessingADDateLabel.CheckBox = null;
            this.ProcessingADDateLabel.FocusControl = null;
            this.ProcessingADDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ProcessingADDateLabel.Location = new System.Drawing.Point(96, 50);
            this.ProcessingADDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProcessingADDateLabel.Name = "ProcessingADDateLabel";
            this.ProcessingADDateLabel.Size = new System.Drawing.Size(84, 13);
            this.ProcessingADDateLabel.TabIndex = 7;
            this.ProcessingADDateLabel.Text = "Processing Date";
            this.ProcessingADDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToLabel11
            // 
            this.ToLabel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToLabel11.AutoTruncate = false;
            this.ToLabel11.BackColor = System.Drawing.Color.Transparent;
            this.ToLabel11.CheckBox = null;
            this.ToLabel11.FocusControl = null;
            this.ToLabel11.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ToLabel11.Location = new System.Drawing.Point(379, 50);
            this.ToLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.ToLabel11.Name = "ToLabel11";
            this.ToLabel11.Size = new System.Drawing.Size(17, 13);
            this.ToLabel11.TabIndex = 8;
            this.ToLabel11.Text = "to";
            this.ToLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionTypeLabel
            // 
            this.TransactionTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionTypeLabel.AutoTruncate = false;
            this.TransactionTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionTypeLabel.CheckBox = null;
            this.TransactionTypeLabel.FocusControl = null;
            this.TransactionTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.TransactionTypeLabel.Location = new System.Drawing.Point(85, 101);
            this.TransactionTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionTypeLabel.Name = "TransactionTypeLabel";
            this.TransactionTypeLabel.Size = new System.Drawing.Size(95, 13);
            this.TransactionTypeLabel.TabIndex = 9;
            this.TransactionTypeLabel.Text = "Transaction Types";
            this.TransactionTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WithSingleTALabel
            // 
            this.WithSingleTALabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WithSingleTALabel.AutoTruncate = false;
            this.WithSingleTALabel.BackColor = System.Drawing.Color.Transparent;
            this.WithSingleTALabel.CheckBox = this.WithSingleADCheckBox;
            this.WithSingleTALabel.FocusControl = null;
            this.WithSingleTALabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.WithSingleTALabel.Location = new System.Drawing.Point(57, 318);
            this.WithSingleTALabel.Margin = new System.Windows.Forms.Padding(0);
            this.WithSingleTALabel.Name = "WithSingleTALabel";
            this.WithSingleTALabel.Size = new System.Drawing.Size(123, 13);
            this.WithSingleTALabel.TabIndex = 10;
            this.WithSingleTALabel.Text = "With single Transactions";
            this.WithSingleTALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WithSingleADCheckBox
            // 
            this.ActionList1.SetAction(this.WithSingleADCheckBox, null);
            this.SortingActionList.SetAction(this.WithSingleADCheckBox, null);
            this.WithSingleADCheckBox.Location = new System.Drawing.Point(184, 317);
            this.WithSingleADCheckBox.Name = "WithSingleADCheckBox";
            this.WithSingleADCheckBox.Size = new System.Drawing.Size(25, 17);
            this.WithSingleADCheckBox.TabIndex = 9;
            this.WithSingleADCheckBox.VLabel = this.WithSingleTALabel;
            this.WithSingleADCheckBox.Click += new System.EventHandler(FieldChange);
            // 
            // FixedAssetDataLabel
            // 
            this.FixedAssetDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedAssetDataLabel.AutoTruncate = false;
            this.FixedAssetDataLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedAssetDataLabel.CheckBox = this.FixedAssetDataCheckBox;
            this.FixedAssetDataLabel.FocusControl = null;
            this.FixedAssetDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.FixedAssetDataLabel.Location = new System.Drawing.Point(66, 364);
            this.FixedAssetDataLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedAssetDataLabel.Name = "FixedAssetDataLabel";
            this.FixedAssetDataLabel.Size = new System.Drawing.Size(114, 13);
            this.FixedAssetDataLabel.TabIndex = 11;
            this.FixedAssetDataLabel.Text = "With Fixed Asset Data";
            this.FixedAssetDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FixedAssetDataCheckBox
            // 
            this.ActionList1.SetAction(this.FixedAssetDataCheckBox, null);
            this.SortingActionList.SetAction(this.FixedAssetDataCheckBox, null);
            this.FixedAssetDataCheckBox.Location = new System.Drawing.Point(184, 363);
            this.FixedAssetDataCheckBox.Name = "FixedAssetDataCheckBox";
            this.FixedAssetDataCheckBox.Size = new System.Drawing.Size(25, 17);
            this.FixedAssetDataCheckBox.TabIndex = 11;
            this.FixedAssetDataCheckBox.VLabel = this.FixedAssetDataLabel;
            this.FixedAssetDataCheckBox.Click += new System.EventHandler(FieldChange);
            // 
            // FinancialYearADComboBox
            // 
            this.FinancialYearADComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FinancialYearADComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FinancialYearADComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FinancialYearADComboBox.Delimiter = '|';
            this.FinancialYearADComboBox.DropDownColumns = 1;
            this.FinancialYearADComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinancialYearADComboBox.ItemHeight = 13;
            this.FinancialYearADComboBox.ItemIndex = -1;
            this.FinancialYearADComboBox.LicenseCode = null;
            this.FinancialYearADComboBox.Location = new System.Drawing.Point(184, 0);
            this.FinancialYearADComboBox.Name = "FinancialYearADComboBox";
            this.FinancialYearADComboBox.Required = false;
            this.FinancialYearADComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FinancialYearADComboBox.Size = new System.Drawing.Size(145, 21);
            this.FinancialYearADComboBox.TabIndex = 0;
            this.FinancialYearADComboBox.VItems = null;
            this.FinancialYearADComboBox.SelectionChangeCommitted += new System.EventHandler(FinancialYearADComboBoxChange);
            // 
            // ToPeriodADComboBox
            // 
            this.ToPeriodADComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ToPeriodADComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ToPeriodADComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ToPeriodADComboBox.Delimiter = '|';
            this.ToPeriodADComboBox.DropDownColumns = 1;
            this.ToPeriodADComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToPeriodADComboBox.ItemHeight = 13;
            this.ToPeriodADComboBox.ItemIndex = -1;
            this.ToPeriodADComboBox.LicenseCode = null;
            this.ToPeriodADComboBox.Location = new System.Drawing.Point(400, 23);
            this.ToPeriodADComboBox.Name = "ToPeriodADComboBox";
            this.ToPeriodADComboBox.Required = false;
            this.ToPeriodADComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToPeriodADComboBox.Size = new System.Drawing.Size(145, 21);
            this.ToPeriodADComboBox.TabIndex = 2;
            this.ToPeriodADComboBox.VItems = null;
            this.ToPeriodADComboBox.SelectionChangeCommitted += new System.EventHandler(ToPeriodADComboBoxChange);
            // 
            // DescriptionADComboBox
            // 
            this.DescriptionADComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DescriptionADComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DescriptionADComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DescriptionADComboBox.Delimiter = '|';
            this.DescriptionADComboBox.DropDownColumns = 1;
            this.DescriptionADComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DescriptionADComboBox.ItemHeight = 13;
            this.DescriptionADComboBox.ItemIndex = -1;
            this.DescriptionADComboBox.LicenseCode = null;
            this.DescriptionADComboBox.Location = new System.Drawing.Point(184, 338);
            this.DescriptionADComboBox.Name = "DescriptionADComboBox";
            this.DescriptionADComboBox.Required = false;
            this.DescriptionADComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionADComboBox.Size = new System.Drawing.Size(145, 21);
            this.DescriptionADComboBox.TabIndex = 10;
            this.DescriptionADComboBox.VItems = null;
            this.DescriptionADComboBox.SelectionChangeCommitted += new System.EventHandler(FieldChange);
            // 
            // FromPeriodADComboBox
            // 
            this.FromPeriodADComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FromPeriodADComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FromPeriodADComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FromPeriodADComboBox.Delimiter = '|';
            this.FromPeriodADComboBox.DropDownColumns = 1;
            this.FromPeriodADComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FromPeriodADComboBox.ItemHeight = 13;
            this.FromPeriodADComboBox.ItemIndex = -1;
            this.FromPeriodADComboBox.LicenseCode = null;
            this.FromPeriodADComboBox.Location = new System.Drawing.Point(184, 23);
            this.FromPeriodADComboBox.Name = "FromPeriodADComboBox";
            this.FromPeriodADComboBox.Required = false;
            this.FromPeriodADComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromPeriodADComboBox.Size = new System.Drawing.Size(145, 21);
            this.FromPeriodADComboBox.TabIndex = 1;
            this.FromPeriodADComboBox.VItems = null;
            this.FromPeriodADComboBox.SelectionChangeCommitted += new System.EventHandler(ToPeriodADComboBoxChange);
            // 
            // FromProcessingADDateField
            // 
            this.FromProcessingADDateField.Location = new System.Drawing.Point(184, 46);
            this.FromProcessingADDateField.Name = "FromProcessingADDateField";
            this.FromProcessingADDateField.Required = false;
            this.FromProcessingADDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromProcessingADDateField.Size = new System.Drawing.Size(145, 21);
            this.FromProcessingADDateField.TabIndex = 3;
            this.FromProcessingADDateField.TextChanged += new System.EventHandler(FieldChange);
            this.FromProcessingADDateField.Leave += new System.EventHandler(ToProcessingADDateFieldExit);
            // 
            // ToProcessingADDateField
            // 
            this.ToProcessingADDateField.Location = new System.Drawing.Point(400, 46);
            this.ToProcessingADDateField.Name = "ToProcessingADDateField";
            this.ToProcessingADDateField.Required = false;
            this.ToProcessingADDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToProcessingADDateField.Size = new System.Drawing.Size(145, 21);
            this.ToProcessingADDateField.TabIndex = 4;
            this.ToProcessingADDateField.TextChanged += new System.EventHandler(FieldChange);
            this.ToProcessingADDateField.Leave += new System.EventHandler(ToProcessingADDateFieldExit);
            // 
            // TransactionTypeADGrid
            // 
            this.TransactionTypeADGrid.AdditionalExcelInfo = null;
            this.TransactionTypeADGrid.AdvanceOnEnter = true;
            this.TransactionTypeADGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.TransactionTypeADGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TransactionTypeADGrid.ColumnHidden")));
            this.TransactionTypeADGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TransactionTypeADGrid.ColumnHide")));
            this.TransactionTypeADGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.TransactionTypeADGrid_column_0, this.TransactionTypeADGrid_column_1 });
            this.TransactionTypeADGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TransactionTypeADGrid.EditorMode = false;
            this.TransactionTypeADGrid.FixedCols = 0;
            this.TransactionTypeADGrid.GridImages = null;
            this.TransactionTypeADGrid.Location = new System.Drawing.Point(184, 96);
            this.TransactionTypeADGrid.Name = "TransactionTypeADGrid";
            this.TransactionTypeADGrid.RowsCount = 1;
            this.TransactionTypeADGrid.RowTemplate.Height = 21;
            this.TransactionTypeADGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TransactionTypeADGrid.ShowMaxMinDate = false;
            this.TransactionTypeADGrid.ShowZero = false;
            this.TransactionTypeADGrid.Size = new System.Drawing.Size(361, 193);
            this.TransactionTypeADGrid.TabIndex = 7;
            this.TransactionTypeADGrid.VFixedColumns = 0;
            this.TransactionTypeADGrid.VRowSelection = false;
            this.TransactionTypeADGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(TransactionTypeADGridCheckBoxClick);
            this.TransactionTypeADGrid.OnCanEditCell += new OnCanEditCellEvent(TransactionTypeADGridVOnCanEditCell);
            this.TransactionTypeADGrid.OnGetFormatType += new OnGetFormatTypeEvent(TransactionTypeADGridGetFormatType);
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_0).HeaderText = "Description";
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_0).Name = "TransactionTypeADGrid_column_0";
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_0).Width = 220;
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_1).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_1).HeaderText = "Show";
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_1).MinimumWidth = 50;
            ((System.Windows.Forms.DataGridViewColumn)this.TransactionTypeADGrid_column_1).Name = "TransactionTypeADGrid_column_1";
            // 
            // GroupTotalLabel
            // 
            this.GroupTotalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GroupTotalLabel.AutoTruncate = false;
            this.GroupTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.GroupTotalLabel.CheckBox = this.GroupTotalADCheckBox;
            this.GroupTotalLabel.FocusControl = null;
            this.GroupTotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.GroupTotalLabel.Location = new System.Drawing.Point(87, 295);
            this.GroupTotalLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GroupTotalLabel.Name = "GroupTotalLabel";
            this.GroupTotalLabel.Size = new System.Drawing.Size(93, 13);
            this.GroupTotalLabel.TabIndex = 13;
            this.GroupTotalLabel.Text = "Only Group Totals";
            this.GroupTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupTotalADCheckBox
            // 
            this.ActionList1.SetAction(this.GroupTotalADCheckBox, null);
            this.SortingActionList.SetAction(this.GroupTotalADCheckBox, null);
            this.GroupTotalADCheckBox.Location = new System.Drawing.Point(184, 294);
            this.GroupTotalADCheckBox.Name = "GroupTotalADCheckBox";
            this.GroupTotalADCheckBox.Size = new System.Drawing.Size(25, 17);
            this.GroupTotalADCheckBox.TabIndex = 8;
            this.GroupTotalADCheckBox.VLabel = this.GroupTotalLabel;
            this.GroupTotalADCheckBox.Click += new System.EventHandler(GroupTotalADCheckBox_Click);
            // 
            // tvLabel1
            //             
            this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = false;
            this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel1.CheckBox = this.SelectDocDateCheckBox;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.tvLabel1.Location = new System.Drawing.Point(16, 385);
            this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new System.Drawing.Size(162, 13);
            this.tvLabel1.TabIndex = 14;
            this.tvLabel1.Text = "Selektion Bew. nach Belegdatum";
            this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SelectDocDateCheckBox
            //             
            this.ActionList1.SetAction(this.SelectDocDateCheckBox, null);
            this.SortingActionList.SetAction(this.SelectDocDateCheckBox, null);
            this.SelectDocDateCheckBox.Location = new System.Drawing.Point(184, 385);
            this.SelectDocDateCheckBox.Name = "SelectDocDateCheckBox";
            this.SelectDocDateCheckBox.Size = new System.Drawing.Size(25, 17);
            this.SelectDocDateCheckBox.TabIndex = 15;
            this.SelectDocDateCheckBox.VLabel = this.tvLabel1;
            this.SelectDocDateCheckBox.Click += new System.EventHandler(FieldChange);                        
            // 
            // TVFixedAssetAdditionDisposalDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TVFixedAssetAdditionDisposalDetailFrame";
            this.Size = new System.Drawing.Size(800, 754);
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
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypeADGrid)).EndInit();
            this.ResumeLayout(false);
        }

        public VarCom10.TVLabel FinancialYearLabel2;
        public VarCom10.TVLabel ToLabel10;
        public VarCom10.TVLabel DescriptionLabel2;
        public VarCom10.TVLabel PeriodLabel2;
        public VarCom10.TVLabel ProcessingADDateLabel;
        public VarCom10.TVLabel ToLabel11;
        public VarCom10.TVLabel TransactionTypeLabel;
        public VarCom10.TVLabel WithSingleTALabel;
        public VarCom10.TVLabel FixedAssetDataLabel;
        public VarCom10.TVComboBox FinancialYearADComboBox;
        public VarCom10.TVComboBox ToPeriodADComboBox;
        public VarCom10.TVComboBox DescriptionADComboBox;
        public VarCom10.TVComboBox FromPeriodADComboBox;
        public VarCom10.TVDateField FromProcessingADDateField;
        public VarCom10.TVDateField ToProcessingADDateField;
        public VarCom10.VGrid TransactionTypeADGrid;
        public VarCom10.TVCheckBox WithSingleADCheckBox;
        private VarCom10.VDataGridEditColumn TransactionTypeADGrid_column_0;
        private VarCom10.VDataGridEditColumn TransactionTypeADGrid_column_1;
        public TVLabel GroupTotalLabel;
        public TVCheckBox GroupTotalADCheckBox;
        public TVLabel tvLabel1;
        public TVCheckBox SelectDocDateCheckBox;
        public VarCom10.TVCheckBox FixedAssetDataCheckBox;
        #region "Event-Handler installieren"
        public TVFixedAssetAdditionDisposalDetailFrame() : base()
        {
            //Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();
            // This comes after InitializeComponent because the grid is created there and is null
            // before it.
            this.TransactionTypeADGrid.ContextMenuStrip = this.SelectPopupMenu;
        }
        #endregion

        /// <summary>
        /// Holds the addition/disposal-specific state; it stays null until SetState, so any grid,
        /// combo box or date field events raised before then are ignored.
        /// </summary>
        private FixedAssetAdditionDisposalDetailState mAddDispState;

        /// <summary>
        /// Passes the state to the base frame and also keeps it with its specific type, so the
        /// handlers below can call its addition/disposal members without casting.
        /// </summary>
        public void SetState(FixedAssetAdditionDisposalDetailState state)
        {
            base.SetState(state);
            mAddDispState = state;
        }

        /// <summary>
        /// Converts the grid's displayed row and column to data indices and passes them row first;
        /// the state decides the result through the CanEdit ref parameter.
        /// </summary>
        private void TransactionTypeADGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            if (mAddDispState != null)
            {
                VarCom10.VDataGridEdit TDataGrid;
                TDataGrid = this.TransactionTypeADGrid;
                mAddDispState.GridOnCanEditCell(TDataGrid.CellToDataRowIndex(ARow), TDataGrid.CellToDataColumnIndex(ACol), ref CanEdit);
            }
        }

        /// <summary>
        /// Uses the same index conversion as the edit check, but GridGetFormat takes the column
        /// before the row; vFormat and DecimalPlaces are returned by reference.
        /// </summary>
        private void TransactionTypeADGridGetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces)
        {
            if (mAddDispState != null)
            {
                VarCom10.VDataGridEdit TDataGrid;
                TDataGrid = this.TransactionTypeADGrid;
                mAddDispState.GridGetFormat(TDataGrid.CellToDataColumnIndex(ACol), TDataGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
            }
        }

        /// <summary>
        /// Forwards the original sender and the checkbox's new State, with the data column before
        /// the data row.
        /// </summary>
        private void TransactionTypeADGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if (mAddDispState != null)
            {
                VarCom10.VDataGridEdit TDataGrid;
                TDataGrid = this.TransactionTypeADGrid;
                mAddDispState.GridCheckBoxClick(Sender, TDataGrid.CellToDataColumnIndex(ACol), TDataGrid.CellToDataRowIndex(ARow), State);
            }
        }

        /// <summary>
        /// Wired to the Leave event of both the from and to processing date fields, so leaving
        /// either field triggers this same state call.
        /// </summary>
        private void ToProcessingADDateFieldExit(object sender, System.EventArgs e)
        {
            if (mAddDispState != null)
                mAddDispState.ToProcessingADDateFieldExit();
        }

        /// <summary>
        /// Unlike the other handlers, this checks mState rather than mAddDispState. It serves the
        /// option checkboxes, the description combo box and the TextChanged event of both date
        /// fields.
        /// </summary>
        private void FieldChange(object Sender, System.EventArgs e)
        {
            if (mState != null)
                mState.FieldChange();
        }
        /// <summary>
        /// Handles SelectionChangeCommitted for both the from and to period combo boxes, so
        /// changing either one makes the same state call.
        /// </summary>
        private void ToPeriodADComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mAddDispState != null)
                mAddDispState.ToPeriodADComboBoxChange();
        }
        private void FinancialYearADComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mAddDispState != null)
                mAddDispState.FinancialYearADComboBoxChange();
        }
        private void GroupTotalADCheckBox_Click(object sender, System.EventArgs e)
        {
            if (mAddDispState != null)
                mAddDispState.GroupTotalADCheckBox_Click();
        }
    }
}
