/*
 * Presents company cost center records in a WinForms document window with three list views (the
 * base list, the history and the currently effective values) on a page control without tabs.
 * Initialize creates one controller and three list states that all share it. It links the states
 * by navigation keys, gives each a page index and list type, and makes the base list state
 * current. UpdateVActions reads the controller's flags to show, hide, enable or disable the
 * toolbar items. On load, the shared toolbar buttons are bound to actions found on the first open
 * form. On close the controller decides whether closing may proceed, and after closing the three
 * states and then the controller are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VCompanyCostCenter
{
	/// <summary>
	/// Wertermittlung für die Firmen - Kostenstellen-Verwaltung
	/// </summary>
	public class TVCompanyCostCenterForm : TVDocument
	{
		/// <summary>
		/// Created in InitializeComponent from the shared image list and assigned as ActionList1's
		/// action images.
		/// </summary>
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;

		/// <summary>
		/// Feldart : Grundliste
		/// </summary>
		public CompanyCostCenterListState mCompanyCostCenterListState;

		/// <summary>
		/// Feldart : Liste
		/// </summary>
		public CompanyCostCenterListState mCompanyCostCenterHistoryListState;

		/// <summary>
		/// Supplies the base image list that BaseImageListSmall is created from.
		/// </summary>
		private VarCom10.SharedImageList1 sharedImageList11;

		/// <summary>
		/// Sits in the toolbar between FirmaComboBox and ReloadToolButton.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		/// <summary>
		/// Effective values list state, shown on page index 3. Its Back navigation returns to the
		/// base list state.
		/// </summary>
		protected internal CompanyCostCenterListState mCompanyCostCenterEffectiveListState;

		/// <summary>
		/// Created in Initialize and set to null in FormDestroy. Until Initialize runs and after
		/// the form closes, GetDocumentController returns null and UpdateVActions does nothing.
		/// </summary>
		private CompanyCostCenterController mCompanyCostCenterController;

		/// <summary>
		/// Container that owns ActionList1, the shared image list and VHelpInfo1. It is disposed in
		/// CleanupCode.
		/// </summary>
		private IContainer components;

		public VarCom10.TVToolBar ClientToolBar;

		public ToolStripButton BackToolButton;

		public ToolStripButton DetailToolButton;

		public ToolStripSeparator ToolButton1;

		public ToolStripSplitButton NewButton;

		public ToolStripButton SaveButton;

		public ToolStripButton DeleteButton;

		public ToolStripSeparator ToolButton7;

		public ToolStripSplitButton PrintButton;

		public ToolStripSeparator ToolButton8;

		public ToolStripButton FirstToolButton;

		public ToolStripButton UpToolButton;

		public ToolStripButton DownToolButton;

		public ToolStripButton LastToolButton;

		public ToolStripSeparator ToolButton3;

		public ToolStripButton ProtokollButton;

		public ToolStripSeparator ToolButton2;

		public TVCompanyComboBox FirmaComboBox;

		public ToolStripButton ReloadToolButton;

		public ToolStripSeparator ToolButton5;

		public ToolStripButton HistoryToolButton;

		public ToolStripButton EffectiveToolButton;

		public ToolStripSeparator TntToolButton1;

		public ToolStripButton CompareWithCostingCCTntToolButton;

		/// <summary>
		/// Page order is fixed by InitializeComponent: 0 list, 1 detail, 2 history, 3 effective.
		/// The SetPageIndex calls in Initialize must match this order.
		/// </summary>
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;

		public TabPage ListTabSheet;

		public TVCompanyCostCenterListFrame VCompanyCostCenterListFrame1;

		public TabPage DetailTabSheet;

		public TabPage HistoryTabSheet;

		public TVCompanyCostCenterListFrame HVCompanyCostCenterListFrame;

		public TabPage EffectiveTabSheet;

		public TVCompanyCostCenterListFrame EVCompanyCostCenterListFrame;

		public StatusStrip BoStatusBar;

		public VarCom10.TTntActionList ActionList1;

		public Burkovsky.Controls.TTntAction CompareWithCostingCCAction;

		public VarCom10.TVTranslator VTranslator1_3;

		public VarCom10.TVTranslator ToolBarTranslator;

		public VarCom10.TVHelpInfo VHelpInfo1;

	/// <summary>
	/// The three status labels are created and laid out in InitializeComponent. This class sets no
	/// text on labels 2 and 3 after that.
	/// </summary>
	public ToolStripStatusLabel toolStripStatusLabel3;

	public ToolStripStatusLabel toolStripStatusLabel2;

	public ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Konstruktor
		/// </summary>
		public TVCompanyCostCenterForm()
		{
			// Becomes true only when InitializeComponent and both action bindings finish. If any
			// of them throws, the finally block disposes the form and the exception still
			// propagates.
			bool initializingComponentsOk = false;
			try
			{
				InitializeComponent();
				// Replaces the null actions set in InitializeComponent with the list frame's
				// history and effective actions. It must run afterwards because the frame and
				// ActionList1 are created there.
				this.ActionList1.SetAction(HistoryToolButton, this.VCompanyCostCenterListFrame1.HistoryAction);
				this.ActionList1.SetAction(EffectiveToolButton, this.VCompanyCostCenterListFrame1.EffectiveAction);
				initializingComponentsOk = true;
			}
			finally
			{
				if (!initializingComponentsOk)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// liefert den Controller
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController()
		{
			// Returns null before Initialize and after FormDestroy.
			return mCompanyCostCenterController;
		}

		/// <summary>
		/// Initialisieren des Fensters
		/// </summary>
		public override void Initialize()
		{
			// Initialize wires everything, so calling it a second time would replace the
			// controller and all three states.
			mCompanyCostCenterController = new CompanyCostCenterController(this);

			// The third argument passes the base list state. For the base state itself the field
			// has not been assigned yet, so on the first call it receives null; the history and
			// effective states receive the new base state.
			mCompanyCostCenterListState =
				new CompanyCostCenterListState(VCompanyCostCenterListFrame1, mCompanyCostCenterController, mCompanyCostCenterListState);

			mCompanyCostCenterHistoryListState =
				new CompanyCostCenterListState(HVCompanyCostCenterListFrame, mCompanyCostCenterController, mCompanyCostCenterListState);

			mCompanyCostCenterEffectiveListState =
				new CompanyCostCenterListState(EVCompanyCostCenterListFrame, mCompanyCostCenterController, mCompanyCostCenterListState);

			// All three states must be registered with the controller before SetState can select
			// one of them.
			mCompanyCostCenterController.AddState(mCompanyCostCenterListState);
			mCompanyCostCenterController.AddState(mCompanyCostCenterHistoryListState);
			mCompanyCostCenterController.AddState(mCompanyCostCenterEffectiveListState);

			// From the base list, the HISTORY and EFFECTIVE keys lead to the other two views. From
			// either of those, PREVIOUS leads back to the base list, which is what enables the
			// Back button there.
			mCompanyCostCenterListState.AddState(VarCom10.StateNavigation.HISTORY_STATE, mCompanyCostCenterHistoryListState);
			mCompanyCostCenterListState.AddState(VarCom10.StateNavigation.EFFECTIVE_STATE, mCompanyCostCenterEffectiveListState);

			mCompanyCostCenterHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mCompanyCostCenterListState);
			mCompanyCostCenterEffectiveListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mCompanyCostCenterListState);

			// Page 1, the detail sheet, has no state assigned in this class.
			mCompanyCostCenterListState.SetPageIndex(0);
			mCompanyCostCenterHistoryListState.SetPageIndex(2);
			mCompanyCostCenterEffectiveListState.SetPageIndex(3);

			mCompanyCostCenterListState.SetListType(StateType.LIST_STATE);
			mCompanyCostCenterHistoryListState.SetListType(StateType.HISTORY_STATE);
			mCompanyCostCenterEffectiveListState.SetListType(StateType.EFFECTIVE_STATE);

			// Selected last, so the starting state already has all its navigation links.
			mCompanyCostCenterController.SetState(mCompanyCostCenterListState);

			// Fills the company selector through the controller.
			mCompanyCostCenterController.InitCompanyComboBox(FirmaComboBox);

			/// init the actions: enable/disable
			UpdateVActions();
		}

		/// <summary>
		/// aktualisiert alle VAction-Objekte in der Oberfläche
		/// </summary>
		public override void UpdateVActions()
		{
			if (mCompanyCostCenterController != null)
			{
				// The separator ToolButton2 is shown or hidden together with the combo box.
				// Enabling the box is decided separately, so it can be visible but disabled.
				this.FirmaComboBox.Visible = mCompanyCostCenterController.IsCompanySelectionEnabled();
				this.ToolButton2.Visible = mCompanyCostCenterController.IsCompanySelectionEnabled();
				this.FirmaComboBox.Enabled = mCompanyCostCenterController.IsCompanySelectable();

				SetReload(mCompanyCostCenterController.IsReloadable());
				SetBack(mCompanyCostCenterController.IsStateEnabled(VarCom10.StateNavigation.PREVIOUS_STATE));
				SetDetail(mCompanyCostCenterController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE));
				// Next and Last depend on the same flag, as do Previous and First. On a
				// single-item list, where the item is both first and last, all four are disabled.
				SetNext(!mCompanyCostCenterController.IsLastItem());
				SetPrevious(!mCompanyCostCenterController.IsFirstItem());
				SetLast(!mCompanyCostCenterController.IsLastItem());
				SetFirst(!mCompanyCostCenterController.IsFirstItem());
				SetSave(mCompanyCostCenterController.IsSaveable());
				SetNew(mCompanyCostCenterController.IsCreateable());
				SetDelete(mCompanyCostCenterController.IsDeleteable());

				// One controller flag enables both view switches together.
				this.VCompanyCostCenterListFrame1.HistoryAction.Enabled = mCompanyCostCenterController.IsHEEnabled();
				this.VCompanyCostCenterListFrame1.EffectiveAction.Enabled = mCompanyCostCenterController.IsHEEnabled();

				// Redraws the toolbar so the new visibility and enabled states show at once.
				this.ClientToolBar.Refresh();
			}
		}

		/// <summary>
		/// wird von der Page selbst aufgerufen
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			// Switches the visible page. The index follows the page order set up in
			// InitializeComponent.
			this.VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on the explicit dispose path. The finalizer
			// path goes straight to the base class.
			if(disposing)
			{
				try
				{
					CleanupCode();
				}
				finally
				{
					// Runs even if CleanupCode throws, so the base form is always disposed on this
					// path.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// helper function because this code cannot wrapped in try/catch for 'FailFast'
		/// </summary>
		private void CleanupCode()
		{
			// components is null if InitializeComponent failed before creating it.
			if(components != null)
			{
				components.Dispose();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = null;
			
			this.components = new Container();
			resources = new ComponentResourceManager(typeof(TVCompanyCostCenterForm));
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new System.Windows.Forms.ToolStripButton();
			this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
			this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
			this.UpToolButton = new System.Windows.Forms.ToolStripButton();
			this.DownToolButton = new System.Windows.Forms.ToolStripButton();
			this.LastToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
			this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
			this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
			this.TntToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.CompareWithCostingCCTntToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VCompanyCostCenterListFrame1 = new TVCompanyCostCenterListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.HistoryTabSheet = new System.Windows.Forms.TabPage();
			this.HVCompanyCostCenterListFrame = new TVCompanyCostCenterListFrame();
			this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
			this.EVCompanyCostCenterListFrame = new TVCompanyCostCenterListFrame();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.CompareWithCostingCCAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.VTranslator1_3 = new VarCom10.TVTranslator();
			this.ToolBarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.HistoryTabSheet.SuspendLayout();
			this.EffectiveTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
								this.BackToolButton,
								this.DetailToolButton,
								this.ToolButton1,
								this.NewButton,
								this.SaveButton,
								this.DeleteButton,
								this.ToolButton7,
								this.PrintButton,
								this.ToolButton8,
								this.FirstToolButton,
								this.UpToolButton,
								this.DownToolButton,
								this.LastToolButton,
								this.ToolButton3,
								this.ProtokollButton,
								this.ToolButton2,
								this.FirmaComboBox,
                                this.toolStripSeparator1,
								this.ReloadToolButton,
								this.ToolButton5,
								this.HistoryToolButton,
								this.EffectiveToolButton,
								this.TntToolButton1,
								this.CompareWithCostingCCTntToolButton});
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(792, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// ToolButton1
			// 
			this.ActionList1.SetAction(this.ToolButton1, null);
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size(6, 26);
			// 
			// NewButton
			// 
			this.ActionList1.SetAction(this.NewButton, null);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(83, 23);
			this.NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			this.ActionList1.SetAction(this.SaveButton, null);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(71, 23);
			this.SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			this.ActionList1.SetAction(this.DeleteButton, null);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(80, 23);
			this.DeleteButton.Text = "DeleteButton";
			// 
			// ToolButton7
			// 
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 26);
			// 
			// PrintButton
			// 
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(84, 23);
			this.PrintButton.Text = "PrintButton";
			// 
			// ToolButton8
			// 
			this.ActionList1.SetAction(this.ToolButton8, null);
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(6, 26);
			// 
			// FirstToolButton
			// 
			this.ActionList1.SetAction(this.FirstToolButton, null);
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// ToolButton3
			// 
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 26);
			this.ToolButton3.Visible = false;
			// 
			// ProtokollButton
			// 
			this.ActionList1.SetAction(this.ProtokollButton, null);
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			// 
			// ToolButton2
			// 
			this.ActionList1.SetAction(this.ToolButton2, null);
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size(6, 26);
			// 
			// FirmaComboBox
			// 
			this.ActionList1.SetAction(this.FirmaComboBox, null);
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(23, 23);
			// 
			// ToolButton5
			// 
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(6, 26);
			// 
			// HistoryToolButton
			// 
			this.ActionList1.SetAction(this.HistoryToolButton, null);
			this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.HistoryToolButton.Name = "HistoryToolButton";
			this.HistoryToolButton.Size = new System.Drawing.Size(135, 19);
			this.HistoryToolButton.Text = "Aktuell wirksame Werte";
			this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
			// 
			// EffectiveToolButton
			// 
			this.ActionList1.SetAction(this.EffectiveToolButton, null);
			this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.EffectiveToolButton.Name = "EffectiveToolButton";
			this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
			this.EffectiveToolButton.Text = "Komplette Historie";
			this.EffectiveToolButton.ToolTipText = "Komplette Historie";
			// 
			// TntToolButton1
			// 
			this.ActionList1.SetAction(this.TntToolButton1, null);
			this.TntToolButton1.Name = "TntToolButton1";
			this.TntToolButton1.Size = new System.Drawing.Size(6, 6);
			// 
			// CompareWithCostingCCTntToolButton
			// 
			this.ActionList1.SetAction(this.CompareWithCostingCCTntToolButton, this.CompareWithCostingCCAction);
			this.CompareWithCostingCCTntToolButton.Image = ((System.Drawing.Image)(resources.GetObject("CompareWithCostingCCTntToolButton.Image")));
			this.CompareWithCostingCCTntToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.CompareWithCostingCCTntToolButton.Name = "CompareWithCostingCCTntToolButton";
			this.CompareWithCostingCCTntToolButton.Size = new System.Drawing.Size(262, 20);
			this.CompareWithCostingCCTntToolButton.Text = "Übernahme nicht vorhandener Kostenstellen";
			this.CompareWithCostingCCTntToolButton.ToolTipText = "Übernahme nicht vorhandener Kostenstellen";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 516);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VCompanyCostCenterListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(784, 490);
			this.ListTabSheet.TabIndex = 0;
			// 
			// VCompanyCostCenterListFrame1
			// 
			this.VCompanyCostCenterListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCompanyCostCenterListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VCompanyCostCenterListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCompanyCostCenterListFrame1.Name = "VCompanyCostCenterListFrame1";
			this.VCompanyCostCenterListFrame1.Size = new System.Drawing.Size(784, 490);
			this.VCompanyCostCenterListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.ImageIndex = 2;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(784, 490);
			this.DetailTabSheet.TabIndex = 1;
			// 
			// HistoryTabSheet
			// 
			this.ActionList1.SetAction(this.HistoryTabSheet, null);
			this.HistoryTabSheet.Controls.Add(this.HVCompanyCostCenterListFrame);
			this.HistoryTabSheet.ImageIndex = 3;
			this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
			this.HistoryTabSheet.Name = "HistoryTabSheet";
			this.HistoryTabSheet.Size = new System.Drawing.Size(784, 490);
			this.HistoryTabSheet.TabIndex = 2;
			// 
			// HVCompanyCostCenterListFrame
			// 
			this.HVCompanyCostCenterListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HVCompanyCostCenterListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HVCompanyCostCenterListFrame.Location = new System.Drawing.Point(0, 0);
			this.HVCompanyCostCenterListFrame.Name = "HVCompanyCostCenterListFrame";
			this.HVCompanyCostCenterListFrame.Size = new System.Drawing.Size(784, 490);
			this.HVCompanyCostCenterListFrame.TabIndex = 0;
			// 
			// EffectiveTabSheet
			// 
			this.ActionList1.SetAction(this.EffectiveTabSheet, null);
			this.EffectiveTabSheet.Controls.Add(this.EVCompanyCostCenterListFrame);
			this.EffectiveTabSheet.ImageIndex = 4;
			this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
			this.EffectiveTabSheet.Name = "EffectiveTabSheet";
			this.EffectiveTabSheet.Size = new System.Drawing.Size(784, 490);
			this.EffectiveTabSheet.TabIndex = 3;
			// 
			// EVCompanyCostCenterListFrame
			// 
			this.EVCompanyCostCenterListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EVCompanyCostCenterListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EVCompanyCostCenterListFrame.Location = new System.Drawing.Point(0, 0);
			this.EVCompanyCostCenterListFrame.Name = "EVCompanyCostCenterListFrame";
			this.EVCompanyCostCenterListFrame.Size = new System.Drawing.Size(784, 490);
			this.EVCompanyCostCenterListFrame.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
							this.toolStripStatusLabel1,
							this.toolStripStatusLabel2,
							this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 542);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(792, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.CompareWithCostingCCAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(732, 1);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// CompareWithCostingCCAction
			// 
			this.CompareWithCostingCCAction.Category = "";
			this.CompareWithCostingCCAction.Checked = false;
			this.CompareWithCostingCCAction.ID = "CompareWithCostingCCAction";
			this.CompareWithCostingCCAction.ImageIndex = 5;
			this.CompareWithCostingCCAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CompareWithCostingCCAction.Text = "Übernahme nicht vorhandener Kostenstellen";
			this.CompareWithCostingCCAction.ToolTipText = "Übernahme nicht vorhandener Kostenstellen";
			this.CompareWithCostingCCAction.Execute += new System.EventHandler(this.CompareWithCostingCCActionExecute);
			// 
			// VTranslator1_3
			// 
			this.VTranslator1_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_3.BackgroundImage")));
			this.VTranslator1_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1_3.DifferentParent = null;
			this.VTranslator1_3.Location = new System.Drawing.Point(40, 10);
			this.VTranslator1_3.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.Module = "PYCostCenter";
			this.VTranslator1_3.Name = "VTranslator1_3";
			this.VTranslator1_3.ParentControl = this;
			this.VTranslator1_3.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1_3.TabIndex = 4;
			// 
			// ToolBarTranslator
			// 
			this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
			this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBarTranslator.DifferentParent = "ToolBar";
			this.ToolBarTranslator.Location = new System.Drawing.Point(10, 10);
			this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.Module = "base";
			this.ToolBarTranslator.Name = "ToolBarTranslator";
			this.ToolBarTranslator.ParentControl = this.ClientToolBar;
			this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "CostCenter";
			this.VHelpInfo1.Location = new System.Drawing.Point(24, 40);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// toolStripSeparator1
			// 
			this.ActionList1.SetAction(this.toolStripSeparator1, null);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// TVCompanyCostCenterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1_3);
			this.Controls.Add(this.ToolBarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VCompanyCostCenterForm";
			this.Location = new System.Drawing.Point(224, 138);
			this.Name = "TVCompanyCostCenterForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "Firmen - Kostenstellen";
			this.Load += new System.EventHandler(this.TVCompanyCostCenterForm_Load);
			this.FormClosed += new FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.HistoryTabSheet.ResumeLayout(false);
			this.EffectiveTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Formularende
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// The field is cleared first so that any UpdateVActions call made during teardown
			// skips its work. The states are disposed before the controller they reference.
			VarCom10.VDocumentController tempController = mCompanyCostCenterController;
			mCompanyCostCenterController = null;
			if (mCompanyCostCenterListState != null)
				mCompanyCostCenterListState.Dispose();
			if (mCompanyCostCenterHistoryListState != null)
				mCompanyCostCenterHistoryListState.Dispose();
			if (mCompanyCostCenterEffectiveListState != null)
				mCompanyCostCenterEffectiveListState.Dispose();
			if (tempController != null)
				tempController.Dispose();
		}

		/// <summary>
		/// Formular Close kann durch Abfangen Schließen unterbunden werden
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			//Abfrage im Controller
			bool keyAllow = mCompanyCostCenterController.OnClose();
			//Key im Controller erlaubt Schließen : Ja/Nein
			e.Cancel = !keyAllow;
		}

		/// <summary>
		/// Handle compare with costing CC
		/// </summary>
		private void CompareWithCostingCCActionExecute(object Sender, System.EventArgs e)
		{
			//nicht vorhandene kostenstellen übernehmen
			mCompanyCostCenterListState.CompareWithCostingCC();
		}

	/// <summary>
	/// Binds the shared toolbar buttons to actions owned by the first open form, which also becomes
	/// this form's MDI parent.
	/// </summary>
	private void TVCompanyCostCenterForm_Load(object sender, System.EventArgs e)
	{
		VarCom10.TTntActionList ownerlist = null;
		Burkovsky.Controls.TTntAction parentAction = null;
		
		// Application.OpenForms[0] is the first form opened in the application.
		this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
		
		this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
		
		ownerlist = null;
		// The action list that owns SaveAction is used as the owner for all the following
		// bindings.
		parentAction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
		if (parentAction != null)
		{
			ownerlist = ((VarCom10.TTntActionList)(parentAction.ActionList));
		}
		
		// Each button is bound by action name. UpToolButton uses PreviousAction and DownToolButton
		// uses NextAction. ReloadToolButton is the last binding.
		ownerlist.SetAction(this.SaveButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
		
		ownerlist.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
		
		ownerlist.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
		
		ownerlist.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
		
		ownerlist.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
		
		ownerlist.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
		
		ownerlist.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
		
		ownerlist.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
		
		ownerlist.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
		
		ownerlist.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
		
		ownerlist.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
	}
}
}
