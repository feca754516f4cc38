/*
 * A report detail frame that adds quantity-report selection controls (financial year, period and
 * processing-date ranges, asset description, group totals, fixed asset data, quantity unit) to the
 * inherited main panel, and repositions and shows inherited history and additional-text controls
 * in the same layout. User events on these controls are forwarded to a state object passed in
 * through SetState, and each handler does nothing while its state is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using VFixedAssetReport;
using VFrameworkComponents;
using VFrameworkStringLists;

namespace VFixedAssetReport
{
	public class TVFixedAssetQuantityDetailFrame : TVFixedAssetReportDetailFrame
	{
		private Container components;

		public TVFixedAssetQuantityDetailFrame()
		{
			// If InitializeComponent throws, the flag stays false and the partly built frame is
			// disposed before the exception propagates.
			bool initialized;
			initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public TVLabel FinancialYearLabel4;

		public TVLabel ToLabel14;

		public TVLabel PeriodLabel4;

		public TVLabel ProcessingDateLabel2;

		public TVLabel ToLabel15;

		public TVLabel DescriptionLabel5;

		public TVLabel GroupTotalLabel4;

		public TVComboBox FinancialYearQUComboBox;

		public TVComboBox ToPeriodQUComboBox;

		public TVComboBox FromPeriodQUComboBox;

		public TVDateField FromProcessingQUDateField;

		public TVDateField ToProcessingQUDateField;

		public TVComboBox DescriptionQUComboBox;

		public TVLabel FixedAssetDataLabel;

		public TVCheckBox FixedAssetDataCheckBox;

		public TVLabel QuantityUnitLabel;

		public TVComboBox QuantityUnitComboBox;

		public TVCheckBox GroupTotalQUCheckBox;

		private void InitializeComponent()
		{
			FinancialYearLabel4 = new TVLabel();
			ToLabel14 = new TVLabel();
			PeriodLabel4 = new TVLabel();
			ProcessingDateLabel2 = new TVLabel();
			ToLabel15 = new TVLabel();
			DescriptionLabel5 = new TVLabel();
			GroupTotalLabel4 = new TVLabel();
			GroupTotalQUCheckBox = new TVCheckBox();
			FinancialYearQUComboBox = new TVComboBox();
			ToPeriodQUComboBox = new TVComboBox();
			FromPeriodQUComboBox = new TVComboBox();
			FromProcessingQUDateField = new TVDateField();
			ToProcessingQUDateField = new TVDateField();
			DescriptionQUComboBox = new TVComboBox();
			FixedAssetDataLabel = new TVLabel();
			FixedAssetDataCheckBox = new TVCheckBox();
			QuantityUnitLabel = new TVLabel();
			QuantityUnitComboBox = new TVComboBox();
			((Control)VPanel1).SuspendLayout();
			((Control)PageControl1).SuspendLayout();
			DetailTabSheet.SuspendLayout();
			((Control)DefaultPanel).SuspendLayout();
			((Control)MainPanel).SuspendLayout();
			((Control)DepreciationAreasPanel).SuspendLayout();
			((Control)DepreciationAreaPanel).SuspendLayout();
			((Control)CurrencyPanel).SuspendLayout();
			GeneralSelectionTabSheet.SuspendLayout();
			((Control)VPanel2).SuspendLayout();
			((Control)InsurancePanel).SuspendLayout();
			FixedAssetTabSheet.SuspendLayout();
			DepreciationSelectionTabSheet.SuspendLayout();
			((Control)VPanel3).SuspendLayout();
			((Control)ProcessingDatePanel).SuspendLayout();
			((Control)VPanel5).SuspendLayout();
			AnalysisTabSheet.SuspendLayout();
			SortingTabSheet.SuspendLayout();
			NoteTabSheet.SuspendLayout();
			((ISupportInitialize)DetailTranslator).BeginInit();
			((ISupportInitialize)ActionList1).BeginInit();
			((ISupportInitialize)SortingActionList).BeginInit();
			((Control)SpecReservePanel).SuspendLayout();
			((Control)this).SuspendLayout();
			((ActionListProvider)SortingActionList).SetAction((Component)VPanel1, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)VPanel1, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)DetailTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)DetailTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)DefaultPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)DefaultPanel, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)MainPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)MainPanel, (TTntAction)null);
			((Control)MainPanel).Controls.Add((Control)QuantityUnitLabel);
			((Control)MainPanel).Controls.Add((Control)QuantityUnitComboBox);
			((Control)MainPanel).Controls.Add((Control)FixedAssetDataLabel);
			((Control)MainPanel).Controls.Add((Control)FixedAssetDataCheckBox);
			((Control)MainPanel).Controls.Add((Control)FinancialYearLabel4);
			((Control)MainPanel).Controls.Add((Control)ToLabel14);
			((Control)MainPanel).Controls.Add((Control)PeriodLabel4);
			((Control)MainPanel).Controls.Add((Control)ProcessingDateLabel2);
			((Control)MainPanel).Controls.Add((Control)ToLabel15);
			((Control)MainPanel).Controls.Add((Control)DescriptionLabel5);
			((Control)MainPanel).Controls.Add((Control)GroupTotalLabel4);
			((Control)MainPanel).Controls.Add((Control)FinancialYearQUComboBox);
			((Control)MainPanel).Controls.Add((Control)ToPeriodQUComboBox);
			((Control)MainPanel).Controls.Add((Control)FromPeriodQUComboBox);
			((Control)MainPanel).Controls.Add((Control)FromProcessingQUDateField);
			((Control)MainPanel).Controls.Add((Control)ToProcessingQUDateField);
			((Control)MainPanel).Controls.Add((Control)DescriptionQUComboBox);
			((Control)MainPanel).Controls.Add((Control)GroupTotalQUCheckBox);
			((Control)MainPanel).Size = new Size(880, 219);
			((Control)MainPanel).Controls.SetChildIndex((Control)AdditionalTextCheckBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)AdditionalTextLabel, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)GroupTotalQUCheckBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)DescriptionQUComboBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)ToProcessingQUDateField, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FromProcessingQUDateField, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FromPeriodQUComboBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)ToPeriodQUComboBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FinancialYearQUComboBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)GroupTotalLabel4, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)DescriptionLabel5, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)ToLabel15, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)HistoryCheckBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)ProcessingDateLabel2, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)PeriodLabel4, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)HistoryDateField, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)ToLabel14, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FinancialYearLabel4, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)HistoryDateLabel, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)HistoryLabel, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FixedAssetDataCheckBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)FixedAssetDataLabel, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)QuantityUnitComboBox, 0);
			((Control)MainPanel).Controls.SetChildIndex((Control)QuantityUnitLabel, 0);
			((Control)HistoryLabel).Location = new Point(114, 73);
			((Control)HistoryLabel).Visible = true;
			((Control)HistoryDateLabel).Location = new Point(354, 73);
			((Control)HistoryDateLabel).Visible = true;
			((ActionListProvider)ActionList1).SetAction((Component)HistoryCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)HistoryCheckBox, (TTntAction)null);
			((Control)HistoryCheckBox).Enabled = true;
			((Control)HistoryCheckBox).Location = new Point(184, 72);
			((Control)HistoryCheckBox).TabIndex = 5;
			((Control)HistoryCheckBox).Visible = true;
			((Control)HistoryDateField).Location = new Point(400, 69);
			((Control)HistoryDateField).TabIndex = 6;
			((Control)HistoryDateField).Visible = true;
			((ActionListProvider)SortingActionList).SetAction((Component)DepreciationAreasPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)DepreciationAreasPanel, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)DepreciationAreaPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)DepreciationAreaPanel, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)CurrencyPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)CurrencyPanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)ProtocolCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)ProtocolCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)GeneralSelectionTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)GeneralSelectionTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)VPanel2, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)VPanel2, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)InsurancePanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)InsurancePanel, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)FixedAssetTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)FixedAssetTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)DepreciationSelectionTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)DepreciationSelectionTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)VPanel3, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)VPanel3, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)ProcessingDatePanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)ProcessingDatePanel, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)VPanel5, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)VPanel5, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)AnalysisTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)AnalysisTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)SortingTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)SortingTabSheet, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)NoteTabSheet, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)NoteTabSheet, (TTntAction)null);
			((Control)AdditionalTextLabel).Location = new Point(76, 165);
			((Control)AdditionalTextLabel).Visible = true;
			((ActionListProvider)ActionList1).SetAction((Component)AdditionalTextCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)AdditionalTextCheckBox, (TTntAction)null);
			((Control)AdditionalTextCheckBox).Location = new Point(184, 164);
			((Control)AdditionalTextCheckBox).TabIndex = 10;
			((Control)AdditionalTextCheckBox).Visible = true;
			((ActionListProvider)SortingActionList).SetAction((Component)SpecReservePanel, (TTntAction)null);
			((ActionListProvider)ActionList1).SetAction((Component)SpecReservePanel, (TTntAction)null);
			FinancialYearLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FinancialYearLabel4.AutoTruncate = false;
			((Control)FinancialYearLabel4).BackColor = Color.Transparent;
			FinancialYearLabel4.CheckBox = null;
			FinancialYearLabel4.FocusControl = null;
			((Control)FinancialYearLabel4).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)FinancialYearLabel4).Location = new Point(106, 4);
			((Control)FinancialYearLabel4).Margin = new Padding(0);
			((Control)FinancialYearLabel4).Name = "FinancialYearLabel4";
			((Control)FinancialYearLabel4).Size = new Size(73, 13);
			((Control)FinancialYearLabel4).TabIndex = 3;
			((Label)FinancialYearLabel4).Text = "Financial Year";
			((Label)FinancialYearLabel4).TextAlign = ContentAlignment.MiddleRight;
			ToLabel14.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToLabel14.AutoTruncate = false;
			((Control)ToLabel14).BackColor = Color.Transparent;
			ToLabel14.CheckBox = null;
			ToLabel14.FocusControl = null;
			((Control)ToLabel14).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)ToLabel14).Location = new Point(379, 27);
			((Control)ToLabel14).Margin = new Padding(0);
			((Control)ToLabel14).Name = "ToLabel14";
			((Control)ToLabel14).Size = new Size(17, 13);
			((Control)ToLabel14).TabIndex = 4;
			((Label)ToLabel14).Text = "to";
			((Label)ToLabel14).TextAlign = ContentAlignment.MiddleRight;
			PeriodLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PeriodLabel4.AutoTruncate = false;
			((Control)PeriodLabel4).BackColor = Color.Transparent;
			PeriodLabel4.CheckBox = null;
			PeriodLabel4.FocusControl = null;
			((Control)PeriodLabel4).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)PeriodLabel4).Location = new Point(143, 27);
			((Control)PeriodLabel4).Margin = new Padding(0);
			((Control)PeriodLabel4).Name = "PeriodLabel4";
			((Control)PeriodLabel4).Size = new Size(37, 13);
			((Control)PeriodLabel4).TabIndex = 5;
			((Label)PeriodLabel4).Text = "Period";
			((Label)PeriodLabel4).TextAlign = ContentAlignment.MiddleRight;
			ProcessingDateLabel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ProcessingDateLabel2.AutoTruncate = false;
			((Control)ProcessingDateLabel2).BackColor = Color.Transparent;
			ProcessingDateLabel2.CheckBox = null;
			ProcessingDateLabel2.FocusControl = null;
			((Control)ProcessingDateLabel2).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)ProcessingDateLabel2).Location = new Point(96, 50);
			((Control)ProcessingDateLabel2).Margin = new Padding(0);
			((Control)ProcessingDateLabel2).Name = "ProcessingDateLabel2";
			((Control)ProcessingDateLabel2).Size = new Size(84, 13);
			((Control)ProcessingDateLabel2).TabIndex = 6;
			((Label)ProcessingDateLabel2).Text = "Processing Date";
			((Label)ProcessingDateLabel2).TextAlign = ContentAlignment.MiddleRight;
			ToLabel15.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ToLabel15.AutoTruncate = false;
			((Control)ToLabel15).BackColor = Color.Transparent;
			ToLabel15.CheckBox = null;
			ToLabel15.FocusControl = null;
			((Control)ToLabel15).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)ToLabel15).Location = new Point(379, 50);
			((Control)ToLabel15).Margin = new Padding(0);
			((Control)ToLabel15).Name = "ToLabel15";
			((Control)ToLabel15).Size = new Size(17, 13);
			((Control)ToLabel15).TabIndex = 7;
			((Label)ToLabel15).Text = "to";
			((Label)ToLabel15).TextAlign = ContentAlignment.MiddleRight;
			DescriptionLabel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			DescriptionLabel5.AutoTruncate = false;
			((Control)DescriptionLabel5).BackColor = Color.Transparent;
			DescriptionLabel5.CheckBox = null;
			DescriptionLabel5.FocusControl = null;
			((Control)DescriptionLabel5).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)DescriptionLabel5).Location = new Point(90, 119);
			((Control)DescriptionLabel5).Margin = new Padding(0);
			((Control)DescriptionLabel5).Name = "DescriptionLabel5";
			((Control)DescriptionLabel5).Size = new Size(90, 13);
			((Control)DescriptionLabel5).TabIndex = 8;
			((Label)DescriptionLabel5).Text = "Asset Description";
			((Label)DescriptionLabel5).TextAlign = ContentAlignment.MiddleRight;
			GroupTotalLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			GroupTotalLabel4.AutoTruncate = false;
			((Control)GroupTotalLabel4).BackColor = Color.Transparent;
			GroupTotalLabel4.CheckBox = GroupTotalQUCheckBox;
			GroupTotalLabel4.FocusControl = null;
			((Control)GroupTotalLabel4).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)GroupTotalLabel4).Location = new Point(87, 96);
			((Control)GroupTotalLabel4).Margin = new Padding(0);
			((Control)GroupTotalLabel4).Name = "GroupTotalLabel4";
			((Control)GroupTotalLabel4).Size = new Size(93, 13);
			((Control)GroupTotalLabel4).TabIndex = 9;
			((Label)GroupTotalLabel4).Text = "Only Group Totals";
			((Label)GroupTotalLabel4).TextAlign = ContentAlignment.MiddleRight;
			((ActionListProvider)ActionList1).SetAction((Component)GroupTotalQUCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)GroupTotalQUCheckBox, (TTntAction)null);
			((Control)GroupTotalQUCheckBox).Location = new Point(184, 95);
			((Control)GroupTotalQUCheckBox).Name = "GroupTotalQUCheckBox";
			((Control)GroupTotalQUCheckBox).Size = new Size(25, 17);
			((Control)GroupTotalQUCheckBox).TabIndex = 7;
			GroupTotalQUCheckBox.VLabel = GroupTotalLabel4;
			((Control)GroupTotalQUCheckBox).Click += new EventHandler(GroupTotalQUCheckBoxClick);
			FinancialYearQUComboBox.AdditionalColor = SystemColors.Info;
			((ComboBox)FinancialYearQUComboBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			((ComboBox)FinancialYearQUComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			FinancialYearQUComboBox.Delimiter = '|';
			FinancialYearQUComboBox.DropDownColumns = 1;
			((ComboBox)FinancialYearQUComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)FinancialYearQUComboBox).ItemHeight = 13;
			FinancialYearQUComboBox.ItemIndex = -1;
			FinancialYearQUComboBox.LicenseCode = null;
			((Control)FinancialYearQUComboBox).Location = new Point(184, 0);
			((Control)FinancialYearQUComboBox).Name = "FinancialYearQUComboBox";
			FinancialYearQUComboBox.Required = false;
			FinancialYearQUComboBox.RequiredColor = SystemColors.ActiveCaption;
			((Control)FinancialYearQUComboBox).Size = new Size(145, 21);
			((Control)FinancialYearQUComboBox).TabIndex = 0;
			FinancialYearQUComboBox.VItems = null;
			((ComboBox)FinancialYearQUComboBox).SelectionChangeCommitted += new EventHandler(FinancialYearQUComboBoxChange);
			ToPeriodQUComboBox.AdditionalColor = SystemColors.Info;
			((ComboBox)ToPeriodQUComboBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			((ComboBox)ToPeriodQUComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			ToPeriodQUComboBox.Delimiter = '|';
			ToPeriodQUComboBox.DropDownColumns = 1;
			((ComboBox)ToPeriodQUComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)ToPeriodQUComboBox).ItemHeight = 13;
			ToPeriodQUComboBox.ItemIndex = -1;
			ToPeriodQUComboBox.LicenseCode = null;
			((Control)ToPeriodQUComboBox).Location = new Point(400, 23);
			((Control)ToPeriodQUComboBox).Name = "ToPeriodQUComboBox";
			ToPeriodQUComboBox.Required = false;
			ToPeriodQUComboBox.RequiredColor = SystemColors.ActiveCaption;
			((Control)ToPeriodQUComboBox).Size = new Size(145, 21);
			((Control)ToPeriodQUComboBox).TabIndex = 2;
			ToPeriodQUComboBox.VItems = null;
			((ComboBox)ToPeriodQUComboBox).SelectionChangeCommitted += new EventHandler(ToPeriodQUComboBoxChange);
			FromPeriodQUComboBox.AdditionalColor = SystemColors.Info;
			((ComboBox)FromPeriodQUComboBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			((ComboBox)FromPeriodQUComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			FromPeriodQUComboBox.Delimiter = '|';
			FromPeriodQUComboBox.DropDownColumns = 1;
			((ComboBox)FromPeriodQUComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)FromPeriodQUComboBox).ItemHeight = 13;
			FromPeriodQUComboBox.ItemIndex = -1;
			FromPeriodQUComboBox.LicenseCode = null;
			((Control)FromPeriodQUComboBox).Location = new Point(184, 23);
			((Control)FromPeriodQUComboBox).Name = "FromPeriodQUComboBox";
			FromPeriodQUComboBox.Required = false;
			FromPeriodQUComboBox.RequiredColor = SystemColors.ActiveCaption;
			((Control)FromPeriodQUComboBox).Size = new Size(145, 21);
			((Control)FromPeriodQUComboBox).TabIndex = 1;
			FromPeriodQUComboBox.VItems = null;
			((ComboBox)FromPeriodQUComboBox).SelectionChangeCommitted += new EventHandler(ToPeriodQUComboBoxChange);
			((Control)FromProcessingQUDateField).Location = new Point(184, 46);
			((Control)FromProcessingQUDateField).Name = "FromProcessingQUDateField";
			((TVEdit)FromProcessingQUDateField).Required = false;
			((TVEdit)FromProcessingQUDateField).RequiredColor = SystemColors.ActiveCaption;
			((Control)FromProcessingQUDateField).Size = new Size(145, 21);
			((Control)FromProcessingQUDateField).TabIndex = 3;
			((Control)FromProcessingQUDateField).TextChanged += new EventHandler(FieldChange);
			((Control)FromProcessingQUDateField).Leave += new EventHandler(ToProcessingQUDateFieldExit);
			((Control)ToProcessingQUDateField).Location = new Point(400, 46);
			((Control)ToProcessingQUDateField).Name = "ToProcessingQUDateField";
			((TVEdit)ToProcessingQUDateField).Required = false;
			((TVEdit)ToProcessingQUDateField).RequiredColor = SystemColors.ActiveCaption;
			((Control)ToProcessingQUDateField).Size = new Size(145, 21);
			((Control)ToProcessingQUDateField).TabIndex = 4;
			((Control)ToProcessingQUDateField).TextChanged += new EventHandler(FieldChange);
			((Control)ToProcessingQUDateField).Leave += new EventHandler(ToProcessingQUDateFieldExit);
			DescriptionQUComboBox.AdditionalColor = SystemColors.Info;
			((ComboBox)DescriptionQUComboBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			((ComboBox)DescriptionQUComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			DescriptionQUComboBox.Delimiter = '|';
			DescriptionQUComboBox.DropDownColumns = 1;
			((ComboBox)DescriptionQUComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)DescriptionQUComboBox).ItemHeight = 13;
			DescriptionQUComboBox.ItemIndex = -1;
			DescriptionQUComboBox.LicenseCode = null;
			((Control)DescriptionQUComboBox).Location = new Point(184, 115);
			((Control)DescriptionQUComboBox).Name = "DescriptionQUComboBox";
			DescriptionQUComboBox.Required = false;
			DescriptionQUComboBox.RequiredColor = SystemColors.ActiveCaption;
			((Control)DescriptionQUComboBox).Size = new Size(145, 21);
			((Control)DescriptionQUComboBox).TabIndex = 8;
			DescriptionQUComboBox.VItems = null;
			((ComboBox)DescriptionQUComboBox).SelectionChangeCommitted += new EventHandler(FieldChange);
			FixedAssetDataLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FixedAssetDataLabel.AutoTruncate = false;
			((Control)FixedAssetDataLabel).BackColor = Color.Transparent;
			FixedAssetDataLabel.CheckBox = FixedAssetDataCheckBox;
			FixedAssetDataLabel.FocusControl = null;
			((Control)FixedAssetDataLabel).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)FixedAssetDataLabel).Location = new Point(66, 142);
			((Control)FixedAssetDataLabel).Margin = new Padding(0);
			((Control)FixedAssetDataLabel).Name = "FixedAssetDataLabel";
			((Control)FixedAssetDataLabel).Size = new Size(114, 13);
			((Control)FixedAssetDataLabel).TabIndex = 10;
			((Label)FixedAssetDataLabel).Text = "With Fixed Asset Data";
			((Label)FixedAssetDataLabel).TextAlign = ContentAlignment.MiddleRight;
			((ActionListProvider)ActionList1).SetAction((Component)FixedAssetDataCheckBox, (TTntAction)null);
			((ActionListProvider)SortingActionList).SetAction((Component)FixedAssetDataCheckBox, (TTntAction)null);
			((Control)FixedAssetDataCheckBox).Location = new Point(184, 141);
			((Control)FixedAssetDataCheckBox).Name = "FixedAssetDataCheckBox";
			((Control)FixedAssetDataCheckBox).Size = new Size(25, 17);
			((Control)FixedAssetDataCheckBox).TabIndex = 9;
			FixedAssetDataCheckBox.VLabel = FixedAssetDataLabel;
			((Control)FixedAssetDataCheckBox).Click += new EventHandler(FieldChange);
			QuantityUnitLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			QuantityUnitLabel.AutoTruncate = false;
			((Control)QuantityUnitLabel).BackColor = Color.Transparent;
			QuantityUnitLabel.CheckBox = null;
			QuantityUnitLabel.FocusControl = null;
			((Control)QuantityUnitLabel).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)QuantityUnitLabel).Location = new Point(108, 188);
			((Control)QuantityUnitLabel).Margin = new Padding(0);
			((Control)QuantityUnitLabel).Name = "QuantityUnitLabel";
			((Control)QuantityUnitLabel).Size = new Size(71, 13);
			((Control)QuantityUnitLabel).TabIndex = 12;
			((Label)QuantityUnitLabel).Text = "Quantity Unit";
			((Label)QuantityUnitLabel).TextAlign = ContentAlignment.MiddleRight;
			QuantityUnitComboBox.AdditionalColor = SystemColors.Info;
			((ComboBox)QuantityUnitComboBox).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			((ComboBox)QuantityUnitComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			QuantityUnitComboBox.Delimiter = '|';
			QuantityUnitComboBox.DropDownColumns = 1;
			((ComboBox)QuantityUnitComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			((ComboBox)QuantityUnitComboBox).ItemHeight = 13;
			QuantityUnitComboBox.ItemIndex = -1;
			QuantityUnitComboBox.LicenseCode = null;
			((Control)QuantityUnitComboBox).Location = new Point(183, 184);
			((Control)QuantityUnitComboBox).Name = "QuantityUnitComboBox";
			QuantityUnitComboBox.Required = false;
			QuantityUnitComboBox.RequiredColor = SystemColors.ActiveCaption;
			((Control)QuantityUnitComboBox).Size = new Size(145, 21);
			((Control)QuantityUnitComboBox).TabIndex = 11;
			QuantityUnitComboBox.VItems = null;
			((ComboBox)QuantityUnitComboBox).SelectionChangeCommitted += new EventHandler(FieldChange);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Name = "TVFixedAssetQuantityDetailFrame";
			((Control)this).Controls.SetChildIndex((Control)(object)SortingActionList, 0);
			((Control)this).Controls.SetChildIndex((Control)(object)ActionList1, 0);
			((Control)this).Controls.SetChildIndex((Control)(object)DetailTranslator, 0);
			((Control)this).Controls.SetChildIndex((Control)VPanel1, 0);
			((Control)this).Controls.SetChildIndex((Control)PageControl1, 0);
			((Control)VPanel1).ResumeLayout(false);
			((Control)VPanel1).PerformLayout();
			((Control)PageControl1).ResumeLayout(false);
			DetailTabSheet.ResumeLayout(false);
			((Control)DefaultPanel).ResumeLayout(false);
			((Control)DefaultPanel).PerformLayout();
			((Control)MainPanel).ResumeLayout(false);
			((Control)MainPanel).PerformLayout();
			((Control)DepreciationAreasPanel).ResumeLayout(false);
			((Control)DepreciationAreasPanel).PerformLayout();
			((Control)DepreciationAreaPanel).ResumeLayout(false);
			((Control)DepreciationAreaPanel).PerformLayout();
			((Control)CurrencyPanel).ResumeLayout(false);
			((Control)CurrencyPanel).PerformLayout();
			GeneralSelectionTabSheet.ResumeLayout(false);
			((Control)VPanel2).ResumeLayout(false);
			((Control)VPanel2).PerformLayout();
			((Control)InsurancePanel).ResumeLayout(false);
			((Control)InsurancePanel).PerformLayout();
			FixedAssetTabSheet.ResumeLayout(false);
			DepreciationSelectionTabSheet.ResumeLayout(false);
			((Control)VPanel3).ResumeLayout(false);
			((Control)VPanel3).PerformLayout();
			((Control)ProcessingDatePanel).ResumeLayout(false);
			((Control)ProcessingDatePanel).PerformLayout();
			((Control)VPanel5).ResumeLayout(false);
			((Control)VPanel5).PerformLayout();
			AnalysisTabSheet.ResumeLayout(false);
			SortingTabSheet.ResumeLayout(false);
			NoteTabSheet.ResumeLayout(false);
			((Control)NoteTabSheet).PerformLayout();
			((ISupportInitialize)DetailTranslator).EndInit();
			((ISupportInitialize)ActionList1).EndInit();
			((ISupportInitialize)SortingActionList).EndInit();
			((Control)SpecReservePanel).ResumeLayout(false);
			((Control)SpecReservePanel).PerformLayout();
			((Control)this).ResumeLayout(false);
		}

		private FixedAssetQuantityDetailState mDepreciationState;

		/// <summary>
		/// Hands the state to the base first, so the base's mState that FieldChange uses is set as
		/// well as the typed field here.
		/// </summary>
		public void SetState(FixedAssetQuantityDetailState state)
		{
			base.SetState(state);
			mDepreciationState = state;
		}

		private void GroupTotalQUCheckBoxClick(object Sender, EventArgs e)
		{
			if (mDepreciationState != null)
			{
				mDepreciationState.GroupTotalQUCheckBoxClick();
			}
		}

		private void ToProcessingQUDateFieldExit(object sender, EventArgs e)
		{
			if (mDepreciationState != null)
			{
				mDepreciationState.ToProcessingQUDateFieldExit();
			}
		}

		/// <summary>
		/// Forwards through the base's mState rather than mDepreciationState.
		/// </summary>
		private void FieldChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.FieldChange();
			}
		}

		private void ToPeriodQUComboBoxChange(object Sender, EventArgs e)
		{
			if (mDepreciationState != null)
			{
				mDepreciationState.ToPeriodQUComboBoxChange();
			}
		}

		private void FinancialYearQUComboBoxChange(object Sender, EventArgs e)
		{
			if (mDepreciationState != null)
			{
				mDepreciationState.FinancialYearQUComboBoxChange();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
					// Runs in finally so base disposal still happens even if disposing the
					// container throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
