/*
 * A user control that lays out the editor for one account report. A header panel holds the report
 * name and its creator, and a tab control below it holds the option pages. Most inputs send their
 * change events to FieldChange, which asks the state object given to SetState to enable saving.
 * The accounts link combo box and the check accounts check box call their own state handlers
 * instead. SetState must run before edits have any effect, and disposal releases tab pages that
 * are no longer inside the tab control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NomledgerWrapper;

using VarCom10;

namespace VNLAccountReport
    {
  /// <summary>
  /// Summary description for NLAccountReportDetailFrame.
  /// </summary>
  public class TVNLAccountReportDetailFrame : VarCom10.ImageListUserControl
    {
    /// <summary>
    /// Docked to fill the area below Panel1. Whether each tab page is still in its TabPages decides
    /// whether DisposeComponents must dispose that page itself.
    /// </summary>
    public TVPageControl PageControl;
    public TabPage GeneralTabSheet;
    public TVPanel VPanel3;
    public TVLabel DetailHeadingVLabel;
    public TVLabel DatesHeadingVLabel;
    public TVLabel ReportLanguageLabel;
    public TVLabel FinancialYearLabel;
    public TVLabel NameModeLabel;
    public TVLabel PrintProtocolLabel;
    public TVComboBox ReportLanguageComboBox;
    public TVComboBox FinancialYearComboBox;
    public TVComboBox NameModeComboBox;
    public TVCheckBox PrintProtocolCheckBox;
    public TabPage AccountSelectionTabSheet;
    public TabPage Notes;
    public TVMemo DetailNoteMemo;
    public TVPanel Panel1;
    public TVLabel NameLabel;
    public TVLabel CreatedByLabel;
    public TVEdit NameEdit;
    public TVEdit CreatedByEdit;
    public TVTranslator DetailTranslator;
    public SaveFileDialog SaveDialog;
    public VarCom10.TTntActionList ActionList1;
    public TabPage CompaniesTabSheet;
    /// <summary>
    /// Its OnChange goes to FieldChange, so any change to the account selection enables saving.
    /// </summary>
    public Nomledger.TVNominalLedgerSelectionPanel VNominalLedgerSelectionPanel1;
    public TabPage DefaultsTabSheet;
    public TVLabel AccountsLinkLabel;
    public TVLabel CheckAccountsLabel;
    public TVCheckBox CheckAccountsCheckBox;
    public TVLabel PaperFormatLabel;
    public TVLabel PortraitLabel;
    public TVLabel LandscapeLabel;
    public TVComboBox AccountsLinkComboBox;
    /// <summary>
    /// Its OnChange is wired to FieldChange through the OnAnalysisCodeChangeEvent delegate, so
    /// analysis code changes also enable saving.
    /// </summary>
    public VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel
      VExtendedAnalysisCodeSelectionPanel_2;
    public TVRadioButton PortraitRadioButton;
    public TVRadioButton LandscapeRadioButton;
    public TVLabel BlockedAccountsLabel;
    public TVComboBox BlockedAccountsComboBox;
    public TabPage AgingTabSheet;
    /// <summary>
    /// No change handler is attached here, so editing this list does not pass through FieldChange.
    /// </summary>
    public VFrameworkComponents.TVCompaniesListPanel tvCompaniesListPanel1;

    /// <summary>
    /// Stays null until SetState is called, and each handler checks for null before using it.
    /// </summary>
    protected NLAccountReportDetailState eg = null;
    /// <summary>
    /// ActionList1 is created with this container, so disposing the container in DisposeComponents
    /// also releases the action list.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public TVNLAccountReportDetailFrame()
      {
      try
        {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        }
      catch
        {
        // If building the controls fails partway, the ones already created are released before the
        // exception is rethrown, because the caller never gets a frame to dispose.
        base.Dispose(true);
        throw;
        }
      }

    public void SetState(NLAccountReportDetailState state)
      {
      // Every change handler forwards to this state object, and calling this again replaces the
      // target.
      eg = state;
      }

    private void DisposeComponents ()
      {
      // A tab page taken out of PageControl is no longer a child control, so disposing the frame
      // would not reach it. It must be disposed here, while pages still in PageControl are
      // disposed along with it.
      if (!PageControl.TabPages.Contains(CompaniesTabSheet))
        CompaniesTabSheet.Dispose ();
      if (!PageControl.TabPages.Contains(DefaultsTabSheet))
        DefaultsTabSheet.Dispose ();
      if (components != null)
        components.Dispose ();
      }


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
      System.ComponentModel.ComponentResourceManager resources = null;

      this.components = new System.ComponentModel.Container ();
      resources = new System.ComponentModel.ComponentResourceManager (typeof(TVNLAccountReportDetailFrame));
      this.PageControl = new VarCom10.TVPageControl ();
      this.GeneralTabSheet = new System.Windows.Forms.TabPage ();
      this.AgingTabSheet = new System.Windows.Forms.TabPage ();
      this.VPanel3 = new VarCom10.TVPanel ();
      this.BlockedAccountsLabel = new VarCom10.TVLabel ();
      this.BlockedAccountsComboBox = new VarCom10.TVComboBox ();
      this.DetailHeadingVLabel = new VarCom10.TVLabel ();
      this.DatesHeadingVLabel = new VarCom10.TVLabel ();
      this.ReportLanguageLabel = new VarCom10.TVLabel ();
      this.FinancialYearLabel = new VarCom10.TVLabel ();
      this.NameModeLabel = new VarCom10.TVLabel ();
      this.PrintProtocolLabel = new VarCom10.TVLabel ();
      this.PrintProtocolCheckBox = new VarCom10.TVCheckBox ();
      this.ReportLanguageComboBox = new VarCom10.TVComboBox ();
      this.FinancialYearComboBox = new VarCom10.TVComboBox ();
      this.NameModeComboBox = new VarCom10.TVComboBox ();
      this.DefaultsTabSheet = new System.Windows.Forms.TabPage ();
      this.AccountsLinkLabel = new VarCom10.TVLabel ();
      this.CheckAccountsLabel = new VarCom10.TVLabel ();
      this.CheckAccountsCheckBox = new VarCom10.TVCheckBox ();
      this.PaperFormatLabel = new VarCom10.TVLabel ();
      this.PortraitLabel = new VarCom10.TVLabel ();
      this.LandscapeLabel = new VarCom10.TVLabel ();
      this.AccountsLinkComboBox = new VarCom10.TVComboBox ();
      this.VExtendedAnalysisCodeSelectionPanel_2 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel ();
      this.PortraitRadioButton = new VarCom10.TVRadioButton ();
      this.LandscapeRadioButton = new VarCom10.TVRadioButton ();
      this.AccountSelectionTabSheet = new System.Windows.Forms.TabPage ();
      this.VNominalLedgerSelectionPanel1 = new Nomledger.TVNominalLedgerSelectionPanel ();
      this.CompaniesTabSheet = new System.Windows.Forms.TabPage ();
      this.tvCompaniesListPanel1 = new VFrameworkComponents.TVCompaniesListPanel ();
      this.Notes = new System.Windows.Forms.TabPage ();
      this.DetailNoteMemo = new VarCom10.TVMemo ();
      this.Panel1 = new VarCom10.TVPanel ();
      this.NameLabel = new VarCom10.TVLabel ();
      this.CreatedByLabel = new VarCom10.TVLabel ();
      this.NameEdit = new VarCom10.TVEdit ();
      this.CreatedByEdit = new VarCom10.TVEdit ();
      this.DetailTranslator = new VarCom10.TVTranslator ();
      this.SaveDialog = new System.Windows.Forms.SaveFileDialog ();
      this.ActionList1 = new VarCom10.TTntActionList (this.components);
      this.PageControl.SuspendLayout ();
      this.GeneralTabSheet.SuspendLayout ();
      this.VPanel3.SuspendLayout ();
      this.DefaultsTabSheet.SuspendLayout ();
      this.AccountSelectionTabSheet.SuspendLayout ();
      this.CompaniesTabSheet.SuspendLayout ();
      this.Notes.SuspendLayout ();
      this.Panel1.SuspendLayout ();
      this.AgingTabSheet.SuspendLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit ();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit ();
      this.SuspendLayout ();
      // 
      // PageControl
      // 
      this.PageControl.ActivePage = this.GeneralTabSheet;
      this.PageControl.ActivePageIndex = 0;
      this.PageControl.Controls.Add (this.GeneralTabSheet);
      this.PageControl.Controls.Add (this.AgingTabSheet);
      this.PageControl.Controls.Add (this.DefaultsTabSheet);
      this.PageControl.Controls.Add (this.AccountSelectionTabSheet);
      this.PageControl.Controls.Add (this.CompaniesTabSheet);
      this.PageControl.Controls.Add (this.Notes);
      this.PageControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.PageControl.ForeColor = System.Drawing.SystemColors.ControlText;
      this.PageControl.Location = new System.Drawing.Point (0, 62);
      this.PageControl.Name = "PageControl";
      this.PageControl.SelectedIndex = 0;
      this.PageControl.Size = new System.Drawing.Size (885, 672);
      this.PageControl.TabIndex = 1;
      // 
      // GeneralTabSheet
      // 
      this.ActionList1.SetAction (this.GeneralTabSheet, null);
      this.GeneralTabSheet.Controls.Add (this.VPanel3);
      this.GeneralTabSheet.Location = new System.Drawing.Point (4, 22);
      this.GeneralTabSheet.Name = "GeneralTabSheet";
      this.GeneralTabSheet.Size = new System.Drawing.Size (877, 646);
      this.GeneralTabSheet.TabIndex = 0;
      this.GeneralTabSheet.Text = "General";
      // 
      // VPanel3
      // 
      this.ActionList1.SetAction (this.VPanel3, null);
      this.VPanel3.Controls.Add (this.BlockedAccountsLabel);
      this.VPanel3.Controls.Add (this.BlockedAccountsComboBox);
      this.VPanel3.Controls.Add (this.DetailHeadingVLabel);
      this.VPanel3.Controls.Add (this.DatesHeadingVLabel);
      this.VPanel3.Controls.Add (this.ReportLanguageLabel);
      this.VPanel3.Controls.Add (this.FinancialYearLabel);
      this.VPanel3.Controls.Add (this.NameModeLabel);
      this.VPanel3.Controls.Add (this.PrintProtocolLabel);
      this.VPanel3.Controls.Add (this.ReportLanguageComboBox);
      this.VPanel3.Controls.Add (this.FinancialYearComboBox);
      this.VPanel3.Controls.Add (this.NameModeComboBox);
      this.VPanel3.Controls.Add (this.PrintProtocolCheckBox);
      this.VPanel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.VPanel3.Location = new System.Drawing.Point (0, 0);
      this.VPanel3.Name = "VPanel3";
      this.VPanel3.ShouldTranslate = true;
      this.VPanel3.Size = new System.Drawing.Size (877, 646);
      this.VPanel3.TabIndex = 0;
      this.VPanel3.Text = null;
      // 
      // BlockedAccountsLabel
      // 
      this.BlockedAccountsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BlockedAccountsLabel.AutoTruncate = true;
      this.BlockedAccountsLabel.BackColor = System.Drawing.Color.Transparent;
      this.BlockedAccountsLabel.CheckBox = null;
      this.BlockedAccountsLabel.FocusControl = null;
      this.BlockedAccountsLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.BlockedAccountsLabel.Location = new System.Drawing.Point (101, 132);
      this.BlockedAccountsLabel.Margin = new System.Windows.Forms.Padding (0);
      this.BlockedAccountsLabel.Name = "BlockedAccountsLabel";
      this.BlockedAccountsLabel.Size = new System.Drawing.Size (90, 13);
      this.BlockedAccountsLabel.TabIndex = 8;
      this.BlockedAccountsLabel.Text = "Blocked Accounts";
      this.BlockedAccountsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // BlockedAccountsComboBox
      // 
      this.BlockedAccountsComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.BlockedAccountsComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.BlockedAccountsComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.BlockedAccountsComboBox.Delimiter = '|';
      this.BlockedAccountsComboBox.DropDownColumns = 1;
      this.BlockedAccountsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BlockedAccountsComboBox.ItemHeight = 13;
      this.BlockedAccountsComboBox.ItemIndex = -1;
      this.BlockedAccountsComboBox.LicenseCode = null;
      this.BlockedAccountsComboBox.Location = new System.Drawing.Point (195, 128);
      this.BlockedAccountsComboBox.Name = "BlockedAccountsComboBox";
      this.BlockedAccountsComboBox.Required = false;
      this.BlockedAccountsComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.BlockedAccountsComboBox.Size = new System.Drawing.Size (120, 21);
      this.BlockedAccountsComboBox.TabIndex = 7;
      this.BlockedAccountsComboBox.VItems = null;
      this.BlockedAccountsComboBox.SelectionChangeCommitted += new System.EventHandler (this.FieldChange);
      // 
      // AgingTabSheet
      // 
      this.ActionList1.SetAction (this.AgingTabSheet, null);
      this.AgingTabSheet.ImageIndex = 1;
      this.AgingTabSheet.Location = new System.Drawing.Point (4, 22);
      this.AgingTabSheet.Name = "AgingTabSheet";
      this.AgingTabSheet.Size = new System.Drawing.Size (925, 568);
      this.AgingTabSheet.TabIndex = 6;
      this.AgingTabSheet.Text = "Aging";
      // 
      // DetailHeadingVLabel
      // 
      this.DetailHeadingVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DetailHeadingVLabel.AutoTruncate = true;
      this.DetailHeadingVLabel.BackColor = System.Drawing.Color.Transparent;
      this.DetailHeadingVLabel.CheckBox = null;
      this.DetailHeadingVLabel.FocusControl = null;
      this.DetailHeadingVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.DetailHeadingVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DetailHeadingVLabel.Location = new System.Drawing.Point (150, 65);
      this.DetailHeadingVLabel.Margin = new System.Windows.Forms.Padding (0);
      this.DetailHeadingVLabel.Name = "DetailHeadingVLabel";
      this.DetailHeadingVLabel.Size = new System.Drawing.Size (37, 13);
      this.DetailHeadingVLabel.TabIndex = 1;
      this.DetailHeadingVLabel.Text = "Show";
      this.DetailHeadingVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DatesHeadingVLabel
      // 
      this.DatesHeadingVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DatesHeadingVLabel.AutoTruncate = true;
      this.DatesHeadingVLabel.BackColor = System.Drawing.Color.Transparent;
      this.DatesHeadingVLabel.CheckBox = null;
      this.DatesHeadingVLabel.FocusControl = null;
      this.DatesHeadingVLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.DatesHeadingVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DatesHeadingVLabel.Location = new System.Drawing.Point (147, 239);
      this.DatesHeadingVLabel.Margin = new System.Windows.Forms.Padding (0);
      this.DatesHeadingVLabel.Name = "DatesHeadingVLabel";
      this.DatesHeadingVLabel.Size = new System.Drawing.Size (40, 13);
      this.DatesHeadingVLabel.TabIndex = 2;
      this.DatesHeadingVLabel.Text = "Dates";
      this.DatesHeadingVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ReportLanguageLabel
      // 
      this.ReportLanguageLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ReportLanguageLabel.AutoTruncate = true;
      this.ReportLanguageLabel.BackColor = System.Drawing.Color.Transparent;
      this.ReportLanguageLabel.CheckBox = null;
      this.ReportLanguageLabel.FocusControl = null;
      this.ReportLanguageLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.ReportLanguageLabel.Location = new System.Drawing.Point (101, 28);
      this.ReportLanguageLabel.Margin = new System.Windows.Forms.Padding (0);
      this.ReportLanguageLabel.Name = "ReportLanguageLabel";
      this.ReportLanguageLabel.Size = new System.Drawing.Size (90, 13);
      this.ReportLanguageLabel.TabIndex = 3;
      this.ReportLanguageLabel.Text = "Report Language";
      this.ReportLanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FinancialYearLabel
      // 
      this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel.AutoTruncate = true;
      this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
      this.FinancialYearLabel.CheckBox = null;
      this.FinancialYearLabel.FocusControl = null;
      this.FinancialYearLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.FinancialYearLabel.Location = new System.Drawing.Point (118, 286);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding (0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size (73, 13);
      this.FinancialYearLabel.TabIndex = 4;
      this.FinancialYearLabel.Text = "Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NameModeLabel
      // 
      this.NameModeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NameModeLabel.AutoTruncate = true;
      this.NameModeLabel.BackColor = System.Drawing.Color.Transparent;
      this.NameModeLabel.CheckBox = null;
      this.NameModeLabel.FocusControl = null;
      this.NameModeLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.NameModeLabel.Location = new System.Drawing.Point (128, 88);
      this.NameModeLabel.Margin = new System.Windows.Forms.Padding (0);
      this.NameModeLabel.Name = "NameModeLabel";
      this.NameModeLabel.Size = new System.Drawing.Size (63, 13);
      this.NameModeLabel.TabIndex = 5;
      this.NameModeLabel.Text = "Name Mode";
      this.NameModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PrintProtocolLabel
      // 
      this.PrintProtocolLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PrintProtocolLabel.AutoTruncate = true;
      this.PrintProtocolLabel.BackColor = System.Drawing.Color.Transparent;
      this.PrintProtocolLabel.CheckBox = this.PrintProtocolCheckBox;
      this.PrintProtocolLabel.FocusControl = this.PrintProtocolCheckBox;
      this.PrintProtocolLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.PrintProtocolLabel.Location = new System.Drawing.Point (120, 155);
      this.PrintProtocolLabel.Margin = new System.Windows.Forms.Padding (0);
      this.PrintProtocolLabel.Name = "PrintProtocolLabel";
      this.PrintProtocolLabel.Size = new System.Drawing.Size (71, 13);
      this.PrintProtocolLabel.TabIndex = 6;
      this.PrintProtocolLabel.Text = "Print Protocol";
      this.PrintProtocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PrintProtocolCheckBox
      // 
      this.ActionList1.SetAction (this.PrintProtocolCheckBox, null);
      this.PrintProtocolCheckBox.Location = new System.Drawing.Point (195, 154);
      this.PrintProtocolCheckBox.Name = "PrintProtocolCheckBox";
      this.PrintProtocolCheckBox.Size = new System.Drawing.Size (20, 17);
      this.PrintProtocolCheckBox.TabIndex = 3;
      this.PrintProtocolCheckBox.VLabel = this.PrintProtocolLabel;
      this.PrintProtocolCheckBox.Click += new System.EventHandler (this.FieldChange);
      // 
      // ReportLanguageComboBox
      // 
      this.ReportLanguageComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.ReportLanguageComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ReportLanguageComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ReportLanguageComboBox.Delimiter = '|';
      this.ReportLanguageComboBox.DropDownColumns = 1;
      this.ReportLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ReportLanguageComboBox.ItemHeight = 13;
      this.ReportLanguageComboBox.ItemIndex = -1;
      this.ReportLanguageComboBox.LicenseCode = null;
      this.ReportLanguageComboBox.Location = new System.Drawing.Point (195, 24);
      this.ReportLanguageComboBox.Name = "ReportLanguageComboBox";
      this.ReportLanguageComboBox.Required = false;
      this.ReportLanguageComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ReportLanguageComboBox.Size = new System.Drawing.Size (120, 21);
      this.ReportLanguageComboBox.TabIndex = 0;
      this.ReportLanguageComboBox.VItems = null;
      this.ReportLanguageComboBox.SelectionChangeCommitted += new System.EventHandler (this.FieldChange);
      // 
      // FinancialYearComboBox
      // 
      this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FinancialYearComboBox.Delimiter = '|';
      this.FinancialYearComboBox.DropDownColumns = 1;
      this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FinancialYearComboBox.ItemHeight = 13;
      this.FinancialYearComboBox.ItemIndex = -1;
      this.FinancialYearComboBox.LicenseCode = null;
      this.FinancialYearComboBox.Location = new System.Drawing.Point (195, 282);
      this.FinancialYearComboBox.Name = "FinancialYearComboBox";
      this.FinancialYearComboBox.Required = false;
      this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearComboBox.Size = new System.Drawing.Size (120, 21);
      this.FinancialYearComboBox.TabIndex = 1;
      this.FinancialYearComboBox.VItems = null;
      this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler (this.FieldChange);
      // 
      // NameModeComboBox
      // 
      this.NameModeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.NameModeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.NameModeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.NameModeComboBox.Delimiter = '|';
      this.NameModeComboBox.DropDownColumns = 1;
      this.NameModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.NameModeComboBox.ItemHeight = 13;
      this.NameModeComboBox.ItemIndex = -1;
      this.NameModeComboBox.LicenseCode = null;
      this.NameModeComboBox.Location = new System.Drawing.Point (195, 84);
      this.NameModeComboBox.Name = "NameModeComboBox";
      this.NameModeComboBox.Required = false;
      this.NameModeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NameModeComboBox.Size = new System.Drawing.Size (120, 21);
      this.NameModeComboBox.TabIndex = 2;
      this.NameModeComboBox.VItems = null;
      this.NameModeComboBox.SelectionChangeCommitted += new System.EventHandler (this.FieldChange);
      // 
      // DefaultsTabSheet
      // 
      this.ActionList1.SetAction (this.DefaultsTabSheet, null);
      this.DefaultsTabSheet.Controls.Add (this.AccountsLinkLabel);
      this.DefaultsTabSheet.Controls.Add (this.CheckAccountsLabel);
      this.DefaultsTabSheet.Controls.Add (this.PaperFormatLabel);
      this.DefaultsTabSheet.Controls.Add (this.PortraitLabel);
      this.DefaultsTabSheet.Controls.Add (this.LandscapeLabel);
      this.DefaultsTabSheet.Controls.Add (this.AccountsLinkComboBox);
      this.DefaultsTabSheet.Controls.Add (this.CheckAccountsCheckBox);
      this.DefaultsTabSheet.Controls.Add (this.VExtendedAnalysisCodeSelectionPanel_2);
      this.DefaultsTabSheet.Controls.Add (this.PortraitRadioButton);
      this.DefaultsTabSheet.Controls.Add (this.LandscapeRadioButton);
      this.DefaultsTabSheet.ImageIndex = 1;
      this.DefaultsTabSheet.Location = new System.Drawing.Point (4, 22);
      this.DefaultsTabSheet.Name = "DefaultsTabSheet";
      this.DefaultsTabSheet.Size = new System.Drawing.Size (877, 646);
      this.DefaultsTabSheet.TabIndex = 4;
      this.DefaultsTabSheet.Text = "Defaults";
      // 
      // AccountsLinkLabel
      // 
      this.AccountsLinkLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AccountsLinkLabel.AutoTruncate = true;
      this.AccountsLinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.AccountsLinkLabel.CheckBox = null;
      this.AccountsLinkLabel.FocusControl = null;
      this.AccountsLinkLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.AccountsLinkLabel.Location = new System.Drawing.Point (76, 27);
      this.AccountsLinkLabel.Margin = new System.Windows.Forms.Padding (0);
      this.AccountsLinkLabel.Name = "AccountsLinkLabel";
      this.AccountsLinkLabel.Size = new System.Drawing.Size (115, 13);
      this.AccountsLinkLabel.TabIndex = 0;
      this.AccountsLinkLabel.Text = "Chart of Accounts Link";
      this.AccountsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CheckAccountsLabel
      // 
      this.CheckAccountsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CheckAccountsLabel.AutoTruncate = true;
      this.CheckAccountsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CheckAccountsLabel.CheckBox = this.CheckAccountsCheckBox;
      this.CheckAccountsLabel.FocusControl = null;
      this.CheckAccountsLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.CheckAccountsLabel.Location = new System.Drawing.Point (108, 50);
      this.CheckAccountsLabel.Margin = new System.Windows.Forms.Padding (0);
      this.CheckAccountsLabel.Name = "CheckAccountsLabel";
      this.CheckAccountsLabel.Size = new System.Drawing.Size (83, 13);
      this.CheckAccountsLabel.TabIndex = 1;
      this.CheckAccountsLabel.Text = "Check Accounts";
      this.CheckAccountsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CheckAccountsCheckBox
      // 
      this.ActionList1.SetAction (this.CheckAccountsCheckBox, null);
      this.CheckAccountsCheckBox.Location = new System.Drawing.Point (195, 49);
      this.CheckAccountsCheckBox.Name = "CheckAccountsCheckBox";
      this.CheckAccountsCheckBox.Size = new System.Drawing.Size (21, 17);
      this.CheckAccountsCheckBox.TabIndex = 1;
      this.CheckAccountsCheckBox.VLabel = this.CheckAccountsLabel;
      this.CheckAccountsCheckBox.Click += new System.EventHandler (this.CheckAccountsCheckBoxClick);
      // 
      // PaperFormatLabel
      // 
      this.PaperFormatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PaperFormatLabel.AutoTruncate = true;
      this.PaperFormatLabel.BackColor = System.Drawing.Color.Transparent;
      this.PaperFormatLabel.CheckBox = null;
      this.PaperFormatLabel.FocusControl = null;
      this.PaperFormatLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.PaperFormatLabel.Location = new System.Drawing.Point (119, 74);
      this.PaperFormatLabel.Margin = new System.Windows.Forms.Padding (0);
      this.PaperFormatLabel.Name = "PaperFormatLabel";
      this.PaperFormatLabel.Size = new System.Drawing.Size (72, 13);
      this.PaperFormatLabel.TabIndex = 2;
      this.PaperFormatLabel.Text = "Paper Format";
      this.PaperFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PortraitLabel
      // 
      this.PortraitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PortraitLabel.AutoTruncate = true;
      this.PortraitLabel.BackColor = System.Drawing.Color.Transparent;
      this.PortraitLabel.CheckBox = null;
      this.PortraitLabel.FocusControl = null;
      this.PortraitLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.PortraitLabel.Location = new System.Drawing.Point (214, 74);
      this.PortraitLabel.Margin = new System.Windows.Forms.Padding (0);
      this.PortraitLabel.Name = "PortraitLabel";
      this.PortraitLabel.Size = new System.Drawing.Size (43, 13);
      this.PortraitLabel.TabIndex = 3;
      this.PortraitLabel.Text = "Portrait";
      // 
      // LandscapeLabel
      // 
      this.LandscapeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.LandscapeLabel.AutoTruncate = true;
      this.LandscapeLabel.BackColor = System.Drawing.Color.Transparent;
      this.LandscapeLabel.CheckBox = null;
      this.LandscapeLabel.FocusControl = null;
      this.LandscapeLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.LandscapeLabel.Location = new System.Drawing.Point (321, 74);
      this.LandscapeLabel.Margin = new System.Windows.Forms.Padding (0);
      this.LandscapeLabel.Name = "LandscapeLabel";
      this.LandscapeLabel.Size = new System.Drawing.Size (58, 13);
      this.LandscapeLabel.TabIndex = 4;
      this.LandscapeLabel.Text = "Landscape";
      // 
      // AccountsLinkComboBox
      // 
      this.AccountsLinkComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.AccountsLinkComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.AccountsLinkComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.AccountsLinkComboBox.Delimiter = '|';
      this.AccountsLinkComboBox.DropDownColumns = 1;
      this.AccountsLinkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AccountsLinkComboBox.ItemHeight = 13;
      this.AccountsLinkComboBox.ItemIndex = -1;
      this.AccountsLinkComboBox.LicenseCode = null;
      this.AccountsLinkComboBox.Location = new System.Drawing.Point (195, 24);
      this.AccountsLinkComboBox.Name = "AccountsLinkComboBox";
      this.AccountsLinkComboBox.Required = false;
      this.AccountsLinkComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AccountsLinkComboBox.Size = new System.Drawing.Size (120, 21);
      this.AccountsLinkComboBox.TabIndex = 0;
      this.AccountsLinkComboBox.VItems = null;
      this.AccountsLinkComboBox.SelectionChangeCommitted += new System.EventHandler (this.AccountsLinkComboBoxChange);
      // 
      // VExtendedAnalysisCodeSelectionPanel_2
      // 
      this.VExtendedAnalysisCodeSelectionPanel_2.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.VExtendedAnalysisCodeSelectionPanel_2.Height0 = 235;
      this.VExtendedAnalysisCodeSelectionPanel_2.Left0 = 195;
      this.VExtendedAnalysisCodeSelectionPanel_2.Location = new System.Drawing.Point (0, 94);
      this.VExtendedAnalysisCodeSelectionPanel_2.Name = "VExtendedAnalysisCodeSelectionPanel_2";
      this.VExtendedAnalysisCodeSelectionPanel_2.Size = new System.Drawing.Size (629, 262);
      this.VExtendedAnalysisCodeSelectionPanel_2.TabIndex = 4;
      this.VExtendedAnalysisCodeSelectionPanel_2.Top0 = 10;
      this.VExtendedAnalysisCodeSelectionPanel_2.Width0 = 434;
      this.VExtendedAnalysisCodeSelectionPanel_2.OnChange += new OnAnalysisCodeChangeEvent (this.FieldChange);
      // 
      // PortraitRadioButton
      // 
      this.ActionList1.SetAction (this.PortraitRadioButton, null);
      this.PortraitRadioButton.Location = new System.Drawing.Point (195, 72);
      this.PortraitRadioButton.Name = "PortraitRadioButton";
      this.PortraitRadioButton.Size = new System.Drawing.Size (18, 17);
      this.PortraitRadioButton.TabIndex = 2;
      this.PortraitRadioButton.VLabel = this.PortraitLabel;
      this.PortraitRadioButton.Click += new System.EventHandler (this.FieldChange);
      // 
      // LandscapeRadioButton
      // 
      this.ActionList1.SetAction (this.LandscapeRadioButton, null);
      this.LandscapeRadioButton.Location = new System.Drawing.Point (302, 72);
      this.LandscapeRadioButton.Name = "LandscapeRadioButton";
      this.LandscapeRadioButton.Size = new System.Drawing.Size (18, 17);
      this.LandscapeRadioButton.TabIndex = 3;
      this.LandscapeRadioButton.VLabel = this.LandscapeLabel;
      this.LandscapeRadioButton.Click += new System.EventHandler (this.FieldChange);
      // 
      // AccountSelectionTabSheet
      // 
      this.ActionList1.SetAction (this.AccountSelectionTabSheet, null);
      this.AccountSelectionTabSheet.Controls.Add (this.VNominalLedgerSelectionPanel1);
      this.AccountSelectionTabSheet.ImageIndex = 2;
      this.AccountSelectionTabSheet.Location = new System.Drawing.Point (4, 22);
      this.AccountSelectionTabSheet.Name = "AccountSelectionTabSheet";
      this.AccountSelectionTabSheet.Size = new System.Drawing.Size (877, 646);
      this.AccountSelectionTabSheet.TabIndex = 1;
      this.AccountSelectionTabSheet.Text = "Account Selection";
      // 
      // VNominalLedgerSelectionPanel1
      // 
      this.VNominalLedgerSelectionPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VNominalLedgerSelectionPanel1.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.VNominalLedgerSelectionPanel1.Location = new System.Drawing.Point (0, 0);
      this.VNominalLedgerSelectionPanel1.Name = "VNominalLedgerSelectionPanel1";
      this.VNominalLedgerSelectionPanel1.Size = new System.Drawing.Size (877, 646);
      this.VNominalLedgerSelectionPanel1.TabIndex = 0;
      this.VNominalLedgerSelectionPanel1.VShowSort = true;
      this.VNominalLedgerSelectionPanel1.OnChange += new System.EventHandler (this.FieldChange);
      // 
      // CompaniesTabSheet
      // 
      this.ActionList1.SetAction (this.CompaniesTabSheet, null);
      this.CompaniesTabSheet.BackColor = System.Drawing.Color.Transparent;
      this.CompaniesTabSheet.Controls.Add (this.tvCompaniesListPanel1);
      this.CompaniesTabSheet.Location = new System.Drawing.Point (4, 22);
      this.CompaniesTabSheet.Name = "CompaniesTabSheet";
      this.CompaniesTabSheet.Padding = new System.Windows.Forms.Padding (3);
      this.CompaniesTabSheet.Size = new System.Drawing.Size (877, 646);
      this.CompaniesTabSheet.TabIndex = 3;
      this.CompaniesTabSheet.Text = "Companies";
      // 
      // tvCompaniesListPanel1
      // 
      this.tvCompaniesListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tvCompaniesListPanel1.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.tvCompaniesListPanel1.Location = new System.Drawing.Point (3, 3);
      this.tvCompaniesListPanel1.Name = "tvCompaniesListPanel1";
      this.tvCompaniesListPanel1.Size = new System.Drawing.Size (871, 640);
      this.tvCompaniesListPanel1.TabIndex = 0;
      // 
      // Notes
      // 
      this.ActionList1.SetAction (this.Notes, null);
      this.Notes.Controls.Add (this.DetailNoteMemo);
      this.Notes.ImageIndex = 4;
      this.Notes.Location = new System.Drawing.Point (4, 22);
      this.Notes.Name = "Notes";
      this.Notes.Size = new System.Drawing.Size (877, 646);
      this.Notes.TabIndex = 2;
      this.Notes.Text = "Notes";
      // 
      // DetailNoteMemo
      // 
      this.DetailNoteMemo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DetailNoteMemo.Location = new System.Drawing.Point (0, 0);
      this.DetailNoteMemo.MaxLength = 254;
      this.DetailNoteMemo.MaxLines = -1;
      this.DetailNoteMemo.Multiline = true;
      this.DetailNoteMemo.Name = "DetailNoteMemo";
      this.DetailNoteMemo.Required = false;
      this.DetailNoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DetailNoteMemo.Size = new System.Drawing.Size (877, 646);
      this.DetailNoteMemo.TabIndex = 0;
      this.DetailNoteMemo.WordWrap = false;
      this.DetailNoteMemo.TextChanged += new System.EventHandler (this.FieldChange);
      // 
      // Panel1
      // 
      this.ActionList1.SetAction (this.Panel1, null);
      this.Panel1.Controls.Add (this.NameLabel);
      this.Panel1.Controls.Add (this.CreatedByLabel);
      this.Panel1.Controls.Add (this.NameEdit);
      this.Panel1.Controls.Add (this.CreatedByEdit);
      this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.Panel1.Location = new System.Drawing.Point (0, 0);
      this.Panel1.Name = "Panel1";
      this.Panel1.ShouldTranslate = true;
      this.Panel1.Size = new System.Drawing.Size (885, 62);
      this.Panel1.TabIndex = 0;
      this.Panel1.Text = null;
      // 
      // NameLabel
      // 
      this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NameLabel.AutoTruncate = true;
      this.NameLabel.BackColor = System.Drawing.Color.Transparent;
      this.NameLabel.CheckBox = null;
      this.NameLabel.FocusControl = null;
      this.NameLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.NameLabel.Location = new System.Drawing.Point (125, 13);
      this.NameLabel.Margin = new System.Windows.Forms.Padding (0);
      this.NameLabel.Name = "NameLabel";
      this.NameLabel.Size = new System.Drawing.Size (70, 13);
      this.NameLabel.TabIndex = 1;
      this.NameLabel.Text = "Report Name";
      this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CreatedByLabel
      // 
      this.CreatedByLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CreatedByLabel.AutoTruncate = true;
      this.CreatedByLabel.BackColor = System.Drawing.Color.Transparent;
      this.CreatedByLabel.CheckBox = null;
      this.CreatedByLabel.FocusControl = null;
      this.CreatedByLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.CreatedByLabel.Location = new System.Drawing.Point (443, 13);
      this.CreatedByLabel.Margin = new System.Windows.Forms.Padding (0);
      this.CreatedByLabel.Name = "CreatedByLabel";
      this.CreatedByLabel.Size = new System.Drawing.Size (61, 13);
      this.CreatedByLabel.TabIndex = 2;
      this.CreatedByLabel.Text = "Created by";
      this.CreatedByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NameEdit
      // 
      this.NameEdit.Location = new System.Drawing.Point (199, 10);
      this.NameEdit.Name = "NameEdit";
      this.NameEdit.Required = true;
      this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NameEdit.Size = new System.Drawing.Size (120, 21);
      this.NameEdit.TabIndex = 0;
      this.NameEdit.TextChanged += new System.EventHandler (this.FieldChange);
      // 
      // CreatedByEdit
      // 
      this.CreatedByEdit.Enabled = false;
      this.CreatedByEdit.Location = new System.Drawing.Point (513, 10);
      this.CreatedByEdit.Name = "CreatedByEdit";
      this.CreatedByEdit.ReadOnly = true;
      this.CreatedByEdit.Required = false;
      this.CreatedByEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CreatedByEdit.Size = new System.Drawing.Size (120, 21);
      this.CreatedByEdit.TabIndex = 1;
      // 
      // DetailTranslator
      // 
      this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("DetailTranslator.BackgroundImage")));
      this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DetailTranslator.DifferentParent = null;
      this.DetailTranslator.Location = new System.Drawing.Point (40, 8);
      this.DetailTranslator.MaximumSize = new System.Drawing.Size (26, 26);
      this.DetailTranslator.MinimumSize = new System.Drawing.Size (26, 26);
      this.DetailTranslator.Module = "personalaccountreport";
      this.DetailTranslator.Name = "DetailTranslator";
      this.DetailTranslator.ParentControl = this;
      this.DetailTranslator.Size = new System.Drawing.Size (26, 26);
      this.DetailTranslator.TabIndex = 2;
      // 
      // ActionList1
      // 
      this.ActionList1.ActionImages = null;
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point (480, 40);
      this.ActionList1.MaximumSize = new System.Drawing.Size (26, 26);
      this.ActionList1.MinimumSize = new System.Drawing.Size (26, 26);
      this.ActionList1.Name = "ActionList1";
      this.ActionList1.Size = new System.Drawing.Size (26, 26);
      this.ActionList1.TabIndex = 4;
      this.ActionList1.Visible = false;
      // 
      // TVNLAccountReportDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add (this.PageControl);
      this.Controls.Add (this.Panel1);
      this.Controls.Add (this.DetailTranslator);
      this.Controls.Add (this.ActionList1);
      this.Font = new System.Drawing.Font ("Tahoma", 8.25F);
      this.Name = "TVNLAccountReportDetailFrame";
      this.Size = new System.Drawing.Size (885, 734);
      this.PageControl.ResumeLayout (false);
      this.GeneralTabSheet.ResumeLayout (false);
      this.AgingTabSheet.ResumeLayout (false);
      this.AgingTabSheet.PerformLayout ();
      this.VPanel3.ResumeLayout (false);
      this.VPanel3.PerformLayout ();
      this.DefaultsTabSheet.ResumeLayout (false);
      this.DefaultsTabSheet.PerformLayout ();
      this.AccountSelectionTabSheet.ResumeLayout (false);
      this.CompaniesTabSheet.ResumeLayout (false);
      this.Notes.ResumeLayout (false);
      this.Notes.PerformLayout ();
      this.Panel1.ResumeLayout (false);
      this.Panel1.PerformLayout ();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit ();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit ();
      this.ResumeLayout (false);

      }
    #region Methods

    // This method is for any control change.
    internal void FieldChange(Object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
      {
      // Grid cell events go through this overload so they follow the same save rule as other
      // controls.
      FieldChange(Sender);
      }

    /// <summary>
    /// This overload is wired to TextChanged, Click and SelectionChangeCommitted events. The event
    /// arguments are dropped because only the fact that a change happened matters.
    /// </summary>
    internal void FieldChange(Object Sender, System.EventArgs e)
      {
      FieldChange(Sender);
      }

    /// <summary>
    /// Every change route ends here, so this is the single place where an edit becomes a save
    /// request.
    /// </summary>
    internal void FieldChange(Object Sender)
      {
      // The state is null until SetState runs, so edits made before then, such as text set while
      // loading, do not enable saving.
      if (eg != null)
        eg.EnableSave();
      }
    // This method is for accounts link combo box change.
    private void AccountsLinkComboBoxChange(System.Object sender,
      System.EventArgs e)
      {
      // This combo box does not go through FieldChange, so enabling save on a link change is left
      // to the state.
      if (eg != null)
        eg.AccountsLinkComboBoxChange();
      }

    // The specific method for check account checkbox click.
    private void CheckAccountsCheckBoxClick(System.Object sender,
      System.EventArgs e)
      {
      // As with the link combo box, a click here reaches only the state's own handler, not
      // FieldChange.
      if (eg != null)
        eg.CheckAccountsCheckBoxClick();
      }
    #endregion
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose ([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
      bool disposing)
      {
      // Controls, pages and components are released only when called from Dispose(). That work is
      // not done when called from a finalizer.
      if (disposing)
        {
        try
          {
          DisposeComponents ();
          }
        finally
          {
          // This runs in finally so the base cleanup still happens when disposing the tab pages or
          // components throws.
          base.Dispose (true);
          }
        }
      else
        {
        // On the finalizer path only the base cleanup runs. Managed child objects may already have
        // been collected and are not touched.
        base.Dispose (false);
        }
      }

    }
  }
