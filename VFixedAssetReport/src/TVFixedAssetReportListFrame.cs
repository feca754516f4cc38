/*
 * A list frame for fixed asset reports: a read-only, full-row-select grid with Report, Created by
 * and Note columns, and a context menu whose New, Detail and Delete items are bound through the
 * action list to actions. Each action's Execute handler forwards to the controller that it gets
 * from the state passed to SetState, and it does nothing while no state is set. Messages from the
 * object-details component ask the state to print a single asset, but only after SetInitialized
 * has been called. The owner is expected to call SetState and then SetInitialized once the frame
 * is built. Dispose unhooks the message handler and disposes the components container.
 */
namespace VFixedAssetReport
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using Burkovsky.Controls;

    using VarCom10;
    using System;
    using ForwardSoftware.Windows.Forms;

    /// <summary>
    /// Class TVFixedAssetReportListFrame.
    /// Implements the <see cref="VarCom10.ImageListUserControl" />
    /// </summary>
    /// <seealso cref="VarCom10.ImageListUserControl" />
    public class TVFixedAssetReportListFrame : ImageListUserControl
    {
        /// <summary>
        /// The panel_ aligner
        /// </summary>
        public TVPanel Panel_Aligner;
        /// <summary>
        /// The grid
        /// </summary>
        public VStateGrid Grid;
        /// <summary>
        /// The action list1
        /// </summary>
        public TTntActionList ActionList1;
        /// <summary>
        /// The new action
        /// </summary>
        public TTntAction NewAction;
        /// <summary>
        /// The delete action
        /// </summary>
        public TTntAction DeleteAction;
        /// <summary>
        /// The detail action
        /// </summary>
        public TTntAction DetailAction;
        /// <summary>
        /// The table popup menu
        /// </summary>
        public ContextMenuStrip TablePopupMenu;
        /// <summary>
        /// The new1
        /// </summary>
        public ToolStripMenuItem New1;
        /// <summary>
        /// The detail1
        /// </summary>
        public ToolStripMenuItem Detail1;
        /// <summary>
        /// The delete1
        /// </summary>
        public ToolStripMenuItem Delete1;
        /// <summary>
        /// The list translator
        /// </summary>
        public TVTranslator ListTranslator;
        /// <summary>
        /// The slave to print fixed asset object details
        /// </summary>
        public TVObjectDetails SlaveToPrintFixedAssetObjectDetails;
        /// <summary>
        /// The grid_column_0
        /// </summary>
        public VDataGridEditColumn Grid_column_0;
        /// <summary>
        /// The grid_column_1
        /// </summary>
        public VDataGridEditColumn Grid_column_1;
        /// <summary>
        /// The base image list small
        /// </summary>
        protected internal ImageList BaseImageListSmall;
        /// <summary>
        /// The shared image list1
        /// </summary>
        private VarCom10.SharedImageList1 sharedImageList11;
        /// <summary>
        /// The note column
        /// </summary>
        protected internal VDataGridEditColumn Grid_column_2;
        /// <summary>
        /// The m state
        /// </summary>
        protected FixedAssetReportListState mState;

        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The m initialized
        /// </summary>
        private bool mInitialized;
/// <summary>
        /// Initializes a new instance of the <see cref="TVFixedAssetReportListFrame"/> class.
        /// </summary>
        public TVFixedAssetReportListFrame()
        {
            // The flag records whether InitializeComponent ran to completion. If it throws, the
            // finally block disposes the partly built control before the exception propagates.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                // base.Dispose is called directly, so the override below and ReleaseResources do
                // not run on this failure path.
                if (!initialized) { base.Dispose(true); }
            }
        }
        /// <summary>
        /// Sets the state.
        /// </summary>
        /// <param name="state">The state.</param>
        public void SetState(FixedAssetReportListState state)
        {
            // The state may be replaced at any time, or left null. Every action handler and the
            // message handler check it for null and skip their work when it is missing.
            mState = state;
        }

        /// <summary>
        /// Sets the initialized.
        /// </summary>
        public void SetInitialized()
        {
            // This is a one-way switch that releases the wait loop in the message handler. Nothing
            // in this class sets the flag back to false.
            mInitialized = true;
        }

        // **********************************************************************
        // Private helper methods of this component.

        /// <summary>
        /// Disposes and finalizes this component.
        /// </summary>
        private void ReleaseResources()
        {
            // This removes the subscription added in InitializeComponent, so the details component
            // stops calling SlaveToPrintFixedAssetObjectDetailsReceiveMessage on a disposed frame.
            this.SlaveToPrintFixedAssetObjectDetails.OnReceiveMessage -= new VarCom10.MasterMessageEvent(this.SlaveToPrintFixedAssetObjectDetailsReceiveMessage);
            if (components != null)
            {
                components.Dispose();
            }
        }
        /// <summary>
        /// The panel fills the control and the grid fills the panel. The Report column is 175 wide,
        /// and Note fills the remaining width with a minimum of 50. Layout and the
        /// ISupportInitialize components are suspended at the start and resumed in the same order
        /// at the end. All four event handlers of this class are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetReportListFrame));
            this.components = new System.ComponentModel.Container();
            var aDVSearchGridCDN_column_1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.SlaveToPrintFixedAssetObjectDetails = new VarCom10.TVObjectDetails();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(775, 527);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            aDVSearchGridCDN_column_1CellStyle.BackColor = System.Drawing.SystemColors.Info;
            aDVSearchGridCDN_column_1CellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = aDVSearchGridCDN_column_1CellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;            
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;            
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(775, 527);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Report";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 175;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Created by";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_2.HeaderText = "Note";
            this.Grid_column_2.MinimumWidth = 50;
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(153, 92);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.Image = ((System.Drawing.Image)(resources.GetObject("New1.Image")));
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(152, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.Image = ((System.Drawing.Image)(resources.GetObject("Detail1.Image")));
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(152, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.Image = ((System.Drawing.Image)(resources.GetObject("Delete1.Image")));
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(152, 22);
            this.Delete1.Text = "Delete";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(248, 48);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ImageIndex = 166;
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ImageIndex = 32;
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ImageIndex = 10;
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(168, 56);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "FixedAssetReport";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // SlaveToPrintFixedAssetObjectDetails
            // 
            this.SlaveToPrintFixedAssetObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SlaveToPrintFixedAssetObjectDetails.BackgroundImage")));
            this.SlaveToPrintFixedAssetObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SlaveToPrintFixedAssetObjectDetails.FormClassName = null;
            this.SlaveToPrintFixedAssetObjectDetails.ListStateGridName = null;
            this.SlaveToPrintFixedAssetObjectDetails.Location = new System.Drawing.Point(96, 104);
            this.SlaveToPrintFixedAssetObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
            this.SlaveToPrintFixedAssetObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
            this.SlaveToPrintFixedAssetObjectDetails.ModuleType = VarCom10.EnumModuleType.Accounting;
            this.SlaveToPrintFixedAssetObjectDetails.Name = "SlaveToPrintFixedAssetObjectDetails";
            this.SlaveToPrintFixedAssetObjectDetails.ObjectID = null;
            this.SlaveToPrintFixedAssetObjectDetails.OIDCompany = null;
            this.SlaveToPrintFixedAssetObjectDetails.PackageName = null;
            this.SlaveToPrintFixedAssetObjectDetails.Parameter = null;
            this.SlaveToPrintFixedAssetObjectDetails.Size = new System.Drawing.Size(24, 24);
            this.SlaveToPrintFixedAssetObjectDetails.SlaveComponentName = null;
            this.SlaveToPrintFixedAssetObjectDetails.SwitchToDetail = false;
            this.SlaveToPrintFixedAssetObjectDetails.TabIndex = 3;
            this.SlaveToPrintFixedAssetObjectDetails.UseExisting = false;
            this.SlaveToPrintFixedAssetObjectDetails.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.SlaveToPrintFixedAssetObjectDetailsReceiveMessage);
            // 
            // TVFixedAssetReportListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Controls.Add(this.SlaveToPrintFixedAssetObjectDetails);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFixedAssetReportListFrame";
            this.Size = new System.Drawing.Size(775, 527);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Handles a message received from the object details component and prints a single asset.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="argument">The argument.</param>
        private void SlaveToPrintFixedAssetObjectDetailsReceiveMessage(int message, object argument)
        {
            string parameter = null;
            // The handler spins here, pumping window messages with DoEvents, until SetInitialized
            // has run. Other UI events, including further messages from the details component, can
            // be handled re-entrantly during the wait.
            while (!mInitialized)
            {
                Application.DoEvents();
            }
            // Only the ODMSG_USER + 1 message triggers printing. Any other message, or a message
            // that arrives while mState is null, is ignored after the wait ends.
            if (mState != null && message == ObjectDetailsMsg.ODMSG_USER + 1)
            {
                // argument is used as its string form, the identifier passed to PrintSingleAsset; a
                // null argument throws here.
                parameter = argument.ToString();
                mState.PrintSingleAsset(parameter);
            }
        }
        /// <summary>
        /// Details the action execute.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DetailActionExecute(Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Detail opens the next page of the state's controller. Delete and New below go
                // through the same controller, which is fetched again on each call.
                mState.GetController().NextPage();
            }
        }

        /// <summary>
        /// Deletes the action execute.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DeleteActionExecute(Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Deletion is delegated to the controller, which acts on its own current record.
                // The grid selection is not read here.
                mState.GetController().Delete();
            }
        }
        /// <summary>
        /// New action execute.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void NewActionExecute(Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Creation is delegated to the controller. The frame itself adds no row to the
                // grid.
                mState.GetController().Create();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On the managed path, ReleaseResources releases the event hook and the components
            // container, and base.Dispose(true) still runs if ReleaseResources throws. The
            // finalizer path only calls the base.
            if (disposing)
            {
                 try { ReleaseResources(); }
                finally { base.Dispose(true); }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
