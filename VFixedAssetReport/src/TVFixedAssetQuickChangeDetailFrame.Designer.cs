namespace VFixedAssetReport
{
    partial class TVFixedAssetQuickChangeDetailFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetQuickChangeDetailFrame));
            this.FieldsLabel = new VarCom10.TVLabel();
            this.PreviewLabel = new VarCom10.TVLabel();
            this.PreviewCheckBox = new VarCom10.TVCheckBox();
            this.FieldsGrid = new VarCom10.VGrid();
            this.FieldsGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.FieldsGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.FieldsGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.FieldsGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.FieldsGrid_column_4 = new VarCom10.VDataGridEditColumn();
            this.FieldsGrid_column_5 = new VarCom10.VDataGridEditColumn();
            this.ChangeFieldPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Add1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Removeall1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionList2 = new VarCom10.TTntActionList(this.components);
            this.AddFieldAction = new Burkovsky.Controls.TTntAction();
            this.RemoveFieldAction = new Burkovsky.Controls.TTntAction();
            this.RemoveAllFieldsAction = new Burkovsky.Controls.TTntAction();
            this.ValidFromLabel = new VarCom10.TVLabel();
            this.ValidFromDateField = new VarCom10.TVDateField();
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGrid)).BeginInit();
            this.ChangeFieldPopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            this.ActionList2.SetAction(this.VPanel1, null);
            this.SortingActionList.SetAction(this.VPanel1, null);
            this.VPanel1.Size = new System.Drawing.Size(800, 81);
            // 
            // PageControl1
            // 
            this.PageControl1.Size = new System.Drawing.Size(800, 592);
            // 
            // DetailTabSheet
            // 			
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.SortingActionList.SetAction(this.DetailTabSheet, null);
            this.ActionList2.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Size = new System.Drawing.Size(792, 566);
            // 
            // DefaultPanel
            // 
            this.ActionList1.SetAction(this.DefaultPanel, null);
            this.ActionList2.SetAction(this.DefaultPanel, null);
            this.SortingActionList.SetAction(this.DefaultPanel, null);
            this.DefaultPanel.Size = new System.Drawing.Size(792, 33);
            // 
            // MainPanel
            // 
            this.ActionList1.SetAction(this.MainPanel, null);
            this.ActionList2.SetAction(this.MainPanel, null);
            this.SortingActionList.SetAction(this.MainPanel, null);
            this.MainPanel.Controls.Add(this.ValidFromDateField);
            this.MainPanel.Controls.Add(this.ValidFromLabel);
            this.MainPanel.Controls.Add(this.FieldsLabel);
            this.MainPanel.Controls.Add(this.PreviewLabel);
            this.MainPanel.Controls.Add(this.FieldsGrid);
            this.MainPanel.Controls.Add(this.PreviewCheckBox);
            this.MainPanel.Size = new System.Drawing.Size(792, 325);
            this.MainPanel.Controls.SetChildIndex(this.AdditionalTextCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.AdditionalTextLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.PreviewCheckBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryDateField, 0);
            this.MainPanel.Controls.SetChildIndex(this.FieldsGrid, 0);
            this.MainPanel.Controls.SetChildIndex(this.PreviewLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.FieldsLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryDateLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HistoryLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.ValidFromLabel, 0);
            this.MainPanel.Controls.SetChildIndex(this.ValidFromDateField, 0);
            // 
            // HistoryLabel
            // 
            this.HistoryLabel.Location = new System.Drawing.Point(263, 272);
            // 
            // HistoryDateLabel
            // 
            this.HistoryDateLabel.Location = new System.Drawing.Point(500, 272);
            // 
            // HistoryCheckBox
            // 
            this.ActionList2.SetAction(this.HistoryCheckBox, null);
            this.SortingActionList.SetAction(this.HistoryCheckBox, null);
            this.ActionList1.SetAction(this.HistoryCheckBox, null);
            this.HistoryCheckBox.Location = new System.Drawing.Point(333, 272);
            // 
            // HistoryDateField
            // 
            this.HistoryDateField.Location = new System.Drawing.Point(545, 270);
            // 
            // DepreciationAreasPanel
            // 
            this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
            this.ActionList2.SetAction(this.DepreciationAreasPanel, null);
            this.SortingActionList.SetAction(this.DepreciationAreasPanel, null);
            this.DepreciationAreasPanel.Size = new System.Drawing.Size(792, 111);
            // 
            // DepreciationAreaPanel
            // 
            this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
            this.ActionList2.SetAction(this.DepreciationAreaPanel, null);
            this.SortingActionList.SetAction(this.DepreciationAreaPanel, null);
            this.DepreciationAreaPanel.Size = new System.Drawing.Size(792, 23);
            // 
            // CurrencyPanel
            // 
            this.ActionList1.SetAction(this.CurrencyPanel, null);
            this.ActionList2.SetAction(this.CurrencyPanel, null);
            this.SortingActionList.SetAction(this.CurrencyPanel, null);
            this.CurrencyPanel.Size = new System.Drawing.Size(792, 71);
            // 
            // ProtocolCheckBox
            // 
            this.ActionList2.SetAction(this.ProtocolCheckBox, null);
            this.SortingActionList.SetAction(this.ProtocolCheckBox, null);
            this.ActionList1.SetAction(this.ProtocolCheckBox, null);
            // 
            // GeneralSelectionTabSheet
            // 			
            this.ActionList1.SetAction(this.GeneralSelectionTabSheet, null);
            this.SortingActionList.SetAction(this.GeneralSelectionTabSheet, null);
            this.ActionList2.SetAction(this.GeneralSelectionTabSheet, null);
            // 
            // VPanel2
            // 
            this.ActionList1.SetAction(this.VPanel2, null);
            this.ActionList2.SetAction(this.VPanel2, null);
            this.SortingActionList.SetAction(this.VPanel2, null);
            // 
            // InsurancePanel
            // 
            this.ActionList1.SetAction(this.InsurancePanel, null);
            this.ActionList2.SetAction(this.InsurancePanel, null);
            this.SortingActionList.SetAction(this.InsurancePanel, null);
            // 
            // FixedAssetTabSheet
            // 			
            this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
            this.SortingActionList.SetAction(this.FixedAssetTabSheet, null);
            this.ActionList2.SetAction(this.FixedAssetTabSheet, null);
            // 
            // DepreciationSelectionTabSheet
            // 			
            this.ActionList1.SetAction(this.DepreciationSelectionTabSheet, null);
            this.SortingActionList.SetAction(this.DepreciationSelectionTabSheet, null);
            this.ActionList2.SetAction(this.DepreciationSelectionTabSheet, null);
            // 
            // VPanel3
            // 
            this.ActionList1.SetAction(this.VPanel3, null);
            this.ActionList2.SetAction(this.VPanel3, null);
            this.SortingActionList.SetAction(this.VPanel3, null);
            // 
            // ProcessingDatePanel
            // 
            this.ActionList1.SetAction(this.ProcessingDatePanel, null);
            this.ActionList2.SetAction(this.ProcessingDatePanel, null);
            this.SortingActionList.SetAction(this.ProcessingDatePanel, null);
            // 
            // VPanel5
            // 
            this.ActionList1.SetAction(this.VPanel5, null);
            this.ActionList2.SetAction(this.VPanel5, null);
            this.SortingActionList.SetAction(this.VPanel5, null);
            // 
            // AnalysisTabSheet
            // 			
            this.ActionList1.SetAction(this.AnalysisTabSheet, null);
            this.SortingActionList.SetAction(this.AnalysisTabSheet, null);
            this.ActionList2.SetAction(this.AnalysisTabSheet, null);
            // 
            // SortingTabSheet
            // 			
            this.ActionList1.SetAction(this.SortingTabSheet, null);
            this.SortingActionList.SetAction(this.SortingTabSheet, null);
            this.ActionList2.SetAction(this.SortingTabSheet, null);
            // 
            // NoteTabSheet
            // 			
            this.ActionList1.SetAction(this.NoteTabSheet, null);
            this.SortingActionList.SetAction(this.NoteTabSheet, null);
            this.ActionList2.SetAction(this.NoteTabSheet, null);
            // 
            // AdditionalTextCheckBox
            // 
            this.SortingActionList.SetAction(this.AdditionalTextCheckBox, null);
            this.ActionList1.SetAction(this.AdditionalTextCheckBox, null);
            // 
            // SpecReservePanel
            // 
            this.ActionList1.SetAction(this.SpecReservePanel, null);
            this.SortingActionList.SetAction(this.SpecReservePanel, null);
            // 
            // FieldsLabel
            // 
            this.FieldsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FieldsLabel.AutoTruncate = false;
            this.FieldsLabel.BackColor = System.Drawing.Color.Transparent;
            this.FieldsLabel.CheckBox = null;
            this.FieldsLabel.FocusControl = null;
            this.FieldsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FieldsLabel.Location = new System.Drawing.Point(146, 28);
            this.FieldsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FieldsLabel.Name = "FieldsLabel";
            this.FieldsLabel.Size = new System.Drawing.Size(34, 13);
            this.FieldsLabel.TabIndex = 3;
            this.FieldsLabel.Text = "Fields";
            this.FieldsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PreviewLabel.AutoTruncate = false;
            this.PreviewLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreviewLabel.CheckBox = this.PreviewCheckBox;
            this.PreviewLabel.FocusControl = null;
            this.PreviewLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewLabel.Location = new System.Drawing.Point(137, 273);
            this.PreviewLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PreviewLabel.Name = "PreviewLabel";
            this.PreviewLabel.Size = new System.Drawing.Size(43, 13);
            this.PreviewLabel.TabIndex = 4;
            this.PreviewLabel.Text = "Dry run";
            this.PreviewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PreviewCheckBox
            // 
            this.ActionList2.SetAction(this.PreviewCheckBox, null);
            this.SortingActionList.SetAction(this.PreviewCheckBox, null);
            this.ActionList1.SetAction(this.PreviewCheckBox, null);
            this.PreviewCheckBox.Location = new System.Drawing.Point(184, 272);
            this.PreviewCheckBox.Name = "PreviewCheckBox";
            this.PreviewCheckBox.Size = new System.Drawing.Size(25, 17);
            this.PreviewCheckBox.TabIndex = 1;
            this.PreviewCheckBox.VLabel = this.PreviewLabel;
            this.PreviewCheckBox.Click += new System.EventHandler(this.FieldChange);
            // 
            // FieldsGrid
            // 
            this.FieldsGrid.AdditionalExcelInfo = null;
            this.FieldsGrid.AdvancedInsert = true;
            this.FieldsGrid.AdvanceOnEnter = true;
            this.FieldsGrid.AllowUserToResizeColumns = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.FieldsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.FieldsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.FieldsGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("FieldsGrid.ColumnHidden")));
            this.FieldsGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("FieldsGrid.ColumnHide")));
            this.FieldsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldsGrid_column_0,
            this.FieldsGrid_column_1,
            this.FieldsGrid_column_2,
            this.FieldsGrid_column_3,
            this.FieldsGrid_column_4,
            this.FieldsGrid_column_5});
            this.FieldsGrid.ContextMenuStrip = this.ChangeFieldPopupMenu;
            this.FieldsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.FieldsGrid.EditorMode = false;
            this.FieldsGrid.FixedCols = 0;
            this.FieldsGrid.GridImages = null;
            this.FieldsGrid.Location = new System.Drawing.Point(184, 22);
            this.FieldsGrid.Name = "FieldsGrid";
            this.FieldsGrid.RowsCount = 1;
            this.FieldsGrid.RowTemplate.Height = 21;
            this.FieldsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.FieldsGrid.ShowMaxMinDate = false;
            this.FieldsGrid.ShowZero = false;
            this.FieldsGrid.Size = new System.Drawing.Size(553, 236);
            this.FieldsGrid.TabIndex = 0;
            this.FieldsGrid.VFixedColumns = 0;
            this.FieldsGrid.VRowSelection = false;
            this.FieldsGrid.OnAutoAddRow += new VarCom10.OnAutoAddRowEvent(this.FieldsGridVOnAutoAddRow);
            this.FieldsGrid.OnCheckBoxClick += new VarCom10.OnCheckBoxClickEvent(this.FieldsGridCheckBoxClick);
            this.FieldsGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.FieldsGridCellValidate);
            this.FieldsGrid.OnComboChange += new VarCom10.OnComboChangeEvent(this.FieldsGridComboChange);
            this.FieldsGrid.VOnDetailInvoked += new VarCom10.OnDetailInvokedEvent(this.FieldsGridVOnDetailInvoked);
            this.FieldsGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.FieldsGridVOnCanEditCell);
            this.FieldsGrid.VOnFormatCell += new VarCom10.OnFormatCellEvent(this.FieldsGridVOnFormatCell);
            this.FieldsGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.FieldsGridGetFormatType);
            this.FieldsGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.FieldsGridGetEditorType);
            this.FieldsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FieldsGridDblClickCell);
            this.FieldsGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // FieldsGrid_column_0
            // 
            this.FieldsGrid_column_0.HeaderText = "Fieldname";
            this.FieldsGrid_column_0.Name = "FieldsGrid_column_0";
            this.FieldsGrid_column_0.Width = 175;
            // 
            // FieldsGrid_column_1
            // 
            this.FieldsGrid_column_1.HeaderText = "Replace";
            this.FieldsGrid_column_1.Name = "FieldsGrid_column_1";
            this.FieldsGrid_column_1.Width = 50;
            // 
            // FieldsGrid_column_2
            // 
            this.FieldsGrid_column_2.HeaderText = "Old Value";
            this.FieldsGrid_column_2.Name = "FieldsGrid_column_2";
            this.FieldsGrid_column_2.Width = 150;
            // 
            // FieldsGrid_column_3
            // 
            this.FieldsGrid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FieldsGrid_column_3.HeaderText = "New Value";
            this.FieldsGrid_column_3.MinimumWidth = 50;
            this.FieldsGrid_column_3.Name = "FieldsGrid_column_3";
            // 
            // FieldsGrid_column_4
            // 
            this.FieldsGrid_column_4.HeaderText = "";
            this.FieldsGrid_column_4.Name = "FieldsGrid_column_4";
            this.FieldsGrid_column_4.Width = 64;
            // 
            // FieldsGrid_column_5
            // 
            this.FieldsGrid_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FieldsGrid_column_5.HeaderText = "";
            this.FieldsGrid_column_5.MinimumWidth = 50;
            this.FieldsGrid_column_5.Name = "FieldsGrid_column_5";
            // 
            // ChangeFieldPopupMenu
            // 
            this.ChangeFieldPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Add1,
            this.Remove1,
            this.Removeall1});
            this.ChangeFieldPopupMenu.Name = "ChangeFieldPopupMenu";
            this.ChangeFieldPopupMenu.Size = new System.Drawing.Size(133, 70);
            this.ActionList1.SetAction(this.Add1, null);
            this.ActionList2.SetAction(this.Add1, this.AddFieldAction);
            this.SortingActionList.SetAction(this.Add1, null);
            this.Add1.ImageTransparentColor = System.Drawing.Color.White;
            this.Add1.Name = "Add1";
            this.Add1.Size = new System.Drawing.Size(132, 22);
            this.Add1.Text = "Add";
            this.ActionList1.SetAction(this.Remove1, null);
            this.ActionList2.SetAction(this.Remove1, this.RemoveFieldAction);
            this.SortingActionList.SetAction(this.Remove1, null);
            this.Remove1.ImageTransparentColor = System.Drawing.Color.White;
            this.Remove1.Name = "Remove1";
            this.Remove1.Size = new System.Drawing.Size(132, 22);
            this.Remove1.Text = "Remove";
            this.ActionList1.SetAction(this.Removeall1, null);
            this.ActionList2.SetAction(this.Removeall1, this.RemoveAllFieldsAction);
            this.SortingActionList.SetAction(this.Removeall1, null);
            this.Removeall1.ImageTransparentColor = System.Drawing.Color.White;
            this.Removeall1.Name = "Removeall1";
            this.Removeall1.Size = new System.Drawing.Size(132, 22);
            this.Removeall1.Text = "Remove all";
            //
            // ActionList2
            //
            this.ActionList2.ActionImages = null;
            this.ActionList2.Actions.Add(this.RemoveAllFieldsAction);
            this.ActionList2.Actions.Add(this.RemoveFieldAction);
            this.ActionList2.Actions.Add(this.AddFieldAction);
            this.ActionList2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList2.BackgroundImage")));
            this.ActionList2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList2.Location = new System.Drawing.Point(52, 392);
            this.ActionList2.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.Name = "ActionList2";
            this.ActionList2.Size = new System.Drawing.Size(26, 26);
            this.ActionList2.TabIndex = 12;
            this.ActionList2.Visible = false;
            this.AddFieldAction.Category = "";
            this.AddFieldAction.Checked = false;
            this.AddFieldAction.ID = "AddFieldAction";
            this.AddFieldAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddFieldAction.Text = "Add";
            this.AddFieldAction.ToolTipText = "";
            this.AddFieldAction.Execute += new System.EventHandler(this.AddFieldActionExecute);
            this.RemoveFieldAction.Category = "";
            this.RemoveFieldAction.Checked = false;
            this.RemoveFieldAction.ID = "RemoveFieldAction";
            this.RemoveFieldAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveFieldAction.Text = "Remove";
            this.RemoveFieldAction.ToolTipText = "";
            this.RemoveFieldAction.Execute += new System.EventHandler(this.RemoveFieldActionExecute);
            this.RemoveAllFieldsAction.Category = "";
            this.RemoveAllFieldsAction.Checked = false;
            this.RemoveAllFieldsAction.ID = "RemoveAllFieldsAction";
            this.RemoveAllFieldsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveAllFieldsAction.Text = "Remove all";
            this.RemoveAllFieldsAction.ToolTipText = "";
            this.RemoveAllFieldsAction.Execute += new System.EventHandler(this.RemoveAllFieldsActionExecute);
            //
            // ValidFromLabel
            //
            this.ValidFromLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromLabel.AutoTruncate = false;
            this.ValidFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValidFromLabel.CheckBox = null;
            this.ValidFromLabel.FocusControl = null;
            this.ValidFromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromLabel.Location = new System.Drawing.Point(132, 302);
            this.ValidFromLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromLabel.Name = "ValidFromLabel";
            this.ValidFromLabel.Size = new System.Drawing.Size(49, 13);
            this.ValidFromLabel.TabIndex = 17;
            this.ValidFromLabel.Text = "Gültig ab";
            this.ValidFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // ValidFromDateField
            //
            this.ValidFromDateField.Location = new System.Drawing.Point(184, 299);
            this.ValidFromDateField.Name = "ValidFromDateField";
            this.ValidFromDateField.Required = false;
            this.ValidFromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromDateField.Size = new System.Drawing.Size(146, 21);
            this.ValidFromDateField.TabIndex = 18;
            this.ValidFromDateField.TextChanged += new System.EventHandler(this.FieldChange);
            //
            // TVFixedAssetQuickChangeDetailFrame
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActionList2);
            this.Name = "TVFixedAssetQuickChangeDetailFrame";
            this.Size = new System.Drawing.Size(800, 673);
            this.Controls.SetChildIndex(this.ActionList2, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGrid)).EndInit();
            this.ChangeFieldPopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public Burkovsky.Controls.TTntAction AddFieldAction;
        public Burkovsky.Controls.TTntAction RemoveFieldAction;
        public Burkovsky.Controls.TTntAction RemoveAllFieldsAction;
        public System.Windows.Forms.ContextMenuStrip ChangeFieldPopupMenu;
        public System.Windows.Forms.ToolStripMenuItem Add1;
        public System.Windows.Forms.ToolStripMenuItem Remove1;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_0;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_1;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_2;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_3;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_4;
        private VarCom10.VDataGridEditColumn FieldsGrid_column_5;
        public VarCom10.TVLabel ValidFromLabel;
        public VarCom10.TVDateField ValidFromDateField;
        public System.Windows.Forms.ToolStripMenuItem Removeall1;
    }
}
