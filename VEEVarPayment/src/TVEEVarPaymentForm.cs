/*
 * Runs a payment-entry document as an MDI child window with four pages: the current list, history,
 * effective values and detail. Initialize creates one controller and six state objects, registers
 * them all, links them by navigation keys and assigns each list state its page index.
 * UpdateVActions then recomputes which toolbar buttons and frame actions are enabled, based on the
 * controller, the list state and the inner page of the list frame. Load binds the shared toolbar
 * buttons to actions found by name on the first open form. Closing asks the controller whether to
 * cancel, and closed disposes the states before the controller.
 */
namespace VEEVarPayment
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using VarCom10;
  using ForwardSoftware.Windows.Forms;

  /// <summary>
  /// A document form whose behaviour lives in the controller and the state objects; the form only
  /// wires them to the frames and the toolbar.
  /// </summary>
  public class TVEEVarPaymentForm : TVDocument 
  {
    /// <summary>
    /// Central state of the current list; the history, effective and detail states all point back
    /// to it as their previous state.
    /// </summary>
    public EEVarPaymentCBListState            mEEVarPaymentCBListState;
    public EEVarPaymentListState              mEEVarPaymentHistoryListState;
    public EEVarPaymentListState              mEEVarPaymentEffectiveListState;
    public EEVarPaymentFastListState          mEEVarPaymentFastListState;
    public EEVarPaymentEvaListState           mEEVarPaymentEvaListState;
    public EvaVarPaymentListState             mEvaVarPaymentListState;
    public TVToolBar ClientToolBar;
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
    public ToolStripSeparator ToolButton9;
    public ToolStripButton ReloadToolButton;
    /// <summary>
    /// Bound to StopAction inside InitializeComponent rather than to a shared action of the parent
    /// form.
    /// </summary>
    public ToolStripButton ToolButton4;
    public ToolStripSeparator ToolButton10;
    public ToolStripButton HistoryToolButton;
    public ToolStripButton EffectiveToolButton;
    public ToolStripSeparator ToolButton5;
    public ToolStripButton VorbelegungsToolButton;
    /// <summary>
    /// Has no visible tabs, so pages change only by setting ActivePageIndex, as SetActivePageIndex
    /// does.
    /// </summary>
    public TVPageControlWithoutTabs VPageControlWithoutTabs1;
    public TabPage ListTabSheet;
    public TVEEVarPaymentCBListFrame VEEVarPaymentCBListFrame1;
    public TabPage HistoryTabSheet;
    public TVEEVarPaymentListFrame HVEEVarPaymentListFrame;
    public TabPage EffectiveTabSheet;
    public TVEEVarPaymentListFrame EVEEVarPaymentListFrame;
    public TabPage DetailTabSheet;
    public TVEvaVarPaymentListFrame VEvaVarPaymentListFrame1;
    public StatusStrip BoStatusBar;

    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    /// <summary>
    /// Hidden local action list that owns StopAction and supplies the small image list for its
    /// icon.
    /// </summary>
    public TTntActionList ActionList1_1;
    public Burkovsky.Controls.TTntAction StopAction;
    public TVTranslator VTranslator1_6;
    /// <summary>
    /// Set by HandleKeyDown and consumed by the next HandleKeyPressed, so that one plus keystroke
    /// produces exactly one notification.
    /// </summary>
    protected bool mDiscardKey;
    public TVTranslator ToolBarTranslator;
    private SharedImageList1 sharedImageList11;
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    public TVHelpInfo VHelpInfo1;
    private IContainer components;
    /// <summary>
    /// Null before Initialize and again after FormDestroy; UpdateVActions relies on this null check
    /// to do nothing in those windows.
    /// </summary>
    private EEVarPaymentController mEEVarPaymentController;

    private void FormDestroy(object Sender, FormClosedEventArgs e)
    {
      // The field is cleared before anything is disposed. From then on UpdateVActions does nothing
      // and GetDocumentController returns null while the states are being torn down.
      VDocumentController controller = mEEVarPaymentController;
      mEEVarPaymentController = null;

      if (mEEVarPaymentCBListState != null)
        mEEVarPaymentCBListState.Dispose();
      if (mEEVarPaymentFastListState != null)
        mEEVarPaymentFastListState.Dispose();
      if (mEEVarPaymentEvaListState != null)
        mEEVarPaymentEvaListState.Dispose();
      if (mEvaVarPaymentListState != null)
        mEvaVarPaymentListState.Dispose();
      if (mEEVarPaymentEffectiveListState != null)
        mEEVarPaymentEffectiveListState.Dispose();
      if (mEEVarPaymentHistoryListState != null)
        mEEVarPaymentHistoryListState.Dispose();
      // The controller is disposed last, after every state that was constructed with it.
      if (controller != null)
        controller.Dispose();
    }
    /// <summary>
    /// Setting e.Cancel to true keeps the form open. The controller must exist, so Initialize has
    /// to have run before the form can close.
    /// </summary>
    private void FormCloseQuery(Object Sender, FormClosingEventArgs e)
    {
      e.Cancel = mEEVarPaymentController.CheckWorkflow(mEEVarPaymentCBListState);
    }
    private void StopActionExecute(System.Object Sender, System.EventArgs e)
    {
      mEEVarPaymentController.StopExecuted();
    }
    private void TVEEVarPaymentForm_Load(object sender, System.EventArgs e)
    {
      TTntActionList ActionListLocal1;
      Burkovsky.Controls.TTntAction ActionLocal;

      // The first entry in Application.OpenForms becomes the MDI parent, and it also supplies the
      // window icon and the shared actions.
      MdiParent = Application.OpenForms[0];
      Icon      = Application.OpenForms[0].Icon;
      ActionListLocal1 = null;
      // The action list is taken from whatever list owns SaveAction. That one list is then used to
      // bind every shared button below.
      ActionLocal = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");

      if (ActionLocal != null)
        ActionListLocal1 = (TTntActionList)ActionLocal.ActionList;

      // Each button is bound to a parent action by its ID. Note the pairings UpToolButton to
      // PreviousAction and DownToolButton to NextAction.
      ActionListLocal1.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
      ActionListLocal1.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
      ActionListLocal1.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
      ActionListLocal1.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
      ActionListLocal1.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
      ActionListLocal1.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
      ActionListLocal1.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
      ActionListLocal1.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
      ActionListLocal1.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
      ActionListLocal1.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
      ActionListLocal1.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
     
    }

    public TVEEVarPaymentForm() : base()
    {
      // If InitializeComponent or a SetAction call throws, the finally block disposes the
      // half-built form, and the exception still propagates.
      bool Success = false;
      try
      {
        InitializeComponent();
        // These three bindings need the list frame to exist, so they must come after
        // InitializeComponent.
        ActionList1_1.SetAction(HistoryToolButton, VEEVarPaymentCBListFrame1.HistoryAction);
        ActionList1_1.SetAction(EffectiveToolButton, VEEVarPaymentCBListFrame1.EffectiveAction);
        ActionList1_1.SetAction(VorbelegungsToolButton, VEEVarPaymentCBListFrame1.PreValuesAction);
        Success = true;
      }
      finally
      {
        if (!Success)
          base.Dispose(true);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // Components are disposed first, and base disposal sits in finally so that it runs even
          // if that disposal throws.
          if (components != null)
            components.Dispose();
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
    /// Returns null before Initialize and after FormDestroy, so callers see no controller in those
    /// periods.
    /// </summary>
    public override VarCom10.VDocumentController GetDocumentController()
    {
      return mEEVarPaymentController;
    }

    public override void Initialize()
    {
      // The controller is created first because every state constructor takes it.
      mEEVarPaymentController                       = new EEVarPaymentController(this);
      mEEVarPaymentCBListState                      = new EEVarPaymentCBListState(VEEVarPaymentCBListFrame1, mEEVarPaymentController, mEEVarPaymentCBListState);
      // The history and effective states receive the current-list state, so it must be constructed
      // before them.
      mEEVarPaymentHistoryListState                 = new EEVarPaymentListState(HVEEVarPaymentListFrame, mEEVarPaymentController, mEEVarPaymentCBListState);
      mEEVarPaymentEffectiveListState               = new EEVarPaymentListState(EVEEVarPaymentListFrame, mEEVarPaymentController, mEEVarPaymentCBListState);
      // The fast-list and eva-list states belong to frames nested inside the list frame and get no
      // navigation links below.
      mEEVarPaymentFastListState                    = new EEVarPaymentFastListState(VEEVarPaymentCBListFrame1.VEEVarPaymentFastListFrame1, mEEVarPaymentController, mEEVarPaymentFastListState);
      mEEVarPaymentEvaListState                     = new EEVarPaymentEvaListState(VEEVarPaymentCBListFrame1.VEEVarPaymentEvaListFrame1, mEEVarPaymentController, mEEVarPaymentEvaListState);
      mEvaVarPaymentListState                       = new EvaVarPaymentListState(VEvaVarPaymentListFrame1, mEEVarPaymentController, mEEVarPaymentCBListState);

      mEEVarPaymentController.AddState(mEEVarPaymentCBListState);
      mEEVarPaymentController.AddState(mEEVarPaymentHistoryListState);
      mEEVarPaymentController.AddState(mEEVarPaymentEffectiveListState);
      mEEVarPaymentController.AddState(mEvaVarPaymentListState);
      mEEVarPaymentController.AddState(mEEVarPaymentFastListState);
      mEEVarPaymentController.AddState(mEEVarPaymentEvaListState);

      // The navigation graph: the current list leads to history, effective and (as NEXT_STATE) the
      // detail state, and each of these returns to it through PREVIOUS_STATE.
      mEEVarPaymentCBListState.AddState(StateNavigation.HISTORY_STATE, mEEVarPaymentHistoryListState);
      mEEVarPaymentCBListState.AddState(StateNavigation.EFFECTIVE_STATE, mEEVarPaymentEffectiveListState);

      mEEVarPaymentHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mEEVarPaymentCBListState);
      mEEVarPaymentEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mEEVarPaymentCBListState);

      mEEVarPaymentCBListState.AddState(StateNavigation.NEXT_STATE, mEvaVarPaymentListState);
      mEvaVarPaymentListState.AddState(StateNavigation.PREVIOUS_STATE, mEEVarPaymentCBListState);
      mEvaVarPaymentListState.SetNavigator(mEEVarPaymentCBListState);

      // Indices 0 to 3 match the order in which the four tab sheets are added to the page control:
      // list, history, effective, detail.
      mEEVarPaymentCBListState.SetPageIndex(0);
      mEEVarPaymentHistoryListState.SetPageIndex(1);
      mEEVarPaymentEffectiveListState.SetPageIndex(2);
      mEvaVarPaymentListState.SetPageIndex(3);

      mEEVarPaymentCBListState.SetListType(PersonnelGui.StateType.CURRENTLIST);
      mEEVarPaymentHistoryListState.SetListType(PersonnelGui.StateType.HISTORYLIST);
      mEEVarPaymentEffectiveListState.SetListType(PersonnelGui.StateType.EFFECTIVELIST);
      // Makes the current list the starting state. The embedded frames then get their own states.
      mEEVarPaymentController.SetState(mEEVarPaymentCBListState);
      VEvaVarPaymentListFrame1.SetState(mEvaVarPaymentListState);
      VEEVarPaymentCBListFrame1.VEEVarPaymentFastListFrame1.SetState(mEEVarPaymentFastListState);
      VEEVarPaymentCBListFrame1.VEEVarPaymentEvaListFrame1.SetState(mEEVarPaymentEvaListState);
      mEEVarPaymentController.InitCompanyComboBox(FirmaComboBox);
      // Actions are updated last, because UpdateVActions reads the controller, the list state and
      // the frame's inner page, all of which must be wired by now.
      mEEVarPaymentCBListState.UpdateActions();
      UpdateVActions();
    }

    public override void HandleKeyPressed(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // The base handler runs first, and the key is only swallowed if HandleKeyDown flagged it
      // during the same keystroke.
      base.HandleKeyPressed(sender, e);
      if (mDiscardKey)
      {
        // Marking the press handled keeps the plus character out of the focused control; the
        // fast-list state receives the add-key event instead.
        e.Handled         = true;
        if (mEEVarPaymentFastListState != null)
        {
          mEEVarPaymentFastListState.NotifyState(StateEvents.VK_ADD_KEY_PRESSED_EVENT);
        }
        // Reset so that later keystrokes pass through normally.
        mDiscardKey       = false;
      }
    }

    public override void HandleKeyDown(System.Object Sender, System.Windows.Forms.KeyEventArgs e)
    {
      base.HandleKeyDown(Sender, e);
      // Both the main-keyboard plus key and the numeric-pad add key count. They are only flagged
      // when the controller reports active page 1.
      if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
      {
        if (mEEVarPaymentController.GetActivePage() == 1)
        {
          mDiscardKey     = true;
        }
      }
    }

    #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.ToolStripItem[] ClientToolBarItems;
      System.ComponentModel.ComponentResourceManager resources = null;

      ClientToolBarItems = null;

      System.Windows.Forms.ToolStripItem[] BoStatusBarItems = null;
      this.components = new System.ComponentModel.Container();

      resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEVarPaymentForm));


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
      this.ToolButton9 = new System.Windows.Forms.ToolStripSeparator();
      this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
      this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
      this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
      this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
      this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
      this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
      this.VorbelegungsToolButton = new System.Windows.Forms.ToolStripButton();
      this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
      this.ListTabSheet = new System.Windows.Forms.TabPage();
      this.VEEVarPaymentCBListFrame1 = new TVEEVarPaymentCBListFrame();
      this.HistoryTabSheet = new System.Windows.Forms.TabPage();
      this.HVEEVarPaymentListFrame = new TVEEVarPaymentListFrame();
      this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
      this.EVEEVarPaymentListFrame = new TVEEVarPaymentListFrame();
      this.DetailTabSheet = new System.Windows.Forms.TabPage();
      this.VEvaVarPaymentListFrame1 = new TVEvaVarPaymentListFrame();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.BoStatusBar = new System.Windows.Forms.StatusStrip();
      this.ActionList1_1 = new VarCom10.TTntActionList(this.components);
      this.StopAction = new Burkovsky.Controls.TTntAction();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
      this.VTranslator1_6 = new VarCom10.TVTranslator();
      this.ToolBarTranslator = new VarCom10.TVTranslator();
      this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
      this.ClientToolBar.SuspendLayout();
      this.VPageControlWithoutTabs1.SuspendLayout();
      this.ListTabSheet.SuspendLayout();
      this.HistoryTabSheet.SuspendLayout();
      this.EffectiveTabSheet.SuspendLayout();
      this.DetailTabSheet.SuspendLayout();
      this.BoStatusBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
      this.SuspendLayout();
      // 
      // ClientToolBar
      // 
      ClientToolBarItems = new System.Windows.Forms.ToolStripItem[]
  {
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
  this.ToolButton9,
  this.ReloadToolButton,
  this.ToolButton4,
  this.ToolButton10,
  this.HistoryToolButton,
  this.EffectiveToolButton,
  this.ToolButton5,
  this.VorbelegungsToolButton
  };
      this.ClientToolBar.Items.AddRange(ClientToolBarItems);
      this.ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
      this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
      this.ClientToolBar.Name = "ClientToolBar";
      this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.ClientToolBar.Size = new System.Drawing.Size(792, 26);
      this.ClientToolBar.TabIndex = 0;
      this.ClientToolBar.Text = "ClientToolBar";
      // 
      // BackToolButton
      // 
      this.ActionList1_1.SetAction(this.BackToolButton, null);
      this.BackToolButton.Name = "BackToolButton";
      this.BackToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // DetailToolButton
      // 
      this.ActionList1_1.SetAction(this.DetailToolButton, null);
      this.DetailToolButton.Name = "DetailToolButton";
      this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // ToolButton1
      // 
      this.ActionList1_1.SetAction(this.ToolButton1, null);
      this.ToolButton1.Name = "ToolButton1";
      this.ToolButton1.Size = new System.Drawing.Size(6, 26);
      // 
      // NewButton
      // 
      this.ActionList1_1.SetAction(this.NewButton, null);
      this.NewButton.Name = "NewButton";
      this.NewButton.Size = new System.Drawing.Size(83, 23);
      this.NewButton.Text = "NewButton";
      // 
      // SaveButton
      // 
      this.ActionList1_1.SetAction(this.SaveButton, null);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(71, 23);
      this.SaveButton.Text = "SaveButton";
      // 
      // DeleteButton
      // 
      this.ActionList1_1.SetAction(this.DeleteButton, null);
      this.DeleteButton.Name = "DeleteButton";
      this.DeleteButton.Size = new System.Drawing.Size(80, 23);
      this.DeleteButton.Text = "DeleteButton";
      // 
      // ToolButton7
      // 
      this.ActionList1_1.SetAction(this.ToolButton7, null);
      this.ToolButton7.Name = "ToolButton7";
      this.ToolButton7.Size = new System.Drawing.Size(6, 26);
      // 
      // PrintButton
      // 
      this.ActionList1_1.SetAction(this.PrintButton, null);
      this.PrintButton.Name = "PrintButton";
      this.PrintButton.Size = new System.Drawing.Size(84, 23);
      this.PrintButton.Text = "PrintButton";
      // 
      // ToolButton8
      // 
      this.ActionList1_1.SetAction(this.ToolButton8, null);
      this.ToolButton8.Name = "ToolButton8";
      this.ToolButton8.Size = new System.Drawing.Size(6, 26);
      // 
      // FirstToolButton
      // 
      this.ActionList1_1.SetAction(this.FirstToolButton, null);
      this.FirstToolButton.Name = "FirstToolButton";
      this.FirstToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // UpToolButton
      // 
      this.ActionList1_1.SetAction(this.UpToolButton, null);
      this.UpToolButton.Name = "UpToolButton";
      this.UpToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // DownToolButton
      // 
      this.ActionList1_1.SetAction(this.DownToolButton, null);
      this.DownToolButton.Name = "DownToolButton";
      this.DownToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // LastToolButton
      // 
      this.ActionList1_1.SetAction(this.LastToolButton, null);
      this.LastToolButton.Name = "LastToolButton";
      this.LastToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // ToolButton3
      // 
      this.ActionList1_1.SetAction(this.ToolButton3, null);
      this.ToolButton3.Name = "ToolButton3";
      this.ToolButton3.Size = new System.Drawing.Size(6, 26);
      this.ToolButton3.Visible = false;
      // 
      // ProtokollButton
      // 
      this.ActionList1_1.SetAction(this.ProtokollButton, null);
      this.ProtokollButton.Name = "ProtokollButton";
      this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
      this.ProtokollButton.Text = "Protokoll";
      this.ProtokollButton.Visible = false;
      // 
      // ToolButton2
      // 
      this.ActionList1_1.SetAction(this.ToolButton2, null);
      this.ToolButton2.Name = "ToolButton2";
      this.ToolButton2.Size = new System.Drawing.Size(6, 26);
      // 
      // FirmaComboBox
      // 
      this.ActionList1_1.SetAction(this.FirmaComboBox, null);
      this.FirmaComboBox.Name = "FirmaComboBox";
      this.FirmaComboBox.Size = new System.Drawing.Size(70, 23);
      // 
      // ToolButton9
      // 
      this.ActionList1_1.SetAction(this.ToolButton9, null);
      this.ToolButton9.Name = "ToolButton9";
      this.ToolButton9.Size = new System.Drawing.Size(6, 26);
      // 
      // ReloadToolButton
      // 
      this.ActionList1_1.SetAction(this.ReloadToolButton, null);
      this.ReloadToolButton.Name = "ReloadToolButton";
      this.ReloadToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // ToolButton4
      // 
      this.ActionList1_1.SetAction(this.ToolButton4, StopAction);
      this.ToolButton4.Image = (System.Drawing.Image)resources.GetObject("ToolButton4.Image");
      this.ToolButton4.ImageTransparentColor = System.Drawing.Color.White;
      this.ToolButton4.Name = "ToolButton4";
      this.ToolButton4.Size = new System.Drawing.Size(86, 23);
      this.ToolButton4.Text = "StopAction";
      // 
      // ToolButton10
      // 
      this.ActionList1_1.SetAction(this.ToolButton10, null);
      this.ToolButton10.Name = "ToolButton10";
      this.ToolButton10.Size = new System.Drawing.Size(6, 26);
      // 
      // HistoryToolButton
      // 
      this.ActionList1_1.SetAction(this.HistoryToolButton, null);
      this.HistoryToolButton.Name = "HistoryToolButton";
      this.HistoryToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // EffectiveToolButton
      // 
      this.ActionList1_1.SetAction(this.EffectiveToolButton, null);
      this.EffectiveToolButton.Name = "EffectiveToolButton";
      this.EffectiveToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // ToolButton5
      // 
      this.ActionList1_1.SetAction(this.ToolButton5, null);
      this.ToolButton5.Name = "ToolButton5";
      this.ToolButton5.Size = new System.Drawing.Size(6, 26);
      // 
      // VorbelegungsToolButton
      // 
      this.ActionList1_1.SetAction(this.VorbelegungsToolButton, null);
      this.VorbelegungsToolButton.Name = "VorbelegungsToolButton";
      this.VorbelegungsToolButton.Size = new System.Drawing.Size(23, 23);
      // 
      // VPageControlWithoutTabs1
      // 
      this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
      this.VPageControlWithoutTabs1.ActivePageIndex = 0;
      this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
      this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
      this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
      this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
      this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
      this.VPageControlWithoutTabs1.Multiline = true;
      this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
      this.VPageControlWithoutTabs1.SelectedIndex = 0;
      this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 517);
      this.VPageControlWithoutTabs1.TabIndex = 1;
      this.VPageControlWithoutTabs1.TabStop = false;
      // 
      // ListTabSheet
      // 
      this.ActionList1_1.SetAction(this.ListTabSheet, null);
      this.ListTabSheet.Controls.Add(this.VEEVarPaymentCBListFrame1);
      this.ListTabSheet.ImageIndex = 1;
      this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ListTabSheet.Name = "ListTabSheet";
      this.ListTabSheet.Size = new System.Drawing.Size(784, 491);
      this.ListTabSheet.TabIndex = 0;
      // 
      // VEEVarPaymentCBListFrame1
      // 
      this.VEEVarPaymentCBListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VEEVarPaymentCBListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VEEVarPaymentCBListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VEEVarPaymentCBListFrame1.Name = "VEEVarPaymentCBListFrame1";
      this.VEEVarPaymentCBListFrame1.Size = new System.Drawing.Size(784, 491);
      this.VEEVarPaymentCBListFrame1.TabIndex = 0;
      // 
      // HistoryTabSheet
      // 
      this.ActionList1_1.SetAction(this.HistoryTabSheet, null);
      this.HistoryTabSheet.Controls.Add(this.HVEEVarPaymentListFrame);
      this.HistoryTabSheet.ImageIndex = 2;
      this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
      this.HistoryTabSheet.Name = "HistoryTabSheet";
      this.HistoryTabSheet.Size = new System.Drawing.Size(784, 491);
      this.HistoryTabSheet.TabIndex = 1;
      // 
      // HVEEVarPaymentListFrame
      // 
      this.HVEEVarPaymentListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HVEEVarPaymentListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HVEEVarPaymentListFrame.Location = new System.Drawing.Point(0, 0);
      this.HVEEVarPaymentListFrame.Name = "HVEEVarPaymentListFrame";
      this.HVEEVarPaymentListFrame.Size = new System.Drawing.Size(784, 491);
      this.HVEEVarPaymentListFrame.TabIndex = 0;
      // 
      // EffectiveTabSheet
      // 
      this.ActionList1_1.SetAction(this.EffectiveTabSheet, null);
      this.EffectiveTabSheet.Controls.Add(this.EVEEVarPaymentListFrame);
      this.EffectiveTabSheet.ImageIndex = 3;
      this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
      this.EffectiveTabSheet.Name = "EffectiveTabSheet";
      this.EffectiveTabSheet.Size = new System.Drawing.Size(784, 491);
      this.EffectiveTabSheet.TabIndex = 2;
      // 
      // EVEEVarPaymentListFrame
      // 
      this.EVEEVarPaymentListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EVEEVarPaymentListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EVEEVarPaymentListFrame.Location = new System.Drawing.Point(0, 0);
      this.EVEEVarPaymentListFrame.Name = "EVEEVarPaymentListFrame";
      this.EVEEVarPaymentListFrame.Size = new System.Drawing.Size(784, 491);
      this.EVEEVarPaymentListFrame.TabIndex = 0;
      // 
      // DetailTabSheet
      // 
      this.ActionList1_1.SetAction(this.DetailTabSheet, null);
      this.DetailTabSheet.Controls.Add(this.VEvaVarPaymentListFrame1);
      this.DetailTabSheet.ImageIndex = 3;
      this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
      this.DetailTabSheet.Name = "DetailTabSheet";
      this.DetailTabSheet.Size = new System.Drawing.Size(784, 491);
      this.DetailTabSheet.TabIndex = 3;
      this.DetailTabSheet.Text = "DetailTabSheet";
      // 
      // VEvaVarPaymentListFrame1
      // 
      this.VEvaVarPaymentListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VEvaVarPaymentListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VEvaVarPaymentListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VEvaVarPaymentListFrame1.Name = "VEvaVarPaymentListFrame1";
      this.VEvaVarPaymentListFrame1.Size = new System.Drawing.Size(784, 491);
      this.VEvaVarPaymentListFrame1.TabIndex = 0;
      // 
      // toolStripStatusLabel1
      // 
      this.ActionList1_1.SetAction(this.toolStripStatusLabel1, null);
      this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
      this.toolStripStatusLabel1.Text = "\'Last changed\'";
      // 
      // toolStripStatusLabel2
      // 
      this.ActionList1_1.SetAction(this.toolStripStatusLabel2, null);
      this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
      this.toolStripStatusLabel2.Spring = true;
      // 
      // toolStripStatusLabel3
      // 
      this.ActionList1_1.SetAction(this.toolStripStatusLabel3, null);
      this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
      this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
      this.toolStripStatusLabel3.Spring = true;
      // 
      // BoStatusBar
      // 
      BoStatusBarItems = new System.Windows.Forms.ToolStripItem[]
  {
  this.toolStripStatusLabel1,
  this.toolStripStatusLabel2,
  this.toolStripStatusLabel3
  };
      this.BoStatusBar.Items.AddRange(BoStatusBarItems);
      this.BoStatusBar.Location = new System.Drawing.Point(0, 543);
      this.BoStatusBar.Name = "BoStatusBar";
      this.BoStatusBar.Size = new System.Drawing.Size(792, 24);
      this.BoStatusBar.TabIndex = 2;
      this.BoStatusBar.Tag = "950";
      // 
      // ActionList1_1
      // 
      this.ActionList1_1.ActionImages = this.BaseImageListSmall;
      this.ActionList1_1.Actions.Add(this.StopAction);
      this.ActionList1_1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1_1.BackgroundImage");
      this.ActionList1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1_1.Location = new System.Drawing.Point(732, 1);
      this.ActionList1_1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1_1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1_1.Name = "ActionList1_1";
      this.ActionList1_1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1_1.TabIndex = 3;
      this.ActionList1_1.Visible = false;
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
      this.StopAction.Execute += new System.EventHandler(StopActionExecute);
      // 
      // VTranslator1_6
      // 
      this.VTranslator1_6.BackgroundImage = (System.Drawing.Image)resources.GetObject("VTranslator1_6.BackgroundImage");
      this.VTranslator1_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VTranslator1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VTranslator1_6.DifferentParent = null;
      this.VTranslator1_6.Location = new System.Drawing.Point(0, 0);
      this.VTranslator1_6.MaximumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1_6.MinimumSize = new System.Drawing.Size(26, 26);
      this.VTranslator1_6.Module = "PYEEVarPayment";
      this.VTranslator1_6.Name = "VTranslator1_6";
      this.VTranslator1_6.ParentControl = this;
      this.VTranslator1_6.Size = new System.Drawing.Size(26, 26);
      this.VTranslator1_6.TabIndex = 4;
      // 
      // ToolBarTranslator
      // 
      this.ToolBarTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("ToolBarTranslator.BackgroundImage");
      this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ToolBarTranslator.DifferentParent = "ToolBar";
      this.ToolBarTranslator.Location = new System.Drawing.Point(652, 4);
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
      this.VHelpInfo1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VHelpInfo1.BackgroundImage");
      this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.VHelpInfo1.HelpFile = "Personnel";
      this.VHelpInfo1.HelpPage = "EEVarPayment";
      this.VHelpInfo1.Location = new System.Drawing.Point(88, 48);
      this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.Name = "VHelpInfo1";
      this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.TabIndex = 6;
      // 
      // TVEEVarPaymentForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(792, 567);
      this.Controls.Add(this.VPageControlWithoutTabs1);
      this.Controls.Add(this.BoStatusBar);
      this.Controls.Add(this.ActionList1_1);
      this.Controls.Add(this.VTranslator1_6);
      this.Controls.Add(this.ToolBarTranslator);
      this.Controls.Add(this.VHelpInfo1);
      this.Controls.Add(this.ClientToolBar);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ID = "VEEVarPaymentForm";
      this.Location = new System.Drawing.Point(207, 104);
      this.Name = "TVEEVarPaymentForm";
      this.ShowInTaskbar = false;
      this.Tag = "1000";
      this.Text = "Lohnerfassung";
      this.Load += new System.EventHandler(this.TVEEVarPaymentForm_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
      this.ClientToolBar.ResumeLayout(false);
      this.ClientToolBar.PerformLayout();
      this.VPageControlWithoutTabs1.ResumeLayout(false);
      this.ListTabSheet.ResumeLayout(false);
      this.HistoryTabSheet.ResumeLayout(false);
      this.EffectiveTabSheet.ResumeLayout(false);
      this.DetailTabSheet.ResumeLayout(false);
      this.BoStatusBar.ResumeLayout(false);
      this.BoStatusBar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region Modul specific class overrides

    public override void UpdateVActions()
    {
      // Does nothing before Initialize or after FormDestroy, when the controller field is null.
      if (mEEVarPaymentController != null)
      {
        FirmaComboBox.Visible         = mEEVarPaymentController.IsCompanySelectionEnabled();
        ToolButton2.Visible           = mEEVarPaymentController.IsCompanySelectionEnabled();
        FirmaComboBox.Enabled         = mEEVarPaymentController.IsCompanySelectable();
        SetReload(mEEVarPaymentController.IsReloadable());

        // When the controller was opened from an entry, Back stays disabled whatever the
        // navigation links allow.
        if (mEEVarPaymentController.IsFromEntry == true)
        {
          SetBack(false);
        }
        else
        {
          SetBack(mEEVarPaymentController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
        }
       

        // On the inner collective-settings page of the list frame, Delete is always off.
        if  (VEEVarPaymentCBListFrame1.VPageControl1.ActivePageIndex == (int)PersonnelGui.STATEPAGES.COLLECTIVESETTINGS)
        {
          SetDelete(false);
        }
        else
        {
          SetDelete(mEEVarPaymentController.IsDeleteable());       
        }

        // Detail is always disabled here. Later calls below can override the values set above, so
        // the order of these calls decides the final state.
        SetDetail(false);
        SetSave(mEEVarPaymentController.IsSaveable());
        SetPrint(mEEVarPaymentController.IsPrintable());
        SetNew(mEEVarPaymentController.IsCreateable());

        // First branch: the current-list state is active on its properties page. Navigation
        // depends on position and on multi-select. For example, at the first item without
        // multi-select, Next and Last are on and Previous and First are off; with multi-select,
        // all four are off.
        if (mEEVarPaymentCBListState.IsCurrentState() && VEEVarPaymentCBListFrame1.VPageControl1.ActivePageIndex == (int)PersonnelGui.STATEPAGES.PROPERTIES)
        {
          VEEVarPaymentCBListFrame1.DeleteMultiSelectAction.Enabled = mEEVarPaymentCBListState.MultiSelectEnabled();
          VEEVarPaymentCBListFrame1.HistoryAction.Enabled           = (mEEVarPaymentController.IsHEEnabled() && !mEEVarPaymentCBListState.IsMultiSelect())? true: false;
          VEEVarPaymentCBListFrame1.EffectiveAction.Enabled         = (mEEVarPaymentController.IsHEEnabled() && !mEEVarPaymentCBListState.IsMultiSelect())? true: false;
          StopAction.Enabled                                        = mEEVarPaymentCBListState.IsStopActionEnabled();
          VEEVarPaymentCBListFrame1.PreValuesAction.Enabled         = mEEVarPaymentCBListState.IsPreValuesActionEnabled();
          SetNext(!mEEVarPaymentController.IsLastItem() && !mEEVarPaymentCBListState.IsMultiSelect());
          SetPrevious(!mEEVarPaymentController.IsFirstItem() && !mEEVarPaymentCBListState.IsMultiSelect());
          SetLast(!mEEVarPaymentController.IsLastItem() && !mEEVarPaymentCBListState.IsMultiSelect());
          SetFirst(!mEEVarPaymentController.IsFirstItem() && !mEEVarPaymentCBListState.IsMultiSelect());
        } 
        else if (mEEVarPaymentCBListState.IsCurrentState() && VEEVarPaymentCBListFrame1.VPageControl1.ActivePageIndex == (int)PersonnelGui.STATEPAGES.COLLECTIVESETTINGS)
        {
          // Collective-settings page: New and Reload are switched off here, overriding the values
          // set above, and only the pre-values action keeps a computed state.
          SetDetail(false);
          VEEVarPaymentCBListFrame1.HistoryAction.Enabled     = false;
          VEEVarPaymentCBListFrame1.EffectiveAction.Enabled   = false;
          StopAction.Enabled                                  = false;
          SetNew(false);
          SetReload(false);
          SetNext(false);
          SetPrevious(false);
          SetLast(false);
          SetFirst(false);
          VEEVarPaymentCBListFrame1.PreValuesAction.Enabled   = mEEVarPaymentCBListState.IsPreValuesActionEnabled();
        }
        else
        {
          // Any other state or inner page: navigation follows only first/last position, while Stop
          // and pre-values stay off.
          VEEVarPaymentCBListFrame1.HistoryAction.Enabled    = mEEVarPaymentController.IsHEEnabled();
          VEEVarPaymentCBListFrame1.EffectiveAction.Enabled  = mEEVarPaymentController.IsHEEnabled();
          StopAction.Enabled                                 = false;
          VEEVarPaymentCBListFrame1.PreValuesAction.Enabled  = false;
          SetNext(!mEEVarPaymentController.IsLastItem());
          SetPrevious(!mEEVarPaymentController.IsFirstItem());
          SetLast(!mEEVarPaymentController.IsLastItem());
          SetFirst(!mEEVarPaymentController.IsFirstItem());
        }
        // Repaints the toolbar so the new enabled states show at once.
        ClientToolBar.Refresh();
      }
    }

    /// <summary>
    /// Used to switch the visible sheet. Index 0 is the list, 1 history, 2 effective and 3 detail.
    /// </summary>
    public override void SetActivePageIndex(int index)
    {
      VPageControlWithoutTabs1.ActivePageIndex = index;
    }
    #endregion
  }
}
