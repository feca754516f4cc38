namespace VTaxConfirmation
{
	public class TVTaxConfirmationListFrame : VarCom10.ImageListUserControl
	{
		#region Windows Form Designer generated code
		public TVTaxConfirmationListFrame() : base() // Required for Windows Form Designer support
		{
			InitializeComponent();
		}
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVTaxConfirmationListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectAllItems = new System.Windows.Forms.ToolStripMenuItem();
			this.UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.ReverseSelection = new System.Windows.Forms.ToolStripMenuItem();
			this.VPanel1 = new VarCom10.TVPanel();
			this.DocumentTypeLabel = new VarCom10.TVLabel();
			this.DocumentTypeComboBox = new VarCom10.TVComboBox();
			this.TaxCodeLabel1 = new VarCom10.TVLabel();
			this.TaxCodeComboBox1 = new VarCom10.TVComboBox();
			this.CorrectionLabel = new VarCom10.TVLabel();
			this.CorrectionCheckBox = new VarCom10.TVCheckBox();
			this.ToReferenceNoLabel = new VarCom10.TVLabel();
			this.ToDocDateLabel = new VarCom10.TVLabel();
			this.FromReferenceNoLabel = new VarCom10.TVLabel();
			this.FromDocDateLabel = new VarCom10.TVLabel();
			this.PostingDateLabel = new VarCom10.TVLabel();
			this.ToReferenceNoEdit = new VarCom10.TVEdit();
			this.ToDocDateVDateField = new VarCom10.TVDateField();
			this.FromReferenceNoEdit = new VarCom10.TVEdit();
			this.FromDocDateVDateField = new VarCom10.TVDateField();
			this.PostingDateVDateField = new VarCom10.TVDateField();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.SelectAllItemsAction = new Burkovsky.Controls.TTntAction();
			this.UnselectAllItemsAction = new Burkovsky.Controls.TTntAction();
			this.ReverseSelectionAction = new Burkovsky.Controls.TTntAction();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.VPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns1 = new System.Windows.Forms.DataGridViewColumn[] {
	Grid_column_0,
	Grid_column_1,
	Grid_column_2,
	Grid_column_3,
	Grid_column_4,
	Grid_column_5,
	Grid_column_6,
	Grid_column_7,
	Grid_column_8,
	Grid_column_9,
	Grid_column_10,
	Grid_column_11,
	Grid_column_12,
	Grid_column_13,
	Grid_column_14,
	Grid_column_15,
	Grid_column_16,
	Grid_column_17};
			System.Windows.Forms.ToolStripItem[] toolStripItems1 = new System.Windows.Forms.ToolStripItem[] {
	Detail1,
	SelectAllItems,
	UnselectAll,
	ReverseSelection};
			ActionList1.SetAction(Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.VPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1047, 498);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			System.Windows.Forms.DataGridViewCellStyle Grid_dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			Grid_dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			Grid_dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.AlternatingRowsDefaultCellStyle = Grid_dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(dataGridViewColumns1);
			this.Grid.ContextMenuStrip = TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 113);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(1047, 385);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			TablePopupMenu.Items.AddRange(toolStripItems1);
			TablePopupMenu.Name = "TablePopupMenu";
			TablePopupMenu.Size = new System.Drawing.Size(166, 92);
			ActionList1.SetAction(Detail1, DetailAction);
			Detail1.ImageTransparentColor = System.Drawing.Color.White;
			Detail1.Name = "Detail1";
			Detail1.Size = new System.Drawing.Size(165, 22);
			Detail1.Text = "Detail";
			ActionList1.SetAction(SelectAllItems, SelectAllItemsAction);
			SelectAllItems.ImageTransparentColor = System.Drawing.Color.White;
			SelectAllItems.Name = "SelectAllItems";
			SelectAllItems.Size = new System.Drawing.Size(165, 22);
			SelectAllItems.Text = "Select All Items";
			ActionList1.SetAction(UnselectAll, UnselectAllItemsAction);
			UnselectAll.ImageTransparentColor = System.Drawing.Color.White;
			UnselectAll.Name = "UnselectAll";
			UnselectAll.Size = new System.Drawing.Size(165, 22);
			UnselectAll.Text = "Select None";
			ActionList1.SetAction(ReverseSelection, ReverseSelectionAction);
			ReverseSelection.ImageTransparentColor = System.Drawing.Color.White;
			ReverseSelection.Name = "ReverseSelection";
			ReverseSelection.Size = new System.Drawing.Size(165, 22);
			ReverseSelection.Text = "Reverse Selection";
			ActionList1.SetAction(VPanel1, null);
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.DocumentTypeLabel);
			this.VPanel1.Controls.Add(this.DocumentTypeComboBox);
			this.VPanel1.Controls.Add(this.TaxCodeLabel1);
			this.VPanel1.Controls.Add(this.TaxCodeComboBox1);
			this.VPanel1.Controls.Add(this.CorrectionLabel);
			this.VPanel1.Controls.Add(this.ToReferenceNoLabel);
			this.VPanel1.Controls.Add(this.ToDocDateLabel);
			this.VPanel1.Controls.Add(this.FromReferenceNoLabel);
			this.VPanel1.Controls.Add(this.FromDocDateLabel);
			this.VPanel1.Controls.Add(this.PostingDateLabel);
			this.VPanel1.Controls.Add(this.CorrectionCheckBox);
			this.VPanel1.Controls.Add(this.ToReferenceNoEdit);
			this.VPanel1.Controls.Add(this.ToDocDateVDateField);
			this.VPanel1.Controls.Add(this.FromReferenceNoEdit);
			this.VPanel1.Controls.Add(this.FromDocDateVDateField);
			this.VPanel1.Controls.Add(this.PostingDateVDateField);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(1047, 113);
			this.VPanel1.TabIndex = 7;
			this.VPanel1.Text = null;
			this.DocumentTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentTypeLabel.AutoTruncate = false;
			this.DocumentTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentTypeLabel.CheckBox = null;
			this.DocumentTypeLabel.FocusControl = null;
			this.DocumentTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DocumentTypeLabel.Location = new System.Drawing.Point(723, 84);
			this.DocumentTypeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentTypeLabel.Name = "DocumentTypeLabel";
			this.DocumentTypeLabel.Size = new System.Drawing.Size(82, 13);
			this.DocumentTypeLabel.TabIndex = 10;
			this.DocumentTypeLabel.Text = "Document Type";
			this.DocumentTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DocumentTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DocumentTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DocumentTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DocumentTypeComboBox.Delimiter = '\0';
			this.DocumentTypeComboBox.DropDownColumns = 1;
			this.DocumentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocumentTypeComboBox.FormattingEnabled = true;
			this.DocumentTypeComboBox.ItemIndex = -1;
			this.DocumentTypeComboBox.LicenseCode = null;
			this.DocumentTypeComboBox.Location = new System.Drawing.Point(810, 80);
			this.DocumentTypeComboBox.Name = "DocumentTypeComboBox";
			this.DocumentTypeComboBox.OldIndex = 0;
			this.DocumentTypeComboBox.Required = false;
			this.DocumentTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DocumentTypeComboBox.Size = new System.Drawing.Size(120, 21);
			this.DocumentTypeComboBox.TabIndex = 9;
			this.DocumentTypeComboBox.VItems = null;
			this.TaxCodeLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TaxCodeLabel1.AutoTruncate = false;
			this.TaxCodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.TaxCodeLabel1.CheckBox = null;
			this.TaxCodeLabel1.FocusControl = null;
			this.TaxCodeLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TaxCodeLabel1.Location = new System.Drawing.Point(449, 84);
			this.TaxCodeLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.TaxCodeLabel1.Name = "TaxCodeLabel1";
			this.TaxCodeLabel1.Size = new System.Drawing.Size(53, 13);
			this.TaxCodeLabel1.TabIndex = 8;
			this.TaxCodeLabel1.Text = "Tax Code";
			this.TaxCodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TaxCodeComboBox1.AdditionalColor = System.Drawing.SystemColors.Info;
			this.TaxCodeComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.TaxCodeComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TaxCodeComboBox1.Delimiter = '\0';
			this.TaxCodeComboBox1.DropDownColumns = 1;
			this.TaxCodeComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaxCodeComboBox1.FormattingEnabled = true;
			this.TaxCodeComboBox1.ItemIndex = -1;
			this.TaxCodeComboBox1.LicenseCode = null;
			this.TaxCodeComboBox1.Location = new System.Drawing.Point(510, 80);
			this.TaxCodeComboBox1.Name = "TaxCodeComboBox1";
			this.TaxCodeComboBox1.OldIndex = 0;
			this.TaxCodeComboBox1.Required = false;
			this.TaxCodeComboBox1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TaxCodeComboBox1.Size = new System.Drawing.Size(120, 21);
			this.TaxCodeComboBox1.TabIndex = 7;
			this.TaxCodeComboBox1.VItems = null;
			this.CorrectionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CorrectionLabel.AutoTruncate = false;
			this.CorrectionLabel.BackColor = System.Drawing.Color.Transparent;
			this.CorrectionLabel.CheckBox = this.CorrectionCheckBox;
			this.CorrectionLabel.FocusControl = null;
			this.CorrectionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CorrectionLabel.Location = new System.Drawing.Point(445, 13);
			this.CorrectionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CorrectionLabel.Name = "CorrectionLabel";
			this.CorrectionLabel.Size = new System.Drawing.Size(57, 13);
			this.CorrectionLabel.TabIndex = 1;
			this.CorrectionLabel.Text = "Correction";
			this.CorrectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			ActionList1.SetAction(this.CorrectionCheckBox, null);
			this.CorrectionCheckBox.Location = new System.Drawing.Point(510, 12);
			this.CorrectionCheckBox.Name = "CorrectionCheckBox";
			this.CorrectionCheckBox.Size = new System.Drawing.Size(24, 17);
			this.CorrectionCheckBox.TabIndex = 0;
			this.CorrectionCheckBox.VLabel = this.CorrectionLabel;
			this.ToReferenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToReferenceNoLabel.AutoTruncate = false;
			this.ToReferenceNoLabel.BackColor = System.Drawing.Color.Transparent;
			this.ToReferenceNoLabel.CheckBox = null;
			this.ToReferenceNoLabel.FocusControl = null;
			this.ToReferenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ToReferenceNoLabel.Location = new System.Drawing.Point(390, 36);
			this.ToReferenceNoLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToReferenceNoLabel.Name = "ToReferenceNoLabel";
			this.ToReferenceNoLabel.Size = new System.Drawing.Size(112, 13);
			this.ToReferenceNoLabel.TabIndex = 2;
			this.ToReferenceNoLabel.Text = "To Reference Number";
			this.ToReferenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToDocDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ToDocDateLabel.AutoTruncate = false;
			this.ToDocDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ToDocDateLabel.CheckBox = null;
			this.ToDocDateLabel.FocusControl = null;
			this.ToDocDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ToDocDateLabel.Location = new System.Drawing.Point(406, 60);
			this.ToDocDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ToDocDateLabel.Name = "ToDocDateLabel";
			this.ToDocDateLabel.Size = new System.Drawing.Size(96, 13);
			this.ToDocDateLabel.TabIndex = 3;
			this.ToDocDateLabel.Text = "To Document Date";
			this.ToDocDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.FromReferenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromReferenceNoLabel.AutoTruncate = false;
			this.FromReferenceNoLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromReferenceNoLabel.CheckBox = null;
			this.FromReferenceNoLabel.FocusControl = null;
			this.FromReferenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FromReferenceNoLabel.Location = new System.Drawing.Point(78, 36);
			this.FromReferenceNoLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromReferenceNoLabel.Name = "FromReferenceNoLabel";
			this.FromReferenceNoLabel.Size = new System.Drawing.Size(124, 13);
			this.FromReferenceNoLabel.TabIndex = 4;
			this.FromReferenceNoLabel.Text = "From Reference Number";
			this.FromReferenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.FromDocDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromDocDateLabel.AutoTruncate = false;
			this.FromDocDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromDocDateLabel.CheckBox = null;
			this.FromDocDateLabel.FocusControl = null;
			this.FromDocDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FromDocDateLabel.Location = new System.Drawing.Point(106, 60);
			this.FromDocDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromDocDateLabel.Name = "FromDocDateLabel";
			this.FromDocDateLabel.Size = new System.Drawing.Size(96, 13);
			this.FromDocDateLabel.TabIndex = 5;
			this.FromDocDateLabel.Text = "From Document Date";
			this.FromDocDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PostingDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PostingDateLabel.AutoTruncate = false;
			this.PostingDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostingDateLabel.CheckBox = null;
			this.PostingDateLabel.FocusControl = null;
			this.PostingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PostingDateLabel.Location = new System.Drawing.Point(134, 84);
			this.PostingDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PostingDateLabel.Name = "PostingDateLabel";
			this.PostingDateLabel.Size = new System.Drawing.Size(68, 13);
			this.PostingDateLabel.TabIndex = 6;
			this.PostingDateLabel.Text = "Posting Date";
			this.PostingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToReferenceNoEdit.Location = new System.Drawing.Point(510, 32);
			this.ToReferenceNoEdit.Name = "ToReferenceNoEdit";
			this.ToReferenceNoEdit.Required = false;
			this.ToReferenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToReferenceNoEdit.Size = new System.Drawing.Size(120, 21);
			this.ToReferenceNoEdit.TabIndex = 2;
			this.ToDocDateVDateField.Location = new System.Drawing.Point(510, 56);
			this.ToDocDateVDateField.Name = "ToDocDateVDateField";
			this.ToDocDateVDateField.Required = false;
			this.ToDocDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ToDocDateVDateField.Size = new System.Drawing.Size(120, 21);
			this.ToDocDateVDateField.TabIndex = 4;
			this.FromReferenceNoEdit.Location = new System.Drawing.Point(210, 32);
			this.FromReferenceNoEdit.Name = "FromReferenceNoEdit";
			this.FromReferenceNoEdit.Required = false;
			this.FromReferenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromReferenceNoEdit.Size = new System.Drawing.Size(120, 21);
			this.FromReferenceNoEdit.TabIndex = 1;
			this.FromDocDateVDateField.Location = new System.Drawing.Point(210, 56);
			this.FromDocDateVDateField.Name = "FromDocDateVDateField";
			this.FromDocDateVDateField.Required = false;
			this.FromDocDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromDocDateVDateField.Size = new System.Drawing.Size(120, 21);
			this.FromDocDateVDateField.TabIndex = 3;
			this.PostingDateVDateField.Location = new System.Drawing.Point(210, 80);
			this.PostingDateVDateField.Name = "PostingDateVDateField";
			this.PostingDateVDateField.Required = true;
			this.PostingDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PostingDateVDateField.Size = new System.Drawing.Size(120, 21);
			this.PostingDateVDateField.TabIndex = 5;
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.SelectAllItemsAction);
			this.ActionList1.Actions.Add(this.UnselectAllItemsAction);
			this.ActionList1.Actions.Add(this.ReverseSelectionAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(16, 80);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ImageIndex = 32;
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			this.SelectAllItemsAction.Category = "";
			this.SelectAllItemsAction.Checked = false;
			this.SelectAllItemsAction.ID = "SelectAllItemsAction";
			this.SelectAllItemsAction.ImageIndex = 33;
			this.SelectAllItemsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAllItemsAction.Text = "Select All Items";
			this.SelectAllItemsAction.ToolTipText = "";
			this.SelectAllItemsAction.Execute += new System.EventHandler(this.SelectAllItemsActionExecute);
			this.UnselectAllItemsAction.Category = "";
			this.UnselectAllItemsAction.Checked = false;
			this.UnselectAllItemsAction.ID = "UnselectAllItemsAction";
			this.UnselectAllItemsAction.ImageIndex = 34;
			this.UnselectAllItemsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.UnselectAllItemsAction.Text = "Select None";
			this.UnselectAllItemsAction.ToolTipText = "";
			this.UnselectAllItemsAction.Execute += new System.EventHandler(this.UnselectAllItemsActionExecute);
			this.ReverseSelectionAction.Category = "";
			this.ReverseSelectionAction.Checked = false;
			this.ReverseSelectionAction.ID = "ReverseSelectionAction";
			this.ReverseSelectionAction.ImageIndex = 35;
			this.ReverseSelectionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ReverseSelectionAction.Text = "Reverse Selection";
			this.ReverseSelectionAction.ToolTipText = "";
			this.ReverseSelectionAction.Execute += new System.EventHandler(this.ReverseSelectionActionExecute);
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(56, 8);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "TaxConfirmation";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 2;
			this.Grid_column_0.HeaderText = "S";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 26;
			this.Grid_column_1.HeaderText = "National Tax code";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 122;
			this.Grid_column_2.HeaderText = "National Sales account";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 82;
			this.Grid_column_3.HeaderText = "Date of Tax Point";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 90;
			this.Grid_column_4.HeaderText = "Customer";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 66;
			this.Grid_column_5.HeaderText = "Short Address";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 88;
			this.Grid_column_6.HeaderText = "Reference Number";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 118;
			this.Grid_column_7.HeaderText = "Sequence Number";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_8.HeaderText = "Document Date";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 90;
			this.Grid_column_9.HeaderText = "TotalAmount";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 84;
			this.Grid_column_10.HeaderText = "TaxAmount";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 84;
			this.Grid_column_11.HeaderText = "";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 50;
			this.Grid_column_12.HeaderText = "TaxCode";
			this.Grid_column_12.MinimumWidth = 50;
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 50;
			this.Grid_column_13.HeaderText = "DocumentType";
			this.Grid_column_13.MinimumWidth = 30;
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 30;
			this.Grid_column_14.HeaderText = "TotalBaseAmount";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Grid_column_14.Width = 80;
			this.Grid_column_15.HeaderText = "TaxBaseAmount";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Grid_column_15.Width = 80;
			this.Grid_column_16.HeaderText = "";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 50;
			this.Grid_column_17.HeaderText = "EcTaxNumber";
			this.Grid_column_17.MinimumWidth = 30;
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Grid_column_17.Width = 30;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TVTaxConfirmationListFrame";
			this.Size = new System.Drawing.Size(1047, 498);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);

		}
		private void DetailActionExecute(object Sender, System.EventArgs e) {
			if ((mState != null)) {
				mState.GetController().NextPage();
			}
		}
		private void SelectAllItemsActionExecute(object Sender, System.EventArgs e) {
			if ((mState != null)) {
				mState.ChangeSelection(false, true);
			}
		}
		private void UnselectAllItemsActionExecute(object Sender, System.EventArgs e) {
			if ((mState != null)) {
				mState.ChangeSelection(false, false);
			}
		}
		private void ReverseSelectionActionExecute(object Sender, System.EventArgs e) {
			if ((mState != null)) {
				mState.ChangeSelection(true, false);
			}
		}
		private void DisposeComponents() {
			if (components != null) {
				components.Dispose();
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					DisposeComponents();
				}
				finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}

		private System.ComponentModel.IContainer components;
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_11;
		private VarCom10.VDataGridEditColumn Grid_column_12;
		private VarCom10.VDataGridEditColumn Grid_column_13;
		private VarCom10.VDataGridEditColumn Grid_column_14;
		private VarCom10.VDataGridEditColumn Grid_column_15;
		private VarCom10.VDataGridEditColumn Grid_column_16;
		private VarCom10.VDataGridEditColumn Grid_column_17;
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel CorrectionLabel;
		public VarCom10.TVLabel ToReferenceNoLabel;
		public VarCom10.TVLabel ToDocDateLabel;
		public VarCom10.TVLabel FromReferenceNoLabel;
		public VarCom10.TVLabel FromDocDateLabel;
		public VarCom10.TVLabel PostingDateLabel;
		public VarCom10.TVCheckBox CorrectionCheckBox;
		public VarCom10.TVEdit ToReferenceNoEdit;
		public VarCom10.TVDateField ToDocDateVDateField;
		public VarCom10.TVEdit FromReferenceNoEdit;
		public VarCom10.TVDateField FromDocDateVDateField;
		public VarCom10.TVDateField PostingDateVDateField;
		public VarCom10.TVLabel TaxCodeLabel1;
		public VarCom10.TVComboBox TaxCodeComboBox1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction SelectAllItemsAction;
		public Burkovsky.Controls.TTntAction UnselectAllItemsAction;
		public Burkovsky.Controls.TTntAction ReverseSelectionAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem SelectAllItems;
		public System.Windows.Forms.ToolStripMenuItem UnselectAll;
		public System.Windows.Forms.ToolStripMenuItem ReverseSelection;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TVLabel DocumentTypeLabel;
		public VarCom10.TVComboBox DocumentTypeComboBox;
		#endregion
		#region Additional methods
		protected TaxConfirmationListState mState;
		public void SetState(TaxConfirmationListState state) {
			mState = state;
		}
		#endregion
	}
}
