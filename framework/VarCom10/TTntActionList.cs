/*
 * Binds tool-strip items and controls to actions so that each item runs its action on click and
 * mirrors the action's state. Three static maps are shared by every list and guarded by one lock
 * on sBindings: which action an item is bound to, which list holds an action, and which list made
 * an item's binding. SetAction records a binding and hooks the item's Click and Disposed events. A
 * later Changed event on the action finds its items and calls Apply on each, and a click looks up
 * the item's action at that moment. Disposing a list drops its actions and their bindings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// Holds a window's actions and binds tool buttons, menu items and controls to them. A bound
    /// item runs its action when clicked and follows the action's Enabled state, text and image.
    /// Each item is bound to one action at a time; binding it again replaces the binding.
    /// </summary>
    public class TTntActionList : Control, ISupportInitialize, ActionListProvider
    {
        /// <summary>
        /// Item to action. ItemClick reads it when the click happens, so rebinding an item changes
        /// what it runs without hooking it again.
        /// </summary>
        private static readonly Dictionary<object, TTntAction> sBindings = new Dictionary<object, TTntAction>();
        /// <summary>
        /// Action to the list whose Actions holds it. Apply uses it to reach that list's
        /// ActionImages.
        /// </summary>
        private static readonly Dictionary<TTntAction, TTntActionList> sOwners = new Dictionary<TTntAction, TTntActionList>();
        /// <summary>
        /// Item to the list that bound it. A null SetAction on another list leaves the binding in
        /// place.
        /// </summary>
        private static readonly Dictionary<object, TTntActionList> sBinders = new Dictionary<object, TTntActionList>();

        public ImageList ActionImages { get; set; }
        public ActionCollection Actions { get; private set; }

        public TTntActionList(IContainer container)
        {
            Actions = new ActionCollection(this);
            // A null container is allowed, and the list is then not added to one.
            if (container != null)
                container.Add(this);
        }

        public class ActionCollection : Collection<TTntAction>
        {
            private readonly TTntActionList mOwner;

            public ActionCollection(TTntActionList owner)
            {
                mOwner = owner;
            }

            /// <summary>
            /// Each action put in the collection is tied to this list and its Changed event is
            /// subscribed, so later changes to the action reach its bound items.
            /// </summary>
            protected override void InsertItem(int index, TTntAction action)
            {
                base.InsertItem(index, action);
                action.ActionList = mOwner;
                // The lock on sBindings guards all three static maps, since every list shares
                // them.
                lock (sBindings)
                    sOwners[action] = mOwner;
                action.Changed += ActionChanged;
            }
        }

        /// <summary>
        /// Binds item (a ToolStripItem or a Control) to action; null removes the binding that this
        /// list made.
        /// </summary>
        public void SetAction(object item, TTntAction action)
        {
            if (item == null)
                return;
            bool known;
            lock (sBindings)
            {
                // An item already in sBindings keeps the handlers it has, and only the action it
                // maps to changes.
                known = sBindings.ContainsKey(item);
                TTntActionList binder;
                if (action != null)
                {
                    sBindings[item] = action;
                    sBinders[item] = this;
                }
                else if (sBinders.TryGetValue(item, out binder) && binder == this)
                    sBindings.Remove(item);
            }
            // Only a non-null action gets its handlers hooked and its state applied.
            if (action == null)
                return;
            if (!known)
            {
                ToolStripItem toolItem = item as ToolStripItem;
                if (toolItem != null)
                {
                    // The drop-down part of a print split button picks the export format.
                    if (toolItem is ToolStripSplitButton && action.ID == "PrintAction")
                        TDocumentPrintHelper.AddExportFormatItems((ToolStripSplitButton)toolItem, action);
                    toolItem.Click += ItemClick;
                    toolItem.Disposed += ItemDisposed;
                }
                else if (item is Control)
                {
                    ((Control)item).Click += ItemClick;
                    ((Control)item).Disposed += ItemDisposed;
                }
            }
            Apply(item, action);
        }

        private static void ItemClick(object sender, EventArgs e)
        {
            ToolStripSplitButton splitButton = sender as ToolStripSplitButton;
            // A click on the arrow of a split button opens its drop-down (the export formats for
            // the print button), so the action does not run.
            if (splitButton != null && splitButton.DropDownButtonPressed)
                return;
            TTntAction action;
            lock (sBindings)
                sBindings.TryGetValue(sender, out action);
            // An item whose binding was removed, or whose list was disposed, finds no action and
            // does nothing.
            if (action != null)
                action.DoExecute();
        }

        private static void ItemDisposed(object sender, EventArgs e)
        {
            lock (sBindings)
            {
                sBindings.Remove(sender);
                sBinders.Remove(sender);
            }
        }

        private static void ActionChanged(object sender, EventArgs e)
        {
            // The matching items are copied under the lock first, so the map is not enumerated
            // while Apply sets properties on them.
            List<object> items = new List<object>();
            lock (sBindings)
            {
                foreach (KeyValuePair<object, TTntAction> binding in sBindings)
                {
                    if (binding.Value == sender)
                        items.Add(binding.Key);
                }
            }
            foreach (object item in items)
                Apply(item, (TTntAction)sender);
        }

        private static void Apply(object item, TTntAction action)
        {
            TTntActionList owner;
            lock (sBindings)
                sOwners.TryGetValue(action, out owner);
            ToolStripItem toolItem = item as ToolStripItem;
            if (toolItem != null)
            {
                if (toolItem.IsDisposed)
                    return;
                toolItem.Enabled = action.Enabled;
                toolItem.Visible = action.Visible;
                // An action with empty text or tooltip leaves the item's own text or tooltip as it
                // was.
                if (!string.IsNullOrEmpty(action.Text))
                    toolItem.Text = action.Text;
                if (!string.IsNullOrEmpty(action.ToolTipText))
                    toolItem.ToolTipText = action.ToolTipText;
                // An image is taken only when the owning list has ActionImages and the index is in
                // range. For example, index 3 with 2 images leaves the current image.
                if (owner != null && owner.ActionImages != null && action.ImageIndex >= 0 && action.ImageIndex < owner.ActionImages.Images.Count)
                    toolItem.Image = owner.ActionImages.Images[action.ImageIndex];
                // An image-only button whose art is missing shows its text instead of nothing.
                if (toolItem.Image == null && toolItem.DisplayStyle == ToolStripItemDisplayStyle.Image)
                    toolItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                    menuItem.ShortcutKeys = action.ShortcutKeys;
                return;
            }
            // A plain control follows only Enabled and Text, not Visible, image or shortcut.
            Control control = item as Control;
            if (control != null && !control.IsDisposed)
            {
                control.Enabled = action.Enabled;
                if (!string.IsNullOrEmpty(action.Text))
                    control.Text = action.Text;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (sBindings)
                {
                    // Every action of this list stops updating items and loses its owner entry and
                    // all its bindings, even those another list made.
                    foreach (TTntAction action in Actions)
                    {
                        action.Changed -= ActionChanged;
                        sOwners.Remove(action);
                        List<object> items = new List<object>();
                        foreach (KeyValuePair<object, TTntAction> binding in sBindings)
                        {
                            if (binding.Value == action)
                                items.Add(binding.Key);
                        }
                        foreach (object item in items)
                            sBindings.Remove(item);
                    }
                }
            }
            base.Dispose(disposing);
        }
    }
}
