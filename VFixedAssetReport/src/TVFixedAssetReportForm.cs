/*
 * Runs a fixed-asset report window with two pages, a list page and a detail page, driven by a
 * controller that holds both page states. Initialize creates the controller and the list state,
 * takes the detail state from the form when it implements ITVFixedAssetReportForm, and links the
 * two states for Back and Detail. UpdateVActions reads controller flags and the report type to
 * show and enable toolbar buttons and actions. Each print, archive, text and execute handler works
 * through the detail state, initializing it first when it is not current. On close, the controller
 * decides whether closing goes ahead, and then the states and the controller are disposed.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;
using System.Runtime.ExceptionServices;
using ForwardSoftware.Windows.Forms;
using Burkovsky.Controls;

namespace VFixedAssetReport
{
	public class TVFixedAssetReportForm : TVDocument
	{
		/// <summary>
		/// Created in Initialize and disposed in FormDestroy. DoPrint prints from it directly when
		/// it is current and the report type is a scheduler type.
		/// </summary>
		public FixedAssetReportListState mFixedAssetReportListState;

		/// <summary>
		/// Comes from ITVFixedAssetReportForm.GetFixedAssetReportDetailState. Every print, archive,
		/// text and execute handler below runs through this state.
		/// </summary>
		public FixedAssetReportDetailState mFixedAssetReportDetailState;

		public TVToolBar ClientToolBar;

		public ToolStripButton BackToolButton;

		public ToolStripButton DetailToolButton;

		public ToolStripSeparator ToolButton1;

		public ToolStripSplitButton NewButton;

		public ToolStripButton SaveButton;

		public ToolStripButton DeleteButton;

		public ToolStripSeparator ToolButton7;

		public ToolStripSplitButton PrintButton;

		public ToolStripButton PrintServiceButton;

		public ToolStripSeparator ToolButton8;

		public ToolStripButton FirstToolButton;

		public ToolStripButton UpToolButton;

		public ToolStripButton DownToolButton;

		public ToolStripButton LastToolButton;

		public ToolStripSeparator ToolButton3;

		public ToolStripButton ProtokollButton;

		public ToolStripSeparator ToolButton2;

		public TVCompanyComboBox FirmaComboBox;

		public ToolStripSeparator ToolButton4;

		public ToolStripButton ReloadToolButton;

		public ToolStripSeparator ToolButton5;

		public ToolStripButton AsciiToolButton;

		public ToolStripButton ArchiveToolButton;

		public ToolStripButton ExecuteToolButton;

		public TVPageControlWithoutTabs VPageControlWithoutTabs1;

		public TabPage ListTabSheet;

		public TVFixedAssetReportListFrame VFixedAssetReportListFrame1;

		public TabPage DetailTabSheet;

		public StatusStrip BoStatusBar;

		public TTntActionList ActionList1;

		public TTntAction AsciiAction;

		public TTntAction ArchiveAction;

		public TTntAction ExecAction;

		public TTntAction PrintServiceAction;

		public TVTranslator FormTranslator;

		public TVTranslator ToolbarTranslator;

		public TVHelpInfo VHelpInfo1;

		public MenuStrip MainMenu1;

		public ToolStripMenuItem Extra1;

		public ToolStripMenuItem AsciiAction1;

		public ToolStripMenuItem Archive1;

		public ToolStripMenuItem Printreport1;

		public ToolStripStatusLabel toolStripStatusLabel3;

		public ToolStripStatusLabel toolStripStatusLabel2;

		public ToolStripStatusLabel toolStripStatusLabel1;

		/// <summary>
		/// Source of BaseImageListSmall. It is registered in the components container, so
		/// DisposeComponents releases it.
		/// </summary>
		private SharedImageList1 sharedImageList11;

		/// <summary>
		/// Gives ActionList1 its images. The ImageIndex values set on the four actions in
		/// InitializeComponent point into this list.
		/// </summary>
		protected internal ImageList BaseImageListSmall;

		/// <summary>
		/// Container for the action list, shared image list and help info. It stays null if
		/// InitializeComponent throws before creating it, which is why DisposeComponents checks it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Null until Initialize runs and again after FormDestroy. UpdateVActions tests it, and
		/// GetDocumentController returns it as it is.
		/// </summary>
		private FixedAssetReportController mFixedAssetReportController;

		public TVFixedAssetReportForm()
		{
			// Records whether InitializeComponent finished, so a half-built form can be disposed
			// in the finally block.
			bool initialized = false;

		    try
		    {
		        // Only controls are built here. The controller and states do not exist until
		        // Initialize runs.
		        InitializeComponent();
		        initialized = true;
		    }
		    finally
		    {
		        // InitializeComponent threw, so the base form is disposed before the exception
		        // leaves the constructor.
		        if (!initialized)
		        {
		            base.Dispose(true);
		        }
		    }
		}

		/// <summary>
		/// Returns null before Initialize and after the form has closed, because the field is
		/// cleared in FormDestroy.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			return mFixedAssetReportController;
		}

		/// <summary>
		/// Wires the controller and the two states. The order matters: the controller must exist
		/// before either state is built, and both states must be registered and linked before
		/// SetState picks the starting one.
		/// </summary>
		public override void Initialize()
		{
			ITVFixedAssetReportForm itvfixedAssetReportForm = null;
			itvfixedAssetReportForm = this as ITVFixedAssetReportForm;
			// The controller gets this form, and both states are then built with this controller.
			mFixedAssetReportController = new FixedAssetReportController(this);
			// The list state is bound to the list frame that sits on ListTabSheet.
			mFixedAssetReportListState = new FixedAssetReportListState(VFixedAssetReportListFrame1, mFixedAssetReportController);
			// Only a form that implements ITVFixedAssetReportForm supplies a detail state; the
			// steps that follow use that state.
			if (itvfixedAssetReportForm != null)
			{
				mFixedAssetReportDetailState = itvfixedAssetReportForm.GetFixedAssetReportDetailState(mFixedAssetReportController, (FixedAssetReportListState)mFixedAssetReportListState);
			}
			// The list frame is given its state before the controller registers any state.
			VFixedAssetReportListFrame1.SetState(mFixedAssetReportListState);
			mFixedAssetReportController.AddState(mFixedAssetReportListState);
			mFixedAssetReportController.AddState(mFixedAssetReportDetailState);
			// The detail state steps through records by way of the list state.
			mFixedAssetReportDetailState.SetNavigator(mFixedAssetReportListState);
			// Back and Detail move between these two states through the NEXT_STATE and
			// PREVIOUS_STATE links.
			mFixedAssetReportListState.AddState(StateNavigation.NEXT_STATE, mFixedAssetReportDetailState);
			mFixedAssetReportDetailState.AddState(StateNavigation.PREVIOUS_STATE, mFixedAssetReportListState);
			((VState)mFixedAssetReportListState).SetPageIndex(0);
			((VState)mFixedAssetReportDetailState).SetPageIndex(1);
			// The detail frame's page control records its starting state here, once the detail
			// state has its page index.
			mFixedAssetReportDetailState.GetFrame().PageControl1.InitializeOriginalState();
			if (itvfixedAssetReportForm != null)
			{
				// Both states receive the same report type. UpdateVActions and DoPrint decide
				// which actions to offer from that type.
				mFixedAssetReportListState.SetType(itvfixedAssetReportForm.GetType());
				mFixedAssetReportDetailState.SetType(itvfixedAssetReportForm.GetType());
			}
			// The company combo box is set up before the first SetState.
			mFixedAssetReportController.InitCompanyComboBox(FirmaComboBox);
			// The window always opens in the list state.
			mFixedAssetReportController.SetState(mFixedAssetReportListState);
			// Marks the list frame ready only after the controller's starting state is set.
			VFixedAssetReportListFrame1.SetInitialized();
			// Print service starts hidden. Only its Enabled flag is updated later, and scheduler
			// types hide it again.
			PrintServiceAction.Visible = false;
		}

		/// <summary>
		/// Updates toolbar and action state from the controller and the report type. It does
		/// nothing until Initialize has created the controller, and again after FormDestroy has
		/// cleared it.
		/// </summary>
		public override void UpdateVActions()
		{
			ITVFixedAssetReportForm itvfixedAssetReportForm = null;
			if (mFixedAssetReportController != null)
			{
				itvfixedAssetReportForm = this as ITVFixedAssetReportForm;
				if (itvfixedAssetReportForm != null)
				{
					// Visibility follows whether company selection is on at all, while Enabled
					// below follows whether a company can be picked now.
					FirmaComboBox.Visible = mFixedAssetReportController.IsCompanySelectionEnabled();
					ToolButton2.Visible = mFixedAssetReportController.IsCompanySelectionEnabled();
					FirmaComboBox.Enabled = mFixedAssetReportController.IsCompanySelectable();
					SetReload(mFixedAssetReportController.IsReloadable());
					// Back and Detail are enabled by whether the current state has a
					// PREVIOUS_STATE or NEXT_STATE link, as set in Initialize.
					SetBack(mFixedAssetReportController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
					SetDetail(mFixedAssetReportController.IsStateEnabled(StateNavigation.NEXT_STATE));
					// Next and Last share one test, as do Previous and First. On the last record,
					// Next and Last are disabled while First and Previous stay enabled.
					SetNext(!mFixedAssetReportController.IsLastItem());
					SetPrevious(!mFixedAssetReportController.IsFirstItem());
					SetLast(!mFixedAssetReportController.IsLastItem());
					SetFirst(!mFixedAssetReportController.IsFirstItem());
					SetSave(mFixedAssetReportController.IsSaveable());
					SetNew(mFixedAssetReportController.IsCreateable());
					SetDelete(mFixedAssetReportController.IsDeleteable());
					bool executableType = false;
					// These three types can print, and show Execute, even when the controller
					// reports nothing printable.
					executableType = ((itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.DEPRECIATIONMOVEMENTS || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETOVERVIEW || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.RAOVERVIEW) ? true : false);
					SetPrint(mFixedAssetReportController.IsPrintable() || executableType);
					bool asciiVisible;
					// Text output is offered only for the eight types listed here. For example,
					// DEPRECIATIONPLAN falls into the first branch and the action is hidden.
					if (itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETHISTORICPURCHASEPRICES && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETMOVEMENTS && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETSTOCK && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.VALUEOVERVIEW && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETADDITIONS && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETTRANSFERS && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.INVESTMENTOVERVIEW && 
						itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.ASSETDISPOSALS)
					{
						asciiVisible = false;
					}
					else
					{
						asciiVisible = true;
					}
					AsciiAction.Visible = asciiVisible;
					// Enabled depends only on whether the report is printable, separately from the
					// visibility chosen above.
					AsciiAction.Enabled = mFixedAssetReportController.IsPrintable();
					bool archiveVisible;
					// These four types never show Archive. Every other type shows it unless the
					// scheduler check below hides it.
					if (itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.DEPRECIATIONMOVEMENTS || 
						itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETOVERVIEW || 
						itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.RAOVERVIEW || 
						itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.FIXEDASSETSLIST)
					{
						archiveVisible = false;
					}
					else
					{
						archiveVisible = true;
					}
					ArchiveAction.Visible = archiveVisible;
					// Archiving needs the ARAA02 license and a printable report. Either one alone
					// leaves the action disabled.
					ArchiveAction.Enabled = ((BaseWrapper.LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARAA02") && mFixedAssetReportController.IsPrintable()) ? true : false);
					// A depreciation plan never gets print service, even when it is printable.
					PrintServiceAction.Enabled = ((GetDocumentController().IsPrintable() && itvfixedAssetReportForm.GetType() != FixedAssetReportEnum.DEPRECIATIONPLAN) ? true : false);
					// Scheduler types print the list directly (see DoPrint), so archive, print
					// service and text output are hidden for them below. This runs after the
					// visibility settings above, so it overrides them.
					mFixedAssetReportController.IsSheduler = ((itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.DEPRECIATIONPLAN || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.INVESTMENTLIST || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.VALUEOVERVIEW || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.FIXEDASSETSLIST || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETMOVEMENTS || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETHISTORICPURCHASEPRICES || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.INVESTMENTOVERVIEW || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETTRANSFERS || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETSTOCK || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETDISPOSALS || itvfixedAssetReportForm.GetType() == FixedAssetReportEnum.ASSETADDITIONS) ? true : false);
					// A scheduler type hides all three actions, whatever the checks above decided.
					if (mFixedAssetReportController.IsSheduler)
					{
						ArchiveAction.Visible = false;
						PrintServiceAction.Visible = false;
						AsciiAction.Visible = false;
					}
					// Example: ASSETOVERVIEW is an executable type, so Execute is visible. Archive
					// and text output are hidden, so the separator after this still shows because
					// of Execute alone.
					ExecAction.Visible = executableType;
					ExecAction.Enabled = mFixedAssetReportController.IsPrintable();
					// The separator is shown only when at least one of the three actions after it
					// is visible, so no separator is left with nothing beside it.
					ToolButton5.Visible = ((AsciiAction.Visible || ArchiveAction.Visible || ExecAction.Visible) ? true : false);
				}
			}
		}

		public override void SetActivePageIndex(int index)
		{
			// Index 0 shows the list page and index 1 shows the detail page, matching the page
			// indexes given in Initialize.
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// When the list is showing and the type is a scheduler type, the list prints itself. In
		/// every other case the detail state prints, and it is initialized first if it is not the
		/// current state.
		/// </summary>
		public override void DoPrint()
		{
			if (((VState)mFixedAssetReportListState).IsCurrentState() && mFixedAssetReportController.IsSheduler)
			{
				mFixedAssetReportListState.PrintAsReport();
			}
			else
			{
				if (!((VState)mFixedAssetReportDetailState).IsCurrentState())
				{
					// When the detail page is already current, its state is used as it is and is
					// not initialized again.
					mFixedAssetReportDetailState.Initialize();
				}
				mFixedAssetReportDetailState.PrintAsReport();
			}
		}

		/// <summary>
		/// Called only from Dispose(true).
		/// </summary>
		private void DisposeComponents()
		{
		    if (components != null)
		    {
		        components.Dispose();
		    }
		}

		/// <summary>
		/// Builds every control, the four local actions, the Extra menu, the translators and the
		/// help info while layout is suspended, and resumes layout at the end. Toolbar buttons
		/// given a null action here are bound to shared actions in TVFixedAssetReportForm_Load.
		/// PrintServiceButton, AsciiToolButton, ArchiveToolButton, ExecuteToolButton and the three
		/// Extra menu items are bound to the local actions. It also wires FormClosed, FormClosing
		/// and Load.
		/// </summary>
		private void InitializeComponent()
		{
			ToolStripItem[] toolStripItems;
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TVFixedAssetReportForm));
			ToolStripItem[] toolStripItems1 = null;
			ToolStripItem[] toolStripItems2 = null;
			ToolStripItem[] toolStripItem = null;
			components = new System.ComponentModel.Container();
			ClientToolBar = new TVToolBar();
			BackToolButton = new ToolStripButton();
			DetailToolButton = new ToolStripButton();
			ToolButton1 = new ToolStripSeparator();
			NewButton = new ToolStripSplitButton();
			SaveButton = new ToolStripButton();
			DeleteButton = new ToolStripButton();
			ToolButton7 = new ToolStripSeparator();
			PrintButton = new ToolStripSplitButton();
			PrintServiceButton = new ToolStripButton();
			ToolButton8 = new ToolStripSeparator();
			FirstToolButton = new ToolStripButton();
			UpToolButton = new ToolStripButton();
			DownToolButton = new ToolStripButton();
			LastToolButton = new ToolStripButton();
			ToolButton3 = new ToolStripSeparator();
			ProtokollButton = new ToolStripButton();
			ToolButton2 = new ToolStripSeparator();
			FirmaComboBox = new TVCompanyComboBox();
			ToolButton4 = new ToolStripSeparator();
			ReloadToolButton = new ToolStripButton();
			ToolButton5 = new ToolStripSeparator();
			AsciiToolButton = new ToolStripButton();
			ArchiveToolButton = new ToolStripButton();
			ExecuteToolButton = new ToolStripButton();
			VPageControlWithoutTabs1 = new TVPageControlWithoutTabs();
			ListTabSheet = new TabPage();
			VFixedAssetReportListFrame1 = new TVFixedAssetReportListFrame();
			DetailTabSheet = new TabPage();
			toolStripStatusLabel1 = new ToolStripStatusLabel();
			toolStripStatusLabel2 = new ToolStripStatusLabel();
			toolStripStatusLabel3 = new ToolStripStatusLabel();
			BoStatusBar = new StatusStrip();
			ActionList1 = new TTntActionList(components);
			PrintServiceAction = new TTntAction();
			AsciiAction = new TTntAction();
			ArchiveAction = new TTntAction();
			ExecAction = new TTntAction();
			sharedImageList11 = new SharedImageList1(components);
			BaseImageListSmall = sharedImageList11.NewImageList(components, ((SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			AsciiAction1 = new ToolStripMenuItem();
			Archive1 = new ToolStripMenuItem();
			Printreport1 = new ToolStripMenuItem();
			Extra1 = new ToolStripMenuItem();
			FormTranslator = new TVTranslator();
			ToolbarTranslator = new TVTranslator();
			VHelpInfo1 = new TVHelpInfo(components);
			MainMenu1 = new MenuStrip();

			ClientToolBar.SuspendLayout();
			VPageControlWithoutTabs1.SuspendLayout();
			ListTabSheet.SuspendLayout();
			BoStatusBar.SuspendLayout();
			ActionList1.BeginInit();
			FormTranslator.BeginInit();
			ToolbarTranslator.BeginInit();
			MainMenu1.SuspendLayout();
			base.SuspendLayout();
			toolStripItems = new ToolStripItem[] { BackToolButton, DetailToolButton, ToolButton1, NewButton, SaveButton, DeleteButton, ToolButton7, PrintButton, PrintServiceButton, ToolButton8, FirstToolButton, UpToolButton, DownToolButton, LastToolButton, ToolButton3, ProtokollButton, ToolButton2, FirmaComboBox, ToolButton4, ReloadToolButton, ToolButton5, AsciiToolButton, ArchiveToolButton, ExecuteToolButton };
			ClientToolBar.Items.AddRange(toolStripItems);
			ClientToolBar.LicensedButtons = (List<string>)componentResourceManager.GetObject("ClientToolBar.LicensedButtons");
			ClientToolBar.Location = new Point(0, 0);
			ClientToolBar.Name = "ClientToolBar";
			ClientToolBar.RenderMode = ToolStripRenderMode.System;
			ClientToolBar.Size = new Size(910, 26);
			ClientToolBar.TabIndex = 0;
			ClientToolBar.Text = "ClientToolBar";
			ActionList1.SetAction(BackToolButton, null);
			BackToolButton.Name = "BackToolButton";
			BackToolButton.Size = new Size(36, 23);
			BackToolButton.Text = "Back";
			BackToolButton.ToolTipText = "Back";
			ActionList1.SetAction(DetailToolButton, null);
			DetailToolButton.Name = "DetailToolButton";
			DetailToolButton.Size = new Size(41, 23);
			DetailToolButton.Text = "Detail";
			ActionList1.SetAction(ToolButton1, null);
			ToolButton1.Name = "ToolButton1";
			ToolButton1.Size = new Size(6, 26);
			ActionList1.SetAction(NewButton, null);
			NewButton.Name = "NewButton";
			NewButton.Size = new Size(83, 23);
			NewButton.Text = "NewButton";
			ActionList1.SetAction(SaveButton, null);
			SaveButton.Name = "SaveButton";
			SaveButton.Size = new Size(71, 23);
			SaveButton.Text = "SaveButton";
			ActionList1.SetAction(DeleteButton, null);
			DeleteButton.Name = "DeleteButton";
			DeleteButton.Size = new Size(80, 23);
			DeleteButton.Text = "DeleteButton";
			ActionList1.SetAction(ToolButton7, null);
			ToolButton7.Name = "ToolButton7";
			ToolButton7.Size = new Size(6, 26);
			ActionList1.SetAction(PrintButton, null);
			PrintButton.Name = "PrintButton";
			PrintButton.Size = new Size(84, 23);
			PrintButton.Text = "PrintButton";
			ActionList1.SetAction(PrintServiceButton, PrintServiceAction);
			Color white = Color.White;
			PrintServiceButton.ImageTransparentColor = white;
			PrintServiceButton.Name = "PrintServiceButton";
			PrintServiceButton.Size = new Size(71, 19);
			PrintServiceButton.Text = "Print report";
			PrintServiceButton.ToolTipText = "Generate print report in various formats";
			PrintServiceButton.Visible = false;
			ActionList1.SetAction(ToolButton8, null);
			ToolButton8.Name = "ToolButton8";
			ToolButton8.Size = new Size(6, 26);
			ActionList1.SetAction(FirstToolButton, null);
			FirstToolButton.Name = "FirstToolButton";
			FirstToolButton.Size = new Size(33, 23);
			FirstToolButton.Text = "First";
			FirstToolButton.ToolTipText = "First";
			ActionList1.SetAction(UpToolButton, null);
			UpToolButton.Name = "UpToolButton";
			UpToolButton.Size = new Size(26, 23);
			UpToolButton.Text = "Up";
			UpToolButton.ToolTipText = "Previous";
			ActionList1.SetAction(DownToolButton, null);
			DownToolButton.Name = "DownToolButton";
			DownToolButton.Size = new Size(42, 23);
			DownToolButton.Text = "Down";
			DownToolButton.ToolTipText = "Next";
			ActionList1.SetAction(LastToolButton, null);
			LastToolButton.Name = "LastToolButton";
			LastToolButton.Size = new Size(67, 23);
			LastToolButton.Text = "LastAction";
			LastToolButton.ToolTipText = "Last";
			ActionList1.SetAction(ToolButton3, null);
			ToolButton3.Name = "ToolButton3";
			ToolButton3.Size = new Size(6, 26);
			ToolButton3.Visible = false;
			ActionList1.SetAction(ProtokollButton, null);
			ProtokollButton.Name = "ProtokollButton";
			ProtokollButton.Size = new Size(59, 19);
			ProtokollButton.Text = "Protokoll";
			ProtokollButton.Visible = false;
			ActionList1.SetAction(ToolButton2, null);
			ToolButton2.Name = "ToolButton2";
			ToolButton2.Size = new Size(6, 26);
			ActionList1.SetAction(FirmaComboBox, null);
			FirmaComboBox.Name = "FirmaComboBox";
			FirmaComboBox.Size = new Size(121, 23);
			ActionList1.SetAction(ToolButton4, null);
			ToolButton4.Name = "ToolButton4";
			ToolButton4.Size = new Size(6, 26);
			ActionList1.SetAction(ReloadToolButton, null);
			ReloadToolButton.Name = "ReloadToolButton";
			ReloadToolButton.Size = new Size(47, 23);
			ReloadToolButton.Text = "Reload";
			ActionList1.SetAction(ToolButton5, null);
			ToolButton5.Name = "ToolButton5";
			ToolButton5.Size = new Size(6, 26);
			ActionList1.SetAction(AsciiToolButton, AsciiAction);
			Color white1 = Color.White;
			AsciiToolButton.ImageTransparentColor = white1;
			AsciiToolButton.Name = "AsciiToolButton";
			AsciiToolButton.Size = new Size(77, 23);
			AsciiToolButton.Text = "Ascii Output";
			ActionList1.SetAction(ArchiveToolButton, ArchiveAction);
			Color color = Color.White;
			ArchiveToolButton.ImageTransparentColor = color;
			ArchiveToolButton.Name = "ArchiveToolButton";
			ArchiveToolButton.Size = new Size(51, 19);
			ArchiveToolButton.Text = "Archive";
			ArchiveToolButton.ToolTipText = "Archive";
			ActionList1.SetAction(ExecuteToolButton, ExecAction);
			Color white2 = Color.White;
			ExecuteToolButton.ImageTransparentColor = white2;
			ExecuteToolButton.Name = "ExecuteToolButton";
			ExecuteToolButton.Size = new Size(51, 19);
			ExecuteToolButton.Text = "Execute";
			ExecuteToolButton.ToolTipText = "Execute";
			VPageControlWithoutTabs1.ActivePage = ListTabSheet;
			VPageControlWithoutTabs1.ActivePageIndex = 0;
			VPageControlWithoutTabs1.Controls.Add(ListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(DetailTabSheet);
			VPageControlWithoutTabs1.Dock = DockStyle.Fill;
			VPageControlWithoutTabs1.Location = new Point(0, 26);
			VPageControlWithoutTabs1.Multiline = true;
			VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			VPageControlWithoutTabs1.SelectedIndex = 0;
			VPageControlWithoutTabs1.Size = new Size(910, 284);
			VPageControlWithoutTabs1.TabIndex = 1;
			VPageControlWithoutTabs1.TabStop = false;
			ActionList1.SetAction(ListTabSheet, null);
			ListTabSheet.Controls.Add(VFixedAssetReportListFrame1);
			ListTabSheet.ImageIndex = 1;
			ListTabSheet.Location = new Point(4, 22);
			ListTabSheet.Name = "ListTabSheet";
			ListTabSheet.Size = new Size(902, 258);
			ListTabSheet.TabIndex = 0;
			VFixedAssetReportListFrame1.Dock = DockStyle.Fill;
			VFixedAssetReportListFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			VFixedAssetReportListFrame1.Location = new Point(0, 0);
			VFixedAssetReportListFrame1.Name = "VFixedAssetReportListFrame1";
			VFixedAssetReportListFrame1.Size = new Size(902, 258);
			VFixedAssetReportListFrame1.TabIndex = 0;
			ActionList1.SetAction(DetailTabSheet, null);
			DetailTabSheet.ImageIndex = 1;
			DetailTabSheet.Location = new Point(4, 22);
			DetailTabSheet.Name = "DetailTabSheet";
			DetailTabSheet.Size = new Size(406, 258);
			DetailTabSheet.TabIndex = 1;
			ActionList1.SetAction(toolStripStatusLabel1, null);
			toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			toolStripStatusLabel1.Size = new Size(87, 19);
			toolStripStatusLabel1.Text = "'Last changed'";
			ActionList1.SetAction(toolStripStatusLabel2, null);
			toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			toolStripStatusLabel2.Size = new Size(404, 19);
			toolStripStatusLabel2.Spring = true;
			ActionList1.SetAction(toolStripStatusLabel3, null);
			toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			toolStripStatusLabel3.Size = new Size(404, 19);
			toolStripStatusLabel3.Spring = true;
			toolStripItem = new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3 };
			BoStatusBar.Items.AddRange(toolStripItem);
			BoStatusBar.Location = new Point(0, 310);
			BoStatusBar.Name = "BoStatusBar";
			BoStatusBar.Size = new Size(910, 24);
			BoStatusBar.TabIndex = 2;
			BoStatusBar.Tag = "950";
			ActionList1.ActionImages = BaseImageListSmall;
			ActionList1.Actions.Add(PrintServiceAction);
			ActionList1.Actions.Add(AsciiAction);
			ActionList1.Actions.Add(ArchiveAction);
			ActionList1.Actions.Add(ExecAction);
			ActionList1.BackgroundImage = (Image)componentResourceManager.GetObject("ActionList1.BackgroundImage");
			ActionList1.BackgroundImageLayout = ImageLayout.Center;
			ActionList1.Location = new Point(300, 84);
			ActionList1.MaximumSize = new Size(26, 26);
			ActionList1.MinimumSize = new Size(26, 26);
			ActionList1.Name = "ActionList1";
			ActionList1.Size = new Size(26, 26);
			ActionList1.TabIndex = 3;
			ActionList1.Visible = false;
			PrintServiceAction.Category = "";
			PrintServiceAction.Checked = false;
			PrintServiceAction.ID = "PrintServiceAction";
			PrintServiceAction.ImageIndex = 40;
			PrintServiceAction.ShortcutKeys = Keys.None;
			PrintServiceAction.Text = "Print report";
			PrintServiceAction.ToolTipText = "Generate print report in various formats";
			PrintServiceAction.Execute += new EventHandler(PrintServiceActionExecute);
			AsciiAction.Category = "";
			AsciiAction.Checked = false;
			AsciiAction.ID = "AsciiAction";
			AsciiAction.ImageIndex = 113;
			AsciiAction.ShortcutKeys = Keys.None;
			AsciiAction.Text = "Ascii Output";
			AsciiAction.ToolTipText = "";
			AsciiAction.Execute += new EventHandler(AsciiActionExecute);
			ArchiveAction.Category = "";
			ArchiveAction.Checked = false;
			ArchiveAction.ID = "ArchiveAction";
			ArchiveAction.ImageIndex = 100;
			ArchiveAction.ShortcutKeys = Keys.None;
			ArchiveAction.Text = "Archive";
			ArchiveAction.ToolTipText = "Archive";
			ArchiveAction.Execute += new EventHandler(ArchiveActionExecute);
			ExecAction.Category = "";
			ExecAction.Checked = false;
			ExecAction.ID = "ExecAction";
			ExecAction.ImageIndex = 41;
			ExecAction.ShortcutKeys = Keys.None;
			ExecAction.Text = "Execute";
			ExecAction.ToolTipText = "Execute";
			ExecAction.Execute += new EventHandler(ExecActionExecute);
			ActionList1.SetAction(AsciiAction1, AsciiAction);
			Color color1 = Color.White;
			AsciiAction1.ImageTransparentColor = color1;
			AsciiAction1.Name = "AsciiAction1";
			AsciiAction1.Size = new Size(140, 22);
			AsciiAction1.Text = "Ascii Output";
			ActionList1.SetAction(Archive1, ArchiveAction);
			Color color2 = Color.White;
			Archive1.ImageTransparentColor = color2;
			Archive1.Name = "Archive1";
			Archive1.Size = new Size(140, 22);
			Archive1.Text = "Archive";
			Archive1.ToolTipText = "Archive";
			ActionList1.SetAction(Printreport1, PrintServiceAction);
			Color color3 = Color.White;
			Printreport1.ImageTransparentColor = color3;
			Printreport1.Name = "Printreport1";
			Printreport1.Size = new Size(140, 22);
			Printreport1.Text = "Print report";
			Printreport1.ToolTipText = "Generate print report in various formats";
			ActionList1.SetAction(Extra1, null);
			toolStripItems1 = new ToolStripItem[] { AsciiAction1, Archive1, Printreport1 };
			Extra1.DropDownItems.AddRange(toolStripItems1);
			Extra1.Name = "Extra1";
			Extra1.Size = new Size(44, 20);
			Extra1.Text = "E&xtra";
			FormTranslator.BackgroundImage = (Image)componentResourceManager.GetObject("FormTranslator.BackgroundImage");
			FormTranslator.BackgroundImageLayout = ImageLayout.Center;
			FormTranslator.BorderStyle = BorderStyle.FixedSingle;
			FormTranslator.DifferentParent = null;
			FormTranslator.Location = new Point(10, 10);
			FormTranslator.MaximumSize = new Size(26, 26);
			FormTranslator.MinimumSize = new Size(26, 26);
			FormTranslator.Module = "FixedAssetReport";
			FormTranslator.Name = "FormTranslator";
			FormTranslator.ParentControl = this;
			FormTranslator.Size = new Size(26, 26);
			FormTranslator.TabIndex = 4;
			ToolbarTranslator.BackgroundImage = (Image)componentResourceManager.GetObject("ToolbarTranslator.BackgroundImage");
			ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
			ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
			ToolbarTranslator.DifferentParent = "toolbar";
			ToolbarTranslator.Location = new Point(40, 10);
			ToolbarTranslator.MaximumSize = new Size(26, 26);
			ToolbarTranslator.MinimumSize = new Size(26, 26);
			ToolbarTranslator.Module = "base";
			ToolbarTranslator.Name = "ToolbarTranslator";
			ToolbarTranslator.ParentControl = ClientToolBar;
			ToolbarTranslator.Size = new Size(26, 26);
			ToolbarTranslator.TabIndex = 5;
			VHelpInfo1.BackgroundImage = (Image)componentResourceManager.GetObject("VHelpInfo1.BackgroundImage");
			VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
			VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
			VHelpInfo1.HelpFile = "Assetaccounting";
			VHelpInfo1.HelpPage = "FixedAssetReport";
			VHelpInfo1.Location = new Point(112, 80);
			VHelpInfo1.MaximumSize = new Size(26, 26);
			VHelpInfo1.MinimumSize = new Size(26, 26);
			VHelpInfo1.Name = "VHelpInfo1";
			VHelpInfo1.Size = new Size(26, 26);
			VHelpInfo1.TabIndex = 6;
			toolStripItems2 = new ToolStripItem[] { Extra1 };
			MainMenu1.Items.AddRange(toolStripItems2);
			MainMenu1.Location = new Point(336, 88);
			MainMenu1.Name = "MainMenu1";
			MainMenu1.Size = new Size(200, 24);
			MainMenu1.TabIndex = 0;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(VPageControlWithoutTabs1);
			Controls.Add(BoStatusBar);
			Controls.Add(ActionList1);
			Controls.Add(FormTranslator);
			Controls.Add(ToolbarTranslator);
			Controls.Add(VHelpInfo1);
			Controls.Add(ClientToolBar);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = SystemColors.ControlText;
			ID = "VFixedAssetReportForm";
			Location = new Point(198, 138);
			Name = "TVFixedAssetReportForm";
			Size = new Size(910, 334);
			Tag = "1000";
			Text = "FixedAssetReport";
			FormClosed += new FormClosedEventHandler(FormDestroy);
			FormClosing += new FormClosingEventHandler(FormCloseQuery);
			Load += new EventHandler(TVFixedAssetReportForm_Load);
			ClientToolBar.ResumeLayout(false);
			ClientToolBar.PerformLayout();
			VPageControlWithoutTabs1.ResumeLayout(false);
			ListTabSheet.ResumeLayout(false);
			BoStatusBar.ResumeLayout(false);
			BoStatusBar.PerformLayout();
			ActionList1.EndInit();
			FormTranslator.EndInit();
			ToolbarTranslator.EndInit();
			MainMenu1.ResumeLayout(false);
			MainMenu1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Disposes both states before the controller they were built with. The field is then
		/// cleared, so UpdateVActions does nothing after closing.
		/// </summary>
		private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		    // Fields are copied to locals so each one is null-checked and disposed once. This
		    // matters because Initialize may not have run.
		    FixedAssetReportDetailState detailState = this.mFixedAssetReportDetailState;

		    if (detailState != null)
		    {
		        detailState.Dispose();
		    }

		    FixedAssetReportListState listState = this.mFixedAssetReportListState;

		    if (listState != null)
		    {
		        listState.Dispose();
		    }

		    // The controller is disposed last, after the two states that were built with it.
		    FixedAssetReportController controller = this.mFixedAssetReportController;

		    if (controller != null)
		    {
		        controller.Dispose();
		    }

		    this.mFixedAssetReportController = null;
		}

		/// <summary>
		/// FormClosing fires before FormClosed, so the controller still exists here. Calling this
		/// before Initialize has created the controller would throw.
		/// </summary>
		private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing is cancelled whenever the controller's OnClose returns false.
			e.Cancel = mFixedAssetReportController.OnClose() ? false : true;
		}

		/// <summary>
		/// Print service always runs through the detail state, initialized first if it is not
		/// showing. Only VException is caught and shown; other exceptions propagate.
		/// </summary>
		private void PrintServiceActionExecute(object Sender, EventArgs e)
		{
			try
			{
				// Same initialize-if-not-current step as in DoPrint, so print service works from
				// the list page too.
				if (!((VState)mFixedAssetReportDetailState).IsCurrentState())
				{
					mFixedAssetReportDetailState.Initialize();
				}
				mFixedAssetReportDetailState.DoPrintService();
			}
			catch (VException exception)
			{
				// The error is reported through the same controller that GetDocumentController
				// returns.
				GetDocumentController().ShowException(exception);
			}
		}

		/// <summary>
		/// Unlike print service, this handler does not catch VException.
		/// </summary>
		private void ExecActionExecute(object Sender, EventArgs e)
		{
			if (!((VState)mFixedAssetReportDetailState).IsCurrentState())
			{
				mFixedAssetReportDetailState.Initialize();
			}
			mFixedAssetReportDetailState.Print();
		}

		private void ArchiveActionExecute(object Sender, EventArgs e)
		{
			if (!((VState)mFixedAssetReportDetailState).IsCurrentState())
			{
				mFixedAssetReportDetailState.Initialize();
			}
			// The action is enabled only with the ARAA02 license and a printable report, as set in
			// UpdateVActions.
			mFixedAssetReportDetailState.ArchiveAReport();
		}

		/// <summary>
		/// The detail state is initialized before the file prompt, so this happens even if the user
		/// cancels.
		/// </summary>
		private void AsciiActionExecute(object Sender, EventArgs e)
		{
			string fileName = null;
			if (!((VState)mFixedAssetReportDetailState).IsCurrentState())
			{
				mFixedAssetReportDetailState.Initialize();
			}
			// The detail state has already been initialized by this point, whatever the user
			// answers.
			fileName = VarCom10.GuiHelper.AskCSV("");
			// A cancelled or empty file choice leaves the print helper's file name unchanged and
			// writes nothing.
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}
			((VState)mFixedAssetReportDetailState).GetPrintServiceHelper().SetFileName(fileName);
			mFixedAssetReportDetailState.PrintAsText(false);
		}

		/// <summary>
		/// At run time the first open application form becomes the MDI parent and the source of the
		/// shared toolbar actions. The design-time check skips this step in the designer.
		/// </summary>
		private void TVFixedAssetReportForm_Load(object sender, EventArgs e)
		{
			// Skipped in the designer. At run time the first entry in Application.OpenForms is
			// used both as the MDI parent and as the source of the shared actions.
			TTntAction saveAction;
			TTntActionList actionList = null;
			if (!DesignMode && !VarCom10.NetHelpers.Designing())
			{
				base.MdiParent = Application.OpenForms[0];
				base.Icon = Application.OpenForms[0].Icon;
				actionList = null;
				// The action list that owns the first form's SaveAction is used to bind every
				// shared button below.
				saveAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
				if (saveAction != null)
				{
					actionList = (TTntActionList)saveAction.ActionList;
				}
                // Each toolbar button left with a null action in InitializeComponent is bound here
                // to a named action on the first form.
                actionList.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
                actionList.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
                actionList.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
                actionList.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
                actionList.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
                actionList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
                actionList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
                // Up maps to PreviousAction and Down maps to NextAction. This matches the Previous
                // and Next tooltips set on these buttons.
                actionList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
                actionList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
                actionList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
                actionList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
            }
		}

		/// <summary>
		/// Disposing with true releases the component container through DisposeComponents. The finally block still
		/// disposes the base form if that step throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With true, the components container is released first. The finally block makes sure
			// the base form is disposed even if that step throws.
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Finalizer path: the base form is disposed without touching the components
				// container.
				base.Dispose(false);
			}
		}
	}
}
