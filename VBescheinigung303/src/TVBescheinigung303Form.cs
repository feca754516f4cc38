/*
 * Builds a two-page document in code: an employee list and a detail page with no tabs, plus a tool
 * bar. Initialize creates the controller and both states, links list and detail as next and
 * previous, and fills the filter combos; Load then binds the tool buttons to the main window's
 * actions, makes the list state current and fills the company combo. Initialize must therefore run
 * before the form is shown, as TVMainForm.OpenDocument does. UpdateVActions tells which actions
 * apply; Stop is the only action in the form's own list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VBescheinigung303
{
    /// <summary>
    /// Verdienstbescheinigung zum Antrag auf Wohngeld (Bescheinigung 303): Mitarbeiterliste und
    /// Bescheinigung.
    /// </summary>
    public class TVBescheinigung303Form : TVDocument
    {
        public TVToolBar ClientToolBar;
        public TVCompanyComboBox FirmaComboBox;
        public ToolStripButton ReloadToolButton;
        public ToolStripButton StopToolButton;
        public ToolStripButton DetailToolButton;
        public ToolStripButton BackToolButton;
        public ToolStripButton PrintButton;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction StopAction;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TabPage ListTabSheet;
        public TabPage DetailTabSheet;
        public TVBescheinigung303CBListFrame VBescheinigung303CBListFrame1;
        public TVBescheinigung303DetailFrame VBescheinigung303DetailFrame1;
        public Bescheinigung303CBListState mListState;
        public Bescheinigung303DetailState mDetailState;
        private Bescheinigung303Controller mController;
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();

        public TVBescheinigung303Form()
        {
            ActionList1 = new TTntActionList(components);
            StopAction = new Burkovsky.Controls.TTntAction { Text = "Stopp", ToolTipText = "Suche anhalten" };
            // Stop ends a running list search through the list state; with no list state it does
            // nothing.
            StopAction.Execute += delegate { if (mListState != null) mListState.StopCallback(); };
            ActionList1.Actions.Add(StopAction);
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 160 };
            ReloadToolButton = new ToolStripButton { Name = "ReloadToolButton" };
            StopToolButton = new ToolStripButton { Name = "StopToolButton" };
            DetailToolButton = new ToolStripButton { Name = "DetailToolButton" };
            BackToolButton = new ToolStripButton { Name = "BackToolButton" };
            PrintButton = new ToolStripButton { Name = "PrintButton" };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { BackToolButton, DetailToolButton, new ToolStripSeparator(), PrintButton,
                new ToolStripSeparator(), FirmaComboBox, ReloadToolButton, StopToolButton });
            // Only Stop is bound here; the other buttons are bound in FormLoad to the main
            // window's actions.
            ActionList1.SetAction(StopToolButton, StopAction);

            VBescheinigung303CBListFrame1 = new TVBescheinigung303CBListFrame { Name = "VBescheinigung303CBListFrame1", Dock = DockStyle.Fill };
            // Not docked: inside the AutoScroll page a frame larger than the page can be scrolled.
            VBescheinigung303DetailFrame1 = new TVBescheinigung303DetailFrame { Name = "VBescheinigung303DetailFrame1", Location = new Point(0, 0) };
            ListTabSheet = new TabPage { Name = "ListTabSheet" };
            ListTabSheet.Controls.Add(VBescheinigung303CBListFrame1);
            DetailTabSheet = new TabPage { Name = "DetailTabSheet", AutoScroll = true };
            DetailTabSheet.Controls.Add(VBescheinigung303DetailFrame1);
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Name = "VPageControlWithoutTabs1", Dock = DockStyle.Fill };
            // Page 0 is the list and page 1 the detail, matching SetPageIndex in Initialize.
            VPageControlWithoutTabs1.TabPages.Add(ListTabSheet);
            VPageControlWithoutTabs1.TabPages.Add(DetailTabSheet);

            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            Controls.Add(ActionList1);
            ClientSize = new Size(980, 600);
            ID = "Bescheinigung303Form";
            Name = "TVBescheinigung303Form";
            Text = "Bescheinigung 303";
            Load += FormLoad;
            // Closing is cancelled when the controller's OnClose returns false; before Initialize
            // there is no controller and the close goes ahead.
            FormClosing += delegate (object sender, FormClosingEventArgs e) { e.Cancel = mController != null && !mController.OnClose(); };
        }

        public override VDocumentController GetDocumentController()
        {
            // Null until Initialize; TVMainForm treats a document without a controller as having
            // no actions.
            return mController;
        }

        public override void Initialize()
        {
            mController = new Bescheinigung303Controller(this);
            mListState = new Bescheinigung303CBListState(VBescheinigung303CBListFrame1, mController, VBescheinigung303CBListFrame1.Grid);
            mDetailState = new Bescheinigung303DetailState(VBescheinigung303DetailFrame1, mController, mListState);
            mController.AddState(mListState);
            mController.AddState(mDetailState);
            // These links are what UpdateVActions reads to enable Detail and Back.
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mListState.SetPageIndex(0);
            mDetailState.SetPageIndex(1);
            // The list loads when it first becomes current; its filter combos must exist by then.
            mListState.FillFilterComboBoxes();
        }

        public override void UpdateVActions()
        {
            // Before Initialize the buttons keep their state.
            if (mController == null)
                return;
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetReload(mController.IsReloadable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            SetPrint(mController.IsPrintable());
            // Save, New, Delete and record stepping are always off for this document.
            SetSave(false);
            SetNew(false);
            SetDelete(false);
            SetFirst(false);
            SetPrevious(false);
            SetNext(false);
            SetLast(false);
            // Stop is enabled only while the list is the current state and reports a stoppable
            // search.
            StopAction.Enabled = mController.GetState() == mListState && mListState.IsStopActionEnabled();
        }

        public override void SetActivePageIndex(int index)
        {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            // The same parent TVMainForm.OpenDocument already set, taken as the first open form,
            // together with its icon.
            MdiParent = Application.OpenForms[0];
            Icon = Application.OpenForms[0].Icon;
            // MdiParent must be set first, as the main actions are found through it; the list that
            // holds ReloadAction binds all four buttons.
            TTntActionList main = (TTntActionList)NetHelpers.FindActionByName(MdiParent, "ReloadAction").ActionList;
            main.SetAction(ReloadToolButton, NetHelpers.FindActionByName(MdiParent, "ReloadAction"));
            main.SetAction(DetailToolButton, NetHelpers.FindActionByName(MdiParent, "DetailAction"));
            main.SetAction(BackToolButton, NetHelpers.FindActionByName(MdiParent, "BackAction"));
            main.SetAction(PrintButton, NetHelpers.FindActionByName(MdiParent, "PrintAction"));
            // The end of the list's load is handed to the window, so the list state is set once
            // the window exists.
            mController.SetState(mListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        protected override void Dispose(bool disposing)
        {
            // The states are disposed before the controller they were built with; components was
            // passed to ActionList1.
            if (disposing)
            {
                if (mListState != null)
                    mListState.Dispose();
                if (mDetailState != null)
                    mDetailState.Dispose();
                if (mController != null)
                    mController.Dispose();
                mController = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
