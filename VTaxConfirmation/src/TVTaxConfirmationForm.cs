/*
 * Hosts a tax confirmation document window with three pages (list, detail and options) and one
 * toolbar. InitializeComponent builds the toolbar, the page control with one frame per page, the
 * status bar and the action lists. Initialize then creates a controller and three states, links
 * the states to each other, to page indices and to their frames, and enters the list state.
 * UpdateVActions asks the controller which toolbar actions are available, while the four local
 * actions forward to the controller or the list state. On Load the toolbar buttons are bound to
 * actions owned by the first open form; on close the controller may veto, and afterwards the
 * states and controller are disposed.
 */
using System;
using VNomledgerHelpers;
using VarCom10;
using System.Windows.Forms;
using Burkovsky.Controls;
using VNomledgerDialogs;
using VFrameworkComponents;


namespace VTaxConfirmation
{
	/// <summary>
	/// Document window that switches between list, detail and options pages through a controller
	/// and three state objects. Initialize must run before any action handler, because the handlers
	/// dereference the controller without a null check.
	/// </summary>
	public class TVTaxConfirmationForm : VarCom10.TVDocument
	{
		/// <summary>
		/// Shared with the detail and options states, which receive it in their constructors, and
		/// used by the detail state as its navigator.
		/// </summary>
		public TaxConfirmationListState mTaxConfirmationListState;
		public TaxConfirmationDetailState mTaxConfirmationDetailState;
		private ToolStripSeparator toolStripSeparator1;
		public ToolStripButton ImportButton;
		/// <summary>
		/// Switched to only by OptionsActionExecute; until Initialize runs it is null, which turns
		/// that handler into a no-op.
		/// </summary>
		public TaxConfirmationOptionsState mTaxConfirmationOptionsState;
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
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton4;
		public ToolStripButton ReloadToolButton;
		public ToolStripButton StopButton;
		public ToolStripSeparator ToolButton5;
		public ToolStripButton OptionsButton;
		public ToolStripSeparator ToolButton6;
		public ToolStripButton ToolButton9;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TVTaxConfirmationListFrame VTaxConfirmationListFrame1;
		public TabPage DetailTabSheet;
		public TVTaxConfirmationDetailFrame VTaxConfirmationDetailFrame1;
		public TabPage OptionsTabSheet;
		public TVTaxConfirmationOptionsFrame VTaxConfirmationOptionsFrame1;
		public StatusStrip BoStatusBar;
		public VarCom10.TTntActionList ActionList1;
		public VarCom10.TVTranslator FormTranslator;
		public VarCom10.TVTranslator ToolbarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public VarCom10.TTntActionList TntActionList1;
		public Burkovsky.Controls.TTntAction StopAction;
		public Burkovsky.Controls.TTntAction OptionsAction;
		public Burkovsky.Controls.TTntAction PostAction;
		public Burkovsky.Controls.TTntAction ImportCSVAction;
		public ToolStripStatusLabel toolStripStatusLabel3;
		public ToolStripStatusLabel toolStripStatusLabel2;
		public ToolStripStatusLabel toolStripStatusLabel1;
		private VarCom10.SharedImageList1 sharedImageList11;
		private ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Created in Initialize with this form as its argument and handed to every state, so all
		/// three states act through one controller.
		/// </summary>
		private TaxConfirmationController mTaxConfirmationController;

		public TVTaxConfirmationForm()
		{
			// Only controls are built here; the controller and states stay null until Initialize
			// is called separately.
			InitializeComponent();
		}

		public override VarCom10.VDocumentController GetDocumentController()
		{
			// Returns the field as it is, so callers get null before Initialize and again after
			// FormDestroy has cleared it.
			return mTaxConfirmationController;
		}

