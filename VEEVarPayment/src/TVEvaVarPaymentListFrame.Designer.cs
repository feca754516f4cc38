namespace VEEVarPayment
{
	#pragma warning disable 1591
	
	public class TVEvaVarPaymentListFrame : VarCom10.ImageListUserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}

				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEvaVarPaymentListFrame));
			System.Windows.Forms.DataGridViewColumn[] wcs_Grid_column_range_0 = null;
			System.Windows.Forms.ToolStripItem[] wcs_TablePopupMenu_items_2 = null;
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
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
			this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Spaltenverbergen1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AlleSpaltenanzeigen1 = new System.Windows.Forms.ToolStripMenuItem();
			this.CaptionPanel = new VarCom10.TVPanel();
			this.DestinationTimePointLabel = new VarCom10.TVLabel();
			this.CaptionLabel = new VarCom10.TVLabel();
			this.Label1 = new VarCom10.TVLabel();
			this.Label2 = new VarCom10.TVLabel();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.EffectiveFromVDateField = new VarCom10.TVDateField();
			this.PersonnelNumberVNumberField = new VarCom10.TVNumberField();
			this.NameVEdit = new VarCom10.TVEdit();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.CollapsedColsAction = new Burkovsky.Controls.TTntAction();
			this.ExpandedColsAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.CaptionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.CaptionPanel);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1068, 467);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			wcs_Grid_column_range_0 = new System.Windows.Forms.DataGridViewColumn[] {
        this.Grid_column_0,
        this.Grid_column_1,
        this.Grid_column_2,
        this.Grid_column_3,
        this.Grid_column_4,
        this.Grid_column_5,
        this.Grid_column_6,
        this.Grid_column_7,
        this.Grid_column_8,
        this.Grid_column_9,
        this.Grid_column_10,
        this.Grid_column_11,
        this.Grid_column_12,
        this.Grid_column_13,
        this.Grid_column_14,
        this.Grid_column_15,
        this.Grid_column_16,
        this.Grid_column_17,
        this.Grid_column_18,
        this.Grid_column_19,
        this.Grid_column_20,
        this.Grid_column_21,
        this.Grid_column_22};
			this.Grid.Columns.AddRange(wcs_Grid_column_range_0);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 65);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = true;
			this.Grid.Size = new System.Drawing.Size(1068, 402);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDblClickCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 125;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Wertart";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 50;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Bezeichnung";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 115;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Resultiert aus";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 75;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Anzahl/Menge";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 80;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Lohnsatz";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 65;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Resultat";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 65;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Prozentsatz";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 80;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Leistungsfaktor";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 85;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "ERA-Korrekturfaktor";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 110;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Kostenstelle";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 75;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Kostenträger";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 75;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Belegdatum";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 65;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Buchungsdatum";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 85;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Beleg-Nr.";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 55;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Auftrags-Nr.";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 70;
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Teile-Nr.";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 55;
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Arbeitsgang-Nr.";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 85;
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "Rüstzeit/-menge";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 90;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "Gutmenge";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 65;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "Vorgabezeit/-menge";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 105;
			// 
			// Grid_column_21
			// 
			this.Grid_column_21.HeaderText = "Gesamtvorgabe";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 85;
			// 
			// Grid_column_22
			// 
			this.Grid_column_22.HeaderText = "Zeitgrad";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.Width = 65;
			// 
			// TablePopupMenu
			// 
			wcs_TablePopupMenu_items_2 = new System.Windows.Forms.ToolStripItem[] {
        this.Spaltenverbergen1,
        this.AlleSpaltenanzeigen1};
			this.TablePopupMenu.Items.AddRange(wcs_TablePopupMenu_items_2);
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(187, 48);
			// 
			// Spaltenverbergen1
			// 
			this.ActionList1.SetAction(this.Spaltenverbergen1, this.CollapsedColsAction);
			this.Spaltenverbergen1.ImageTransparentColor = System.Drawing.Color.White;
			this.Spaltenverbergen1.Name = "Spaltenverbergen1";
			this.Spaltenverbergen1.Size = new System.Drawing.Size(186, 22);
			this.Spaltenverbergen1.Text = "Spalten verbergen";
			// 
			// AlleSpaltenanzeigen1
			// 
			this.ActionList1.SetAction(this.AlleSpaltenanzeigen1, this.ExpandedColsAction);
			this.AlleSpaltenanzeigen1.ImageTransparentColor = System.Drawing.Color.White;
			this.AlleSpaltenanzeigen1.Name = "AlleSpaltenanzeigen1";
			this.AlleSpaltenanzeigen1.Size = new System.Drawing.Size(186, 22);
			this.AlleSpaltenanzeigen1.Text = "Alle Spalten anzeigen";
			// 
			// CaptionPanel
			// 
			this.ActionList1.SetAction(this.CaptionPanel, null);
			this.CaptionPanel.Controls.Add(this.DestinationTimePointLabel);
			this.CaptionPanel.Controls.Add(this.CaptionLabel);
			this.CaptionPanel.Controls.Add(this.Label1);
			this.CaptionPanel.Controls.Add(this.Label2);
			this.CaptionPanel.Controls.Add(this.ValidFromVDateField);
			this.CaptionPanel.Controls.Add(this.EffectiveFromVDateField);
			this.CaptionPanel.Controls.Add(this.PersonnelNumberVNumberField);
			this.CaptionPanel.Controls.Add(this.NameVEdit);
			this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
			this.CaptionPanel.Name = "CaptionPanel";
			this.CaptionPanel.ShouldTranslate = true;
			this.CaptionPanel.Size = new System.Drawing.Size(1068, 65);
			this.CaptionPanel.TabIndex = 1;
			this.CaptionPanel.Text = null;
			// 
			// DestinationTimePointLabel
			// 
			this.DestinationTimePointLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DestinationTimePointLabel.AutoTruncate = false;
			this.DestinationTimePointLabel.CheckBox = null;
			this.DestinationTimePointLabel.FocusControl = null;
			this.DestinationTimePointLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DestinationTimePointLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DestinationTimePointLabel.Location = new System.Drawing.Point(504, 36);
			this.DestinationTimePointLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DestinationTimePointLabel.Name = "DestinationTimePointLabel";
			this.DestinationTimePointLabel.Size = new System.Drawing.Size(53, 13);
			this.DestinationTimePointLabel.TabIndex = 1;
			this.DestinationTimePointLabel.Text = "gültig für";
			this.DestinationTimePointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CaptionLabel
			// 
			this.CaptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CaptionLabel.AutoTruncate = false;
			this.CaptionLabel.CheckBox = null;
			this.CaptionLabel.FocusControl = null;
			this.CaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CaptionLabel.Location = new System.Drawing.Point(25, 10);
			this.CaptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CaptionLabel.Name = "CaptionLabel";
			this.CaptionLabel.Size = new System.Drawing.Size(115, 13);
			this.CaptionLabel.TabIndex = 2;
			this.CaptionLabel.Text = "Bruttoauskunft für";
			this.CaptionLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// Label1
			// 
			this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label1.AutoTruncate = false;
			this.Label1.CheckBox = null;
			this.Label1.FocusControl = null;
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(648, 36);
			this.Label1.Margin = new System.Windows.Forms.Padding(0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(53, 13);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "aus Sicht";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Label2.AutoTruncate = false;
			this.Label2.CheckBox = null;
			this.Label2.FocusControl = null;
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(25, 36);
			this.Label2.Margin = new System.Windows.Forms.Padding(0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(54, 13);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "Pers.-Nr.";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new System.Drawing.Point(558, 32);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.ValidFromVDateField.TabIndex = 0;
			// 
			// EffectiveFromVDateField
			// 
			this.EffectiveFromVDateField.Location = new System.Drawing.Point(702, 32);
			this.EffectiveFromVDateField.Name = "EffectiveFromVDateField";
			this.EffectiveFromVDateField.Required = false;
			this.EffectiveFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.EffectiveFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.EffectiveFromVDateField.TabIndex = 1;
			// 
			// PersonnelNumberVNumberField
			// 
			this.PersonnelNumberVNumberField.DecimalPlaces = 0;
			this.PersonnelNumberVNumberField.EmptyValueAllowed = false;
			this.PersonnelNumberVNumberField.Enabled = false;
			this.PersonnelNumberVNumberField.IntegerOnly = true;
			this.PersonnelNumberVNumberField.Location = new System.Drawing.Point(80, 32);
			this.PersonnelNumberVNumberField.MinDigits = 0;
			this.PersonnelNumberVNumberField.Name = "PersonnelNumberVNumberField";
			this.PersonnelNumberVNumberField.PositiveValuesOnly = true;
			this.PersonnelNumberVNumberField.Required = false;
			this.PersonnelNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersonnelNumberVNumberField.ShowThousandSeparator = true;
			this.PersonnelNumberVNumberField.ShowZero = false;
			this.PersonnelNumberVNumberField.Size = new System.Drawing.Size(65, 21);
			this.PersonnelNumberVNumberField.TabIndex = 2;
			this.PersonnelNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// NameVEdit
			// 
			this.NameVEdit.Enabled = false;
			this.NameVEdit.Location = new System.Drawing.Point(147, 32);
			this.NameVEdit.Name = "NameVEdit";
			this.NameVEdit.Required = false;
			this.NameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NameVEdit.Size = new System.Drawing.Size(341, 21);
			this.NameVEdit.TabIndex = 3;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.ExpandedColsAction);
			this.ActionList1.Actions.Add(this.CollapsedColsAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(40, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			// 
			// CollapsedColsAction
			// 
			this.CollapsedColsAction.Category = "";
			this.CollapsedColsAction.Checked = false;
			this.CollapsedColsAction.ID = "CollapsedColsAction";
			this.CollapsedColsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CollapsedColsAction.Text = "Spalten verbergen";
			this.CollapsedColsAction.ToolTipText = "";
			this.CollapsedColsAction.Execute += new System.EventHandler(this.CollapsedColsActionExecute);
			// 
			// ExpandedColsAction
			// 
			this.ExpandedColsAction.Category = "";
			this.ExpandedColsAction.Checked = false;
			this.ExpandedColsAction.ID = "ExpandedColsAction";
			this.ExpandedColsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ExpandedColsAction.Text = "Alle Spalten anzeigen";
			this.ExpandedColsAction.ToolTipText = "";
			this.ExpandedColsAction.Execute += new System.EventHandler(this.ExpandedColsActionExecute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYFixedPayment";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVEvaVarPaymentListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEvaVarPaymentListFrame";
			this.Size = new System.Drawing.Size(1068, 467);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.CaptionPanel.ResumeLayout(false);
			this.CaptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		#pragma warning restore 1591
		#endregion
		
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel CaptionPanel;
		public VarCom10.TVLabel DestinationTimePointLabel;
		public VarCom10.TVLabel CaptionLabel;
		public VarCom10.TVLabel Label1;
		public VarCom10.TVLabel Label2;
		public VarCom10.TVDateField ValidFromVDateField;
		public VarCom10.TVDateField EffectiveFromVDateField;
		public VarCom10.TVNumberField PersonnelNumberVNumberField;
		public VarCom10.TVEdit NameVEdit;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction CollapsedColsAction;
		public Burkovsky.Controls.TTntAction ExpandedColsAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem Spaltenverbergen1;
		public System.Windows.Forms.ToolStripMenuItem AlleSpaltenanzeigen1;
		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.VDataGridEditColumn Grid_column_0;
		public VarCom10.VDataGridEditColumn Grid_column_1;
		public VarCom10.VDataGridEditColumn Grid_column_2;
		public VarCom10.VDataGridEditColumn Grid_column_3;
		public VarCom10.VDataGridEditColumn Grid_column_4;
		public VarCom10.VDataGridEditColumn Grid_column_5;
		public VarCom10.VDataGridEditColumn Grid_column_6;
		public VarCom10.VDataGridEditColumn Grid_column_7;
		public VarCom10.VDataGridEditColumn Grid_column_8;
		public VarCom10.VDataGridEditColumn Grid_column_9;
		public VarCom10.VDataGridEditColumn Grid_column_10;
		public VarCom10.VDataGridEditColumn Grid_column_11;
		public VarCom10.VDataGridEditColumn Grid_column_12;
		public VarCom10.VDataGridEditColumn Grid_column_13;
		public VarCom10.VDataGridEditColumn Grid_column_14;
		public VarCom10.VDataGridEditColumn Grid_column_15;
		public VarCom10.VDataGridEditColumn Grid_column_16;
		public VarCom10.VDataGridEditColumn Grid_column_17;
		public VarCom10.VDataGridEditColumn Grid_column_18;
		public VarCom10.VDataGridEditColumn Grid_column_19;
		public VarCom10.VDataGridEditColumn Grid_column_20;
		public VarCom10.VDataGridEditColumn Grid_column_21;
		public VarCom10.VDataGridEditColumn Grid_column_22;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;

		public TVEvaVarPaymentListFrame()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected EvaVarPaymentListState mState;
		
		public void SetState( EvaVarPaymentListState state)
		{
			mState = state;
		}

		private void ExpandedColsActionExecute(object Sender, System.EventArgs e)   // Field.OnExecute {ExpandedColsAction}
		{
			if (mState != null)
			{
				mState.ExpandedCols();
			}
		}

		private void CollapsedColsActionExecute(object Sender, System.EventArgs e)   // Field.OnExecute {CollapsedColsAction}
		{
			if (mState != null)
			{
				mState.CollapsedCols();
			}
		}

		private void GridDblClickCell(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)   // Field.OnDblClick {Grid}
		{
			if (mState != null)
			{
				mState.DblClickCell(e.RowIndex, e.ColumnIndex);
			}
		}

	} // VEEVarPayment.TVEvaVarPaymentListFrame

	#pragma warning restore 1591
} // VEEVarPayment
