/*
 * Adds open-item report settings to the inherited report detail frame: print-history, notes and
 * amounts-as-of fields on the General panel, a two-page Open Items tab for selection filters and
 * sort order, and aging controls on the Aging tab. InitializeComponent builds these controls
 * inside the base frame's containers and wires their events to the handlers below. Edit events
 * call EnableSave on the state object. Leaving a From or To field passes the sender to a shared
 * range check, and grid events convert visual cell indices to data indices first. SetState must be
 * called after construction before any handler has an effect, and Load moves the Open Items page
 * to fourth position.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using VFrameworkComponents;
using VFrameworkStringLists;
using Burkovsky.Controls;
using VFrameworkDialogs;
using Nomledger;


namespace VNLAccountReport
{
	/// <summary>
	/// Open-item report settings frame. It adds the Open Items page (selection and sorting), extra
	/// General fields and the aging controls to the base detail frame, and passes all behaviour to
	/// the state object.
	/// </summary>
	public class  TVNLAccountOpenItemReportDetailFrame : VNLAccountReport.TVNLAccountReportDetailFrame
	{
		public VarCom10.TVLabel PrintHistoryLabel;
		public VarCom10.TVLabel AmountsAsOfLabel;
		public VarCom10.TVLabel PrintNotesLabel;
		public VarCom10.TVCheckBox PrintHistoryCheckBox;
		public VarCom10.TVDateField AmountsAsOfDateField;
		public VarCom10.TVCheckBox PrintNotesCheckBox;
		public System.Windows.Forms.TabPage OpenItemTabSheet;
		public VarCom10.TVPageControl  VPageControl2;
		public System.Windows.Forms.TabPage OpenItemSelectionSelectionTabSheet;
		public VarCom10.TVPanel VPanel4;
		public VarCom10.TVPanel VPanel12;
		public VarCom10.TVPanel VPanel15;
		public VarCom10.TVLabel CurrencyTableVLabel;
		public VFrameworkDialogs.TVSelectCurrenciesListPanel  VSelectCurrenciesListPanel_1;
		public VarCom10.TVPanel VPanel8;
		public VarCom10.TVPanel VPanel17;
		public VarCom10.TVLabel TaxCodeLabel2;
		public VarCom10.VGrid TaxCodeOIGrid;
		public VarCom10.TVPanel VPanel16;
		public VarCom10.TVLabel DocumentDateLabel;
		public VarCom10.TVLabel ReferenceNumberLabel;
		public VarCom10.TVLabel VLabel2;
		public VarCom10.TVLabel VLabel3;
		public VarCom10.TVLabel TimeFilter2Label;
		public VarCom10.TVLabel SequenceNumberLabel;
		public VarCom10.TVLabel OrderNumberLabel;
		public VarCom10.TVLabel AmountLabel;
		public VarCom10.TVLabel TransactionTypeLabel;
		public VarCom10.TVLabel WithBalancedOILabel;
		public VarCom10.TVLabel DocumentTypeLabel;
		public VarCom10.TVLabel TaxPointLabel;
		public VarCom10.TVDateField FromDocumentDateField;
		public VarCom10.TVEdit FromReferenceNumberVEdit;
		public VarCom10.TVEdit ToReferenceNumberVEdit;
		public VarCom10.TVDateField ToDocumentDateField;
		public VarCom10.TVComboBox TimeFilter2ComboBox;
		public VarCom10.TVEdit FromSequenceNumberVEdit;
		public VarCom10.TVEdit ToSequenceNumberVEdit;
		public VarCom10.TVEdit FromOrderNumberVEdit;
		public VarCom10.TVEdit ToOrderNumberVEdit;
		public VarCom10.TVNumberField FromAmountVNumberField;
		public VarCom10.TVNumberField ToAmountVNumberField;
		public VarCom10.VGrid DocumentTypeGrid;
		public VarCom10.TVComboBox TransactionTypeComboBox;
		public VarCom10.TVCheckBox WithBalancedOICheckBox;
		public VarCom10.TVDateField FromTaxPointDateField;
		public VarCom10.TVDateField ToTaxPointDateField;
		public VarCom10.TVPanel VPanel13;
		public VarCom10.TVPanel VPanel18;
		public VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_3;
		public VarCom10.TVPanel VPanel19;
		public VarCom10.TVLabel  VLabel1;
		public System.Windows.Forms.TabPage OpenItemSelectionSortTabSheet;
		public VFrameworkComponents.VReportSortListPanel VReportSortListPanel_2;
		public Burkovsky.Controls.TTntAction AddDocumentTypeAction;
		public Burkovsky.Controls.TTntAction RemoveDocumentTypeAction;
		public Burkovsky.Controls.TTntAction AddTaxCodeAction;
		public Burkovsky.Controls.TTntAction RemoveTaxCodeAction;
		public System.Windows.Forms.ContextMenuStrip DocumentTypePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem AddDocumentType1;
		public System.Windows.Forms.ToolStripMenuItem RemoveDocumentType1;
		public System.Windows.Forms.ContextMenuStrip TaxCodePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem AddTaxCode1;
		public System.Windows.Forms.ToolStripMenuItem RemoveTaxCode1;
		private VarCom10.VDataGridEditColumn DocumentTypeGrid_column_0;
		private VarCom10.VDataGridEditColumn DocumentTypeGrid_column_1;
		public VarCom10.TVLabel Days1Label;
		public VarCom10.TVLabel Days2Label;
		public VarCom10.TVLabel Days3Label;
		public VarCom10.TVLabel Days4Label;
		public VarCom10.TVLabel Days5Label;
		public VarCom10.TVLabel AgingModeLabel;
		public VarCom10.TVLabel DaysHeadingLabel;
		public VarCom10.TVLabel PrintAgingLabel;
		public VarCom10.TVNumberField Days1NumberField;
		public VarCom10.TVNumberField Days2NumberField;
		public VarCom10.TVNumberField Days3NumberField;
		public VarCom10.TVNumberField Days4NumberField;
		public VarCom10.TVNumberField Days5NumberField;
		public VarCom10.TVComboBox AgingModeComboBox;
		public VarCom10.TVComboBox PrintAgingComboBox;
		public VarCom10.TVLabel ColumnOriginalAmountLabel;
		public VarCom10.TVCheckBox ColumnOriginalAmountCheckBox;
		public VarCom10.TVLabel ColumnCurrentAmountLabel;
		public VarCom10.TVCheckBox ColumnCurrentAmountCheckBox;
		public VarCom10.TVLabel SuppressZerosLabel;
		public VarCom10.TVCheckBox SuppressZerosCheckBox;
		public VarCom10.TVCheckBox ItemisedListingCheckBox;
		public VarCom10.TVLabel ItemisedListingLabel;
		private VarCom10.VDataGridEditColumn TaxCodeOIGrid_column_0;
		/// <summary>
		/// Stays null until SetState is called. Every handler below checks it, so events raised
		/// during construction and loading are ignored.
		/// </summary>
		protected NLAccountOpenItemReportDetailState mState = null;
		/// <summary>
		/// Owns the two context menus, which are created with it as their container, and is
		/// disposed in Dispose(true) before the base frame.
		/// </summary>
		private System.ComponentModel.IContainer components;

        public TVNLAccountOpenItemReportDetailFrame()
		{
			// The flag stays false if InitializeComponent throws. The finally block then releases
			// the half-built controls, and the exception still propagates to the caller.
			bool InitializingComponentSucceeded = false;
            try
			{
                InitializeComponent();

                TaxCodeOIGrid.ContextMenuStrip = TaxCodePopupMenu;
                InitializingComponentSucceeded = true;
			}
            finally
			{
				if (!InitializingComponentSucceeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Handlers forward to this object. Until it is set, field edits neither enable saving nor
		/// run any exit checks.
		/// </summary>
		public void SetState(NLAccountOpenItemReportDetailState state)
		{
			// Passing null makes every handler inert again, and a second call simply replaces the
			// earlier state.
			mState = state;
		}

		/// <summary>
		/// The attribute lets the try/finally run for corrupted-state exceptions as well, so base
		/// disposal is not skipped.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool  Disposing)
		{
			if (Disposing)
			{
				try
				{
					if (components != null)
					{
						if (components != null)
						{
							components.Dispose();
						}
					}

				}
				finally
				{
					// Runs even if disposing the component container throws, so the base frame's
					// resources are still released.
					base.Dispose(true);
				}
			}
			else
			{
				// This is the finalization path, so the component container is not touched and
				// only the base implementation runs.
				base.Dispose(false);
			}
		}
		/// <summary>
		/// Creates the controls and suspends layout on the inherited containers as well as the new
		/// ones. It then places the new controls into inherited parts such as VPanel3, the Aging
		/// page, ActionList1 and PageControl before resuming layout. The hidden-column lists of
		/// both grids are read from the form's resources. Day fields are wired to
		/// DaysNumberFieldChange and the print-aging combo to PrintAgingChange. AgingModeComboBox
		/// gets no handler in this frame, so choosing an aging mode does not call EnableSave from
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			this.components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNLAccountOpenItemReportDetailFrame));
			this.PrintHistoryLabel = new VarCom10.TVLabel();
			this.PrintHistoryCheckBox = new VarCom10.TVCheckBox();
			this.AmountsAsOfLabel = new VarCom10.TVLabel();
			this.PrintNotesLabel = new VarCom10.TVLabel();
			this.PrintNotesCheckBox = new VarCom10.TVCheckBox();
			this.AmountsAsOfDateField = new VarCom10.TVDateField();
			this.OpenItemTabSheet = new System.Windows.Forms.TabPage();
			this.VPageControl2 = new VarCom10.TVPageControl();
			this.OpenItemSelectionSelectionTabSheet = new System.Windows.Forms.TabPage();
			this.VPanel16 = new VarCom10.TVPanel();
			this.DocumentDateLabel = new VarCom10.TVLabel();
			this.ReferenceNumberLabel = new VarCom10.TVLabel();
			this.VLabel2 = new VarCom10.TVLabel();
			this.VLabel3 = new VarCom10.TVLabel();
			this.TimeFilter2Label = new VarCom10.TVLabel();
			this.SequenceNumberLabel = new VarCom10.TVLabel();
			this.OrderNumberLabel = new VarCom10.TVLabel();
			this.AmountLabel = new VarCom10.TVLabel();
			this.TransactionTypeLabel = new VarCom10.TVLabel();
			this.WithBalancedOILabel = new VarCom10.TVLabel();
			this.WithBalancedOICheckBox = new VarCom10.TVCheckBox();
			this.DocumentTypeLabel = new VarCom10.TVLabel();
			this.TaxPointLabel = new VarCom10.TVLabel();
			this.FromDocumentDateField = new VarCom10.TVDateField();
			this.FromReferenceNumberVEdit = new VarCom10.TVEdit();
			this.ToReferenceNumberVEdit = new VarCom10.TVEdit();
			this.ToDocumentDateField = new VarCom10.TVDateField();
			this.TimeFilter2ComboBox = new VarCom10.TVComboBox();
			this.FromSequenceNumberVEdit = new VarCom10.TVEdit();
			this.ToSequenceNumberVEdit = new VarCom10.TVEdit();
			this.FromOrderNumberVEdit = new VarCom10.TVEdit();
			this.ToOrderNumberVEdit = new VarCom10.TVEdit();
			this.FromAmountVNumberField = new VarCom10.TVNumberField();
			this.ToAmountVNumberField = new VarCom10.TVNumberField();
			this.DocumentTypeGrid = new VarCom10.VGrid();
			this.DocumentTypeGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.DocumentTypeGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.DocumentTypePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddDocumentType1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveDocumentType1 = new System.Windows.Forms.ToolStripMenuItem();
			this.TransactionTypeComboBox = new VarCom10.TVComboBox();
			this.FromTaxPointDateField = new VarCom10.TVDateField();
			this.ToTaxPointDateField = new VarCom10.TVDateField();
			this.VPanel13 = new VarCom10.TVPanel();
			this.VPanel18 = new VarCom10.TVPanel();
			this.VExtendedAnalysisCodeSelectionPanel_3 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel();
			this.VPanel19 = new VarCom10.TVPanel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.VPanel4 = new VarCom10.TVPanel();
			this.VPanel8 = new VarCom10.TVPanel();
			this.TaxCodeOIGrid = new VarCom10.VGrid();
			this.TaxCodeOIGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.TaxCodePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddTaxCode1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RemoveTaxCode1 = new System.Windows.Forms.ToolStripMenuItem();
			this.VPanel17 = new VarCom10.TVPanel();
			this.TaxCodeLabel2 = new VarCom10.TVLabel();
			this.VPanel12 = new VarCom10.TVPanel();
			this.VSelectCurrenciesListPanel_1 = new VFrameworkDialogs.TVSelectCurrenciesListPanel();
			this.VPanel15 = new VarCom10.TVPanel();
			this.CurrencyTableVLabel = new VarCom10.TVLabel();
			this.OpenItemSelectionSortTabSheet = new System.Windows.Forms.TabPage();
			this.VReportSortListPanel_2 = new VFrameworkComponents.VReportSortListPanel();
			this.AddDocumentTypeAction = new Burkovsky.Controls.TTntAction();
			this.RemoveDocumentTypeAction = new Burkovsky.Controls.TTntAction();
			this.AddTaxCodeAction = new Burkovsky.Controls.TTntAction();
			this.RemoveTaxCodeAction = new Burkovsky.Controls.TTntAction();
			this.ItemisedListingCheckBox = new VarCom10.TVCheckBox();
			this.ItemisedListingLabel = new VarCom10.TVLabel();
			this.ColumnOriginalAmountLabel = new VarCom10.TVLabel();
			this.ColumnOriginalAmountCheckBox = new VarCom10.TVCheckBox();
			this.ColumnCurrentAmountLabel = new VarCom10.TVLabel();
			this.ColumnCurrentAmountCheckBox = new VarCom10.TVCheckBox();
			this.SuppressZerosLabel = new VarCom10.TVLabel();
			this.SuppressZerosCheckBox = new VarCom10.TVCheckBox();
			this.Days1Label = new VarCom10.TVLabel();
			this.Days2Label = new VarCom10.TVLabel();
			this.Days3Label = new VarCom10.TVLabel();
			this.Days4Label = new VarCom10.TVLabel();
			this.Days5Label = new VarCom10.TVLabel();
			this.AgingModeLabel = new VarCom10.TVLabel();
			this.DaysHeadingLabel = new VarCom10.TVLabel();
			this.PrintAgingLabel = new VarCom10.TVLabel();
			this.Days1NumberField = new VarCom10.TVNumberField();
			this.Days2NumberField = new VarCom10.TVNumberField();
			this.Days3NumberField = new VarCom10.TVNumberField();
			this.Days4NumberField = new VarCom10.TVNumberField();
			this.Days5NumberField = new VarCom10.TVNumberField();
			this.AgingModeComboBox = new VarCom10.TVComboBox();
			this.PrintAgingComboBox = new VarCom10.TVComboBox();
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
			this.AgingTabSheet.SuspendLayout();
			this.OpenItemTabSheet.SuspendLayout();
			this.VPageControl2.SuspendLayout();
			this.OpenItemSelectionSelectionTabSheet.SuspendLayout();
			this.VPanel16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentTypeGrid)).BeginInit();
			this.DocumentTypePopupMenu.SuspendLayout();
			this.VPanel13.SuspendLayout();
			this.VPanel18.SuspendLayout();
			this.VPanel19.SuspendLayout();
			this.VPanel4.SuspendLayout();
			this.VPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TaxCodeOIGrid)).BeginInit();
			this.TaxCodePopupMenu.SuspendLayout();
			this.VPanel17.SuspendLayout();
			this.VPanel12.SuspendLayout();
			this.VPanel15.SuspendLayout();
			this.OpenItemSelectionSortTabSheet.SuspendLayout();
			this.SuspendLayout();

			//
			//PageControl
			//
			this.PageControl.ActivePage=this.AgingTabSheet;
			this.PageControl.ActivePageIndex=1;
			this.PageControl.Controls.Add(this.OpenItemTabSheet);
			this.PageControl.Location=new System.Drawing.Point(0, 40);
			this.PageControl.Size=new System.Drawing.Size(933, 594);
			this.PageControl.Controls.SetChildIndex(this.AgingTabSheet, 0);
			this.PageControl.Controls.SetChildIndex(this.OpenItemTabSheet, 0);
			this.PageControl.Controls.SetChildIndex(this.Notes, 0);
			this.PageControl.Controls.SetChildIndex(this.CompaniesTabSheet, 0);
			this.PageControl.Controls.SetChildIndex(this.AccountSelectionTabSheet, 0);
			this.PageControl.Controls.SetChildIndex(this.DefaultsTabSheet, 0);
			this.PageControl.Controls.SetChildIndex(this.GeneralTabSheet, 0);

			//
			//GeneralTabSheet

			this.GeneralTabSheet.SetAction(ActionList1, null);
			this.GeneralTabSheet.Size=new System.Drawing.Size(877, 668);

			//
			//VPanel3

			this.VPanel3.SetAction(ActionList1, null);
			this.VPanel3.Controls.Add(this.PrintNotesCheckBox);
			this.VPanel3.Controls.Add(this.AmountsAsOfDateField);
			this.VPanel3.Controls.Add(this.PrintHistoryCheckBox);
			this.VPanel3.Controls.Add(this.PrintNotesLabel);
			this.VPanel3.Controls.Add(this.AmountsAsOfLabel);
			this.VPanel3.Controls.Add(this.PrintHistoryLabel);
			this.VPanel3.Size=new System.Drawing.Size(877, 668);
			this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.BlockedAccountsLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintProtocolCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.NameModeComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.FinancialYearComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.ReportLanguageComboBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintProtocolLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.NameModeLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.FinancialYearLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.ReportLanguageLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.DatesHeadingVLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.DetailHeadingVLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintHistoryLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.AmountsAsOfLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintNotesLabel, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintHistoryCheckBox, 0);
			this.VPanel3.Controls.SetChildIndex(this.AmountsAsOfDateField, 0);
			this.VPanel3.Controls.SetChildIndex(this.PrintNotesCheckBox, 0);
			this.DetailHeadingVLabel.Location=new System.Drawing.Point(153, 65);
			this.DatesHeadingVLabel.Location=new System.Drawing.Point(150, 207);
			this.FinancialYearLabel.Location=new System.Drawing.Point(116, 264);
			this.PrintProtocolLabel.Location=new System.Drawing.Point(120, 178);
			this.FinancialYearComboBox.Location=new System.Drawing.Point(195, 261);
			this.FinancialYearComboBox.TabIndex=7;
			this.NameModeComboBox.TabIndex=1;
			this.PrintProtocolCheckBox.SetAction(ActionList1, null);
			this.PrintProtocolCheckBox.Location=new System.Drawing.Point(195, 177);
			this.PrintProtocolCheckBox.TabIndex=5;

			//
			//AccountSelectionTabSheet

			this.AccountSelectionTabSheet.SetAction(ActionList1, null);
			this.AccountSelectionTabSheet.Size=new System.Drawing.Size(877, 668);

			//
			//Notes

			this.Notes.SetAction(ActionList1, null);
			this.Notes.Size=new System.Drawing.Size(877, 668);
			this.DetailNoteMemo.Size=new System.Drawing.Size(877, 668);

			//
			//Panel1

			this.Panel1.SetAction(ActionList1, null);
			this.Panel1.Size=new System.Drawing.Size(933, 40);

			this.ActionList1.Actions.Add(this.RemoveDocumentTypeAction);
			this.ActionList1.Actions.Add(this.AddDocumentTypeAction);
			this.ActionList1.Actions.Add(this.RemoveTaxCodeAction);
			this.ActionList1.Actions.Add(this.AddTaxCodeAction);

			//
			//CompaniesTabSheet

			this.CompaniesTabSheet.Size=new System.Drawing.Size(877, 668);
			this.VNominalLedgerSelectionPanel1.Size=new System.Drawing.Size(877, 668);

			//
			//DefaultsTabSheet

			this.DefaultsTabSheet.Size=new System.Drawing.Size(877, 668);
			this.BlockedAccountsLabel.Location=new System.Drawing.Point(101, 111);
			this.BlockedAccountsComboBox.Location=new System.Drawing.Point(195, 107);
			this.BlockedAccountsComboBox.TabIndex=2;

			//
			//AgingTabSheet

			this.AgingTabSheet.Controls.Add(this.Days1Label);
			this.AgingTabSheet.Controls.Add(this.Days2Label);
			this.AgingTabSheet.Controls.Add(this.Days3Label);
			this.AgingTabSheet.Controls.Add(this.Days4Label);
			this.AgingTabSheet.Controls.Add(this.Days5Label);
			this.AgingTabSheet.Controls.Add(this.DaysHeadingLabel);
			this.AgingTabSheet.Controls.Add(this.Days1NumberField);
			this.AgingTabSheet.Controls.Add(this.Days2NumberField);
			this.AgingTabSheet.Controls.Add(this.Days3NumberField);
			this.AgingTabSheet.Controls.Add(this.Days4NumberField);
			this.AgingTabSheet.Controls.Add(this.Days5NumberField);
			this.AgingTabSheet.Controls.Add(this.AgingModeComboBox);
			this.AgingTabSheet.Controls.Add(this.PrintAgingComboBox);
			this.AgingTabSheet.Controls.Add(this.ColumnOriginalAmountLabel);
			this.AgingTabSheet.Controls.Add(this.ColumnCurrentAmountLabel);
			this.AgingTabSheet.Controls.Add(this.SuppressZerosLabel);
			this.AgingTabSheet.Controls.Add(this.ColumnOriginalAmountCheckBox);
			this.AgingTabSheet.Controls.Add(this.ColumnCurrentAmountCheckBox);
			this.AgingTabSheet.Controls.Add(this.ItemisedListingCheckBox);
			this.AgingTabSheet.Controls.Add(this.SuppressZerosCheckBox);
			this.AgingTabSheet.Controls.Add(this.AgingModeLabel);
			this.AgingTabSheet.Controls.Add(this.PrintAgingLabel);
			this.AgingTabSheet.Controls.Add(this.ItemisedListingLabel);
			this.tvCompaniesListPanel1.Size=new System.Drawing.Size(871, 662);

			//
			//PrintHistoryLabel
			//
			this.PrintHistoryLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintHistoryLabel.AutoTruncate=true;
			this.PrintHistoryLabel.BackColor=System.Drawing.Color.Transparent;
			this.PrintHistoryLabel.CheckBox=this.PrintHistoryCheckBox;
			this.PrintHistoryLabel.FocusControl=null;
			this.PrintHistoryLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.PrintHistoryLabel.Location=new System.Drawing.Point(110, 134);
			this.PrintHistoryLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PrintHistoryLabel.Name="PrintHistoryLabel";
			this.PrintHistoryLabel.Size=new System.Drawing.Size(81, 13);
			this.PrintHistoryLabel.TabIndex=9;
			this.PrintHistoryLabel.Text="Print OI History";
			this.PrintHistoryLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//PrintHistoryCheckBox
			//
			this.PrintHistoryCheckBox.SetAction(ActionList1, null);
			this.PrintHistoryCheckBox.Location=new System.Drawing.Point(195, 132);
			this.PrintHistoryCheckBox.Name="PrintHistoryCheckBox";
			this.PrintHistoryCheckBox.Size=new System.Drawing.Size(25, 17);
			this.PrintHistoryCheckBox.TabIndex=3;
			this.PrintHistoryCheckBox.VLabel=this.PrintHistoryLabel;
			this.PrintHistoryCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//AmountsAsOfLabel
			//
			this.AmountsAsOfLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AmountsAsOfLabel.AutoTruncate=true;
			this.AmountsAsOfLabel.BackColor=System.Drawing.Color.Transparent;
			this.AmountsAsOfLabel.CheckBox=null;
			this.AmountsAsOfLabel.FocusControl=null;
			this.AmountsAsOfLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.AmountsAsOfLabel.Location=new System.Drawing.Point(114, 238);
			this.AmountsAsOfLabel.Margin=new System.Windows.Forms.Padding(0);
			this.AmountsAsOfLabel.Name="AmountsAsOfLabel";
			this.AmountsAsOfLabel.Size=new System.Drawing.Size(76, 13);
			this.AmountsAsOfLabel.TabIndex=10;
			this.AmountsAsOfLabel.Text="Amounts as of";
			this.AmountsAsOfLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//PrintNotesLabel
			//
			this.PrintNotesLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintNotesLabel.AutoTruncate=true;
			this.PrintNotesLabel.BackColor=System.Drawing.Color.Transparent;
			this.PrintNotesLabel.CheckBox=this.PrintNotesCheckBox;
			this.PrintNotesLabel.FocusControl=this.PrintNotesCheckBox;
			this.PrintNotesLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.PrintNotesLabel.Location=new System.Drawing.Point(132, 157);
			this.PrintNotesLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PrintNotesLabel.Name="PrintNotesLabel";
			this.PrintNotesLabel.Size=new System.Drawing.Size(59, 13);
			this.PrintNotesLabel.TabIndex=11;
			this.PrintNotesLabel.Text="Print notes";
			this.PrintNotesLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//PrintNotesCheckBox
			//
			this.PrintNotesCheckBox.SetAction(ActionList1, null);
			this.PrintNotesCheckBox.Location=new System.Drawing.Point(195, 155);
			this.PrintNotesCheckBox.Name="PrintNotesCheckBox";
			this.PrintNotesCheckBox.Size=new System.Drawing.Size(20, 17);
			this.PrintNotesCheckBox.TabIndex=4;
			this.PrintNotesCheckBox.VLabel=this.PrintNotesLabel;
			this.PrintNotesCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//AmountsAsOfDateField
			//

			this.AmountsAsOfDateField.Location=new System.Drawing.Point(195, 234);
			this.AmountsAsOfDateField.Name="AmountsAsOfDateField";
			this.AmountsAsOfDateField.Required=true;
			this.AmountsAsOfDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.AmountsAsOfDateField.Size=new System.Drawing.Size(120, 21);
			this.AmountsAsOfDateField.TabIndex=6;
			this.AmountsAsOfDateField.Click += new System.EventHandler(this.FieldChange);
			this.AmountsAsOfDateField.TextChanged += new System.EventHandler(this.FieldChange);

			//
			//OpenItemTabSheet

			this.OpenItemTabSheet.SetAction(ActionList1, null);
			this.OpenItemTabSheet.Controls.Add(this.VPageControl2);
			this.OpenItemTabSheet.ImageIndex=2;
			this.OpenItemTabSheet.Location=new System.Drawing.Point(4, 22);
			this.OpenItemTabSheet.Name="OpenItemTabSheet";
			this.OpenItemTabSheet.Size=new System.Drawing.Size(877, 668);
			this.OpenItemTabSheet.TabIndex=2;
			this.OpenItemTabSheet.Text="Open Items";

			//
			//VPageControl2
			//
			this.VPageControl2.ActivePage=this.OpenItemSelectionSelectionTabSheet;
			this.VPageControl2.ActivePageIndex=0;
			this.VPageControl2.Controls.Add(this.OpenItemSelectionSelectionTabSheet);
			this.VPageControl2.Controls.Add(this.OpenItemSelectionSortTabSheet);
			this.VPageControl2.Dock=System.Windows.Forms.DockStyle.Fill;
			this.VPageControl2.Location=new System.Drawing.Point(0, 0);
			this.VPageControl2.Name="VPageControl2";
			this.VPageControl2.SelectedIndex=0;
			this.VPageControl2.Size=new System.Drawing.Size(877, 668);
			this.VPageControl2.TabIndex=0;

			//
			//OpenItemSelectionSelectionTabSheet
			//
			this.OpenItemSelectionSelectionTabSheet.SetAction(ActionList1, null);
			this.OpenItemSelectionSelectionTabSheet.Controls.Add(this.VPanel16);
			this.OpenItemSelectionSelectionTabSheet.Controls.Add(this.VPanel13);
			this.OpenItemSelectionSelectionTabSheet.Controls.Add(this.VPanel4);
			this.OpenItemSelectionSelectionTabSheet.Location=new System.Drawing.Point(4, 22);
			this.OpenItemSelectionSelectionTabSheet.Name="OpenItemSelectionSelectionTabSheet";
			this.OpenItemSelectionSelectionTabSheet.Size=new System.Drawing.Size(869, 642);
			this.OpenItemSelectionSelectionTabSheet.TabIndex=0;
			this.OpenItemSelectionSelectionTabSheet.Text="Selection";

			//
			//VPanel16

			this.VPanel16.SetAction(ActionList1, null);
			this.VPanel16.Caption=null;
			this.VPanel16.Controls.Add(this.DocumentDateLabel);
			this.VPanel16.Controls.Add(this.ReferenceNumberLabel);
			this.VPanel16.Controls.Add(this.VLabel2);
			this.VPanel16.Controls.Add(this.VLabel3);
			this.VPanel16.Controls.Add(this.TimeFilter2Label);
			this.VPanel16.Controls.Add(this.SequenceNumberLabel);
			this.VPanel16.Controls.Add(this.OrderNumberLabel);
			this.VPanel16.Controls.Add(this.AmountLabel);
			this.VPanel16.Controls.Add(this.TransactionTypeLabel);
			this.VPanel16.Controls.Add(this.WithBalancedOILabel);
			this.VPanel16.Controls.Add(this.DocumentTypeLabel);
			this.VPanel16.Controls.Add(this.TaxPointLabel);
			this.VPanel16.Controls.Add(this.FromDocumentDateField);
			this.VPanel16.Controls.Add(this.FromReferenceNumberVEdit);
			this.VPanel16.Controls.Add(this.ToReferenceNumberVEdit);
			this.VPanel16.Controls.Add(this.ToDocumentDateField);
			this.VPanel16.Controls.Add(this.TimeFilter2ComboBox);
			this.VPanel16.Controls.Add(this.FromSequenceNumberVEdit);
			this.VPanel16.Controls.Add(this.ToSequenceNumberVEdit);
			this.VPanel16.Controls.Add(this.FromOrderNumberVEdit);
			this.VPanel16.Controls.Add(this.ToOrderNumberVEdit);
			this.VPanel16.Controls.Add(this.FromAmountVNumberField);
			this.VPanel16.Controls.Add(this.ToAmountVNumberField);
			this.VPanel16.Controls.Add(this.DocumentTypeGrid);
			this.VPanel16.Controls.Add(this.TransactionTypeComboBox);
			this.VPanel16.Controls.Add(this.WithBalancedOICheckBox);
			this.VPanel16.Controls.Add(this.FromTaxPointDateField);
			this.VPanel16.Controls.Add(this.ToTaxPointDateField);
			this.VPanel16.Dock=System.Windows.Forms.DockStyle.Fill;
			this.VPanel16.Location=new System.Drawing.Point(0, 260);
			this.VPanel16.Name="VPanel16";
			this.VPanel16.ShouldTranslate=true;
			this.VPanel16.Size=new System.Drawing.Size(869, 382);
			this.VPanel16.TabIndex=2;
			this.VPanel16.Text=null;

			//
			//DocumentDateLabel
			//
			this.DocumentDateLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentDateLabel.AutoTruncate=true;
			this.DocumentDateLabel.BackColor=System.Drawing.Color.Transparent;
			this.DocumentDateLabel.CheckBox=null;
			this.DocumentDateLabel.FocusControl=null;
			this.DocumentDateLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.DocumentDateLabel.Location=new System.Drawing.Point(72, 91);
			this.DocumentDateLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DocumentDateLabel.Name="DocumentDateLabel";
			this.DocumentDateLabel.Size=new System.Drawing.Size(81, 13);
			this.DocumentDateLabel.TabIndex=1;
			this.DocumentDateLabel.Tag="6025";
			this.DocumentDateLabel.Text="Document Date";
			this.DocumentDateLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//ReferenceNumberLabel
			//
			this.ReferenceNumberLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNumberLabel.AutoTruncate=true;
			this.ReferenceNumberLabel.BackColor=System.Drawing.Color.Transparent;
			this.ReferenceNumberLabel.CheckBox=null;
			this.ReferenceNumberLabel.FocusControl=null;
			this.ReferenceNumberLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.ReferenceNumberLabel.Location=new System.Drawing.Point(56, 66);
			this.ReferenceNumberLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ReferenceNumberLabel.Name="ReferenceNumberLabel";
			this.ReferenceNumberLabel.Size=new System.Drawing.Size(97, 13);
			this.ReferenceNumberLabel.TabIndex=2;
			this.ReferenceNumberLabel.Tag="6026";
			this.ReferenceNumberLabel.Text="Reference Number";
			this.ReferenceNumberLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//VLabel2
			//
			this.VLabel2.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel2.AutoTruncate=true;
			this.VLabel2.BackColor=System.Drawing.Color.Transparent;
			this.VLabel2.CheckBox=null;
			this.VLabel2.FocusControl=null;
			this.VLabel2.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VLabel2.ForeColor=System.Drawing.SystemColors.ControlText;
			this.VLabel2.Location=new System.Drawing.Point(157, 43);
			this.VLabel2.Margin=new System.Windows.Forms.Padding(0);
			this.VLabel2.Name="VLabel2";
			this.VLabel2.Size=new System.Drawing.Size(36, 13);
			this.VLabel2.TabIndex=3;
			this.VLabel2.Text="From";

			//
			//VLabel3
			//
			this.VLabel3.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel3.AutoTruncate=true;
			this.VLabel3.BackColor=System.Drawing.Color.Transparent;
			this.VLabel3.CheckBox=null;
			this.VLabel3.FocusControl=null;
			this.VLabel3.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VLabel3.ForeColor=System.Drawing.SystemColors.ControlText;
			this.VLabel3.Location=new System.Drawing.Point(310, 43);
			this.VLabel3.Margin=new System.Windows.Forms.Padding(0);
			this.VLabel3.Name="VLabel3";
			this.VLabel3.Size=new System.Drawing.Size(21, 13);
			this.VLabel3.TabIndex=4;
			this.VLabel3.Text="To";

			//
			//TimeFilter2Label
			//
			this.TimeFilter2Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TimeFilter2Label.AutoTruncate=true;
			this.TimeFilter2Label.BackColor=System.Drawing.Color.Transparent;
			this.TimeFilter2Label.CheckBox=null;
			this.TimeFilter2Label.FocusControl=null;
			this.TimeFilter2Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.TimeFilter2Label.Location=new System.Drawing.Point(96, 17);
			this.TimeFilter2Label.Margin=new System.Windows.Forms.Padding(0);
			this.TimeFilter2Label.Name="TimeFilter2Label";
			this.TimeFilter2Label.Size=new System.Drawing.Size(56, 13);
			this.TimeFilter2Label.TabIndex=5;
			this.TimeFilter2Label.Text="Time Filter";
			this.TimeFilter2Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//SequenceNumberLabel
			//
			this.SequenceNumberLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNumberLabel.AutoTruncate=true;
			this.SequenceNumberLabel.BackColor=System.Drawing.Color.Transparent;
			this.SequenceNumberLabel.CheckBox=null;
			this.SequenceNumberLabel.FocusControl=null;
			this.SequenceNumberLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.SequenceNumberLabel.Location=new System.Drawing.Point(57, 114);
			this.SequenceNumberLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SequenceNumberLabel.Name="SequenceNumberLabel";
			this.SequenceNumberLabel.Size=new System.Drawing.Size(94, 13);
			this.SequenceNumberLabel.TabIndex=6;
			this.SequenceNumberLabel.Tag="6026";
			this.SequenceNumberLabel.Text="Sequence Number";
			this.SequenceNumberLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//OrderNumberLabel
			//
			this.OrderNumberLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OrderNumberLabel.AutoTruncate=true;
			this.OrderNumberLabel.BackColor=System.Drawing.Color.Transparent;
			this.OrderNumberLabel.CheckBox=null;
			this.OrderNumberLabel.FocusControl=null;
			this.OrderNumberLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.OrderNumberLabel.Location=new System.Drawing.Point(75, 137);
			this.OrderNumberLabel.Margin=new System.Windows.Forms.Padding(0);
			this.OrderNumberLabel.Name="OrderNumberLabel";
			this.OrderNumberLabel.Size=new System.Drawing.Size(75, 13);
			this.OrderNumberLabel.TabIndex=7;
			this.OrderNumberLabel.Tag="6026";
			this.OrderNumberLabel.Text="Order Number";
			this.OrderNumberLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//AmountLabel
			//
			this.AmountLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AmountLabel.AutoTruncate=true;
			this.AmountLabel.BackColor=System.Drawing.Color.Transparent;
			this.AmountLabel.CheckBox=null;
			this.AmountLabel.FocusControl=null;
			this.AmountLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.AmountLabel.Location=new System.Drawing.Point(109, 160);
			this.AmountLabel.Margin=new System.Windows.Forms.Padding(0);
			this.AmountLabel.Name="AmountLabel";
			this.AmountLabel.Size=new System.Drawing.Size(44, 13);
			this.AmountLabel.TabIndex=8;
			this.AmountLabel.Text="Amount";
			this.AmountLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//TransactionTypeLabel
			//
			this.TransactionTypeLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TransactionTypeLabel.AutoTruncate=true;
			this.TransactionTypeLabel.BackColor=System.Drawing.Color.Transparent;
			this.TransactionTypeLabel.CheckBox=null;
			this.TransactionTypeLabel.FocusControl=null;
			this.TransactionTypeLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.TransactionTypeLabel.Location=new System.Drawing.Point(498, 160);
			this.TransactionTypeLabel.Margin=new System.Windows.Forms.Padding(0);
			this.TransactionTypeLabel.Name="TransactionTypeLabel";
			this.TransactionTypeLabel.Size=new System.Drawing.Size(90, 13);
			this.TransactionTypeLabel.TabIndex=9;
			this.TransactionTypeLabel.Text="Transaction Type";
			this.TransactionTypeLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//WithBalancedOILabel
			//
			this.WithBalancedOILabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WithBalancedOILabel.AutoTruncate=true;
			this.WithBalancedOILabel.BackColor=System.Drawing.Color.Transparent;
			this.WithBalancedOILabel.CheckBox=this.WithBalancedOICheckBox;
			this.WithBalancedOILabel.FocusControl=null;
			this.WithBalancedOILabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.WithBalancedOILabel.Location=new System.Drawing.Point(452, 182);
			this.WithBalancedOILabel.Margin=new System.Windows.Forms.Padding(0);
			this.WithBalancedOILabel.Name="WithBalancedOILabel";
			this.WithBalancedOILabel.Size=new System.Drawing.Size(134, 13);
			this.WithBalancedOILabel.TabIndex=10;
			this.WithBalancedOILabel.Text="With balanced Open Items";
			this.WithBalancedOILabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//WithBalancedOICheckBox
			//
			this.WithBalancedOICheckBox.SetAction(ActionList1, null);
			this.WithBalancedOICheckBox.Location=new System.Drawing.Point(592, 181);
			this.WithBalancedOICheckBox.Name="WithBalancedOICheckBox";
			this.WithBalancedOICheckBox.Size=new System.Drawing.Size(33, 17);
			this.WithBalancedOICheckBox.TabIndex=15;
			this.WithBalancedOICheckBox.VLabel=this.WithBalancedOILabel;
			this.WithBalancedOICheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//DocumentTypeLabel
			//
			this.DocumentTypeLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentTypeLabel.AutoTruncate=true;
			this.DocumentTypeLabel.BackColor=System.Drawing.Color.Transparent;
			this.DocumentTypeLabel.CheckBox=null;
			this.DocumentTypeLabel.FocusControl=null;
			this.DocumentTypeLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.DocumentTypeLabel.Location=new System.Drawing.Point(506, 19);
			this.DocumentTypeLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DocumentTypeLabel.Name="DocumentTypeLabel";
			this.DocumentTypeLabel.Size=new System.Drawing.Size(82, 13);
			this.DocumentTypeLabel.TabIndex=11;
			this.DocumentTypeLabel.Text="Document Type";
			this.DocumentTypeLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//TaxPointLabel
			//
			this.TaxPointLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TaxPointLabel.AutoTruncate=true;
			this.TaxPointLabel.BackColor=System.Drawing.Color.Transparent;
			this.TaxPointLabel.CheckBox=null;
			this.TaxPointLabel.FocusControl=null;
			this.TaxPointLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.TaxPointLabel.Location=new System.Drawing.Point(101, 183);
			this.TaxPointLabel.Margin=new System.Windows.Forms.Padding(0);
			this.TaxPointLabel.Name="TaxPointLabel";
			this.TaxPointLabel.Size=new System.Drawing.Size(52, 13);
			this.TaxPointLabel.TabIndex=12;
			this.TaxPointLabel.Tag="6025";
			this.TaxPointLabel.Text="Tax Point";
			this.TaxPointLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//FromDocumentDateField
			//
			this.FromDocumentDateField.Location=new System.Drawing.Point(157, 87);
			this.FromDocumentDateField.Name="FromDocumentDateField";
			this.FromDocumentDateField.Required=false;
			this.FromDocumentDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromDocumentDateField.Size=new System.Drawing.Size(121, 21);
			this.FromDocumentDateField.TabIndex=3;
			this.FromDocumentDateField.Tag="6025";
			this.FromDocumentDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromDocumentDateField.Leave += new System.EventHandler(this.FromDocumentDateFieldVOnExit);

			//
			//FromReferenceNumberVEdit
			//
			this.FromReferenceNumberVEdit.Location=new System.Drawing.Point(157, 64);
			this.FromReferenceNumberVEdit.MaxLength=20;
			this.FromReferenceNumberVEdit.Name="FromReferenceNumberVEdit";
			this.FromReferenceNumberVEdit.Required=false;
			this.FromReferenceNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromReferenceNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.FromReferenceNumberVEdit.TabIndex=1;
			this.FromReferenceNumberVEdit.Tag="6026";
			this.FromReferenceNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromReferenceNumberVEdit.Leave += new System.EventHandler(this.FromReferenceNumberVEditExit);

			//
			//ToReferenceNumberVEdit
			//
			this.ToReferenceNumberVEdit.Location=new System.Drawing.Point(310, 64);
			this.ToReferenceNumberVEdit.MaxLength=20;
			this.ToReferenceNumberVEdit.Name="ToReferenceNumberVEdit";
			this.ToReferenceNumberVEdit.Required=false;
			this.ToReferenceNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToReferenceNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.ToReferenceNumberVEdit.TabIndex=2;
			this.ToReferenceNumberVEdit.Tag="6026";
			this.ToReferenceNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToReferenceNumberVEdit.Leave += new System.EventHandler(this.ToReferenceNumberVEditExit);

			//
			//ToDocumentDateField
			//
			this.ToDocumentDateField.Location=new System.Drawing.Point(310, 87);
			this.ToDocumentDateField.Name="ToDocumentDateField";
			this.ToDocumentDateField.Required=false;
			this.ToDocumentDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToDocumentDateField.Size=new System.Drawing.Size(121, 21);
			this.ToDocumentDateField.TabIndex=4;
			this.ToDocumentDateField.Tag="6025";
			this.ToDocumentDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToDocumentDateField.Leave += new System.EventHandler(this.ToDocumentDateFieldVOnExit);

			//
			//TimeFilter2ComboBox
			//

			this.TimeFilter2ComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.TimeFilter2ComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.TimeFilter2ComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TimeFilter2ComboBox.Delimiter='|';
			this.TimeFilter2ComboBox.DropDownColumns=(short) (1);
			this.TimeFilter2ComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TimeFilter2ComboBox.ItemHeight=13;
			this.TimeFilter2ComboBox.ItemIndex=-1;
			this.TimeFilter2ComboBox.LicenseCode=null;
			this.TimeFilter2ComboBox.Location=new System.Drawing.Point(157, 13);
			this.TimeFilter2ComboBox.Name="TimeFilter2ComboBox";
			this.TimeFilter2ComboBox.Required=false;
			this.TimeFilter2ComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.TimeFilter2ComboBox.Size=new System.Drawing.Size(121, 21);
			this.TimeFilter2ComboBox.TabIndex=0;
			this.TimeFilter2ComboBox.VItems=null;
			this.TimeFilter2ComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);

			//
			//FromSequenceNumberVEdit
			//
			this.FromSequenceNumberVEdit.Location=new System.Drawing.Point(157, 110);
			this.FromSequenceNumberVEdit.MaxLength=20;
			this.FromSequenceNumberVEdit.Name="FromSequenceNumberVEdit";
			this.FromSequenceNumberVEdit.Required=false;
			this.FromSequenceNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromSequenceNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.FromSequenceNumberVEdit.TabIndex=5;
			this.FromSequenceNumberVEdit.Tag="6026";
			this.FromSequenceNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromSequenceNumberVEdit.Leave += new System.EventHandler(this.FromSequenceNumberVEditExit);

			//
			//ToSequenceNumberVEdit
			//
			this.ToSequenceNumberVEdit.Location=new System.Drawing.Point(310, 110);
			this.ToSequenceNumberVEdit.MaxLength=20;
			this.ToSequenceNumberVEdit.Name="ToSequenceNumberVEdit";
			this.ToSequenceNumberVEdit.Required=false;
			this.ToSequenceNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToSequenceNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.ToSequenceNumberVEdit.TabIndex=6;
			this.ToSequenceNumberVEdit.Tag="6026";
			this.ToSequenceNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToSequenceNumberVEdit.Leave += new System.EventHandler(this.ToSequenceNumberVEditExit);

			//
			//FromOrderNumberVEdit
			//
			this.FromOrderNumberVEdit.Location=new System.Drawing.Point(157, 133);
			this.FromOrderNumberVEdit.MaxLength=20;
			this.FromOrderNumberVEdit.Name="FromOrderNumberVEdit";
			this.FromOrderNumberVEdit.Required=false;
			this.FromOrderNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromOrderNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.FromOrderNumberVEdit.TabIndex=7;
			this.FromOrderNumberVEdit.Tag="6026";
			this.FromOrderNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromOrderNumberVEdit.Leave += new System.EventHandler(this.FromOrderNumberVEditExit);

			//
			//ToOrderNumberVEdit
			//
			this.ToOrderNumberVEdit.Location=new System.Drawing.Point(310, 133);
			this.ToOrderNumberVEdit.MaxLength=20;
			this.ToOrderNumberVEdit.Name="ToOrderNumberVEdit";
			this.ToOrderNumberVEdit.Required=false;
			this.ToOrderNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToOrderNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.ToOrderNumberVEdit.TabIndex=8;
			this.ToOrderNumberVEdit.Tag="6026";
			this.ToOrderNumberVEdit.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToOrderNumberVEdit.Leave += new System.EventHandler(this.ToOrderNumberVEditExit);

			//
			//FromAmountVNumberField
			//

			this.FromAmountVNumberField.DecimalPlaces=2;
			this.FromAmountVNumberField.EmptyValueAllowed=false;
			this.FromAmountVNumberField.IntegerOnly=false;
			this.FromAmountVNumberField.Location=new System.Drawing.Point(157, 156);
			this.FromAmountVNumberField.MinDigits=0;
			this.FromAmountVNumberField.Name="FromAmountVNumberField";
			this.FromAmountVNumberField.Required=false;
			this.FromAmountVNumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromAmountVNumberField.ShowThousandSeparator=true;
			this.FromAmountVNumberField.ShowZero=true;
			this.FromAmountVNumberField.Size=new System.Drawing.Size(121, 21);
			this.FromAmountVNumberField.TabIndex=9;
			this.FromAmountVNumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.FromAmountVNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromAmountVNumberField.Leave += new System.EventHandler(this.FromAmountVNumberFieldExit);

			//
			//ToAmountVNumberField
			//

			this.ToAmountVNumberField.DecimalPlaces=2;
			this.ToAmountVNumberField.EmptyValueAllowed=false;
			this.ToAmountVNumberField.IntegerOnly=false;
			this.ToAmountVNumberField.Location=new System.Drawing.Point(310, 156);
			this.ToAmountVNumberField.MinDigits=0;
			this.ToAmountVNumberField.Name="ToAmountVNumberField";
			this.ToAmountVNumberField.Required=false;
			this.ToAmountVNumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToAmountVNumberField.ShowThousandSeparator=true;
			this.ToAmountVNumberField.ShowZero=true;
			this.ToAmountVNumberField.Size=new System.Drawing.Size(121, 21);
			this.ToAmountVNumberField.TabIndex=10;
			this.ToAmountVNumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.ToAmountVNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToAmountVNumberField.Leave += new System.EventHandler(this.ToAmountVNumberFieldExit);

			//
			//DocumentTypeGrid
			//
			this.DocumentTypeGrid.AdditionalExcelInfo=null;
			this.DocumentTypeGrid.AdvancedInsert=true;
			this.DocumentTypeGrid.AdvanceOnEnter=true;
			this.DocumentTypeGrid.AllowUserToResizeColumns=false;
			this.DocumentTypeGrid.BackgroundColor=System.Drawing.SystemColors.Control;
			this.DocumentTypeGrid.ColumnHidden  = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DocumentTypeGrid.ColumnHidden")));
			this.DocumentTypeGrid.ColumnHide    = ((System.Collections.Specialized.StringCollection) (resources.GetObject("DocumentTypeGrid.ColumnHide")));

			this.DocumentTypeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DocumentTypeGrid_column_0,
			this.DocumentTypeGrid_column_1});
			this.DocumentTypeGrid.ContextMenuStrip=this.DocumentTypePopupMenu;
			this.DocumentTypeGrid.EditMode=System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DocumentTypeGrid.EditorMode=false;
			this.DocumentTypeGrid.FixedCols=0;
			this.DocumentTypeGrid.GridImages=null;
			this.DocumentTypeGrid.Location=new System.Drawing.Point(592, 13);
			this.DocumentTypeGrid.Name="DocumentTypeGrid";
			this.DocumentTypeGrid.RowsCount=1;
			this.DocumentTypeGrid.RowTemplate.Height=21;
			this.DocumentTypeGrid.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DocumentTypeGrid.ShowMaxMinDate=false;
			this.DocumentTypeGrid.ShowZero=false;
			this.DocumentTypeGrid.Size=new System.Drawing.Size(282, 130);
			this.DocumentTypeGrid.TabIndex=13;
			this.DocumentTypeGrid.Tag="6094";
			this.DocumentTypeGrid.VFixedColumns=0;
			this.DocumentTypeGrid.VRowSelection=false;
			this.DocumentTypeGrid.OnAutoAddRow += new VarCom10.OnAutoAddRowEvent(this.DocumentTypeGridVOnAutoAddRow);
			this.DocumentTypeGrid.OnComboChange += new VarCom10.OnComboChangeEvent(this.DocumentTypeGridComboChange);
			this.DocumentTypeGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.DocumentTypeGridVOnCanEditCell);
			this.DocumentTypeGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.DocumentTypeGridGetEditorType);
			this.DocumentTypeGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);

			//
			//column_0
			//
			this.DocumentTypeGrid_column_0.HeaderText="Code";
			this.DocumentTypeGrid_column_0.Name="DocumentTypeGrid_column_0";
			this.DocumentTypeGrid_column_0.Width=95;

			//
			//column_1
			//
			this.DocumentTypeGrid_column_1.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DocumentTypeGrid_column_1.HeaderText="Transaction Type";
			this.DocumentTypeGrid_column_1.MinimumWidth=140;
			this.DocumentTypeGrid_column_1.Name="DocumentTypeGrid_column_1";

			//
			//DocumentTypePopupMenu
			//
			this.DocumentTypePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.AddDocumentType1,
			this.RemoveDocumentType1});
			this.DocumentTypePopupMenu.Name="DocumentTypePopupMenu";
			this.DocumentTypePopupMenu.Size=new System.Drawing.Size(206, 48);

			//
			//AddDocumentType1
			//
			this.AddDocumentType1.SetAction(ActionList1, this.AddDocumentTypeAction);
			this.AddDocumentType1.ImageTransparentColor=System.Drawing.Color.White;
			this.AddDocumentType1.Name="AddDocumentType1";
			this.AddDocumentType1.Size=new System.Drawing.Size(205, 22);
			this.AddDocumentType1.Text="Add Document Type";

			//
			//RemoveDocumentType1
			//
			this.RemoveDocumentType1.SetAction(ActionList1, this.RemoveDocumentTypeAction);
			this.RemoveDocumentType1.ImageTransparentColor=System.Drawing.Color.White;
			this.RemoveDocumentType1.Name="RemoveDocumentType1";
			this.RemoveDocumentType1.Size=new System.Drawing.Size(205, 22);
			this.RemoveDocumentType1.Text="Remove Document Type";

			//
			//TransactionTypeComboBox
			//

			this.TransactionTypeComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.TransactionTypeComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.TransactionTypeComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.TransactionTypeComboBox.Delimiter='|';
			this.TransactionTypeComboBox.DropDownColumns=(short) (1);
			this.TransactionTypeComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TransactionTypeComboBox.ItemHeight=13;
			this.TransactionTypeComboBox.ItemIndex=-1;
			this.TransactionTypeComboBox.LicenseCode=null;
			this.TransactionTypeComboBox.Location=new System.Drawing.Point(592, 156);
			this.TransactionTypeComboBox.Name="TransactionTypeComboBox";
			this.TransactionTypeComboBox.Required=false;
			this.TransactionTypeComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.TransactionTypeComboBox.Size=new System.Drawing.Size(281, 21);
			this.TransactionTypeComboBox.TabIndex=14;
			this.TransactionTypeComboBox.VItems=null;
			this.TransactionTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.FieldChange);

			//
			//FromTaxPointDateField
			//
			this.FromTaxPointDateField.Location=new System.Drawing.Point(157, 179);
			this.FromTaxPointDateField.Name="FromTaxPointDateField";
			this.FromTaxPointDateField.Required=false;
			this.FromTaxPointDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FromTaxPointDateField.Size=new System.Drawing.Size(121, 21);
			this.FromTaxPointDateField.TabIndex=11;
			this.FromTaxPointDateField.Tag="6025";
			this.FromTaxPointDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.FromTaxPointDateField.Leave += new System.EventHandler(this.FromTaxPointDateFieldVOnExit);

			//
			//ToTaxPointDateField
			//
			this.ToTaxPointDateField.Location=new System.Drawing.Point(310, 179);
			this.ToTaxPointDateField.Name="ToTaxPointDateField";
			this.ToTaxPointDateField.Required=false;
			this.ToTaxPointDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ToTaxPointDateField.Size=new System.Drawing.Size(121, 21);
			this.ToTaxPointDateField.TabIndex=12;
			this.ToTaxPointDateField.Tag="6025";
			this.ToTaxPointDateField.TextChanged += new System.EventHandler(this.FieldChange);
			this.ToTaxPointDateField.Leave += new System.EventHandler(this.ToTaxPointDateFieldVOnExit);

			//
			//VPanel13

			this.VPanel13.SetAction(ActionList1, null);
			this.VPanel13.Caption=null;
			this.VPanel13.Controls.Add(this.VPanel18);
			this.VPanel13.Dock=System.Windows.Forms.DockStyle.Top;
			this.VPanel13.Location=new System.Drawing.Point(0, 130);
			this.VPanel13.Name="VPanel13";
			this.VPanel13.ShouldTranslate=true;
			this.VPanel13.Size=new System.Drawing.Size(869, 130);
			this.VPanel13.TabIndex=1;
			this.VPanel13.Text=null;

			//
			//VPanel18

			this.VPanel18.SetAction(ActionList1, null);
			this.VPanel18.Caption=null;
			this.VPanel18.Controls.Add(this.VExtendedAnalysisCodeSelectionPanel_3);
			this.VPanel18.Controls.Add(this.VPanel19);
			this.VPanel18.Dock=System.Windows.Forms.DockStyle.Left;
			this.VPanel18.Location=new System.Drawing.Point(0, 0);
			this.VPanel18.Name="VPanel18";
			this.VPanel18.ShouldTranslate=true;
			this.VPanel18.Size=new System.Drawing.Size(433, 130);
			this.VPanel18.TabIndex=0;
			this.VPanel18.Text=null;

			this.VExtendedAnalysisCodeSelectionPanel_3.Dock=System.Windows.Forms.DockStyle.Left;
			this.VExtendedAnalysisCodeSelectionPanel_3.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VExtendedAnalysisCodeSelectionPanel_3.Height0=98;
			this.VExtendedAnalysisCodeSelectionPanel_3.Left0=0;
			this.VExtendedAnalysisCodeSelectionPanel_3.Location=new System.Drawing.Point(0, 32);
			this.VExtendedAnalysisCodeSelectionPanel_3.Name="VExtendedAnalysisCodeSelectionPanel_3";
			this.VExtendedAnalysisCodeSelectionPanel_3.Size=new System.Drawing.Size(430, 98);
			this.VExtendedAnalysisCodeSelectionPanel_3.TabIndex=0;
			this.VExtendedAnalysisCodeSelectionPanel_3.Top0=0;
			this.VExtendedAnalysisCodeSelectionPanel_3.Width0=430;
			this.VExtendedAnalysisCodeSelectionPanel_3.OnChange += new VarCom10.OnAnalysisCodeChangeEvent(this.FieldChange);

			//
			//VPanel19

			this.VPanel19.SetAction(ActionList1, null);
			this.VPanel19.Caption=null;
			this.VPanel19.Controls.Add(this.VLabel1);
			this.VPanel19.Dock=System.Windows.Forms.DockStyle.Top;
			this.VPanel19.Location=new System.Drawing.Point(0, 0);
			this.VPanel19.Name="VPanel19";
			this.VPanel19.ShouldTranslate=true;
			this.VPanel19.Size=new System.Drawing.Size(433, 32);
			this.VPanel19.TabIndex=1;
			this.VPanel19.Text=null;

			//
			//VLabel1
			//
			this.VLabel1.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate=true;
			this.VLabel1.BackColor=System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox=null;
			this.VLabel1.FocusControl=null;
			this.VLabel1.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VLabel1.ForeColor=System.Drawing.SystemColors.ControlText;
			this.VLabel1.Location=new System.Drawing.Point(16, 11);
			this.VLabel1.Margin=new System.Windows.Forms.Padding(0);
			this.VLabel1.Name="VLabel1";
			this.VLabel1.Size=new System.Drawing.Size(85, 13);
			this.VLabel1.TabIndex=1;
			this.VLabel1.Text="Analysis Code";

			//
			//VPanel4

			this.VPanel4.SetAction(ActionList1, null);
			this.VPanel4.Caption=null;
			this.VPanel4.Controls.Add(this.VPanel8);
			this.VPanel4.Controls.Add(this.VPanel12);
			this.VPanel4.Dock=System.Windows.Forms.DockStyle.Top;
			this.VPanel4.Location=new System.Drawing.Point(0, 0);
			this.VPanel4.Name="VPanel4";
			this.VPanel4.ShouldTranslate=true;
			this.VPanel4.Size=new System.Drawing.Size(869, 130);
			this.VPanel4.TabIndex=0;
			this.VPanel4.Text=null;

			//
			//VPanel8

			this.VPanel8.SetAction(ActionList1, null);
			this.VPanel8.Caption=null;
			this.VPanel8.Controls.Add(this.TaxCodeOIGrid);
			this.VPanel8.Controls.Add(this.VPanel17);
			this.VPanel8.Dock=System.Windows.Forms.DockStyle.Fill;
			this.VPanel8.Location=new System.Drawing.Point(433, 0);
			this.VPanel8.Name="VPanel8";
			this.VPanel8.ShouldTranslate=true;
			this.VPanel8.Size=new System.Drawing.Size(436, 130);
			this.VPanel8.TabIndex=1;
			this.VPanel8.Text=null;

			//
			//TaxCodeOIGrid
			//
			this.TaxCodeOIGrid.AdditionalExcelInfo=null;
			this.TaxCodeOIGrid.AdvancedInsert=true;
			this.TaxCodeOIGrid.AdvanceOnEnter=true;
			this.TaxCodeOIGrid.AllowUserToResizeColumns=false;
			this.TaxCodeOIGrid.BackgroundColor=System.Drawing.SystemColors.Control;
			this.TaxCodeOIGrid.ColumnHidden  = ((System.Collections.Specialized.StringCollection) (resources.GetObject("TaxCodeOIGrid.ColumnHidden")));
			this.TaxCodeOIGrid.ColumnHide    = ((System.Collections.Specialized.StringCollection) (resources.GetObject("TaxCodeOIGrid.ColumnHide")));

			this.TaxCodeOIGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.TaxCodeOIGrid_column_0});
			this.TaxCodeOIGrid.ContextMenuStrip=this.TaxCodePopupMenu;
			this.TaxCodeOIGrid.Dock=System.Windows.Forms.DockStyle.Left;
			this.TaxCodeOIGrid.EditMode=System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.TaxCodeOIGrid.EditorMode=false;
			this.TaxCodeOIGrid.FixedCols=0;
			this.TaxCodeOIGrid.GridImages=null;
			this.TaxCodeOIGrid.Location=new System.Drawing.Point(0, 32);
			this.TaxCodeOIGrid.Name="TaxCodeOIGrid";
			this.TaxCodeOIGrid.RowsCount=1;
			this.TaxCodeOIGrid.RowTemplate.Height=21;
			this.TaxCodeOIGrid.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.TaxCodeOIGrid.ShowMaxMinDate=false;
			this.TaxCodeOIGrid.ShowZero=false;
			this.TaxCodeOIGrid.Size=new System.Drawing.Size(440, 98);
			this.TaxCodeOIGrid.TabIndex=1;
			this.TaxCodeOIGrid.VFixedColumns=0;
			this.TaxCodeOIGrid.VRowSelection=false;
			this.TaxCodeOIGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.TaxCodeOIGridGetEditorType);
			this.TaxCodeOIGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);

			//
			//column_0
			//
			this.TaxCodeOIGrid_column_0.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.TaxCodeOIGrid_column_0.HeaderText="Code";
			this.TaxCodeOIGrid_column_0.MinimumWidth=395;
			this.TaxCodeOIGrid_column_0.Name="TaxCodeOIGrid_column_0";

			//
			//TaxCodePopupMenu
			//
			this.TaxCodePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.AddTaxCode1,
			this.RemoveTaxCode1});
			this.TaxCodePopupMenu.Name="TaxCodePopupMenu";
			this.TaxCodePopupMenu.Size=new System.Drawing.Size(170, 48);

			//
			//AddTaxCode1
			//
			this.AddTaxCode1.SetAction(ActionList1, this.AddTaxCodeAction);
			this.AddTaxCode1.ImageTransparentColor=System.Drawing.Color.White;
			this.AddTaxCode1.Name="AddTaxCode1";
			this.AddTaxCode1.Size=new System.Drawing.Size(169, 22);
			this.AddTaxCode1.Text="Add Tax Code";

			//
			//RemoveTaxCode1
			//
			this.RemoveTaxCode1.SetAction(ActionList1, this.RemoveTaxCodeAction);
			this.RemoveTaxCode1.ImageTransparentColor=System.Drawing.Color.White;
			this.RemoveTaxCode1.Name="RemoveTaxCode1";
			this.RemoveTaxCode1.Size=new System.Drawing.Size(169, 22);
			this.RemoveTaxCode1.Text="Remove Tax Code";

			//
			//VPanel17

			this.VPanel17.SetAction(ActionList1, null);
			this.VPanel17.Caption=null;
			this.VPanel17.Controls.Add(this.TaxCodeLabel2);
			this.VPanel17.Dock=System.Windows.Forms.DockStyle.Top;
			this.VPanel17.Location=new System.Drawing.Point(0, 0);
			this.VPanel17.Name="VPanel17";
			this.VPanel17.ShouldTranslate=true;
			this.VPanel17.Size=new System.Drawing.Size(436, 32);
			this.VPanel17.TabIndex=0;
			this.VPanel17.Text=null;

			//
			//TaxCodeLabel2
			//
			this.TaxCodeLabel2.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TaxCodeLabel2.AutoTruncate=true;
			this.TaxCodeLabel2.BackColor=System.Drawing.Color.Transparent;
			this.TaxCodeLabel2.CheckBox=null;
			this.TaxCodeLabel2.FocusControl=null;
			this.TaxCodeLabel2.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.TaxCodeLabel2.ForeColor=System.Drawing.SystemColors.ControlText;
			this.TaxCodeLabel2.Location=new System.Drawing.Point(16, 11);
			this.TaxCodeLabel2.Margin=new System.Windows.Forms.Padding(0);
			this.TaxCodeLabel2.Name="TaxCodeLabel2";
			this.TaxCodeLabel2.Size=new System.Drawing.Size(59, 13);
			this.TaxCodeLabel2.TabIndex=1;
			this.TaxCodeLabel2.Text="Tax Code";

			//
			//VPanel12

			this.VPanel12.SetAction(ActionList1, null);
			this.VPanel12.Caption=null;
			this.VPanel12.Controls.Add(this.VSelectCurrenciesListPanel_1);
			this.VPanel12.Controls.Add(this.VPanel15);
			this.VPanel12.Dock=System.Windows.Forms.DockStyle.Left;
			this.VPanel12.Location=new System.Drawing.Point(0, 0);
			this.VPanel12.Name="VPanel12";
			this.VPanel12.ShouldTranslate=true;
			this.VPanel12.Size=new System.Drawing.Size(433, 130);
			this.VPanel12.TabIndex=0;
			this.VPanel12.Text=null;

			this.VSelectCurrenciesListPanel_1.BackColor=System.Drawing.SystemColors.Control;
			this.VSelectCurrenciesListPanel_1.Dock=System.Windows.Forms.DockStyle.Left;
			this.VSelectCurrenciesListPanel_1.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VSelectCurrenciesListPanel_1.ForeColor=System.Drawing.SystemColors.ControlText;
			this.VSelectCurrenciesListPanel_1.Location=new System.Drawing.Point(0, 32);
			this.VSelectCurrenciesListPanel_1.Name="VSelectCurrenciesListPanel_1";
			this.VSelectCurrenciesListPanel_1.Size=new System.Drawing.Size(430, 98);
			this.VSelectCurrenciesListPanel_1.TabIndex=1;
			this.VSelectCurrenciesListPanel_1.OnChange += new System.EventHandler(this.FieldChange);

			//
			//VPanel15

			this.VPanel15.SetAction(ActionList1, null);
			this.VPanel15.Caption=null;
			this.VPanel15.Controls.Add(this.CurrencyTableVLabel);
			this.VPanel15.Dock=System.Windows.Forms.DockStyle.Top;
			this.VPanel15.Location=new System.Drawing.Point(0, 0);
			this.VPanel15.Name="VPanel15";
			this.VPanel15.ShouldTranslate=true;
			this.VPanel15.Size=new System.Drawing.Size(433, 32);
			this.VPanel15.TabIndex=0;
			this.VPanel15.Text=null;

			//
			//CurrencyTableVLabel
			//
			this.CurrencyTableVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyTableVLabel.AutoTruncate=true;
			this.CurrencyTableVLabel.BackColor=System.Drawing.Color.Transparent;
			this.CurrencyTableVLabel.CheckBox=null;
			this.CurrencyTableVLabel.FocusControl=null;
			this.CurrencyTableVLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.CurrencyTableVLabel.ForeColor=System.Drawing.SystemColors.ControlText;
			this.CurrencyTableVLabel.Location=new System.Drawing.Point(16, 11);
			this.CurrencyTableVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.CurrencyTableVLabel.Name="CurrencyTableVLabel";
			this.CurrencyTableVLabel.Size=new System.Drawing.Size(58, 13);
			this.CurrencyTableVLabel.TabIndex=1;
			this.CurrencyTableVLabel.Text="Currency";

			//
			//OpenItemSelectionSortTabSheet

			this.OpenItemSelectionSortTabSheet.SetAction(ActionList1, null);
			this.OpenItemSelectionSortTabSheet.Controls.Add(this.VReportSortListPanel_2);
			this.OpenItemSelectionSortTabSheet.ImageIndex=1;
			this.OpenItemSelectionSortTabSheet.Location=new System.Drawing.Point(4, 22);
			this.OpenItemSelectionSortTabSheet.Name="OpenItemSelectionSortTabSheet";
			this.OpenItemSelectionSortTabSheet.Size=new System.Drawing.Size(869, 620);
			this.OpenItemSelectionSortTabSheet.TabIndex=1;
			this.OpenItemSelectionSortTabSheet.Text="Sorting";

			//
			//VReportSortListPanel_2

			this.VReportSortListPanel_2.Dock=System.Windows.Forms.DockStyle.Fill;
			this.VReportSortListPanel_2.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.VReportSortListPanel_2.Height0=360;
			this.VReportSortListPanel_2.Location=new System.Drawing.Point(0, 0);
			this.VReportSortListPanel_2.Name="VReportSortListPanel_2";
			this.VReportSortListPanel_2.NumberOfEntriesCanSelect=5;
			this.VReportSortListPanel_2.Size=new System.Drawing.Size(869, 620);
			this.VReportSortListPanel_2.TabIndex=0;
			this.VReportSortListPanel_2.OnChangeReportSort += new VarCom10.OnBoChangeReportSort(this.FieldChange);

			//
			//AddDocumentTypeAction
			//
			this.AddDocumentTypeAction.Category="";
			this.AddDocumentTypeAction.Checked=false;
			this.AddDocumentTypeAction.ID="AddDocumentTypeAction";
			this.AddDocumentTypeAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.AddDocumentTypeAction.Text="Add Document Type";
			this.AddDocumentTypeAction.ToolTipText="";
			this.AddDocumentTypeAction.Execute += new System.EventHandler(this.AddDocumentTypeActionExecute);

			//
			//RemoveDocumentTypeAction
			//
			this.RemoveDocumentTypeAction.Category="";
			this.RemoveDocumentTypeAction.Checked=false;
			this.RemoveDocumentTypeAction.ID="RemoveDocumentTypeAction";
			this.RemoveDocumentTypeAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.RemoveDocumentTypeAction.Text="Remove Document Type";
			this.RemoveDocumentTypeAction.ToolTipText="";
			this.RemoveDocumentTypeAction.Execute += new System.EventHandler(this.RemoveDocumentTypeActionExecute);

			//
			//AddTaxCodeAction
			//
			this.AddTaxCodeAction.Category="";
			this.AddTaxCodeAction.Checked=false;
			this.AddTaxCodeAction.ID="AddTaxCodeAction";
			this.AddTaxCodeAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.AddTaxCodeAction.Text="Add Tax Code";
			this.AddTaxCodeAction.ToolTipText="";
			this.AddTaxCodeAction.Execute += new System.EventHandler(this.AddTaxCodeActionExecute);

			//
			//RemoveTaxCodeAction
			//
			this.RemoveTaxCodeAction.Category="";
			this.RemoveTaxCodeAction.Checked=false;
			this.RemoveTaxCodeAction.ID="RemoveTaxCodeAction";
			this.RemoveTaxCodeAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.RemoveTaxCodeAction.Text="Remove Tax Code";
			this.RemoveTaxCodeAction.ToolTipText="";
			this.RemoveTaxCodeAction.Execute += new System.EventHandler(this.RemoveTaxCodeActionExecute);

			//
			//ItemisedListingCheckBox
			//
			this.ItemisedListingCheckBox.SetAction(ActionList1, null);
			this.ItemisedListingCheckBox.Location=new System.Drawing.Point(199, 51);
			this.ItemisedListingCheckBox.Name="ItemisedListingCheckBox";
			this.ItemisedListingCheckBox.Size=new System.Drawing.Size(25, 17);
			this.ItemisedListingCheckBox.TabIndex=1;
			this.ItemisedListingCheckBox.VLabel=this.ItemisedListingLabel;
			this.ItemisedListingCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//ItemisedListingLabel
			//
			this.ItemisedListingLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ItemisedListingLabel.AutoTruncate=false;
			this.ItemisedListingLabel.BackColor=System.Drawing.Color.Transparent;
			this.ItemisedListingLabel.CheckBox=this.ItemisedListingCheckBox;
			this.ItemisedListingLabel.FocusControl=null;
			this.ItemisedListingLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.ItemisedListingLabel.Location=new System.Drawing.Point(110, 52);
			this.ItemisedListingLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ItemisedListingLabel.Name="ItemisedListingLabel";
			this.ItemisedListingLabel.Size=new System.Drawing.Size(81, 13);
			this.ItemisedListingLabel.TabIndex=19;
			this.ItemisedListingLabel.Text="Itemised Listing";
			this.ItemisedListingLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//ColumnOriginalAmountLabel
			//
			this.ColumnOriginalAmountLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ColumnOriginalAmountLabel.AutoTruncate=false;
			this.ColumnOriginalAmountLabel.BackColor=System.Drawing.Color.Transparent;
			this.ColumnOriginalAmountLabel.CheckBox=this.ColumnOriginalAmountCheckBox;
			this.ColumnOriginalAmountLabel.FocusControl=null;
			this.ColumnOriginalAmountLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.ColumnOriginalAmountLabel.Location=new System.Drawing.Point(70, 257);
			this.ColumnOriginalAmountLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ColumnOriginalAmountLabel.Name="ColumnOriginalAmountLabel";
			this.ColumnOriginalAmountLabel.Size=new System.Drawing.Size(121, 13);
			this.ColumnOriginalAmountLabel.TabIndex=12;
			this.ColumnOriginalAmountLabel.Text="Column Original Amount";
			this.ColumnOriginalAmountLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//ColumnOriginalAmountCheckBox
			//
			this.ColumnOriginalAmountCheckBox.SetAction(ActionList1, null);
			this.ColumnOriginalAmountCheckBox.Location=new System.Drawing.Point(199, 255);
			this.ColumnOriginalAmountCheckBox.Name="ColumnOriginalAmountCheckBox";
			this.ColumnOriginalAmountCheckBox.Size=new System.Drawing.Size(20, 17);
			this.ColumnOriginalAmountCheckBox.TabIndex=8;
			this.ColumnOriginalAmountCheckBox.VLabel=this.ColumnOriginalAmountLabel;
			this.ColumnOriginalAmountCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//ColumnCurrentAmountLabel
			//
			this.ColumnCurrentAmountLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ColumnCurrentAmountLabel.AutoTruncate=false;
			this.ColumnCurrentAmountLabel.BackColor=System.Drawing.Color.Transparent;
			this.ColumnCurrentAmountLabel.CheckBox=this.ColumnCurrentAmountCheckBox;
			this.ColumnCurrentAmountLabel.FocusControl=null;
			this.ColumnCurrentAmountLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.ColumnCurrentAmountLabel.Location=new System.Drawing.Point(69, 280);
			this.ColumnCurrentAmountLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ColumnCurrentAmountLabel.Name="ColumnCurrentAmountLabel";
			this.ColumnCurrentAmountLabel.Size=new System.Drawing.Size(122, 13);
			this.ColumnCurrentAmountLabel.TabIndex=14;
			this.ColumnCurrentAmountLabel.Text="Column Current Amount";
			this.ColumnCurrentAmountLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//ColumnCurrentAmountCheckBox
			//
			this.ColumnCurrentAmountCheckBox.SetAction(ActionList1, null);
			this.ColumnCurrentAmountCheckBox.Location=new System.Drawing.Point(199, 278);
			this.ColumnCurrentAmountCheckBox.Name="ColumnCurrentAmountCheckBox";
			this.ColumnCurrentAmountCheckBox.Size=new System.Drawing.Size(20, 17);
			this.ColumnCurrentAmountCheckBox.TabIndex=9;
			this.ColumnCurrentAmountCheckBox.VLabel=this.ColumnCurrentAmountLabel;
			this.ColumnCurrentAmountCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//SuppressZerosLabel
			//
			this.SuppressZerosLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SuppressZerosLabel.AutoTruncate=false;
			this.SuppressZerosLabel.BackColor=System.Drawing.Color.Transparent;
			this.SuppressZerosLabel.CheckBox=this.SuppressZerosCheckBox;
			this.SuppressZerosLabel.FocusControl=null;
			this.SuppressZerosLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.SuppressZerosLabel.Location=new System.Drawing.Point(81, 303);
			this.SuppressZerosLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SuppressZerosLabel.Name="SuppressZerosLabel";
			this.SuppressZerosLabel.Size=new System.Drawing.Size(110, 13);
			this.SuppressZerosLabel.TabIndex=17;
			this.SuppressZerosLabel.Text="Suppress Zero Values";
			this.SuppressZerosLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//SuppressZerosCheckBox
			//
			this.SuppressZerosCheckBox.SetAction(ActionList1, null);
			this.SuppressZerosCheckBox.Location=new System.Drawing.Point(199, 301);
			this.SuppressZerosCheckBox.Name="SuppressZerosCheckBox";
			this.SuppressZerosCheckBox.Size=new System.Drawing.Size(20, 17);
			this.SuppressZerosCheckBox.TabIndex=10;
			this.SuppressZerosCheckBox.VLabel=this.SuppressZerosLabel;
			this.SuppressZerosCheckBox.Click += new System.EventHandler(this.FieldChange);

			//
			//Days1Label
			//
			this.Days1Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Days1Label.AutoTruncate=false;
			this.Days1Label.BackColor=System.Drawing.Color.Transparent;
			this.Days1Label.CheckBox=null;
			this.Days1Label.FocusControl=null;
			this.Days1Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.Days1Label.Location=new System.Drawing.Point(121, 134);
			this.Days1Label.Margin=new System.Windows.Forms.Padding(0);
			this.Days1Label.Name="Days1Label";
			this.Days1Label.Size=new System.Drawing.Size(69, 13);
			this.Days1Label.TabIndex=0;
			this.Days1Label.Text="No of Days 1";
			this.Days1Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//Days2Label
			//
			this.Days2Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Days2Label.AutoTruncate=false;
			this.Days2Label.BackColor=System.Drawing.Color.Transparent;
			this.Days2Label.CheckBox=null;
			this.Days2Label.FocusControl=null;
			this.Days2Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.Days2Label.Location=new System.Drawing.Point(121, 158);
			this.Days2Label.Margin=new System.Windows.Forms.Padding(0);
			this.Days2Label.Name="Days2Label";
			this.Days2Label.Size=new System.Drawing.Size(69, 13);
			this.Days2Label.TabIndex=1;
			this.Days2Label.Text="No of Days 2";
			this.Days2Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//Days3Label
			//
			this.Days3Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Days3Label.AutoTruncate=false;
			this.Days3Label.BackColor=System.Drawing.Color.Transparent;
			this.Days3Label.CheckBox=null;
			this.Days3Label.FocusControl=null;
			this.Days3Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.Days3Label.Location=new System.Drawing.Point(121, 181);
			this.Days3Label.Margin=new System.Windows.Forms.Padding(0);
			this.Days3Label.Name="Days3Label";
			this.Days3Label.Size=new System.Drawing.Size(69, 13);
			this.Days3Label.TabIndex=2;
			this.Days3Label.Text="No of Days 3";
			this.Days3Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//Days4Label
			//
			this.Days4Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Days4Label.AutoTruncate=false;
			this.Days4Label.BackColor=System.Drawing.Color.Transparent;
			this.Days4Label.CheckBox=null;
			this.Days4Label.FocusControl=null;
			this.Days4Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.Days4Label.Location=new System.Drawing.Point(121, 204);
			this.Days4Label.Margin=new System.Windows.Forms.Padding(0);
			this.Days4Label.Name="Days4Label";
			this.Days4Label.Size=new System.Drawing.Size(69, 13);
			this.Days4Label.TabIndex=3;
			this.Days4Label.Text="No of Days 4";
			this.Days4Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//Days5Label
			//
			this.Days5Label.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Days5Label.AutoTruncate=false;
			this.Days5Label.BackColor=System.Drawing.Color.Transparent;
			this.Days5Label.CheckBox=null;
			this.Days5Label.FocusControl=null;
			this.Days5Label.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.Days5Label.Location=new System.Drawing.Point(121, 226);
			this.Days5Label.Margin=new System.Windows.Forms.Padding(0);
			this.Days5Label.Name="Days5Label";
			this.Days5Label.Size=new System.Drawing.Size(69, 13);
			this.Days5Label.TabIndex=4;
			this.Days5Label.Text="No of Days 5";
			this.Days5Label.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//AgingModeLabel
			//
			this.AgingModeLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AgingModeLabel.AutoTruncate=false;
			this.AgingModeLabel.BackColor=System.Drawing.Color.Transparent;
			this.AgingModeLabel.CheckBox=null;
			this.AgingModeLabel.FocusControl=null;
			this.AgingModeLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.AgingModeLabel.Location=new System.Drawing.Point(101, 77);
			this.AgingModeLabel.Margin=new System.Windows.Forms.Padding(0);
			this.AgingModeLabel.Name="AgingModeLabel";
			this.AgingModeLabel.Size=new System.Drawing.Size(89, 13);
			this.AgingModeLabel.TabIndex=5;
			this.AgingModeLabel.Text="Aging according";
			this.AgingModeLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//DaysHeadingLabel
			//
			this.DaysHeadingLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DaysHeadingLabel.AutoTruncate=false;
			this.DaysHeadingLabel.BackColor=System.Drawing.Color.Transparent;
			this.DaysHeadingLabel.CheckBox=null;
			this.DaysHeadingLabel.FocusControl=null;
			this.DaysHeadingLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.DaysHeadingLabel.ForeColor=System.Drawing.SystemColors.ControlText;
			this.DaysHeadingLabel.Location=new System.Drawing.Point(7, 113);
			this.DaysHeadingLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DaysHeadingLabel.Name="DaysHeadingLabel";
			this.DaysHeadingLabel.Size=new System.Drawing.Size(172, 13);
			this.DaysHeadingLabel.TabIndex=6;
			this.DaysHeadingLabel.Text="No. of Days from/to Due Date";
			this.DaysHeadingLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//PrintAgingLabel
			//
			this.PrintAgingLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintAgingLabel.AutoTruncate=false;
			this.PrintAgingLabel.BackColor=System.Drawing.Color.Transparent;
			this.PrintAgingLabel.CheckBox=null;
			this.PrintAgingLabel.FocusControl=null;
			this.PrintAgingLabel.Font=new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte) (0)));
			this.PrintAgingLabel.Location=new System.Drawing.Point(125, 28);
			this.PrintAgingLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PrintAgingLabel.Name="PrintAgingLabel";
			this.PrintAgingLabel.Size=new System.Drawing.Size(65, 13);
			this.PrintAgingLabel.TabIndex=7;
			this.PrintAgingLabel.Text="Print Aging";
			this.PrintAgingLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;

			//
			//Days1NumberField
			//

			this.Days1NumberField.DecimalPlaces=0;
			this.Days1NumberField.EmptyValueAllowed=false;
			this.Days1NumberField.IntegerOnly=false;
			this.Days1NumberField.Location=new System.Drawing.Point(199, 131);
			this.Days1NumberField.MaxLength=4;
			this.Days1NumberField.MinDigits=0;
			this.Days1NumberField.Name="Days1NumberField";
			this.Days1NumberField.Required=false;
			this.Days1NumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.Days1NumberField.ShowThousandSeparator=true;
			this.Days1NumberField.ShowZero=true;
			this.Days1NumberField.Size=new System.Drawing.Size(60, 21);
			this.Days1NumberField.TabIndex=3;
			this.Days1NumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.Days1NumberField.TextChanged += new System.EventHandler(this.DaysNumberFieldChange);

			//
			//Days2NumberField
			//

			this.Days2NumberField.DecimalPlaces=0;
			this.Days2NumberField.EmptyValueAllowed=false;
			this.Days2NumberField.IntegerOnly=false;
			this.Days2NumberField.Location=new System.Drawing.Point(199, 154);
			this.Days2NumberField.MaxLength=4;
			this.Days2NumberField.MinDigits=0;
			this.Days2NumberField.Name="Days2NumberField";
			this.Days2NumberField.Required=false;
			this.Days2NumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.Days2NumberField.ShowThousandSeparator=true;
			this.Days2NumberField.ShowZero=true;
			this.Days2NumberField.Size=new System.Drawing.Size(60, 21);
			this.Days2NumberField.TabIndex=4;
			this.Days2NumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.Days2NumberField.TextChanged += new System.EventHandler(this.DaysNumberFieldChange);

			//
			//Days3NumberField
			//

			this.Days3NumberField.DecimalPlaces=0;
			this.Days3NumberField.EmptyValueAllowed=false;
			this.Days3NumberField.IntegerOnly=false;
			this.Days3NumberField.Location=new System.Drawing.Point(199, 177);
			this.Days3NumberField.MaxLength=4;
			this.Days3NumberField.MinDigits=0;
			this.Days3NumberField.Name="Days3NumberField";
			this.Days3NumberField.Required=false;
			this.Days3NumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.Days3NumberField.ShowThousandSeparator=true;
			this.Days3NumberField.ShowZero=true;
			this.Days3NumberField.Size=new System.Drawing.Size(60, 21);
			this.Days3NumberField.TabIndex=5;
			this.Days3NumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.Days3NumberField.TextChanged += new System.EventHandler(this.DaysNumberFieldChange);

			//
			//Days4NumberField
			//

			this.Days4NumberField.DecimalPlaces=0;
			this.Days4NumberField.EmptyValueAllowed=false;
			this.Days4NumberField.IntegerOnly=false;
			this.Days4NumberField.Location=new System.Drawing.Point(199, 200);
			this.Days4NumberField.MaxLength=4;
			this.Days4NumberField.MinDigits=0;
			this.Days4NumberField.Name="Days4NumberField";
			this.Days4NumberField.Required=false;
			this.Days4NumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.Days4NumberField.ShowThousandSeparator=true;
			this.Days4NumberField.ShowZero=true;
			this.Days4NumberField.Size=new System.Drawing.Size(60, 21);
			this.Days4NumberField.TabIndex=6;
			this.Days4NumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.Days4NumberField.TextChanged += new System.EventHandler(this.DaysNumberFieldChange);

			//
			//Days5NumberField
			//

			this.Days5NumberField.DecimalPlaces=0;
			this.Days5NumberField.EmptyValueAllowed=false;
			this.Days5NumberField.IntegerOnly=false;
			this.Days5NumberField.Location=new System.Drawing.Point(199, 222);
			this.Days5NumberField.MaxLength=4;
			this.Days5NumberField.MinDigits=0;
			this.Days5NumberField.Name="Days5NumberField";
			this.Days5NumberField.Required=false;
			this.Days5NumberField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.Days5NumberField.ShowThousandSeparator=true;
			this.Days5NumberField.ShowZero=true;
			this.Days5NumberField.Size=new System.Drawing.Size(60, 21);
			this.Days5NumberField.TabIndex=7;
			this.Days5NumberField.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			this.Days5NumberField.TextChanged += new System.EventHandler(this.DaysNumberFieldChange);

			//
			//AgingModeComboBox
			//

			this.AgingModeComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.AgingModeComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgingModeComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgingModeComboBox.Delimiter='|';
			this.AgingModeComboBox.DropDownColumns=(short) (1);
			this.AgingModeComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AgingModeComboBox.ItemHeight=13;
			this.AgingModeComboBox.ItemIndex=-1;
			this.AgingModeComboBox.LicenseCode=null;
			this.AgingModeComboBox.Location=new System.Drawing.Point(199, 74);
			this.AgingModeComboBox.Name="AgingModeComboBox";
			this.AgingModeComboBox.Required=false;
			this.AgingModeComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.AgingModeComboBox.Size=new System.Drawing.Size(120, 21);
			this.AgingModeComboBox.TabIndex=2;
			this.AgingModeComboBox.VItems=null;

			//
			//PrintAgingComboBox
			//

			this.PrintAgingComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.PrintAgingComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PrintAgingComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PrintAgingComboBox.Delimiter='|';
			this.PrintAgingComboBox.DropDownColumns=(short) (1);
			this.PrintAgingComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrintAgingComboBox.ItemHeight=13;
			this.PrintAgingComboBox.ItemIndex=-1;
			this.PrintAgingComboBox.LicenseCode=null;
			this.PrintAgingComboBox.Location=new System.Drawing.Point(199, 24);
			this.PrintAgingComboBox.Name="PrintAgingComboBox";
			this.PrintAgingComboBox.Required=false;
			this.PrintAgingComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PrintAgingComboBox.Size=new System.Drawing.Size(120, 21);
			this.PrintAgingComboBox.TabIndex=0;
			this.PrintAgingComboBox.VItems=null;
			this.PrintAgingComboBox.SelectionChangeCommitted += new System.EventHandler(this.PrintAgingChange);

			//
			//TVNLAccountOpenItemReportDetailFrame
			//
			this.AutoScaleDimensions=new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Name="TVNLAccountOpenItemReportDetailFrame";
			this.Size=new System.Drawing.Size(933, 634);
			this.Load += new System.EventHandler(this.TVNLAccountOpenItemReportDetailFrame_Load);
			this.Controls.SetChildIndex(this.ActionList1, 0);
			this.Controls.SetChildIndex(this.DetailTranslator, 0);
			this.Controls.SetChildIndex(this.Panel1, 0);
			this.Controls.SetChildIndex(this.PageControl, 0);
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
			this.AgingTabSheet.ResumeLayout(false);
			this.AgingTabSheet.PerformLayout();
			this.OpenItemTabSheet.ResumeLayout(false);
			this.VPageControl2.ResumeLayout(false);
			this.OpenItemSelectionSelectionTabSheet.ResumeLayout(false);
			this.VPanel16.ResumeLayout(false);
			this.VPanel16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentTypeGrid)).EndInit();
			this.DocumentTypePopupMenu.ResumeLayout(false);
			this.VPanel13.ResumeLayout(false);
			this.VPanel18.ResumeLayout(false);
			this.VPanel19.ResumeLayout(false);
			this.VPanel19.PerformLayout();
			this.VPanel4.ResumeLayout(false);
			this.VPanel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TaxCodeOIGrid)).EndInit();
			this.TaxCodePopupMenu.ResumeLayout(false);
			this.VPanel17.ResumeLayout(false);
			this.VPanel17.PerformLayout();
			this.VPanel12.ResumeLayout(false);
			this.VPanel15.ResumeLayout(false);
			this.VPanel15.PerformLayout();
			this.OpenItemSelectionSortTabSheet.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs from the Remove Document Type entry of the document-type grid's context menu, which
		/// is bound to this action. No row or sender is passed, so any choice of row is left to the
		/// state.
		/// </summary>
		private void RemoveDocumentTypeActionExecute(Object Sender, EventArgs e)
		{
			if (mState!=null)
			{
				mState.RemoveDocumentType();
			}
		}
		/// <summary>
		/// Bound to the Add Document Type menu entry, and like removal it passes the state nothing.
		/// </summary>
		private void AddDocumentTypeActionExecute(Object Sender, EventArgs e)
		{
			if (mState!=null)
			{
				mState.AddDocumentType();
			}
		}
		/// <summary>
		/// Marks the settings as changed. This single-argument overload is the target for the
		/// change events that pass only a sender. The EventHandler overload below forwards to it.
		/// </summary>
		private void FieldChange(object Sender)
		{
			if (mState!=null)
			{
				mState.EnableSave();
			}
		}
		/// <summary>
		/// Target for the EventHandler-typed events: check-box clicks, text changes, combo commits,
		/// grid dirty-state changes and the currency panel, with the EventArgs dropped.
		/// AmountsAsOfDateField is wired through both Click and TextChanged, so one edit may call
		/// EnableSave more than once.
		/// </summary>
		private void FieldChange(Object Sender, EventArgs e)
		{
			FieldChange(Sender);
		}
		/// <summary>
		/// From and To tax-point fields share one state method. The sender tells it which end of
		/// the range was left.
		/// </summary>
		private void ToTaxPointDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.TaxPointDateFieldExit(sender);
			}
		}

		private void FromTaxPointDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.TaxPointDateFieldExit(sender);
			}
		}
		/// <summary>
		/// The grid reports visual cell indices. The state works in data indices, so both are
		/// converted first. With no state, CanEdit keeps the value the grid passed in.
		/// </summary>
		private void DocumentTypeGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref  bool  CanEdit)
		{
			// CanEdit arrives by reference, and when a state is set it is overwritten outright
			// rather than combined with the value the grid supplied.
			if (mState!=null)
			{
				CanEdit = mState.DocumentTypeGridOnCanEditCell(DocumentTypeGrid.CellToDataColumnIndex(ACol), DocumentTypeGrid.CellToDataRowIndex(ARow));
			}
		}
		private void DocumentTypeGridVOnAutoAddRow(Object Sender, int ARow)
		{
			// ARow is not forwarded, so the state is only told that the grid added a row.
			if (mState!=null)
			{
				mState.DocumentTypeGridAutoAddRow();
			}
		}
		/// <summary>
		/// With no state, AEditor is left as the grid supplied it.
		/// </summary>
		private void DocumentTypeGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState!=null)
			{
				AEditor = mState.DocumentTypeGridGetEditorType(DocumentTypeGrid.CellToDataColumnIndex(ACol), DocumentTypeGrid.CellToDataRowIndex(ARow));
			}
		}

		/// <summary>
		/// Only the converted indices and the chosen text reach the state. aItemIndex is not passed
		/// on.
		/// </summary>
		private void DocumentTypeGridComboChange(System.Object Sender, int ACol, int ARow, int aItemIndex, ref  string Value)
		{
			if (mState!=null)
			{
				mState.DocumentTypeGridComboChange(DocumentTypeGrid.CellToDataColumnIndex(ACol), DocumentTypeGrid.CellToDataRowIndex(ARow), Value);
			}
		}
		/// <summary>
		/// Both amount fields go to the same state method. The sender identifies which bound was
		/// edited.
		/// </summary>
		private void ToAmountVNumberFieldExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.AmountNumberFieldExit(Sender);
			}
		}
		private void FromAmountVNumberFieldExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.AmountNumberFieldExit(Sender);
			}
		}

		/// <summary>
		/// Order, sequence, reference-number and document-date fields follow the same pattern as
		/// the amount and tax-point fields. The From and To handlers are identical, and the sender
		/// tells the state which end of the range was left.
		/// </summary>
		private void ToOrderNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.OrderNumberEditExit(Sender);
			}
		}
		private void FromOrderNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.OrderNumberEditExit(Sender);
			}
		}
		private void ToSequenceNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.SequenceNumberEditExit(Sender);
			}
		}
		private void FromSequenceNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.SequenceNumberEditExit(Sender);
			}
		}

		private void ToDocumentDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.DocumentDateFieldExit(sender);
			}
		}
		private void ToReferenceNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.ReferenceNumberEditExit(Sender);
			}
		}
		private void FromReferenceNumberVEditExit(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.ReferenceNumberEditExit(Sender);
			}
		}


		private void FromDocumentDateFieldVOnExit(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.DocumentDateFieldExit(sender);
			}
		}
		/// <summary>
		/// The grid itself is passed along with the data indices, so the state can build the editor
		/// for this grid.
		/// </summary>
		private void TaxCodeOIGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState!=null)
			{
				AEditor = mState.TaxCodeGridGetEditorType(TaxCodeOIGrid, TaxCodeOIGrid.CellToDataColumnIndex(ACol), TaxCodeOIGrid.CellToDataRowIndex(ARow));
			}
		}

		private void TVNLAccountOpenItemReportDetailFrame_Load(object sender, System.EventArgs e)
		{
			// Removing and re-inserting puts the Open Items page fourth in the outer page control,
			// whatever the child order set in InitializeComponent. Insert throws if fewer than
			// three other pages remain.
			PageControl.TabPages.Remove(OpenItemTabSheet);
			PageControl.TabPages.Insert(3, OpenItemTabSheet);
		}

		private void TaxCodeGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState!=null)
			{
				AEditor = mState.TaxCodeGridGetEditorType(TaxCodeOIGrid, TaxCodeOIGrid.CellToDataColumnIndex(ACol), TaxCodeOIGrid.CellToDataRowIndex(ARow));
			}
		}

		/// <summary>
		/// Unlike the document-type actions, the tax-code actions forward the sender they receive
		/// to the state.
		/// </summary>
		private void RemoveTaxCodeActionExecute(Object Sender, EventArgs e)
		{
			if (mState!=null)
			{
				mState.RemoveTaxCode(Sender);
			}
		}
		private void AddTaxCodeActionExecute(Object Sender, EventArgs e)
		{
			if (mState!=null)
			{
				mState.AddTaxCode(Sender);
			}
		}
		/// <summary>
		/// Saving is enabled before the aging change is applied to the dependent controls.
		/// </summary>
		private void PrintAgingChange(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.EnableSave();
				mState.PrintAgingChange();
			}
		}
		/// <summary>
		/// Called on every text change in any of the five day fields, not only when focus leaves.
		/// RangeChange therefore sees partly typed values.
		/// </summary>
		private void DaysNumberFieldChange(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			{
				mState.EnableSave();
				// No sender reaches RangeChange, so it is not told which of the five day fields
				// changed.
				mState.RangeChange();
			}
		}
	}

}