		/// <summary>
		/// Order matters here. The controller must exist before the states that take it, and the
		/// list state must exist before the detail and options states, which receive it as a
		/// constructor argument.
		/// </summary>
		public override void Initialize()
		{
			mTaxConfirmationController = new TaxConfirmationController( this );
			mTaxConfirmationListState = new TaxConfirmationListState( VTaxConfirmationListFrame1, mTaxConfirmationController );

			mTaxConfirmationDetailState = new TaxConfirmationDetailState( VTaxConfirmationDetailFrame1,
			                                                              mTaxConfirmationController,
			                                                              mTaxConfirmationListState );

			mTaxConfirmationOptionsState = new TaxConfirmationOptionsState( VTaxConfirmationOptionsFrame1,
			                                                                mTaxConfirmationController,
			                                                                mTaxConfirmationListState );

			// Only the list and detail states are registered with the controller. The options
			// state is reached through the list state's OPTIONS_STATE link and
			// OptionsActionExecute instead.
			mTaxConfirmationController.AddState( mTaxConfirmationListState );
			mTaxConfirmationController.AddState( mTaxConfirmationDetailState );

			mTaxConfirmationDetailState.SetNavigator( mTaxConfirmationListState );

			// Each link runs one way. The list state gets NEXT_STATE and OPTIONS_STATE, while the
			// detail and options states each get only PREVIOUS_STATE back to the list.
			// UpdateVActions queries these same keys to enable Back, Detail and Options.
			mTaxConfirmationListState.AddState( StateNavigation.NEXT_STATE, mTaxConfirmationDetailState );
			mTaxConfirmationListState.AddState( StateNavigation.OPTIONS_STATE, mTaxConfirmationOptionsState );
			mTaxConfirmationDetailState.AddState( StateNavigation.PREVIOUS_STATE, mTaxConfirmationListState );
			mTaxConfirmationOptionsState.AddState( StateNavigation.PREVIOUS_STATE, mTaxConfirmationListState );

			// These indices select pages in VPageControlWithoutTabs1 and must match the order the
			// tab sheets are added in InitializeComponent: list 0, detail 1, options 2.
			mTaxConfirmationListState.SetPageIndex( 0 );
			mTaxConfirmationDetailState.SetPageIndex( 1 );
			mTaxConfirmationOptionsState.SetPageIndex( 2 );

			// Each frame and its state now point at each other: the state was constructed with the
			// frame, and the frame receives that same state here.
			VTaxConfirmationListFrame1.SetState( mTaxConfirmationListState );
			VTaxConfirmationDetailFrame1.SetState( mTaxConfirmationDetailState );
			VTaxConfirmationOptionsFrame1.SetState( mTaxConfirmationOptionsState );

			// Without company selection, only separator ToolButton2 is taken off the toolbar. The
			// combo box stays in place and is hidden by UpdateVActions instead.
			if ( !mTaxConfirmationController.IsCompanySelectionEnabled() )
				ClientToolBar.Items.Remove( ToolButton2 );
			else
				mTaxConfirmationController.InitCompanyComboBox( FirmaComboBox );
			// The list state is entered last, after every state is wired to its frame and
			// neighbours.
			mTaxConfirmationController.SetState( mTaxConfirmationListState );
		}

