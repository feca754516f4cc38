using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAssetReport
{
  public partial class TVFixedAssetInsuranceDetailFrame
  {
    public TVLabel FinancialYearLabel6;
    public TVLabel GroupTotalLabel5;
    public TVLabel DescriptionLabel7;
    public TVLabel CalculateRepValueLabel;
    public TVComboBox FinancialYearISComboBox;
    public TVCheckBox GroupTotalISCheckBox;
    public TVCheckBox CalculateRepValueCheckBox;
    public TVComboBox DescriptionISComboBox;
    private System.ComponentModel.Container components;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.FinancialYearLabel6 = new VarCom10.TVLabel();
      this.GroupTotalLabel5 = new VarCom10.TVLabel();
      this.CalculateRepValueLabel = new VarCom10.TVLabel();
      this.DescriptionLabel7 = new VarCom10.TVLabel();
      this.FinancialYearISComboBox = new VarCom10.TVComboBox();
      this.GroupTotalISCheckBox = new VarCom10.TVCheckBox();
      this.CalculateRepValueCheckBox = new VarCom10.TVCheckBox();
      this.DescriptionISComboBox = new VarCom10.TVComboBox();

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
      ((System.ComponentModel.ISupportInitialize)this.DetailTranslator).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.ActionList1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.SortingActionList).BeginInit();
      this.SuspendLayout();
      // 
      // SortingActionList
      // 
      this.SortingActionList.SetAction(this.VPanel1, null);
      this.ActionList1.SetAction(this.VPanel1, null);
      this.SortingActionList.SetAction(this.DetailTabSheet, null);
      this.ActionList1.SetAction(this.DetailTabSheet, null);
      this.SortingActionList.SetAction(this.DefaultPanel, null);
      this.ActionList1.SetAction(this.DefaultPanel, null);
      this.SortingActionList.SetAction(this.MainPanel, null);
      this.ActionList1.SetAction(this.MainPanel, null);
      // 
      // MainPanel
      // 
      this.MainPanel.Controls.Add(this.FinancialYearLabel6);
      this.MainPanel.Controls.Add(this.GroupTotalLabel5);
      this.MainPanel.Controls.Add(this.CalculateRepValueLabel);
      this.MainPanel.Controls.Add(this.DescriptionLabel7);
      this.MainPanel.Controls.Add(this.FinancialYearISComboBox);
      this.MainPanel.Controls.Add(this.GroupTotalISCheckBox);
      this.MainPanel.Controls.Add(this.CalculateRepValueCheckBox);
      this.MainPanel.Controls.Add(this.DescriptionISComboBox);
      this.MainPanel.Size = new System.Drawing.Size(880, 250);
      this.MainPanel.Controls.SetChildIndex(this.DescriptionISComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.GroupTotalISCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.CalculateRepValueCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.FinancialYearISComboBox, 0);
      this.MainPanel.Controls.SetChildIndex(this.DescriptionLabel7, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
      this.MainPanel.Controls.SetChildIndex(this.GroupTotalLabel5, 0);
      this.MainPanel.Controls.SetChildIndex(this.CalculateRepValueLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.FinancialYearLabel6, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
      this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
      // 
      // HistoryLabel
      // 
      this.HistoryLabel.Location = new System.Drawing.Point(114, 25);
      this.HistoryLabel.Visible = true;
      // 
      // HistoryDateLabel
      // 
      this.HistoryDateLabel.Location = new System.Drawing.Point(350, 26);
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
      this.HistoryDateField.Location = new System.Drawing.Point(396, 23);
      this.HistoryDateField.TabIndex = 2;
      this.HistoryDateField.Visible = true;
      // 
      // SortingActionList
      // 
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
      this.SortingActionList.SetAction(this.NoteTabSheet, null);
      this.ActionList1.SetAction(this.NoteTabSheet, null);
      // 
      // FinancialYearLabel6
      // 
      this.FinancialYearLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel6.AutoTruncate = false;
      this.FinancialYearLabel6.CheckBox = null;
      this.FinancialYearLabel6.FocusControl = null;
      this.FinancialYearLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FinancialYearLabel6.Location = new System.Drawing.Point(106, 4);
      this.FinancialYearLabel6.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel6.Name = "FinancialYearLabel6";
      this.FinancialYearLabel6.Size = new System.Drawing.Size(76, 13);
      this.FinancialYearLabel6.TabIndex = 3;
      this.FinancialYearLabel6.Text = "Financial Year";
      this.FinancialYearLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FinancialYearISComboBox
      // 
      this.FinancialYearISComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FinancialYearISComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FinancialYearISComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FinancialYearISComboBox.Delimiter = '|';
      this.FinancialYearISComboBox.DropDownColumns = 1;
      this.FinancialYearISComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FinancialYearISComboBox.ItemHeight = 13;
      this.FinancialYearISComboBox.ItemIndex = -1;
      this.FinancialYearISComboBox.LicenseCode = null;
      this.FinancialYearISComboBox.Location = new System.Drawing.Point(184, 0);
      this.FinancialYearISComboBox.Name = "FinancialYearISComboBox";
      this.FinancialYearISComboBox.Required = false;
      this.FinancialYearISComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearISComboBox.Size = new System.Drawing.Size(145, 21);
      this.FinancialYearISComboBox.TabIndex = 0;
      this.FinancialYearISComboBox.VItems = null;
      this.FinancialYearISComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
      // 
      // GroupTotalLabel5
      // 
      this.GroupTotalLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.GroupTotalLabel5.AutoTruncate = false;
      this.GroupTotalLabel5.CheckBox = this.GroupTotalISCheckBox;
      this.GroupTotalLabel5.FocusControl = null;
      this.GroupTotalLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupTotalLabel5.Location = new System.Drawing.Point(87, 48);
      this.GroupTotalLabel5.Margin = new System.Windows.Forms.Padding(0);
      this.GroupTotalLabel5.Name = "GroupTotalLabel5";
      this.GroupTotalLabel5.Size = new System.Drawing.Size(96, 13);
      this.GroupTotalLabel5.TabIndex = 4;
      this.GroupTotalLabel5.Text = "Only Group Totals";
      this.GroupTotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // GroupTotalISCheckBox
      // 
      this.ActionList1.SetAction(this.GroupTotalISCheckBox, null);
      this.SortingActionList.SetAction(this.GroupTotalISCheckBox, null);
      this.GroupTotalISCheckBox.Location = new System.Drawing.Point(184, 48);
      this.GroupTotalISCheckBox.Name = "GroupTotalISCheckBox";
      this.GroupTotalISCheckBox.Size = new System.Drawing.Size(25, 17);
      this.GroupTotalISCheckBox.TabIndex = 3;
      this.GroupTotalISCheckBox.VLabel = this.GroupTotalLabel5;
      this.GroupTotalISCheckBox.Click += new System.EventHandler(this.GroupTotalISCheckBoxClick);
      // 
      // CalculateRepValueLabel
      // 
      this.CalculateRepValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CalculateRepValueLabel.AutoTruncate = false;
      this.CalculateRepValueLabel.CheckBox = this.CalculateRepValueCheckBox;
      this.CalculateRepValueLabel.FocusControl = null;
      this.CalculateRepValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CalculateRepValueLabel.Location = new System.Drawing.Point(49, 94);
      this.CalculateRepValueLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CalculateRepValueLabel.Name = "CalculateRepValueLabel";
      this.CalculateRepValueLabel.Size = new System.Drawing.Size(96, 13);
      this.CalculateRepValueLabel.TabIndex = 4;
      this.CalculateRepValueLabel.Text = "Ermittlung \n Wiederbeschaffungswert";
      this.CalculateRepValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CalculateRepValueLabel.Visible = true;
      // 
      // CalculateRepValueCheckBox
      // 
      this.ActionList1.SetAction(this.CalculateRepValueCheckBox, null);
      this.SortingActionList.SetAction(this.CalculateRepValueCheckBox, null);
      this.CalculateRepValueCheckBox.Location = new System.Drawing.Point(184, 94);
      this.CalculateRepValueCheckBox.Name = "CalculateRepValueCheckBox";
      this.CalculateRepValueCheckBox.Size = new System.Drawing.Size(25, 17);
      this.CalculateRepValueCheckBox.TabIndex = 3;
      this.CalculateRepValueCheckBox.VLabel = this.CalculateRepValueLabel;
      this.CalculateRepValueCheckBox.Click += new System.EventHandler(this.GroupTotalISCheckBoxClick);
      this.CalculateRepValueCheckBox.Visible = true;
      // 
      // DescriptionLabel7
      // 
      this.DescriptionLabel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DescriptionLabel7.AutoTruncate = false;
      this.DescriptionLabel7.CheckBox = null;
      this.DescriptionLabel7.FocusControl = null;
      this.DescriptionLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DescriptionLabel7.Location = new System.Drawing.Point(90, 73);
      this.DescriptionLabel7.Margin = new System.Windows.Forms.Padding(0);
      this.DescriptionLabel7.Name = "DescriptionLabel7";
      this.DescriptionLabel7.Size = new System.Drawing.Size(93, 13);
      this.DescriptionLabel7.TabIndex = 5;
      this.DescriptionLabel7.Text = "Asset Description";
      this.DescriptionLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DescriptionISComboBox
      // 
      this.DescriptionISComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.DescriptionISComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.DescriptionISComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.DescriptionISComboBox.Delimiter = '|';
      this.DescriptionISComboBox.DropDownColumns = 1;
      this.DescriptionISComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DescriptionISComboBox.ItemHeight = 13;
      this.DescriptionISComboBox.ItemIndex = -1;
      this.DescriptionISComboBox.LicenseCode = null;
      this.DescriptionISComboBox.Location = new System.Drawing.Point(184, 69);
      this.DescriptionISComboBox.Name = "DescriptionISComboBox";
      this.DescriptionISComboBox.Required = false;
      this.DescriptionISComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DescriptionISComboBox.Size = new System.Drawing.Size(145, 21);
      this.DescriptionISComboBox.TabIndex = 4;
      this.DescriptionISComboBox.VItems = null;
      this.DescriptionISComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);
      // 
      // TVFixedAssetInsuranceDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "TVFixedAssetInsuranceDetailFrame";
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
      ((System.ComponentModel.ISupportInitialize)this.DetailTranslator).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.ActionList1).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.SortingActionList).EndInit();
      this.ResumeLayout(false);
    }
  }
}
