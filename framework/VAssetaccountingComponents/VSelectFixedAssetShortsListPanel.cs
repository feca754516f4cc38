/*
 * Keeps the fixed assets picked one by one for a report and shows them in a list box with Add and
 * Remove buttons. The panel builds its controls and passes button clicks to the state it created
 * last through GetState. Until then a click does nothing. The state owns the asset list and
 * redraws the list box from it after each change. It then marks the document's current state as
 * changed so it can be saved. The list box rows stay in the same order as the asset list, which
 * Remove relies on to map the selected row to an asset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VAssetAccountingDialogs;
using VarCom10;

namespace VAssetaccountingComponents
{
    /// <summary>
    /// The fixed assets chosen one by one for a report; editable only while the state says so.
    /// </summary>
    public class SelectFixedAssetShortsListState : IDisposable
    {
        private readonly VSelectFixedAssetShortsListPanel mPanel;
        private readonly VDocumentController mController;
        /// <summary>
        /// The list is never shared with a caller: the getter and the setter each build a new list
        /// of new FixedAssetShort objects, so Add and Remove do not change a list a caller holds.
        /// </summary>
        private List<FixedAssetShort> mAssets = new List<FixedAssetShort>();
        private bool mEditable = true;

        public SelectFixedAssetShortsListState(VSelectFixedAssetShortsListPanel panel, VDocumentController controller)
        {
            mPanel = panel;
            mController = controller;
        }

        public List<FixedAssetShort> GetFixedAssetShorts()
        {
            return mAssets.ConvertAll(a => new FixedAssetShort(a));
        }

        public void SetFixedAssetShorts(List<FixedAssetShort> assets)
        {
            mAssets = assets.ConvertAll(a => new FixedAssetShort(a));
            UpdateActions();
        }

        public void SetIsEditable(bool editable)
        {
            mEditable = editable;
            UpdateActions();
        }

        public bool GetIsEditable()
        {
            return mEditable;
        }

        /// <summary>
        /// Shows the assets and enables the buttons as the list may be edited.
        /// </summary>
        public void UpdateActions()
        {
            // Every row is rebuilt from mAssets, so row i is always asset i. Remove is enabled
            // only while editing is allowed and at least one asset is listed; for example,
            // editable with 0 assets leaves only Add enabled.
            mPanel.AssetListBox.Items.Clear();
            foreach (FixedAssetShort asset in mAssets)
                mPanel.AssetListBox.Items.Add(asset.Code + "  " + asset.Name);
            mPanel.AddButton.Enabled = mEditable;
            mPanel.RemoveButton.Enabled = mEditable && mAssets.Count > 0;
        }

        /// <summary>
        /// Adds the assets picked in the asset search (those of the company, retired in the
        /// panel's date range when one is set).
        /// </summary>
        public void Add()
        {
            using (TVFASelectFixedAssetForm dialog = new TVFASelectFixedAssetForm())
            {
                // Assets already listed are passed as ones to skip, so the same asset cannot be
                // picked twice.
                dialog.SetAssetsToIgnore(mAssets);
                dialog.SetRetirementRange(mPanel.FromRetirementDate, mPanel.UntilRetirementDate);
                FixedAssetFilter filter = new FixedAssetFilter { Company = mController.GetCurrentCompany(), Type = FolderEnum.NonFolder_Criteria };
                // Any result other than OK leaves both the list and the save state untouched.
                if (dialog.ShowFixedAssets(filter, true, true) != DialogResult.OK)
                    return;
                mAssets.AddRange(dialog.GetSelectedFixedAssetShorts());
            }
            Changed();
        }

        public void Remove(int index)
        {
            // A click with no row selected passes -1, which is ignored here, as is any index past
            // the end of the list.
            if (index < 0 || index >= mAssets.Count)
                return;
            mAssets.RemoveAt(index);
            Changed();
        }

        private void Changed()
        {
            UpdateActions();
            // The list is redrawn first, and then saving is enabled on the document's current
            // state. Without a current state the change is only shown.
            if (mController.GetCurrentState() != null)
                mController.GetCurrentState().EnableSave();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The list of single fixed assets with buttons to add and remove assets.
    /// </summary>
    public class VSelectFixedAssetShortsListPanel : UserControl
    {
        public readonly ListBox AssetListBox = new ListBox();
        public readonly Button AddButton = new Button();
        public readonly Button RemoveButton = new Button();
        private SelectFixedAssetShortsListState mState;

        public DateTime FromRetirementDate { get; set; }
        public DateTime UntilRetirementDate { get; set; }

        public VSelectFixedAssetShortsListPanel()
        {
            AddButton.Text = "Hinzufügen...";
            RemoveButton.Text = "Entfernen";
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(AddButton);
            buttons.Controls.Add(RemoveButton);
            AssetListBox.Dock = DockStyle.Fill;
            Controls.Add(AssetListBox);
            Controls.Add(buttons);
            // Clicks are ignored until GetState has created a state.
            AddButton.Click += delegate { if (mState != null) mState.Add(); };
            RemoveButton.Click += delegate { if (mState != null) mState.Remove(AssetListBox.SelectedIndex); };
        }

        public SelectFixedAssetShortsListState GetState(VDocumentController controller)
        {
            // Each call makes a new state, and the buttons talk only to the newest one.
            // UpdateActions fills the list from that state's empty asset list and sets the buttons
            // at once.
            mState = new SelectFixedAssetShortsListState(this, controller);
            mState.UpdateActions();
            return mState;
        }
    }
}
