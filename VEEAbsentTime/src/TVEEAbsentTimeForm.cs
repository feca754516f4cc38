/*
 * Document window for absent-time records whose page control holds four pages: the list, a shared
 * detail page, a history list and an effective list. Initialize creates one controller and seven
 * states. It links them through navigation targets, page indices and list types, and starts on the
 * list state. UpdateVActions then asks the controller and the list state which toolbar buttons and
 * actions to enable. A plus key is handled across KeyDown and KeyPress through the mDiscardKey
 * flag. On load the toolbar buttons are bound to actions found on the first open form, and when
 * the form closes the states and then the controller are disposed.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;

namespace VEEAbsentTime
{
  public class TVEEAbsentTimeForm : VarCom10.TVDocument
  {
    /// <summary>
    /// State objects filled in by Initialize; they stay null until then and are disposed in
    /// FormDestroy.
    /// </summary>
    public EEAbsentTimeCBListState mEEAbsentTimeCBListState;
    public EEAbsentTimeListState mEEAbsentTimeHistoryListState;
    public EEAbsentTimeListState mEEAbsentTimeEffectiveListState;
    public EEAbsentTimeDetailState mEEAbsentTimeDetailState;
    public EEAbsentTimeDetailState mEEAbsentTimeHistoryDetailState;
    public EEAbsentTimeFastListState mEEAbsentTimeFastListState;

    public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
    public System.Windows.Forms.TabPage ListTabSheet;
    public TVEEAbsentTimeCBListFrame VEEAbsentTimeCBListFrame1;
    public System.Windows.Forms.TabPage DetailTabSheet;
    public TVEEAbsentTimeDetailFrame VEEAbsentTimeDetailFrame1;
    public System.Windows.Forms.TabPage HistoryTabSheet;
    public TVEEAbsentTimeListFrame HVEEAbsentTimeListFrame;
    public System.Windows.Forms.TabPage EffectiveTabSheet;
    public TVEEAbsentTimeListFrame EVEEAbsentTimeListFrame;

    private VarCom10.SharedImageList1 sharedImageList11;
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    /// <summary>
    /// Detail state used when a record is opened from the effective list; it shares the single
    /// detail frame with the other two detail states.
    /// </summary>
    private EEAbsentTimeDetailState mEEAbsentTimeEffectiveDetailState;


    public TVEEAbsentTimeForm()
    {
        // Set only after every constructor step succeeds, so a failed InitializeComponent or
        // SetAction leads to base.Dispose(true).
        bool initialized = false;
        try
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // for all lists
            //
            this.ActionList1.SetAction(HistoryToolButton, VEEAbsentTimeCBListFrame1.HistoryAction);
            // InitializeComponent binds these buttons to null first, so these bindings to the list
            // frame's actions must come after it.
            this.ActionList1.SetAction(EffectiveToolButton, VEEAbsentTimeCBListFrame1.EffectiveAction);

            this.ActionList1.SetAction(VorbelegungsToolButton, VEEAbsentTimeCBListFrame1.PreValuesAction);
            initialized = true;
        }
        finally
        {
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Returns null before Initialize has run and after FormDestroy has cleared the field.
    /// </summary>
    public override VarCom10.VDocumentController GetDocumentController()
    {
      return mEEAbsentTimeController;
    }

    public VarCom10.TVToolBar ClientToolBar;
    public System.Windows.Forms.ToolStripButton BackToolButton;
    public System.Windows.Forms.ToolStripButton DetailToolButton;
    public System.Windows.Forms.ToolStripSeparator ToolButton1;
    public System.Windows.Forms.ToolStripSplitButton NewButton;
    public System.Windows.Forms.ToolStripButton SaveButton;
    public System.Windows.Forms.ToolStripButton DeleteButton;
    public System.Windows.Forms.ToolStripSeparator ToolButton7;
    public System.Windows.Forms.ToolStripSplitButton PrintButton;
    public System.Windows.Forms.ToolStripSeparator ToolButton8;
    public System.Windows.Forms.ToolStripButton FirstToolButton;
    public System.Windows.Forms.ToolStripButton UpToolButton;
    public System.Windows.Forms.ToolStripButton DownToolButton;
    public System.Windows.Forms.ToolStripButton LastToolButton;
    public System.Windows.Forms.ToolStripSeparator ToolButton3;
    public System.Windows.Forms.ToolStripButton ProtokollButton;
    public System.Windows.Forms.ToolStripSeparator ToolButton2;
    public VarCom10.TVCompanyComboBox FirmaComboBox;
    public System.Windows.Forms.ToolStripSeparator ToolButton5;
    public System.Windows.Forms.ToolStripButton ReloadToolButton;
    public System.Windows.Forms.ToolStripButton ToolButton4;

    public System.Windows.Forms.ToolStripSeparator ToolButton6;
    public System.Windows.Forms.ToolStripButton HistoryToolButton;
    public System.Windows.Forms.ToolStripButton EffectiveToolButton;
    public System.Windows.Forms.ToolStripButton VorbelegungsToolButton;

    public System.Windows.Forms.StatusStrip BoStatusBar;
    public VarCom10.TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction StopAction;
    public VarCom10.TVTranslator FormVTranslator;
    public VarCom10.TVTranslator ToolBarTranslator;
    public VarCom10.TVHelpInfo VHelpInfo1;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

    //
    // State-Deklarationen
    //

    protected bool mDiscardKey;
    private System.ComponentModel.IContainer components;
    private EEAbsentTimeController mEEAbsentTimeController;

    public override void Initialize()
    {
      // The controller must exist first because every state below receives it in its constructor.
      mEEAbsentTimeController = new EEAbsentTimeController(this);

      //
      // State-Instantierungen
      //

      mEEAbsentTimeCBListState = new EEAbsentTimeCBListState(VEEAbsentTimeCBListFrame1, mEEAbsentTimeController, mEEAbsentTimeCBListState);
      // The history and effective list states get their own list frames but take the current list
      // state as their third argument.
      mEEAbsentTimeHistoryListState = new EEAbsentTimeListState(HVEEAbsentTimeListFrame, mEEAbsentTimeController, mEEAbsentTimeCBListState);
      mEEAbsentTimeEffectiveListState = new EEAbsentTimeListState(EVEEAbsentTimeListFrame, mEEAbsentTimeController, mEEAbsentTimeCBListState);
      mEEAbsentTimeFastListState = new EEAbsentTimeFastListState(
        VEEAbsentTimeCBListFrame1.VEEAbsentTimeFastListFrame1, mEEAbsentTimeController, mEEAbsentTimeFastListState);

      // All three detail states drive the same VEEAbsentTimeDetailFrame1. They differ only in the
      // list state passed in, their navigator and their list type.
      mEEAbsentTimeDetailState = new EEAbsentTimeDetailState(VEEAbsentTimeDetailFrame1, mEEAbsentTimeController, mEEAbsentTimeCBListState);
      mEEAbsentTimeHistoryDetailState = new EEAbsentTimeDetailState(VEEAbsentTimeDetailFrame1, mEEAbsentTimeController, mEEAbsentTimeHistoryListState);
      mEEAbsentTimeEffectiveDetailState = new EEAbsentTimeDetailState(VEEAbsentTimeDetailFrame1, mEEAbsentTimeController, mEEAbsentTimeEffectiveListState);

      // Every state is registered with the controller, the fast list state included, before any
      // navigation is set up.
      mEEAbsentTimeController.AddState(mEEAbsentTimeCBListState);
      mEEAbsentTimeController.AddState(mEEAbsentTimeHistoryListState);
      mEEAbsentTimeController.AddState(mEEAbsentTimeEffectiveListState);
      mEEAbsentTimeController.AddState(mEEAbsentTimeDetailState);
      mEEAbsentTimeController.AddState(mEEAbsentTimeHistoryDetailState);
      mEEAbsentTimeController.AddState(mEEAbsentTimeEffectiveDetailState);

      mEEAbsentTimeController.AddState(mEEAbsentTimeFastListState);

      //
      // Navigations-Deklarationen
      //

      mEEAbsentTimeDetailState.SetNavigator(mEEAbsentTimeCBListState);
      // Each detail state uses the list it was opened from as its navigator, so history and
      // effective details are tied to their own lists.
      mEEAbsentTimeHistoryDetailState.SetNavigator(mEEAbsentTimeHistoryListState);
      mEEAbsentTimeEffectiveDetailState.SetNavigator(mEEAbsentTimeEffectiveListState);

      // Navigation graph: the current list leads to detail, history and effective. Each history or
      // effective list leads to its own detail and back to the current list. Each detail leads
      // back to its own list, so from a history detail Back reaches the current list in two steps.
      mEEAbsentTimeCBListState.AddState(StateNavigation.NEXT_STATE, mEEAbsentTimeDetailState);
      mEEAbsentTimeCBListState.AddState(StateNavigation.HISTORY_STATE, mEEAbsentTimeHistoryListState);
      mEEAbsentTimeCBListState.AddState(StateNavigation.EFFECTIVE_STATE, mEEAbsentTimeEffectiveListState);
      mEEAbsentTimeDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEAbsentTimeCBListState);

      mEEAbsentTimeHistoryListState.AddState(StateNavigation.NEXT_STATE, mEEAbsentTimeHistoryDetailState);
      mEEAbsentTimeHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mEEAbsentTimeCBListState);
      mEEAbsentTimeHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEAbsentTimeHistoryListState);

      mEEAbsentTimeEffectiveListState.AddState(StateNavigation.NEXT_STATE, mEEAbsentTimeEffectiveDetailState);
      mEEAbsentTimeEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, mEEAbsentTimeCBListState);
      mEEAbsentTimeEffectiveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEEAbsentTimeEffectiveListState);

      // Indices follow the order in which the pages are added to VPageControlWithoutTabs1: 0 list,
      // 1 detail, 2 history, 3 effective. All detail states therefore share page 1.
      mEEAbsentTimeCBListState.SetPageIndex(0);
      mEEAbsentTimeHistoryListState.SetPageIndex(2);
      mEEAbsentTimeEffectiveListState.SetPageIndex(3);
      mEEAbsentTimeDetailState.SetPageIndex(1);
      mEEAbsentTimeHistoryDetailState.SetPageIndex(1);
      mEEAbsentTimeEffectiveDetailState.SetPageIndex(1);

      // Each detail state gets the same list type as the list it belongs to.
      this.mEEAbsentTimeDetailState.SetListType(StateType.CURRENT_STATE);
      mEEAbsentTimeHistoryDetailState.SetListType(StateType.HISTORY_STATE);
      mEEAbsentTimeEffectiveDetailState.SetListType(StateType.EFFECTIVE_STATE);
      mEEAbsentTimeCBListState.SetListType(StateType.CURRENT_STATE);
      mEEAbsentTimeHistoryListState.SetListType(StateType.HISTORY_STATE);
      mEEAbsentTimeEffectiveListState.SetListType(StateType.EFFECTIVE_STATE);

      // Sets the start state, gives the fast list frame its state and fills the company box.
      // UpdateVActions then sets the first toolbar state from this configuration.
      mEEAbsentTimeController.SetState(mEEAbsentTimeCBListState);
      VEEAbsentTimeCBListFrame1.VEEAbsentTimeFastListFrame1.SetState(this.mEEAbsentTimeFastListState);
      mEEAbsentTimeController.InitCompanyComboBox(FirmaComboBox);
      UpdateVActions();
    }

    public override void UpdateVActions()
    {
      // Before Initialize and after FormDestroy the controller is null, and the method then
      // changes nothing.
      if (mEEAbsentTimeController != null)
      {
        FirmaComboBox.Visible = mEEAbsentTimeController.IsCompanySelectionEnabled();
        ToolButton2.Visible = mEEAbsentTimeController.IsCompanySelectionEnabled();
        FirmaComboBox.Enabled = mEEAbsentTimeController.IsCompanySelectable();
        SetReload(mEEAbsentTimeController.IsReloadable());
        // A form opened from an entry never offers Back, whatever states are registered.
        if (mEEAbsentTimeController.IsFromEntry)
        {
          this.SetBack(false);
        }
        else
        {
          this.SetBack(mEEAbsentTimeController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
        }
        // The index here is that of the page control inside the list frame, not the form's
        // VPageControlWithoutTabs1.
        if (VEEAbsentTimeCBListFrame1.VPageControl1.ActivePageIndex == 1)
        { //Details only 1 absent per time
          this.SetDelete(false);
        }
        else
        {
          this.SetDelete(mEEAbsentTimeController.IsDeleteable());
        }

        // Save, New and Print are set before the branches, so the second branch below can still
        // force New and Reload to false.
        base.SetSave(mEEAbsentTimeController.IsSaveable());
        base.SetNew(mEEAbsentTimeController.IsCreateable());
        base.SetPrint(mEEAbsentTimeController.IsPrintable());
        // Three cases: the current list showing its inner page 0, the current list showing its
        // inner page 1, and any other state such as a detail, history or effective state.
        if (mEEAbsentTimeCBListState.IsCurrentState() && VEEAbsentTimeCBListFrame1.VPageControl1.ActivePageIndex == 0)
        {
          //
          // for all lists
          //
          SetDetail(this.mEEAbsentTimeCBListState.IsDetailPossible());
          // Multi-select turns off History and Effective and, further down, all four navigation
          // buttons, leaving bulk delete as the main action.
          VEEAbsentTimeCBListFrame1.DeleteMultiSelectAction.Enabled = mEEAbsentTimeCBListState.MultiSelectEnabled();
          VEEAbsentTimeCBListFrame1.PreValuesAction.Enabled = mEEAbsentTimeCBListState.IsPreValuesActionEnabled();
          VEEAbsentTimeCBListFrame1.HistoryAction.Enabled =
            mEEAbsentTimeController.IsHEEnabled() && !mEEAbsentTimeCBListState.IsMultiSelect();
          VEEAbsentTimeCBListFrame1.EffectiveAction.Enabled =
            mEEAbsentTimeController.IsHEEnabled() && !mEEAbsentTimeCBListState.IsMultiSelect();

          StopAction.Enabled = this.mEEAbsentTimeCBListState.IsStopActionEnabled();

          // Next and Last share one condition, as do Previous and First. With a single record both
          // IsFirstItem and IsLastItem are true, so all four end up disabled.
          SetNext(!mEEAbsentTimeController.IsLastItem() && !mEEAbsentTimeCBListState.IsMultiSelect());
          SetPrevious(!mEEAbsentTimeController.IsFirstItem() && !mEEAbsentTimeCBListState.IsMultiSelect());
          SetLast(!mEEAbsentTimeController.IsLastItem() && !mEEAbsentTimeCBListState.IsMultiSelect());
          SetFirst(!mEEAbsentTimeController.IsFirstItem() && !mEEAbsentTimeCBListState.IsMultiSelect());
        }
        else if (mEEAbsentTimeCBListState.IsCurrentState() && VEEAbsentTimeCBListFrame1.VPageControl1.ActivePageIndex == 1)
        {
          // On the inner page 1 of the list frame, detail, history, effective, stop, new, reload
          // and all four navigation buttons are switched off. Only the prefill action keeps its
          // state.
          SetDetail(false);
          VEEAbsentTimeCBListFrame1.HistoryAction.Enabled = false;
          VEEAbsentTimeCBListFrame1.EffectiveAction.Enabled = false;
          StopAction.Enabled = false;

          SetNew(false);
          SetReload(false);
          SetNext(false);
          SetPrevious(false);
          SetLast(false);
          SetFirst(false);

          VEEAbsentTimeCBListFrame1.PreValuesAction.Enabled = mEEAbsentTimeCBListState.IsPreValuesActionEnabled();
        }
        else
        {
          // Outside the current list, Detail depends on whether the current state has a NEXT
          // target. Stop and prefill are always off here.
          SetDetail(mEEAbsentTimeController.IsStateEnabled(StateNavigation.NEXT_STATE));
          VEEAbsentTimeCBListFrame1.HistoryAction.Enabled = mEEAbsentTimeController.IsHEEnabled();
          VEEAbsentTimeCBListFrame1.EffectiveAction.Enabled = mEEAbsentTimeController.IsHEEnabled();
          StopAction.Enabled = false;
          VEEAbsentTimeCBListFrame1.PreValuesAction.Enabled = false;
          SetNext(!mEEAbsentTimeController.IsLastItem());
          SetPrevious(!mEEAbsentTimeController.IsFirstItem());
          SetLast(!mEEAbsentTimeController.IsLastItem());
          SetFirst(!mEEAbsentTimeController.IsFirstItem());
        }
        // Redraws the toolbar so the visibility and enabled changes above show at once.
        ClientToolBar.Refresh();
      }
    }
    /// <summary>
    /// Called with the page indices set in Initialize, so 1 shows the detail page for all three
    /// detail states.
    /// </summary>
    public override void SetActivePageIndex(int index)
    {
      VPageControlWithoutTabs1.ActivePageIndex = index;
    }
    public override void HandleKeyPressed(Object sender, KeyPressEventArgs e)
    {
      VarCom10.VState currentState = null;
      //
      // dieser hack muss sein, damit vom KeyDown-Event die Tabellennavigation
      // gesperrt werden kann. Ansonsten wird durch das KeyDown-Event zuerst
      // in die nchste Zeile gewechselt und im KeyPress-Event wird dann erst
      // der neue Satz erzeugt. Resultat: es wird eine Zeile bersprungen und
      // ein Absenz-Satz, der innerhalb einer alten schon vorhandenen Fehlzeit
      // beginnt, wird nicht ber das Netz geschickt, weil nur neue Stze geschickt
      // werden.
      //
      base.HandleKeyPressed(sender, e);
      // Set by HandleKeyDown for a plus key on page 1. The KeyPress is marked handled, turned into
      // one VK_ADD_KEY_PRESSED_EVENT on the fast list state, and the flag is cleared so the next
      // key press goes through normally.
      if (mDiscardKey)
      {
        //
        // resetten
        //
        currentState = mEEAbsentTimeController.GetCurrentState();
        e.Handled = true;
        if (mEEAbsentTimeFastListState != null)
          mEEAbsentTimeFastListState.NotifyState(StateEvents.VK_ADD_KEY_PRESSED_EVENT);
        mDiscardKey = false;
      }
    }

    public override void HandleKeyDown(Object Sender, KeyEventArgs e)
    {
      base.HandleKeyDown(Sender, e);
      //
      // hack um den Nachfolger der TAB-Navigation auszuschalten
      //
      if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
      {
        // Keys.Oemplus is the main-keyboard plus and Keys.Add the numeric-keypad plus. Either one
        // sets the flag only while the controller reports active page 1.
        if (mEEAbsentTimeController.GetActivePage() == 1)
        {
          mDiscardKey = true;
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // On the disposing path the finally block runs base.Dispose(true) even if disposing the
      // components throws.
      if (disposing)
      {
        try
        {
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

    #region Windows Form Designer generated code
    /// <summary>
    /// Every toolbar button is bound to a null action here except ToolButton4, which is bound to
    /// StopAction. The constructor later binds History, Effective and prefill, and the Load handler
    /// binds the main-form actions.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.ToolStripItem[] _arrayOfToolStripItems;
      System.ComponentModel.ComponentResourceManager resources = null;
      _arrayOfToolStripItems = null;
      this.components = new System.ComponentModel.Container();
      resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEAbsentTimeForm));
      this.ClientToolBar = new VarCom10.TVToolBar();
      this.BackToolButton = new System.Windows.Forms.ToolStripButton();
      this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
      this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
      this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
      this.SaveButton = new System.Windows.Forms.ToolStripButton();
      this.DeleteButton = new System.Windows.Forms.ToolStripButton();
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
      this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
      this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
      this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
      this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
      this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
      this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
      this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
      this.VorbelegungsToolButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.BoStatusBar = new System.Windows.Forms.StatusStrip();
      this.ActionList1 = new VarCom10.TTntActionList(this.components);
      this.StopAction = new Burkovsky.Controls.TTntAction();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
      this.ListTabSheet = new System.Windows.Forms.TabPage();
      this.VEEAbsentTimeCBListFrame1 = new TVEEAbsentTimeCBListFrame();
      this.DetailTabSheet = new System.Windows.Forms.TabPage();
      this.VEEAbsentTimeDetailFrame1 = new TVEEAbsentTimeDetailFrame();
      this.HistoryTabSheet = new System.Windows.Forms.TabPage();
      this.HVEEAbsentTimeListFrame = new TVEEAbsentTimeListFrame();
      this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
      this.EVEEAbsentTimeListFrame = new TVEEAbsentTimeListFrame();
      this.FormVTranslator = new VarCom10.TVTranslator();
      this.ToolBarTranslator = new VarCom10.TVTranslator();
      this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
      this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
      this.ClientToolBar.SuspendLayout();
      this.BoStatusBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      this.ListTabSheet.SuspendLayout();
      this.DetailTabSheet.SuspendLayout();
      this.HistoryTabSheet.SuspendLayout();
      this.EffectiveTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
      this.VPageControlWithoutTabs1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ClientToolBar
      // 
      _arrayOfToolStripItems = new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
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
            this.ToolButton5,
            this.ReloadToolButton,
            this.ToolButton4,
            this.ToolButton6,
            this.HistoryToolButton,
            this.EffectiveToolButton,
            this.ToolButton7,
            this.VorbelegungsToolButton};
      this.ClientToolBar.Items.AddRange(_arrayOfToolStripItems);
      this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
      this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
      this.ClientToolBar.Name = "ClientToolBar";
      this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.ClientToolBar.Size = new System.Drawing.Size(414, 26);
      this.ClientToolBar.TabIndex = 0;
      this.ClientToolBar.Text = "ClientToolBar";
      // 
      // BackToolButton
      //
      this.ActionList1.SetAction(this.BackToolButton, null);
      this.BackToolButton.Name = "BackToolButton";
      this.BackToolButton.Size = new System.Drawing.Size(36, 23);
      this.BackToolButton.Text = "Back";
      // 
      // DetailToolButton
      //
      this.ActionList1.SetAction(this.DetailToolButton, null);
      this.DetailToolButton.Name = "DetailToolButton";
      this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
      this.DetailToolButton.Text = "Detail";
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
      // PrintButton
      // 
      this.ActionList1.SetAction(this.PrintButton, null);
      this.PrintButton.Name = "PrintButton";
      this.PrintButton.Size = new System.Drawing.Size(84, 19);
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
      this.FirstToolButton.Size = new System.Drawing.Size(33, 19);
      this.FirstToolButton.Text = "First";
      // 
      // UpToolButton
      // 
      this.ActionList1.SetAction(this.UpToolButton, null);
      this.UpToolButton.Name = "UpToolButton";
      this.UpToolButton.Size = new System.Drawing.Size(26, 19);
      this.UpToolButton.Text = "Up";
      // 
      // DownToolButton
      // 
      this.ActionList1.SetAction(this.DownToolButton, null);
      this.DownToolButton.Name = "DownToolButton";
      this.DownToolButton.Size = new System.Drawing.Size(42, 19);
      this.DownToolButton.Text = "Down";
      // 
      // LastToolButton
      // 
      this.ActionList1.SetAction(this.LastToolButton, null);
      this.LastToolButton.Name = "LastToolButton";
      this.LastToolButton.Size = new System.Drawing.Size(67, 19);
      this.LastToolButton.Text = "LastAction";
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
      this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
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
      // ToolButton5
      // 
      this.ActionList1.SetAction(this.ToolButton5, null);
      this.ToolButton5.Name = "ToolButton5";
      this.ToolButton5.Size = new System.Drawing.Size(6, 26);
      // 
      // ReloadToolButton
      //
      this.ActionList1.SetAction(this.ReloadToolButton, null);
      this.ReloadToolButton.Name = "ReloadToolButton";
      this.ReloadToolButton.Size = new System.Drawing.Size(82, 19);
      this.ReloadToolButton.Text = "ReloadAction";
      // 
      // ToolButton4
      // 
      this.ActionList1.SetAction(this.ToolButton4, this.StopAction);
      this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
      this.ToolButton4.ImageTransparentColor = System.Drawing.Color.White;
      this.ToolButton4.Name = "ToolButton4";
      this.ToolButton4.Size = new System.Drawing.Size(86, 20);
      this.ToolButton4.Text = "StopAction";
      // 
      // ToolButton6
      // 
      this.ActionList1.SetAction(this.ToolButton6, null);
      this.ToolButton6.Name = "ToolButton6";
      this.ToolButton6.Size = new System.Drawing.Size(6, 26);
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
      // ToolButton7
      // 
      this.ActionList1.SetAction(this.ToolButton7, null);
      this.ToolButton7.Name = "ToolButton7";
      this.ToolButton7.Size = new System.Drawing.Size(6, 26);
      // 
      // VorbelegungsToolButton
      // 
      this.ActionList1.SetAction(this.VorbelegungsToolButton, null);
      this.VorbelegungsToolButton.Name = "VorbelegungsToolButton";
      this.VorbelegungsToolButton.Size = new System.Drawing.Size(23, 4);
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
      this.toolStripStatusLabel2.Size = new System.Drawing.Size(156, 19);
      this.toolStripStatusLabel2.Spring = true;
      // 
      // toolStripStatusLabel3
      //
      this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
      this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
      this.toolStripStatusLabel3.Size = new System.Drawing.Size(156, 19);
      this.toolStripStatusLabel3.Spring = true;
      // 
      // BoStatusBar
      // 
      _arrayOfToolStripItems = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3};
      this.BoStatusBar.Items.AddRange(_arrayOfToolStripItems);
      this.BoStatusBar.Location = new System.Drawing.Point(0, 310);
      this.BoStatusBar.Name = "BoStatusBar";
      this.BoStatusBar.Size = new System.Drawing.Size(414, 24);
      this.BoStatusBar.TabIndex = 2;
      this.BoStatusBar.Tag = "950";
      // 
      // ActionList1
      //
      this.ActionList1.ActionImages = this.BaseImageListSmall;
      this.ActionList1.Actions.Add(this.StopAction);
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point(644, 4);
      this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.Name = "ActionList1";
      this.ActionList1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1.TabIndex = 3;
      this.ActionList1.Visible = false;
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
      this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
      // 
      // ListTabSheet
      // 
      this.ActionList1.SetAction(this.ListTabSheet, null);
      this.ListTabSheet.Controls.Add(this.VEEAbsentTimeCBListFrame1);
      this.ListTabSheet.ImageIndex = 1;
      this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ListTabSheet.Name = "ListTabSheet";
      this.ListTabSheet.Size = new System.Drawing.Size(406, 258);
      this.ListTabSheet.TabIndex = 0;
      // 
      // VEEAbsentTimeCBListFrame1
      //
      this.VEEAbsentTimeCBListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VEEAbsentTimeCBListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VEEAbsentTimeCBListFrame1.Location = new System.Drawing.Point(0, 0);
      this.VEEAbsentTimeCBListFrame1.Name = "VEEAbsentTimeCBListFrame1";
      this.VEEAbsentTimeCBListFrame1.Size = new System.Drawing.Size(406, 258);
      this.VEEAbsentTimeCBListFrame1.TabIndex = 0;
      //
      // DetailTabSheet
      //
      this.ActionList1.SetAction(this.DetailTabSheet, null);
      this.DetailTabSheet.Controls.Add(this.VEEAbsentTimeDetailFrame1);
      this.DetailTabSheet.ImageIndex = 1;
      this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
      this.DetailTabSheet.Name = "DetailTabSheet";
      this.DetailTabSheet.Size = new System.Drawing.Size(1314, 396);
      this.DetailTabSheet.TabIndex = 1;
      //
      // VEEAbsentTimeDetailFrame1
      //
      this.VEEAbsentTimeDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VEEAbsentTimeDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VEEAbsentTimeDetailFrame1.Location = new System.Drawing.Point(0, 0);
      this.VEEAbsentTimeDetailFrame1.Name = "VEEAbsentTimeDetailFrame1";
      this.VEEAbsentTimeDetailFrame1.Size = new System.Drawing.Size(1314, 396);
      this.VEEAbsentTimeDetailFrame1.TabIndex = 0;
      // 
      // HistoryTabSheet
      //
      this.ActionList1.SetAction(this.HistoryTabSheet, null);
      this.HistoryTabSheet.Controls.Add(this.HVEEAbsentTimeListFrame);
      this.HistoryTabSheet.ImageIndex = 3;
      this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
      this.HistoryTabSheet.Name = "HistoryTabSheet";
      this.HistoryTabSheet.Size = new System.Drawing.Size(1314, 396);
      this.HistoryTabSheet.TabIndex = 2;
      // 
      // HVEEAbsentTimeListFrame
      // 
      this.HVEEAbsentTimeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HVEEAbsentTimeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HVEEAbsentTimeListFrame.Location = new System.Drawing.Point(0, 0);
      this.HVEEAbsentTimeListFrame.Name = "HVEEAbsentTimeListFrame";
      this.HVEEAbsentTimeListFrame.Size = new System.Drawing.Size(1314, 396);
      this.HVEEAbsentTimeListFrame.TabIndex = 0;
      //
      // EffectiveTabSheet
      //
      this.ActionList1.SetAction(this.EffectiveTabSheet, null);
      this.EffectiveTabSheet.Controls.Add(this.EVEEAbsentTimeListFrame);
      this.EffectiveTabSheet.ImageIndex = 4;
      this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
      this.EffectiveTabSheet.Name = "EffectiveTabSheet";
      this.EffectiveTabSheet.Size = new System.Drawing.Size(1314, 396);
      this.EffectiveTabSheet.TabIndex = 3;
      //
      // EVEEAbsentTimeListFrame
      //
      this.EVEEAbsentTimeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EVEEAbsentTimeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EVEEAbsentTimeListFrame.Location = new System.Drawing.Point(0, 0);
      this.EVEEAbsentTimeListFrame.Name = "EVEEAbsentTimeListFrame";
      this.EVEEAbsentTimeListFrame.Size = new System.Drawing.Size(1314, 396);
      this.EVEEAbsentTimeListFrame.TabIndex = 0;      
      // 
      // FormVTranslator
      // 
      this.FormVTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormVTranslator.BackgroundImage")));
      this.FormVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.FormVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.FormVTranslator.DifferentParent = null;
      this.FormVTranslator.Location = new System.Drawing.Point(24, 48);
      this.FormVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.FormVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.FormVTranslator.Module = "PYEEAbsentTime";
      this.FormVTranslator.Name = "FormVTranslator";
      this.FormVTranslator.ParentControl = this;
      this.FormVTranslator.Size = new System.Drawing.Size(26, 26);
      this.FormVTranslator.TabIndex = 4;
      // 
      // ToolBarTranslator
      // 
      this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
      this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ToolBarTranslator.DifferentParent = "ToolBar";
      this.ToolBarTranslator.Location = new System.Drawing.Point(88, 48);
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
      this.VHelpInfo1.HelpPage = "EEAbsentTime";
      this.VHelpInfo1.Location = new System.Drawing.Point(232, 48);
      this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.Name = "VHelpInfo1";
      this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
      this.VHelpInfo1.TabIndex = 6;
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
      this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(414, 284);
      this.VPageControlWithoutTabs1.TabIndex = 7;
      this.VPageControlWithoutTabs1.TabStop = false;
      // 
      // TVEEAbsentTimeForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(940, 760);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.VPageControlWithoutTabs1);
      this.Controls.Add(this.ClientToolBar);
      this.Controls.Add(this.BoStatusBar);
      this.Controls.Add(this.ActionList1);
      this.Controls.Add(this.FormVTranslator);
      this.Controls.Add(this.ToolBarTranslator);
      this.Controls.Add(this.VHelpInfo1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ID = "VEEAbsentTimeForm";
      this.Location = new System.Drawing.Point(226, 112);
      this.Name = "TVEEAbsentTimeForm";
      this.Tag = "1000";
      this.Text = "Mitarbeiter - Fehlzeiten";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
      this.Load += new System.EventHandler(this.TVEEAbsentTimeForm_Load);
      this.ClientToolBar.ResumeLayout(false);
      this.ClientToolBar.PerformLayout();
      this.BoStatusBar.ResumeLayout(false);
      this.BoStatusBar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      this.ListTabSheet.ResumeLayout(false);
      this.DetailTabSheet.ResumeLayout(false);
      this.HistoryTabSheet.ResumeLayout(false);
      this.EffectiveTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
      this.VPageControlWithoutTabs1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region Event Handlers

    /// <summary>
    /// The field is cleared before anything is disposed, so a call to UpdateVActions during
    /// teardown hits its null guard and does nothing. The controller is disposed last, after all
    /// seven states.
    /// </summary>
    private void FormDestroy(object Sender, FormClosedEventArgs e)
    {
      EEAbsentTimeController controller = mEEAbsentTimeController;
      mEEAbsentTimeController = null;
      if (mEEAbsentTimeCBListState != null)
        mEEAbsentTimeCBListState.Dispose();
      if (mEEAbsentTimeHistoryListState != null)
        mEEAbsentTimeHistoryListState.Dispose();
      if (mEEAbsentTimeEffectiveListState != null)
        mEEAbsentTimeEffectiveListState.Dispose();
      if (mEEAbsentTimeDetailState != null)
        mEEAbsentTimeDetailState.Dispose();
      if (mEEAbsentTimeHistoryDetailState != null)
        mEEAbsentTimeHistoryDetailState.Dispose();
      if (mEEAbsentTimeEffectiveDetailState != null)
        mEEAbsentTimeEffectiveDetailState.Dispose();
      if (mEEAbsentTimeFastListState != null)
        mEEAbsentTimeFastListState.Dispose();
      if (controller != null)
        controller.Dispose();
    }

    private void FormCloseQuery(object Sender, FormClosingEventArgs e)
    {
      // The form stays open whenever CheckWorkflow returns true for the current list state.
      e.Cancel = mEEAbsentTimeController.CheckWorkflow(mEEAbsentTimeCBListState);
    }

    /// <summary>
    /// Runs when ToolButton4 is clicked, since that button is bound to StopAction in
    /// InitializeComponent.
    /// </summary>
    private void StopActionExecute(object Sender, EventArgs e)
    {
      mEEAbsentTimeController.StopExecuted();
    }

    private void TVEEAbsentTimeForm_Load(object sender, EventArgs e)
    {
      VarCom10.TTntActionList tempActionRecipient = null;
      Burkovsky.Controls.TTntAction saveAction = null;
      // The first open form serves as MDI parent, icon source and the place where the standard
      // actions are looked up by name.
      this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
      this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
      tempActionRecipient = null;
      // 
      // Verbinden mit den Standard-Aktionen im Mainform
      // 
      saveAction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
      if ((saveAction != null))
      {
        // The action list that owns SaveAction receives all eleven button bindings below. Up is
        // bound to PreviousAction and Down to NextAction.
        tempActionRecipient = (VarCom10.TTntActionList)saveAction.ActionList;
      }
      tempActionRecipient.SetAction(this.SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
      tempActionRecipient.SetAction(this.BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
      tempActionRecipient.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
      tempActionRecipient.SetAction(this.NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
      tempActionRecipient.SetAction(this.DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
      tempActionRecipient.SetAction(this.PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
      tempActionRecipient.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
      tempActionRecipient.SetAction(this.UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
      tempActionRecipient.SetAction(this.DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
      tempActionRecipient.SetAction(this.LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
      tempActionRecipient.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));

    }
    #endregion
  
  }
}
