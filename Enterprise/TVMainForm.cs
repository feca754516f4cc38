/*
 * Builds the MDI main window, its Dokumente menu from Documents, and one shared action list whose
 * actions forward to the active document's controller. Each action finds the active document only
 * when it runs, so the same menu items and shortcuts serve whichever child is in front.
 * OpenDocument creates and initializes a document, wires its close, activation and own-action
 * changes back to the update methods, then makes it a child and shows it. UpdateMainActions is
 * where the enabled state is set: the active document sets it, or, when no document with a
 * controller is found, every action is switched off. ProcessCmdKey scans the same list so
 * shortcuts also fire while a child has the focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace Enterprise
{
    /// <summary>
    /// The main window: the MDI container of the documents, their menu, and the actions that the
    /// documents' tool bars run on the active document's controller.
    /// </summary>
    public class TVMainForm : TVForm
    {
        /// <summary>
        /// A document the menu offers: caption, part name and how to make its window.
        /// </summary>
        public class DocumentInfo
        {
            /// <summary>
            /// Shown as the menu text and matched, ignoring case, by OpenDocument(string).
            /// </summary>
            public string Caption;
            /// <summary>
            /// Matched whole or as the part after an underscore, e.g. the argument
            /// "X_VEEAbsentTime" opens Mitarbeiter - Fehlzeiten.
            /// </summary>
            public string Name;
            /// <summary>
            /// Called on every open, so each menu click makes a new window; nothing is cached here.
            /// </summary>
            public Func<TVDocument> Create;

            public DocumentInfo(string caption, string name, Func<TVDocument> create)
            {
                Caption = caption;
                Name = name;
                Create = create;
            }
        }

        /// <summary>
        /// The order here is the order of the Dokumente menu and of the search in
        /// OpenDocument(string), where the first matching entry wins.
        /// </summary>
        public static readonly DocumentInfo[] Documents =
        {
            new DocumentInfo("Firmen - Kostenstellen", "VCompanyCostCenter", () => new VCompanyCostCenter.TVCompanyCostCenterForm()),
            new DocumentInfo("Lohnerfassung", "VEEVarPayment", () => new VEEVarPayment.TVEEVarPaymentForm()),
            new DocumentInfo("Prüfung KV-JAE-Grenze", "VHIYearLimitReport", () => new VHIYearLimitReport.TVHIYearLimitReportForm()),
            new DocumentInfo("TaxConfirmation", "VTaxConfirmation", () => new VTaxConfirmation.TVTaxConfirmationForm()),
            new DocumentInfo("VNLAccountBalanceReportForm", "VNLAccountReport", () => new VNLAccountReport.TVNLAccountBalanceReportForm()),
            new DocumentInfo("VNLAccountOpenItemReportForm", "VNLAccountOpenItemReport", () => new VNLAccountReport.TVNLAccountOpenItemReportForm()),
            new DocumentInfo("Output ReportFactory", "VEBalanceReport", () => new VNLAccountReport.TVEBalanceReportForm()),
            new DocumentInfo("Mitarbeiter - Fehlzeiten", "VEEAbsentTime", () => new VEEAbsentTime.TVEEAbsentTimeForm()),
            new DocumentInfo("VFixedAssetRegisterForm", "VFixedAssetRegister", () => new VFixedAssetReport.TVFixedAssetRegisterForm()),
            new DocumentInfo("VFixedAssetDepreciationForm", "VFixedAssetDepreciation", () => new VFixedAssetReport.TVFixedAssetDepreciationForm()),
            new DocumentInfo("VFixedAssetInsuranceForm", "VFixedAssetInsurance", () => new VFixedAssetReport.TVFixedAssetInsuranceForm()),
            new DocumentInfo("VFixedAssetInventoryForm", "VFixedAssetInventory", () => new VFixedAssetReport.TVFixedAssetInventoryForm()),
            new DocumentInfo("VFixedAssetPreviewForm", "VFixedAssetPreview", () => new VFixedAssetReport.TVFixedAssetPreviewForm()),
            new DocumentInfo("VFixedAssetCopyDataForm", "VFixedAssetCopyData", () => new VFixedAssetReport.TVFixedAssetCopyDataForm()),
            new DocumentInfo("VFixedAssetAdditionDisposalForm", "VFixedAssetAdditionDisposal", () => new VFixedAssetReport.TVFixedAssetAdditionDisposalForm()),
            new DocumentInfo("VFixedAssetAllTransactionForm", "VFixedAssetAllTransaction", () => new VFixedAssetReport.TVFixedAssetAllTransactionForm()),
            new DocumentInfo("VFixedAssetAnalysisForm", "VFixedAssetAnalysis", () => new VFixedAssetReport.TVFixedAssetAnalysisForm()),
            new DocumentInfo("VFixedAssetSpecialReserveForm", "VFixedAssetSpecialReserve", () => new VFixedAssetReport.TVFixedAssetSpecialReserveForm()),
            new DocumentInfo("VFixedAssetProfitLossForm", "VFixedAssetProfitLoss", () => new VFixedAssetReport.TVFixedAssetProfitLossForm()),
            new DocumentInfo("VFixedAssetQuantityForm", "VFixedAssetQuantity", () => new VFixedAssetReport.TVFixedAssetQuantityForm()),
            new DocumentInfo("Change Fixed Assets", "VFixedAssetChange", () => new VFixedAssetReport.TVFixedAssetChangeForm()),
            new DocumentInfo("VFixedAssetQuickChangeForm", "VFixedAssetQuickChange", () => new VFixedAssetReport.TVFixedAssetQuickChangeForm()),
            new DocumentInfo("Bescheinigung 303", "VBescheinigung303", () => new VBescheinigung303.TVBescheinigung303Form()),
        };

        private readonly System.ComponentModel.Container components = new System.ComponentModel.Container();
        public MenuStrip MainMenu;
        public ToolStripMenuItem DocumentsMenu;
        public TTntActionList MainActionList;

        public TVMainForm()
        {
            ID = "MainForm";
            Text = "Enterprise";
            IsMdiContainer = true;
            ClientSize = new Size(1000, 680);
            // The list must exist before the AddAction calls, which add to its Actions, and before
            // the Bearbeiten menu is built from those actions.
            MainActionList = new TTntActionList(components);
            MainActionList.Name = "MainActionList";
            MainActionList.Visible = false;
            // The IDs are what documents look up by name; TVBescheinigung303Form binds
            // ReloadAction, DetailAction, BackAction and PrintAction to its own tool buttons.
            AddAction("SaveAction", "Speichern", Keys.Control | Keys.S, c => c.Save());
            AddAction("BackAction", "Zurück", Keys.None, c => c.PreviousPage());
            AddAction("DetailAction", "Detail", Keys.None, c => c.NextPage());
            AddAction("NewAction", "Neu", Keys.Control | Keys.N, c => c.Create());
            AddAction("DeleteAction", "Löschen", Keys.None, c => c.Delete());
            AddAction("PrintAction", "Drucken", Keys.Control | Keys.P, c => c.Print());
            AddAction("FirstAction", "Erster", Keys.None, c => c.First());
            AddAction("PreviousAction", "Vorheriger", Keys.None, c => c.Previous());
            AddAction("NextAction", "Nächster", Keys.None, c => c.Next());
            AddAction("LastAction", "Letzter", Keys.None, c => c.Last());
            AddAction("ReloadAction", "Aktualisieren", Keys.F5, c => c.Reload());
            // Added last, so it is the last Bearbeiten item; it does not call the controller but
            // the active document's own action of the same ID.
            AddDocumentAction("ImportCSVAction", "Import aus CSV-Datei");

            MainMenu = new MenuStrip();
            DocumentsMenu = new ToolStripMenuItem("Dokumente");
            foreach (DocumentInfo info in Documents)
            {
                // A local per pass, so each menu handler captures its own entry rather than the
                // loop variable.
                DocumentInfo document = info;
                DocumentsMenu.DropDownItems.Add(info.Caption, null, delegate { OpenDocument(document); });
            }
            ToolStripMenuItem editMenu = new ToolStripMenuItem("Bearbeiten");
            // One Bearbeiten item per action, in the order the actions were added; SetAction ties
            // each item to its action through the list.
            foreach (TTntAction action in MainActionList.Actions)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                editMenu.DropDownItems.Add(item);
                MainActionList.SetAction(item, action);
            }
            MainMenu.Items.Add(DocumentsMenu);
            MainMenu.Items.Add(editMenu);
            MainMenu.Items.Add(new ToolStripMenuItem("Fenster") { Name = "WindowMenu" });
            MainMenuStrip = MainMenu;
            // The Fenster item is found by its Name; as MdiWindowListItem it lists the open
            // children.
            MainMenu.MdiWindowListItem = (ToolStripMenuItem)MainMenu.Items["WindowMenu"];
            Controls.Add(MainActionList);
            Controls.Add(MainMenu);
            // A change of active child re-evaluates every action.
            MdiChildActivate += delegate { UpdateMainActions(); };
            // No child exists yet, so this switches every action off.
            UpdateMainActions();
        }

        /// <summary>
        /// The controller is fetched when the action runs, so the action follows whichever document
        /// is active; with no controller the run does nothing. An InternalException is swallowed, a
        /// VException is shown through that controller, and any other exception propagates.
        /// </summary>
        private void AddAction(string id, string text, Keys keys, Action<VDocumentController> run)
        {
            TTntAction action = new TTntAction();
            action.ID = id;
            action.Text = text;
            action.ToolTipText = text;
            action.ShortcutKeys = keys;
            action.Execute += delegate
            {
                VDocumentController controller = ActiveController();
                try
                {
                    if (controller != null)
                        run(controller);
                }
                catch (BaseWrapper.InternalException)
                {
                    // The user broke the command off (e.g. cancelled a question).
                }
                catch (BaseWrapper.VException e)
                {
                    // A refusal of the business layer that the document did not handle.
                    controller.ShowException(e);
                }
            };
            MainActionList.Actions.Add(action);
        }

        /// <summary>
        /// IDs added by AddDocumentAction; UpdateDocumentActions and OpenDocument use them to pair
        /// each main action with the document action of the same ID.
        /// </summary>
        private readonly List<string> mDocumentActions = new List<string>();

        /// <summary>
        /// An action that runs the active document's own action of that ID and is enabled as
        /// that one is.
        /// </summary>
        private void AddDocumentAction(string id, string text)
        {
            TTntAction action = new TTntAction();
            action.ID = id;
            action.Text = text;
            action.ToolTipText = text;
            action.Execute += delegate
            {
                // Looked up again on each run; if the active document has no action of this ID,
                // nothing happens.
                TTntAction own = DocumentAction(ActiveDocument(), id);
                if (own != null)
                    own.DoExecute();
            };
            MainActionList.Actions.Add(action);
            mDocumentActions.Add(id);
        }

        private static TTntAction DocumentAction(TVDocument document, string id)
        {
            // A disposed document counts as having no actions.
            return document == null || document.IsDisposed ? null : NetHelpers.FindActionByName(document, id);
        }

        /// <summary>
        /// Each main document action mirrors its counterpart: enabled only when the active document
        /// has that action and it is enabled. Runs from UpdateMainActions and whenever a document's
        /// own action raises Changed.
        /// </summary>
        private void UpdateDocumentActions()
        {
            foreach (string id in mDocumentActions)
            {
                TTntAction own = DocumentAction(ActiveDocument(), id);
                // Searched on this form, so it finds the main action registered by
                // AddDocumentAction.
                NetHelpers.FindActionByName(this, id).Enabled = own != null && own.Enabled;
            }
        }

        /// <summary>
        /// The document the actions act on.
        /// </summary>
        public TVDocument ActiveDocument()
        {
            TVDocument document = ActiveMdiChild as TVDocument;
            // A single child is taken even when it is not the active one; with two or more
            // children and none active the result is null.
            if (document == null && MdiChildren.Length == 1)
                document = MdiChildren[0] as TVDocument;
            return document;
        }

        private VDocumentController ActiveController()
        {
            TVDocument document = ActiveDocument();
            // May still be null: TVBescheinigung303Form has no controller before its Initialize.
            return document == null ? null : document.GetDocumentController();
        }

        /// <summary>
        /// Sets the actions as the active document says; without one they are off.
        /// </summary>
        public void UpdateMainActions()
        {
            // Runs first, so when no document qualifies the loop below also turns these actions
            // off.
            UpdateDocumentActions();
            TVDocument document = ActiveDocument();
            // A disposed document, or one without a controller, is treated like no document.
            if (document != null && !document.IsDisposed && document.GetDocumentController() != null)
            {
                // The document sets its own state first (see
                // TVBescheinigung303Form.UpdateVActions), then ApplyMainActions runs.
                document.UpdateVActions();
                document.ApplyMainActions();
                return;
            }
            foreach (TTntAction action in MainActionList.Actions)
                action.Enabled = false;
        }

        /// <summary>
        /// A shortcut of the menu runs its action also while the focus is in a document (under
        /// Mono the menu takes only the keys of its own window).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The first enabled action whose shortcut equals keyData runs and the key is consumed;
            // a disabled action with the same keys does not end the search, and unmatched keys go
            // on to the base handling.
            foreach (TTntAction action in MainActionList.Actions)
            {
                if (action.ShortcutKeys == keyData && action.Enabled)
                {
                    action.DoExecute();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the document with that caption, ID or part name; null when there is none.
        /// </summary>
        public TVDocument OpenDocument(string name)
        {
            foreach (DocumentInfo info in Documents)
            {
                // Caption or part name ignoring case, or a name ending in "_" plus the part name,
                // e.g. "Lohn_VEEVarPayment" selects VEEVarPayment; name must not be null.
                if (string.Equals(info.Caption, name, StringComparison.OrdinalIgnoreCase) || string.Equals(info.Name, name, StringComparison.OrdinalIgnoreCase) || name.EndsWith("_" + info.Name, StringComparison.OrdinalIgnoreCase))
                    return OpenDocument(info);
            }
            // Nothing matched: an error is shown and the caller gets null.
            TVMessageDialog.ShowError("Unbekanntes Dokument: " + name);
            return null;
        }

        public TVDocument OpenDocument(DocumentInfo info)
        {
            // A fresh window each call; a document already open is not reused.
            TVDocument document = info.Create();
            // Initialize runs before any handler is wired or the window shown.
            document.Initialize();
            foreach (string id in mDocumentActions)
            {
                TTntAction own = DocumentAction(document, id);
                // A change to the document's own action re-syncs the main action of that ID.
                if (own != null)
                    own.Changed += delegate { UpdateDocumentActions(); };
            }
            // BeginInvoke runs the update after the close handling has returned, not inside it.
            document.FormClosed += delegate { BeginInvoke((MethodInvoker)UpdateMainActions); };
            // Under Mono a child picked in the window list raises its Activated but no MdiChildActivate.
            document.Activated += delegate { UpdateMainActions(); };
            // A child before its window is made: under Mono, a form made a child in its Load
            // beside a maximised child waits for its window for ever (Load sets the same parent).
            document.MdiParent = this;
            // Show raises Load, where TVBescheinigung303Form binds its tool buttons to the main
            // actions and sets its first state; Activate and the update then let the new child set
            // the actions.
            document.Show();
            document.Activate();
            UpdateMainActions();
            return document;
        }
    }
}
