/*
 * Runs the account report document window: a toolbar, a tabless page control with a list page and
 * a detail page, a status bar and an Extra menu. Initialize creates a controller, a list state
 * bound to the list frame and a detail state from ITVNLAccountReportForm. It links the two states
 * as next and previous and then activates the list. UpdateVActions reads the controller's flags to
 * enable or hide the toolbar commands. Print, print service, archive and ASCII export all run
 * through the detail state, which is initialized first when it is not current. On load the
 * standard buttons are bound to actions of the first open form, and on close the controller may
 * veto before the states and controller are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using Burkovsky.Controls;
using VNLAccountReport;

namespace VNLAccountReport
{
	
	
	
	/// <summary>
	/// Document window that shows the account report list and its detail on a page control without
	/// tabs. A controller switches between list and detail states.
	/// </summary>
	public class TVNLAccountReportForm : TVDocument
	{
		
		/// <summary>
		/// Created in Initialize and shared by the list frame and the controller; it owns page
		/// index 0.
		/// </summary>
		public NLAccountReportListState mNLAccountReportListState;
		
		/// <summary>
		/// Supplied in Initialize by GetNLAccountReportDetailState and owns page index 1. Every
		/// print handler checks it for null before use.
		/// </summary>
		public NLAccountReportDetailState mNLAccountReportDetailState;
		
		/// <summary>
		/// Its buttons are bound to actions in the load handler and enabled or disabled in
		/// UpdateVActions.
		/// </summary>
		public VarCom10.TVToolBar ClientToolBar;
		
		public ToolStripButton BackToolButton;
		
		public ToolStripButton DetailToolButton;
		
		public ToolStripSeparator ToolButton1;
		
		public ToolStripSplitButton NewButton;
		
		public ToolStripButton SaveButton;
		
		public ToolStripButton DeleteButton;
		
		public ToolStripSeparator ToolButton7;
		
		public ToolStripSplitButton PrintButton;
		
		public ToolStripButton PrintServiceToolButton;
		
		public ToolStripSeparator ToolButton8;
		
		public ToolStripButton FirstToolButton;
		
		public ToolStripButton UpToolButton;
		
		public ToolStripButton DownToolButton;
		
		public ToolStripButton LastToolButton;
		
		public ToolStripSeparator ToolButton3;
		
		public ToolStripButton ProtokollButton;
		
		public ToolStripSeparator ToolButton2;
		
		/// <summary>
		/// Shown only when the controller enables company selection, and filled by
		/// InitCompanyComboBox in Initialize.
		/// </summary>
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		
		public ToolStripSeparator ToolButton4;
		
		public ToolStripButton ReloadToolButton;
		
		public ToolStripSeparator ToolButton5;
		
		public ToolStripButton ArchiveToolButton;
		
		public ToolStripSplitButton AsciiToolButton;
		
		/// <summary>
		/// Holds the list sheet at index 0 and the detail sheet at index 1. SetActivePageIndex
		/// switches pages by writing ActivePageIndex here.
		/// </summary>
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		
		public TabPage ListTabSheet;
		
		public VNLAccountReport.TVNLAccountReportListFrame VNLAccountReportListFrame1;
		
		public TabPage DetailTabSheet;
		
		public ToolStripStatusLabel toolStripStatusLabel1;
		
		public ToolStripStatusLabel toolStripStatusLabel2;
		
		public ToolStripStatusLabel toolStripStatusLabel3;
		
		public StatusStrip BoStatusBar;
		
		public VarCom10.TTntActionList ActionList1;
		
		public Burkovsky.Controls.TTntAction ExecAction;
		
		public TTntAction PrintServiceAction;
		
		public TTntAction ArchiveAction;
		
		public TTntAction AsciiAction;
		
		public VarCom10.TVTranslator FormTranslator;
		
		public VarCom10.TVTranslator ToolbarTranslator;
		
		public VarCom10.TVHelpInfo VHelpInfo1;

		/// <summary>
		/// Bound to ExecAction, which is created hidden and runs DoPrint.
		/// </summary>
		private ToolStripButton ExecuteToolButton;
		/// <summary>
		/// Supplies BaseImageListSmall, which becomes the image list of ActionList1. The actions'
		/// ImageIndex values index into it.
		/// </summary>
		private SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public MenuStrip TntMainMenu1;
		
		public ToolStripMenuItem Extra;
		
		public ToolStripMenuItem CreateASCIIFile1;
		
		public ToolStripMenuItem Archive1;
		/// <summary>
		/// Required by the Windows Form Designer
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Created in Initialize and set to null in FormDestroy. UpdateVActions tests it for null,
		/// so it does nothing after the form has closed.
		/// </summary>
		protected NLAccountReportController mNLAccountReportController;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNLAccountReportForm));
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new ToolStripButton();
			this.DetailToolButton = new ToolStripButton();
			this.ToolButton1 = new ToolStripSeparator();
			this.NewButton = new ToolStripSplitButton();
			this.SaveButton = new ToolStripButton();
			this.DeleteButton = new ToolStripButton();
			this.ToolButton7 = new ToolStripSeparator();
			this.PrintButton = new ToolStripSplitButton();
			this.PrintServiceToolButton = new ToolStripButton();
			this.ToolButton8 = new ToolStripSeparator();
			this.FirstToolButton = new ToolStripButton();
			this.UpToolButton = new ToolStripButton();
			this.DownToolButton = new ToolStripButton();
			this.LastToolButton = new ToolStripButton();
			this.ToolButton3 = new ToolStripSeparator();
			this.ProtokollButton = new ToolStripButton();
			this.ToolButton2 = new ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton4 = new ToolStripSeparator();
			this.ReloadToolButton = new ToolStripButton();
			this.ToolButton5 = new ToolStripSeparator();
			this.ArchiveToolButton = new ToolStripButton();
			this.ExecuteToolButton = new ToolStripButton();
			this.AsciiToolButton = new ToolStripSplitButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new TabPage();
			this.VNLAccountReportListFrame1 = new VNLAccountReport.TVNLAccountReportListFrame();
			this.DetailTabSheet = new TabPage();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.BoStatusBar = new StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(components);
			this.PrintServiceAction = new Burkovsky.Controls.TTntAction();
			this.ArchiveAction = new Burkovsky.Controls.TTntAction();
			this.ExecAction = new Burkovsky.Controls.TTntAction();
            sharedImageList11 = new VarCom10.SharedImageList1(components);
            BaseImageListSmall = sharedImageList11.NewImageList(components, ((VarCom10.SharedImageList1)(object)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.AsciiAction = new Burkovsky.Controls.TTntAction();
			this.CreateASCIIFile1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Archive1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Extra = new System.Windows.Forms.ToolStripMenuItem();
			this.FormTranslator = new VarCom10.TVTranslator();
			this.ToolbarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(components);
			this.TntMainMenu1 = new System.Windows.Forms.MenuStrip();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FormTranslator).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ToolbarTranslator).BeginInit();
			this.TntMainMenu1.SuspendLayout();
			this.SuspendLayout();
			ToolStripItem[] TmpXXXClientToolBarItems_Array1 = new ToolStripItem[]{this.BackToolButton, this.DetailToolButton, this.ToolButton1, this.NewButton, this.SaveButton, this.DeleteButton, this.ToolButton7, this.PrintButton, this.PrintServiceToolButton, this.ToolButton8, this.FirstToolButton, this.UpToolButton, this.DownToolButton, this.LastToolButton, this.ToolButton3, this.ProtokollButton, this.ToolButton2, this.FirmaComboBox, this.ToolButton4, this.ReloadToolButton, this.ToolButton5, this.ArchiveToolButton, this.ExecuteToolButton, this.AsciiToolButton};
			this.ClientToolBar.Items.AddRange(TmpXXXClientToolBarItems_Array1);
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(892, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
			this.BackToolButton.ToolTipText = "Back";
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
			this.DetailToolButton.Text = "Detail";
			this.ActionList1.SetAction(this.ToolButton1, null);
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.NewButton, null);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(83, 23);
			this.NewButton.Text = "NewButton";
			this.ActionList1.SetAction(this.SaveButton, null);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(71, 23);
			this.SaveButton.Text = "SaveButton";
			this.ActionList1.SetAction(this.DeleteButton, null);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(80, 23);
			this.DeleteButton.Text = "DeleteButton";
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(84, 23);
			this.PrintButton.Text = "PrintButton";
			this.ActionList1.SetAction(this.PrintServiceToolButton, PrintServiceAction);
			this.PrintServiceToolButton.Image = ((Image)(resources.GetObject("PrintServiceToolButton.Image")));
			this.PrintServiceToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.PrintServiceToolButton.Name = "PrintServiceToolButton";
			this.PrintServiceToolButton.Size = new System.Drawing.Size(87, 23);
			this.PrintServiceToolButton.Text = "Print report";
			this.PrintServiceToolButton.ToolTipText = "Generate print report in various formats";
			this.ActionList1.SetAction(this.ToolButton8, null);
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.FirstToolButton, null);
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 23);
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 23);
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 23);
			this.LastToolButton.Text = "LastAction";
			this.LastToolButton.ToolTipText = "Last";
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 26);
			this.ToolButton3.Visible = false;
			this.ActionList1.SetAction(this.ProtokollButton, null);
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			this.ActionList1.SetAction(this.ToolButton2, null);
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.FirmaComboBox, null);
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(47, 23);
			this.ReloadToolButton.Text = "Reload";
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.ArchiveToolButton, this.ArchiveAction);
			this.ArchiveToolButton.Image = ((Image)(resources.GetObject("ArchiveToolButton.Image")));
			this.ArchiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.ArchiveToolButton.Name = "ArchiveToolButton";
			this.ArchiveToolButton.Size = new System.Drawing.Size(51, 19);
			this.ArchiveToolButton.Text = "Archive";
			this.ArchiveToolButton.ToolTipText = "Archive";
			this.ActionList1.SetAction(this.ExecuteToolButton, this.ExecAction);
			this.ExecuteToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ExecuteToolButton.Image = ((Image)(resources.GetObject("ExecuteToolButton.Image")));
			this.ExecuteToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.ExecuteToolButton.Name = "ExecuteToolButton";
			this.ExecuteToolButton.Size = new System.Drawing.Size(23, 4);
			this.ExecuteToolButton.Text = "Execute";
			this.ExecuteToolButton.ToolTipText = "Execute";
			this.ActionList1.SetAction(this.AsciiToolButton, null);
			this.AsciiToolButton.Name = "AsciiToolButton";
			this.AsciiToolButton.Size = new System.Drawing.Size(109, 19);
			this.AsciiToolButton.Text = "Create ASCII File";
			this.AsciiToolButton.ToolTipText = "Create ASCII File";
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(892, 617);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VNLAccountReportListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(884, 591);
			this.ListTabSheet.TabIndex = 0;
			this.VNLAccountReportListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNLAccountReportListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VNLAccountReportListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNLAccountReportListFrame1.Name = "VNLAccountReportListFrame1";
			this.VNLAccountReportListFrame1.Size = new System.Drawing.Size(884, 591);
			this.VNLAccountReportListFrame1.TabIndex = 0;
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(884, 591);
			this.DetailTabSheet.TabIndex = 1;
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(395, 19);
			this.toolStripStatusLabel2.Spring = true;
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(395, 19);
			this.toolStripStatusLabel3.Spring = true;
			ToolStripItem[] TmpXXXBoStatusBarItems_Array = new ToolStripItem[]{this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3};
			this.BoStatusBar.Items.AddRange(TmpXXXBoStatusBarItems_Array);
			this.BoStatusBar.Location = new System.Drawing.Point(0, 643);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(892, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.PrintServiceAction);
			this.ActionList1.Actions.Add(this.ArchiveAction);
			this.ActionList1.Actions.Add(this.AsciiAction);
			this.ActionList1.Actions.Add(this.ExecAction);
			this.ActionList1.BackgroundImage = ((Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(304, 96);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			this.PrintServiceAction.Category = "";
			this.PrintServiceAction.Checked = false;
			this.PrintServiceAction.ID = "PrintServiceAction";
			this.PrintServiceAction.ImageIndex = 40;
			this.PrintServiceAction.ShortcutKeys = Keys.None;
			this.PrintServiceAction.Text = "Print report";
			this.PrintServiceAction.ToolTipText = "Generate print report in various formats";
			this.PrintServiceAction.Execute += new System.EventHandler(this.PrintServiceActionExecute);
			this.ArchiveAction.Category = "";
			this.ArchiveAction.Checked = false;
			this.ArchiveAction.ID = "ArchiveAction";
			this.ArchiveAction.ImageIndex = 100;
			this.ArchiveAction.ShortcutKeys = Keys.None;
			this.ArchiveAction.Text = "Archive";
			this.ArchiveAction.ToolTipText = "Archive";
			this.ArchiveAction.Execute += new System.EventHandler(this.ArchiveActionExecute);
			this.ExecAction.Category = "";
			this.ExecAction.Checked = false;
			this.ExecAction.ID = "ExecAction";
			this.ExecAction.ImageIndex = 41;
			this.ExecAction.ShortcutKeys = Keys.None;
			this.ExecAction.Text = "Execute";
			this.ExecAction.ToolTipText = "Execute";
			this.ExecAction.Visible = false;
			this.ExecAction.Execute += new System.EventHandler(this.ExecuteAction_Execute);
			this.AsciiAction.Category = "";
			this.AsciiAction.Checked = false;
			this.AsciiAction.ID = "AsciiAction";
			this.AsciiAction.ImageIndex = 113;
			this.AsciiAction.ShortcutKeys = Keys.None;
			this.AsciiAction.Text = "Create ASCII File";
			this.AsciiAction.ToolTipText = "Create ASCII File";
			this.AsciiAction.Execute += new System.EventHandler(this.AsciiActionExecute);
			this.ActionList1.SetAction(this.CreateASCIIFile1, this.AsciiAction);
			this.CreateASCIIFile1.Image = ((Image)(resources.GetObject("CreateASCIIFile1.Image")));
			this.CreateASCIIFile1.ImageTransparentColor = System.Drawing.Color.White;
			this.CreateASCIIFile1.Name = "CreateASCIIFile1";
			this.CreateASCIIFile1.Size = new System.Drawing.Size(160, 22);
			this.CreateASCIIFile1.Text = "Create ASCII File";
			this.CreateASCIIFile1.ToolTipText = "Create ASCII File";
			this.ActionList1.SetAction(this.Archive1, this.ArchiveAction);
			this.Archive1.Image = ((Image)(resources.GetObject("Archive1.Image")));
			this.Archive1.ImageTransparentColor = System.Drawing.Color.White;
			this.Archive1.Name = "Archive1";
			this.Archive1.Size = new System.Drawing.Size(160, 22);
			this.Archive1.Text = "Archive";
			this.Archive1.ToolTipText = "Archive";
			this.ActionList1.SetAction(this.Extra, null);
			ToolStripItem[] TmpXXXExtraItems_Array = new ToolStripItem[]{this.CreateASCIIFile1, this.Archive1};
			this.Extra.DropDownItems.AddRange(TmpXXXExtraItems_Array);
			this.Extra.Name = "Extra";
			this.Extra.Size = new System.Drawing.Size(44, 20);
			this.Extra.Text = "E&xtra";
			this.FormTranslator.BackgroundImage = ((Image)(resources.GetObject("FormTranslator.BackgroundImage")));
			this.FormTranslator.BackgroundImageLayout = ImageLayout.Center;
			this.FormTranslator.BorderStyle = BorderStyle.FixedSingle;
			this.FormTranslator.DifferentParent = null;
			this.FormTranslator.Location = new System.Drawing.Point(10, 10);
			this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.Module = "VNLAccountReportForm";
			this.FormTranslator.Name = "FormTranslator";
			this.FormTranslator.ParentControl = this;
			this.FormTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormTranslator.TabIndex = 4;
			this.ToolbarTranslator.BackgroundImage = ((Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
			this.ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point(30, 30);
			this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.Module = "base";
			this.ToolbarTranslator.Name = "ToolbarTranslator";
			this.ToolbarTranslator.ParentControl = this.ClientToolBar;
			this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.TabIndex = 5;
			this.VHelpInfo1.BackgroundImage = ((Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Accounting";
			this.VHelpInfo1.HelpPage = "NLAccountReport";
			this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			ToolStripItem[] TmpXXXTntMainMenu1Items_Array = new ToolStripItem[]{this.Extra};
			this.TntMainMenu1.Items.AddRange(TmpXXXTntMainMenu1Items_Array);
			this.TntMainMenu1.Location = new System.Drawing.Point(176, 144);
			this.TntMainMenu1.Name = "TntMainMenu1";
			this.TntMainMenu1.Size = new System.Drawing.Size(200, 24);
			this.TntMainMenu1.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(892, 667);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.FormTranslator);
			this.Controls.Add(this.ToolbarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VNLAccountReportForm";
			this.Location = new System.Drawing.Point(315, 224);
			this.Name = "TVNLAccountReportForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "NLAccountReport";
			this.Load += new System.EventHandler(this.TVNLAccountReportForm_Load);
			this.FormClosed += new FormClosedEventHandler(FormDestroy);
			this.FormClosing += new FormClosingEventHandler(FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FormTranslator).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ToolbarTranslator).EndInit();
			this.TntMainMenu1.ResumeLayout(false);
			this.TntMainMenu1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		
		/// <summary>
		/// Builds the designer layout and, outside design time, pins the minimum window size.
		/// </summary>
		public TVNLAccountReportForm() : base()
		{
            // Read by the finally block to decide whether the half-built form must be disposed.
            bool constructorCompleted = false;

			try
			{

				InitializeComponent();

				if (DesignMode)
				{
					constructorCompleted = true;
					return;
				}
				else if (VarCom10.NetHelpers.Designing())
				{
					constructorCompleted = true;
					return;
				}

				// Pins the minimum size to the size the designer produced, so the window can grow
				// but never shrink below it. Height is fixed first, then width. In design mode
				// this is skipped.
				MinimumSize = new System.Drawing.Size(MinimumSize.Width, Height);
				// Example: if MinimumSize starts at (0, 0) and the window is 900 by 700, the line
				// above gives (0, 700) and this line gives (900, 700).
				MinimumSize = new System.Drawing.Size(Width, MinimumSize.Height);

				constructorCompleted = true;
				return;
			}
			finally
			{
              
              // If InitializeComponent throws, the form disposes itself before the exception
              // propagates. Every successful path, including the design-time exits, sets the flag
              // first so the form is kept.
              if (constructorCompleted == false)
					base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Order matters here. The states must exist before they are registered and linked, and the
		/// page indices must be set before the list state is activated.
		/// </summary>
		public override void Initialize()
		{
			ITVNLAccountReportForm reportForm = null;
			// The controller is given this form, and GetDocumentController hands the same instance
			// back to callers.
			mNLAccountReportController = new NLAccountReportController(this);
			
			// The list state wraps the list frame and reports to the controller.
			mNLAccountReportListState = new NLAccountReportListState(VNLAccountReportListFrame1, mNLAccountReportController);

			// The detail state is supplied only by a form that implements ITVNLAccountReportForm.
			// The list and detail states are then tagged with that form's concrete type.
			reportForm = this as ITVNLAccountReportForm;
			if (reportForm != null)
			{
				mNLAccountReportDetailState = reportForm.GetNLAccountReportDetailState(mNLAccountReportController, mNLAccountReportListState);
				mNLAccountReportListState.SetType(reportForm.GetType());
				mNLAccountReportDetailState.SetType(reportForm.GetType());
			}
			
			// The frame is given the same list state object that the controller holds.
			VNLAccountReportListFrame1.SetState(mNLAccountReportListState);

			// Both states are registered, the list first and then the detail.
			mNLAccountReportController.AddState(mNLAccountReportListState);
			mNLAccountReportController.AddState(mNLAccountReportDetailState);

			mNLAccountReportDetailState.SetNavigator(mNLAccountReportListState);

			// The list leads to the detail as its next state, and the detail leads back to the
			// list as its previous state. The back and detail buttons follow these links.
			mNLAccountReportListState.AddState(StateNavigation.NEXT_STATE, mNLAccountReportDetailState);
			mNLAccountReportDetailState.AddState(StateNavigation.PREVIOUS_STATE, mNLAccountReportListState);

			// Page indices must match the order in which the tab sheets were added: 0 is the list
			// page and 1 is the detail page.
			mNLAccountReportListState.SetPageIndex(0);
			mNLAccountReportDetailState.SetPageIndex(1);

			// Without company selection, only the separator before the company box is removed. The
			// box itself is hidden later in UpdateVActions.
			if (!mNLAccountReportController.IsCompanySelectionEnabled())
				ClientToolBar.Items.Remove(ToolButton2);
			else
			{
				// Only in this branch does the company box get filled; otherwise it stays empty
				// and is later hidden.
				mNLAccountReportController.InitCompanyComboBox(FirmaComboBox);
			}

			// The list state is activated only after all states and links are registered.
			mNLAccountReportController.SetState(mNLAccountReportListState);
		}

		/// <summary>
		/// Refreshes all toolbar commands from the controller's current answers. It skips
		/// everything when the controller is null, as it is after FormDestroy.
		/// </summary>
		public override void UpdateVActions()
		{

			if (mNLAccountReportController != null)
			{
				// Visibility and enabled state are separate: the box can be shown but greyed out
				// when selection is enabled but not currently possible.
				FirmaComboBox.Visible = mNLAccountReportController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mNLAccountReportController.IsCompanySelectable();
				
				// Back and Detail follow the previous and next links registered in Initialize. On
				// the list page, for example, only Detail can be enabled.
				SetReload(mNLAccountReportController.IsReloadable());
				SetBack(mNLAccountReportController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mNLAccountReportController.IsStateEnabled(StateNavigation.NEXT_STATE));
				
				
				// Next and Last are disabled on the last record, and First and Previous on the
				// first. With a single record, all four are off.
				if (!mNLAccountReportController.IsLastItem())
					SetNext(true);
				else
					SetNext(false);
				
				if (!mNLAccountReportController.IsFirstItem())
					SetPrevious(true);
				else
					SetPrevious(false);
				
				if (!mNLAccountReportController.IsLastItem())
					SetLast(true);
				else
					SetLast(false);
				
				if (!mNLAccountReportController.IsFirstItem())
					SetFirst(true);
				else
					SetFirst(false);
				
				// Save, New and Delete reflect the controller's answers for the current state.
				SetSave(mNLAccountReportController.IsSaveable());
				SetNew(mNLAccountReportController.IsCreateable());
				SetDelete(mNLAccountReportController.IsDeleteable());
				
				// One printable flag drives the print button, the print-service action and, below,
				// the ASCII export.
				SetPrint(mNLAccountReportController.IsPrintable());
                PrintServiceAction.Enabled = mNLAccountReportController.IsPrintable();
				
				AsciiAction.Enabled = mNLAccountReportController.IsPrintable();
				// Archiving needs both a printable report and the ARFA01 licence. Text export and
				// the print service need only a printable report.
				ArchiveAction.Enabled = mNLAccountReportController.IsPrintable() && BaseWrapper.LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARFA01");
				
				// The split button copies its text from the menu item, which the form translator
				// may have translated.
				AsciiToolButton.ToolTipText = CreateASCIIFile1.ToolTipText;
				AsciiToolButton.Text = CreateASCIIFile1.Text;
				
			}
		}
		
		/// <summary>
		/// Index 0 shows the list sheet and index 1 shows the detail sheet, matching the indices
		/// given to the states in Initialize.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}
		
		/// <summary>
		/// Shared by the print command and the hidden ExecAction. It does nothing when no detail
		/// state exists.
		/// </summary>
		public override void DoPrint()
		{
			if (mNLAccountReportDetailState != null)
			{
				// The detail state is initialized on demand, so printing also works while the list
				// page is showing. The same pattern is used by the print-service, archive and
				// ASCII actions.
				if (!mNLAccountReportDetailState.IsCurrentState())
					mNLAccountReportDetailState.Initialize();
				
				mNLAccountReportDetailState.PrintAReport();
			}
		}
		
		/// <summary>
		/// Returns the controller created in Initialize, or null before Initialize and after the
		/// form has closed.
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController() 
		{
    		return mNLAccountReportController;
		}

		
		
		/// <summary>
		/// The components container is disposed first. The base dispose still runs if that throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Managed cleanup runs only when disposing is true. The finalizer path goes straight
			// to the base class.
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
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Runs after closing has been allowed. It disposes the detail state, then the list state,
		/// then the controller.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			{
				// States are disposed before the controller that holds them. The controller
				// reference is cleared so that UpdateVActions skips its work after close.
				IDisposable detailState = mNLAccountReportDetailState;
				if (detailState != null)
				{
					detailState.Dispose();
				}
			}
			{
				IDisposable listState = mNLAccountReportListState;
				if (listState != null)
				{
					listState.Dispose();
				}
			}
			{
				IDisposable controller = mNLAccountReportController;
				if (controller != null)
				{
					controller.Dispose();
				}
				mNLAccountReportController = null;
			}
		}

		/// <summary>
		/// Runs before FormDestroy, while the controller is still set. If OnClose returns true, the
		/// close proceeds and FormDestroy then disposes the states.
		/// </summary>
		private void FormCloseQuery(object Sender,  FormClosingEventArgs e)
{
			// Closing is cancelled whenever the controller's OnClose returns false.
			e.Cancel = !mNLAccountReportController.OnClose();
		}

		/// <summary>
		/// Sends the current report to the print service through the detail state. It does nothing
		/// when no detail state exists.
		/// </summary>
		private void PrintServiceActionExecute(object Sender, System.EventArgs e)
		{
			if (mNLAccountReportDetailState != null)
			{
				if (!mNLAccountReportDetailState.IsCurrentState())
					mNLAccountReportDetailState.Initialize();
				
				mNLAccountReportDetailState.DoPrintService();
			}
		}

		/// <summary>
		/// Archives the current report through the detail state. UpdateVActions enables this action
		/// only with a printable report and the ARFA01 licence.
		/// </summary>
		private void ArchiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mNLAccountReportDetailState != null)
			{
				if (!mNLAccountReportDetailState.IsCurrentState())
					mNLAccountReportDetailState.Initialize();
				
				mNLAccountReportDetailState.ArchiveAReport();
			}
		}

		/// <summary>
		/// Exports the current report as text through the detail state.
		/// </summary>
		private void AsciiActionExecute(object Sender, System.EventArgs e)
		{
			// Makes the ASCII item the split button's default, so a click on the button body
			// repeats the text export.
			AsciiToolButton.DefaultItem = CreateASCIIFile1;
			if (mNLAccountReportDetailState != null)
			{
				if (!mNLAccountReportDetailState.IsCurrentState())
					mNLAccountReportDetailState.Initialize();
				
				// The false argument is passed on to PrintAReportAsText.
				mNLAccountReportDetailState.PrintAReportAsText(false);
			}
		}

		/// <summary>
		/// Handles Load. At run time it attaches the form to the main window and binds the standard
		/// toolbar buttons to that window's actions.
		/// </summary>
		private void TVNLAccountReportForm_Load(object sender, System.EventArgs e)
		{
			VarCom10.TTntActionList mylist = null;
			Burkovsky.Controls.TTntAction myaction = null;
			if (!DesignMode && !VarCom10.NetHelpers.Designing())
			{
				// The first open form is taken to be the main application window. This form
				// becomes its MDI child and takes its icon, so at least one form must already be
				// open when this one loads.
				MdiParent = System.Windows.Forms.Application.OpenForms[0];
				Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
				
				// find the SaveAction of the appliation
				mylist = null;
                // The toolbar buttons are bound to the main window's shared actions, looked up by
                // name. The action list that owns SaveAction is used for every binding, so all of
                // these actions are expected to live in that same list.
                myaction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
				if (myaction != null)
					mylist = (VarCom10.TTntActionList)myaction.ActionList;
				// Each button is bound by action name. UpToolButton maps to PreviousAction and
				// DownToolButton to NextAction, so the buttons match their Previous and Next
				// tooltips.
				mylist.SetAction(this.SaveButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
				mylist.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
				mylist.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
				mylist.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
				mylist.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
				mylist.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
				mylist.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
				mylist.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
				mylist.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
				mylist.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
				mylist.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
			}
		}

		/// <summary>
		/// ExecAction is invisible and simply runs the same print as the toolbar's print command.
		/// </summary>
		private void ExecuteAction_Execute(object sender, EventArgs e)
		{
			// Goes through DoPrint, so it also initializes the detail state when needed and does
			// nothing without one.
			DoPrint();
		}
	}
}