		/// <summary>
		/// Does nothing until Initialize has created the controller.
		/// </summary>
		public override void UpdateVActions()
		{
			if ( mTaxConfirmationController != null )
			{
				// Visibility repeats the test Initialize used, so with company selection off the
				// combo box is hidden again on every update.
				FirmaComboBox.Visible = mTaxConfirmationController.IsCompanySelectionEnabled();
				// Enabled comes from a separate controller check, so a visible combo box can still
				// be disabled.
				FirmaComboBox.Enabled = mTaxConfirmationController.IsCompanySelectable();
				StopAction.Enabled = mTaxConfirmationController.IsStopActionEnabled();
				// While a stoppable job runs, every other action is switched off, so the user can
				// only stop it.
				if ( !StopAction.Enabled )
				{
					SetReload( mTaxConfirmationController.IsReloadable() );
					// Back and Detail depend on the PREVIOUS_STATE and NEXT_STATE links from
					// Initialize. The list state has only NEXT_STATE, and the detail and options
					// states have only PREVIOUS_STATE.
					SetBack( mTaxConfirmationController.IsStateEnabled( StateNavigation.PREVIOUS_STATE ) );
					SetDetail( mTaxConfirmationController.IsStateEnabled( StateNavigation.NEXT_STATE ) );
					// Next and Last share one condition, and so do Previous and First. On the last
					// item, both forward buttons are off together.
					SetNext( !mTaxConfirmationController.IsLastItem() );
					SetPrevious( !mTaxConfirmationController.IsFirstItem() );
					SetLast( !mTaxConfirmationController.IsLastItem() );
					SetFirst( !mTaxConfirmationController.IsFirstItem() );
					SetSave( mTaxConfirmationController.IsSaveable() );
					SetNew( mTaxConfirmationController.IsCreateable() );
					SetDelete( mTaxConfirmationController.IsDeleteable() );
					SetPrint( mTaxConfirmationController.IsPrintable() );
					// Of the links set up in Initialize, only the list state carries an
					// OPTIONS_STATE entry.
					OptionsAction.Enabled = mTaxConfirmationController.IsStateEnabled( StateNavigation.OPTIONS_STATE );
					PostAction.Enabled = mTaxConfirmationController.IsPostActionEnabled();
				}
				else
				{
					SetReload( false );
					SetBack( false );
					SetDetail( false );
					SetNext( false );
					SetPrevious( false );
					SetLast( false );
					SetFirst( false );
					SetSave( false );
					SetNew( false );
					SetDelete( false );
					SetPrint( false );
					OptionsAction.Enabled = false;
					// ImportCSVAction is set in neither branch; in this form its Enabled value
					// changes only in the Load handler.
					PostAction.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The index is one of the page indices assigned in Initialize.
		/// </summary>
		public override void SetActivePageIndex( int index )
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		protected override void Dispose( bool disposing )
		{
			// components is created in InitializeComponent and is passed to the action lists, the
			// shared image list and the help info, so disposing it releases those before the base
			// class runs its own disposal.
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = ( new System.ComponentModel.Container() );
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TVTaxConfirmationForm ) );
			ToolStripItem[] toolStripItem1 = null;
			ToolStripItem[] toolStripItem2=null;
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
			this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.StopButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
			this.OptionsButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ImportButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VTaxConfirmationListFrame1 = new TVTaxConfirmationListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VTaxConfirmationDetailFrame1 = new TVTaxConfirmationDetailFrame();
			this.OptionsTabSheet = new System.Windows.Forms.TabPage();
			this.VTaxConfirmationOptionsFrame1 = new TVTaxConfirmationOptionsFrame();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = (this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall));
			this.FormTranslator = new VarCom10.TVTranslator();
			this.ToolbarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.TntActionList1 = new VarCom10.TTntActionList(this.components);
			this.StopAction = new Burkovsky.Controls.TTntAction();
			this.OptionsAction = new Burkovsky.Controls.TTntAction();
			this.PostAction = new Burkovsky.Controls.TTntAction();
			this.ImportCSVAction = new Burkovsky.Controls.TTntAction();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.OptionsTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.ActionList1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.FormTranslator ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.ToolbarTranslator ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.TntActionList1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			toolStripItem1 = new ToolStripItem[]{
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
			    this.ToolButton4,
			    this.ReloadToolButton,
			    this.StopButton,
			    this.ToolButton5,
			    this.OptionsButton,
			    this.ToolButton6,
			    this.ToolButton9,
			    this.toolStripSeparator1,
			    this.ImportButton
			};
			this.ClientToolBar.Items.AddRange( toolStripItem1 );
			this.ClientToolBar.LicensedButtons = ( (System.Collections.Generic.List<string>)( resources.GetObject( "ClientToolBar.LicensedButtons" ) ) );
			this.ClientToolBar.Location = new System.Drawing.Point( 0, 0 );
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size( 414, 26 );
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction( this.BackToolButton, null );
			this.TntActionList1.SetAction( this.BackToolButton, null );
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size( 36, 23 );
			this.BackToolButton.Text = "Back";
			this.BackToolButton.ToolTipText = "Back";
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction( this.DetailToolButton, null );
			this.TntActionList1.SetAction( this.DetailToolButton, null );
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size( 41, 23 );
			this.DetailToolButton.Text = "Detail";
			// 
			// ToolButton1
			// 
			this.ActionList1.SetAction( this.ToolButton1, null );
			this.TntActionList1.SetAction( this.ToolButton1, null );
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size( 6, 26 );
			// 
			// NewButton
			// 
			this.ActionList1.SetAction( this.NewButton, null );
			this.TntActionList1.SetAction( this.NewButton, null );
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size( 83, 23 );
			this.NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			this.ActionList1.SetAction( this.SaveButton, null );
			this.TntActionList1.SetAction( this.SaveButton, null );
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size( 71, 23 );
			this.SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			this.ActionList1.SetAction( this.DeleteButton, null );
			this.TntActionList1.SetAction( this.DeleteButton, null );
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size( 80, 23 );
			this.DeleteButton.Text = "DeleteButton";
			// 
			// ToolButton7
			// 
			this.ActionList1.SetAction( this.ToolButton7, null );
			this.TntActionList1.SetAction( this.ToolButton7, null );
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size( 6, 26 );
			// 
			// PrintButton
			// 
			this.ActionList1.SetAction( this.PrintButton, null );
			this.TntActionList1.SetAction( this.PrintButton, null );
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size( 84, 19 );
			this.PrintButton.Text = "PrintButton";
			// 
			// ToolButton8
			// 
			this.ActionList1.SetAction( this.ToolButton8, null );
			this.TntActionList1.SetAction( this.ToolButton8, null );
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size( 6, 29 );
			// 
			// FirstToolButton
			// 
			this.ActionList1.SetAction( this.FirstToolButton, null );
			this.TntActionList1.SetAction( this.FirstToolButton, null );
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size( 33, 19 );
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction( this.UpToolButton, null );
			this.TntActionList1.SetAction( this.UpToolButton, null );
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size( 26, 19 );
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction( this.DownToolButton, null );
			this.TntActionList1.SetAction( this.DownToolButton, null );
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size( 42, 19 );
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction( this.LastToolButton, null );
			this.TntActionList1.SetAction( this.LastToolButton, null );
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size( 67, 19 );
			this.LastToolButton.Text = "LastAction";
			this.LastToolButton.ToolTipText = "Last";
			// 
			// ToolButton3
			// 
			this.ActionList1.SetAction( this.ToolButton3, null );
			this.TntActionList1.SetAction( this.ToolButton3, null );
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size( 6, 29 );
			this.ToolButton3.Visible = false;
			// 
			// ProtokollButton
			// 
			this.ActionList1.SetAction( this.ProtokollButton, null );
			this.TntActionList1.SetAction( this.ProtokollButton, null );
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size( 59, 19 );
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			// 
			// ToolButton2
			// 
			this.ActionList1.SetAction( this.ToolButton2, null );
			this.TntActionList1.SetAction( this.ToolButton2, null );
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size( 6, 29 );
			// 
			// FirmaComboBox
			// 
			this.ActionList1.SetAction( this.FirmaComboBox, null );
			this.TntActionList1.SetAction( this.FirmaComboBox, null );
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size( 121, 23 );
			// 
			// ToolButton4
			// 
			this.ActionList1.SetAction( this.ToolButton4, null );
			this.TntActionList1.SetAction( this.ToolButton4, null );
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size( 6, 29 );
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction( this.ReloadToolButton, null );
			this.TntActionList1.SetAction( this.ReloadToolButton, null );
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size( 47, 19 );
			this.ReloadToolButton.Text = "Reload";
			// 
			// StopButton
			// 
			this.ActionList1.SetAction( this.StopButton, null );
			this.TntActionList1.SetAction( this.StopButton, this.StopAction );
			this.StopButton.Image = ( (System.Drawing.Image)( resources.GetObject( "StopButton.Image" ) ) );
			this.StopButton.ImageTransparentColor = System.Drawing.Color.White;
			this.StopButton.Name = "StopButton";
			this.StopButton.Size = new System.Drawing.Size( 86, 20 );
			this.StopButton.Text = "StopAction";
			// 
			// ToolButton5
			// 
			this.ActionList1.SetAction( this.ToolButton5, null );
			this.TntActionList1.SetAction( this.ToolButton5, null );
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size( 6, 29 );
			// 
			// OptionsButton
			// 
			this.ActionList1.SetAction( this.OptionsButton, null );
			this.TntActionList1.SetAction( this.OptionsButton, this.OptionsAction );
			this.OptionsButton.Image = ( (System.Drawing.Image)( resources.GetObject( "OptionsButton.Image" ) ) );
			this.OptionsButton.ImageTransparentColor = System.Drawing.Color.White;
			this.OptionsButton.Name = "OptionsButton";
			this.OptionsButton.Size = new System.Drawing.Size( 69, 20 );
			this.OptionsButton.Text = "Options";
			this.OptionsButton.ToolTipText = "Options";
			// 
			// ToolButton6
			// 
			this.ActionList1.SetAction( this.ToolButton6, null );
			this.TntActionList1.SetAction( this.ToolButton6, null );
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size( 6, 25 );
			// 
			// ToolButton9
			// 
			this.ActionList1.SetAction( this.ToolButton9, null );
			this.TntActionList1.SetAction( this.ToolButton9, this.PostAction );
			this.ToolButton9.Image = ( (System.Drawing.Image)( resources.GetObject( "ToolButton9.Image" ) ) );
			this.ToolButton9.ImageTransparentColor = System.Drawing.Color.White;
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size( 50, 20 );
			this.ToolButton9.Text = "Post";
			// 
			// toolStripSeparator1
			// 
			this.ActionList1.SetAction( this.toolStripSeparator1, null );
			this.TntActionList1.SetAction( this.toolStripSeparator1, null );
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 6 );
			// 
			// ImportButton
			// 
			this.ActionList1.SetAction( this.ImportButton, null );
			this.TntActionList1.SetAction( this.ImportButton, this.ImportCSVAction );
			this.ImportButton.AutoToolTip = false;
			this.ImportButton.Image = ( (System.Drawing.Image)( resources.GetObject( "ImportButton.Image" ) ) );
			this.ImportButton.ImageTransparentColor = System.Drawing.Color.White;
			this.ImportButton.Name = "ImportButton";
			this.ImportButton.Size = new System.Drawing.Size( 137, 20 );
			this.ImportButton.Text = "Import from CSV File";
			this.ImportButton.ToolTipText = "Import from CSV File";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add( this.ListTabSheet );
			this.VPageControlWithoutTabs1.Controls.Add( this.DetailTabSheet );
			this.VPageControlWithoutTabs1.Controls.Add( this.OptionsTabSheet );
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point( 0, 26 );
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size( 414, 284 );
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.TntActionList1.SetAction( this.ListTabSheet, null );
			this.ActionList1.SetAction( this.ListTabSheet, null );
			this.ListTabSheet.Controls.Add( this.VTaxConfirmationListFrame1 );
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point( 4, 22 );
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size( 406, 258 );
			this.ListTabSheet.TabIndex = 0;
			// 
			// VTaxConfirmationListFrame1
			// 
			this.VTaxConfirmationListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VTaxConfirmationListFrame1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.VTaxConfirmationListFrame1.Location = new System.Drawing.Point( 0, 0 );
			this.VTaxConfirmationListFrame1.Name = "VTaxConfirmationListFrame1";
			this.VTaxConfirmationListFrame1.Size = new System.Drawing.Size( 406, 258 );
			this.VTaxConfirmationListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.TntActionList1.SetAction( this.DetailTabSheet, null );
			this.ActionList1.SetAction( this.DetailTabSheet, null );
			this.DetailTabSheet.Controls.Add( this.VTaxConfirmationDetailFrame1 );
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point( 4, 22 );
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size( 406, 258 );
			this.DetailTabSheet.TabIndex = 1;
			// 
			// VTaxConfirmationDetailFrame1
			// 
			this.VTaxConfirmationDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VTaxConfirmationDetailFrame1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.VTaxConfirmationDetailFrame1.Location = new System.Drawing.Point( 0, 0 );
			this.VTaxConfirmationDetailFrame1.Name = "VTaxConfirmationDetailFrame1";
			this.VTaxConfirmationDetailFrame1.Size = new System.Drawing.Size( 406, 258 );
			this.VTaxConfirmationDetailFrame1.TabIndex = 0;
			// 
			// OptionsTabSheet
			// 
			this.TntActionList1.SetAction( this.OptionsTabSheet, null );
			this.ActionList1.SetAction( this.OptionsTabSheet, null );
			this.OptionsTabSheet.Controls.Add( this.VTaxConfirmationOptionsFrame1 );
			this.OptionsTabSheet.ImageIndex = 1;
			this.OptionsTabSheet.Location = new System.Drawing.Point( 4, 22 );
			this.OptionsTabSheet.Name = "OptionsTabSheet";
			this.OptionsTabSheet.Size = new System.Drawing.Size( 406, 258 );
			this.OptionsTabSheet.TabIndex = 2;
			// 
			// VTaxConfirmationOptionsFrame1
			// 
			this.VTaxConfirmationOptionsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VTaxConfirmationOptionsFrame1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.VTaxConfirmationOptionsFrame1.Location = new System.Drawing.Point( 0, 0 );
			this.VTaxConfirmationOptionsFrame1.Name = "VTaxConfirmationOptionsFrame1";
			this.VTaxConfirmationOptionsFrame1.Size = new System.Drawing.Size( 406, 258 );
			this.VTaxConfirmationOptionsFrame1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction( this.toolStripStatusLabel1, null );
			this.TntActionList1.SetAction( this.toolStripStatusLabel1, null );
			this.toolStripStatusLabel1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( ( ( System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) ) );
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size( 87, 19 );
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction( this.toolStripStatusLabel2, null );
			this.TntActionList1.SetAction( this.toolStripStatusLabel2, null );
			this.toolStripStatusLabel2.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( ( ( System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) ) );
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size( 156, 19 );
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction( this.toolStripStatusLabel3, null );
			this.TntActionList1.SetAction( this.toolStripStatusLabel3, null );
			this.toolStripStatusLabel3.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( ( ( System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right )
			            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) ) );
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size( 156, 19 );
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			toolStripItem2 = new ToolStripItem[]{
			    this.toolStripStatusLabel1,
			    this.toolStripStatusLabel2,
			    this.toolStripStatusLabel3
			};
			this.BoStatusBar.Items.AddRange( toolStripItem2 );
			this.BoStatusBar.Location = new System.Drawing.Point( 0, 310 );
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size( 414, 24 );
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = ( this.BaseImageListSmall );
			this.ActionList1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "ActionList1.BackgroundImage" ) ) );
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point( 316, 36 );
			this.ActionList1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.ActionList1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size( 26, 26 );
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// FormTranslator
			// 
			this.FormTranslator.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "FormTranslator.BackgroundImage" ) ) );
			this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FormTranslator.DifferentParent = null;
			this.FormTranslator.Location = new System.Drawing.Point( 10, 10 );
			this.FormTranslator.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.FormTranslator.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.FormTranslator.Module = "VTaxConfirmationForm";
			this.FormTranslator.Name = "FormTranslator";
			this.FormTranslator.ParentControl = this;
			this.FormTranslator.Size = new System.Drawing.Size( 26, 26 );
			this.FormTranslator.TabIndex = 4;
			// 
			// ToolbarTranslator
			// 
			this.ToolbarTranslator.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "ToolbarTranslator.BackgroundImage" ) ) );
			this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point( 524, 56 );
			this.ToolbarTranslator.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.ToolbarTranslator.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.ToolbarTranslator.Module = "base";
			this.ToolbarTranslator.Name = "ToolbarTranslator";
			this.ToolbarTranslator.ParentControl = this.ClientToolBar;
			this.ToolbarTranslator.Size = new System.Drawing.Size( 26, 26 );
			this.ToolbarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "VHelpInfo1.BackgroundImage" ) ) );
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Accounting";
			this.VHelpInfo1.HelpPage = "TaxConfirmation";
			this.VHelpInfo1.Location = new System.Drawing.Point( 112, 80 );
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.TabIndex = 6;
			// 
			// TntActionList1
			// 
			this.TntActionList1.ActionImages = ( this.BaseImageListSmall );
			this.TntActionList1.Actions.Add( this.StopAction );
			this.TntActionList1.Actions.Add( this.OptionsAction );
			this.TntActionList1.Actions.Add( this.PostAction );
			this.TntActionList1.Actions.Add( this.ImportCSVAction );
			this.TntActionList1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "TntActionList1.BackgroundImage" ) ) );
			this.TntActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TntActionList1.Location = new System.Drawing.Point( 352, 40 );
			this.TntActionList1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.TntActionList1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.TntActionList1.Name = "TntActionList1";
			this.TntActionList1.Size = new System.Drawing.Size( 26, 26 );
			this.TntActionList1.TabIndex = 7;
			this.TntActionList1.Visible = false;
			// 
			// StopAction
			// 
			this.StopAction.Category = "";
			this.StopAction.Checked = false;
			this.StopAction.ID = "StopAction";
			this.StopAction.ImageIndex = 42;
			this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.StopAction.Text = "StopAction";
			this.StopAction.ToolTipText = "";
			this.StopAction.Execute += new System.EventHandler( this.StopActionExecute );
			// 
			// OptionsAction
			// 
			this.OptionsAction.Category = "";
			this.OptionsAction.Checked = false;
			this.OptionsAction.ID = "OptionsAction";
			this.OptionsAction.ImageIndex = 96;
			this.OptionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.OptionsAction.Text = "Options";
			this.OptionsAction.ToolTipText = "Options";
			this.OptionsAction.Execute += new System.EventHandler( this.OptionsActionExecute );
			// 
			// PostAction
			// 
			this.PostAction.Category = "";
			this.PostAction.Checked = false;
			this.PostAction.ID = "PostAction";
			this.PostAction.ImageIndex = 74;
			this.PostAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.PostAction.Text = "Post";
			this.PostAction.ToolTipText = "";
			this.PostAction.Execute += new System.EventHandler( this.PostActionExecute );
			// 
			// ImportCSVAction
			// 
			this.ImportCSVAction.Category = "";
			this.ImportCSVAction.Checked = false;
			this.ImportCSVAction.ID = "ImportCSVAction";
			this.ImportCSVAction.ImageIndex = 66;
			this.ImportCSVAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ImportCSVAction.Text = "Import from CSV File";
			this.ImportCSVAction.ToolTipText = "Import from CSV File";
			this.ImportCSVAction.Execute += new System.EventHandler( this.ImportCSVActionExecute );
			// 
			// TVTaxConfirmationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 940, 600 );
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add( this.VPageControlWithoutTabs1 );
			this.Controls.Add( this.BoStatusBar );
			this.Controls.Add( this.ActionList1 );
			this.Controls.Add( this.FormTranslator );
			this.Controls.Add( this.ToolbarTranslator );
			this.Controls.Add( this.VHelpInfo1 );
			this.Controls.Add( this.TntActionList1 );
			this.Controls.Add( this.ClientToolBar );
			this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VTaxConfirmationForm";
			this.Location = new System.Drawing.Point( 149, 445 );
			this.Name = "TVTaxConfirmationForm";
			this.Tag = "1000";
			this.Text = "TaxConfirmation";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FormDestroy );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormCloseQuery );
			this.Load += new System.EventHandler( this.TVTaxConfirmationForm_Load );
			this.ClientToolBar.ResumeLayout( false );
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout( false );
			this.ListTabSheet.ResumeLayout( false );
			this.DetailTabSheet.ResumeLayout( false );
			this.OptionsTabSheet.ResumeLayout( false );
			this.BoStatusBar.ResumeLayout( false );
			this.BoStatusBar.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.ActionList1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.FormTranslator ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.ToolbarTranslator ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.TntActionList1 ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The options state is not disposed here; only the detail state, list state and controller
		/// are. Clearing the controller makes UpdateVActions a no-op for any call after closing.
		/// </summary>
		private void FormDestroy( object Sender, FormClosedEventArgs e )
		{
			// Disposal runs from the detail state, which was built with the list state, through
			// the list state, down to the controller that both were built on.
			if ( mTaxConfirmationDetailState != null )
				mTaxConfirmationDetailState.Dispose();
			if ( mTaxConfirmationListState != null )
				mTaxConfirmationListState.Dispose();
			if ( mTaxConfirmationController != null )
				mTaxConfirmationController.Dispose();
			mTaxConfirmationController = null;
		}

		/// <summary>
		/// The controller's OnClose decides whether closing may continue. A false result cancels
		/// the close.
		/// </summary>
		private void FormCloseQuery( object Sender, FormClosingEventArgs e )
		{
			// If OnClose returns false, Cancel becomes true and the form stays open. FormClosed is
			// then not raised, so FormDestroy does not run and the states stay alive.
			e.Cancel = !mTaxConfirmationController.OnClose();
		}

		private void PostActionExecute( object Sender, EventArgs e )
		{
			// PostAction drives ToolButton9 through TntActionList1, and UpdateVActions enables it
			// from IsPostActionEnabled.
			mTaxConfirmationController.Post();
		}

		private void OptionsActionExecute( object Sender, EventArgs e )
		{
			// Switches the controller's current state directly, without going through the list
			// state's OPTIONS_STATE link.
			if ( mTaxConfirmationOptionsState != null )
				mTaxConfirmationController.SetState( mTaxConfirmationOptionsState );
		}

		private void StopActionExecute( object Sender, EventArgs e )
		{
			// StopAction is the only action UpdateVActions leaves enabled while a stoppable job
			// runs, so this is the user's one way to interrupt it.
			mTaxConfirmationController.StopCallback();
		}

		private void ImportCSVActionExecute( object Sender, EventArgs e )
		{
			// The call always goes to the list state, whichever page is showing at the time.
			if ( mTaxConfirmationListState != null )
				mTaxConfirmationListState.ImportCSVActionExecute();
		}

		/// <summary>
		/// Links the toolbar buttons to shared actions of the first open form, which also becomes
		/// this window's MDI parent. FormActionList stays null when no "SaveAction" is found, and
		/// the SetAction calls that follow dereference it.
		/// </summary>
		private void TVTaxConfirmationForm_Load( object sender, EventArgs e )
		{
			VarCom10.TTntActionList FormActionList = null;
			Burkovsky.Controls.TTntAction saveAction = null;
			// Needs at least one open form. Index 0 serves as the main window, which supplies the
			// MDI parent, the icon and every shared action looked up below.
			MdiParent = Application.OpenForms[0];
			Icon = Application.OpenForms[0].Icon;
			// "SaveAction" is looked up twice: here only to reach the action list that owns it,
			// and again below to bind it to SaveButton.
			saveAction = VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "SaveAction" );
			if ( saveAction != null )
				FormActionList = (VarCom10.TTntActionList)saveAction.ActionList;
			// Each button is bound through the action list that owns the main window's SaveAction,
			// not through this form's own lists.
			FormActionList.SetAction( SaveButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "SaveAction" ) );
			FormActionList.SetAction( BackToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "BackAction" ) );
			FormActionList.SetAction( DetailToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "DetailAction" ) );
			FormActionList.SetAction( NewButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "NewAction" ) );
			FormActionList.SetAction( DeleteButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "DeleteAction" ) );
			FormActionList.SetAction( PrintButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "PrintAction" ) );
			FormActionList.SetAction( FirstToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "FirstAction" ) );
			FormActionList.SetAction( UpToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "PreviousAction" ) );
			FormActionList.SetAction( DownToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "NextAction" ) );
			FormActionList.SetAction( LastToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "LastAction" ) );
			FormActionList.SetAction( ReloadToolButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "ReloadAction" ) );
			// ImportButton is rebound from this form's ImportCSVAction to the main window's action
			// of the same name. The local action is then disabled, leaving the shared action in
			// control of the button.
			FormActionList.SetAction( ImportButton, VarCom10.NetHelpers.FindActionByName( Application.OpenForms[0], "ImportCSVAction" ) );
			ImportCSVAction.Enabled = false;
		}
	}
}
