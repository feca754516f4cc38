/*
 * Shows a read-only grid with four columns (name, type, creator, note) and a right-click menu with
 * New, Detail and Delete. Each menu item is bound to an action, and each action's handler calls a
 * method on the controller of the state passed to SetState: Create for New, NextPage for Detail
 * and Delete for Delete. Until SetState is called, the handlers do nothing.
 */
namespace VNLAccountReport
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using VarCom10;
    using Burkovsky.Controls;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Drawing;

    public class TVNLAccountReportListFrame : ImageListUserControl
    {

        public TVPanel Panel_Aligner;


        public VStateGrid Grid;


        public TTntActionList ActionList1;


        public TTntAction NewAction;


        public TTntAction DeleteAction;


        public TTntAction DetailAction;


        public ContextMenuStrip TablePopupMenu;


        public ToolStripMenuItem New1;


        public ToolStripMenuItem Detail1;


        public ToolStripMenuItem Delete1;


        public TVTranslator ListTranslator;


        public ImageList VImageList1;


        public VDataGridEditColumn Grid_column_0;

        public VDataGridEditColumn Grid_column_1;

        public VDataGridEditColumn Grid_column_2;

        public VDataGridEditColumn Grid_column_3;

        protected NLAccountReportListState mState;

        // Field required by Designer
        private IContainer components;

        public TVNLAccountReportListFrame()
        {
            // If InitializeComponent throws, the partly built control is disposed before the
            // exception leaves the constructor.
            var constructorCompleted = false;
            try
            {
                InitializeComponent();
                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Stores the state whose controller the three action handlers call; this class never
        /// disposes it.
        /// </summary>
        public void SetState(NLAccountReportListState state)
        {
            mState = state;
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Layout and initialisation are suspended while child controls are configured, then
        /// resumed at the end so that layout runs only once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var componentResourceManager = new ComponentResourceManager(typeof(TVNLAccountReportListFrame));
            Panel_Aligner = new TVPanel();
            Grid = new VStateGrid();
            Grid_column_0 = new VDataGridEditColumn();
            Grid_column_1 = new VDataGridEditColumn();
            Grid_column_2 = new VDataGridEditColumn();
            Grid_column_3 = new VDataGridEditColumn();
            TablePopupMenu = new ContextMenuStrip(components);
            New1 = new ToolStripMenuItem();
            Detail1 = new ToolStripMenuItem();
            Delete1 = new ToolStripMenuItem();
            ActionList1 = new TTntActionList(components);
            NewAction = new TTntAction();
            DetailAction = new TTntAction();
            DeleteAction = new TTntAction();
            VImageList1 = new ImageList(components);
            ListTranslator = new TVTranslator();
            Panel_Aligner.SuspendLayout();
            Grid.BeginInit();
            TablePopupMenu.SuspendLayout();
            ActionList1.BeginInit();
            SuspendLayout();
            Panel_Aligner.Controls.Add(Grid);
            Panel_Aligner.Dock = DockStyle.Fill;
            Panel_Aligner.Location = new Point(0, 0);
            Panel_Aligner.Name = "Panel_Aligner";
            Panel_Aligner.ShouldTranslate = true;
            Panel_Aligner.Size = new Size(748, 557);
            Panel_Aligner.TabIndex = 0;
            Grid.AdditionalExcelInfo = null;
            Grid.AdvanceOnEnter = true;
            Grid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = SystemColors.Info,
                Font = new Font(
                    "Tahoma",
                    8.25f,
                    FontStyle.Regular,
                    GraphicsUnit.Point,
                    0)
            };
            Grid.BackgroundColor = SystemColors.Control;
            Grid.ColumnHidden = (StringCollection)componentResourceManager.GetObject("Grid.ColumnHidden");
            Grid.ColumnHide = (StringCollection)componentResourceManager.GetObject("Grid.ColumnHide");
            Grid.Columns.AddRange(
                Grid_column_0,
                Grid_column_1,
                Grid_column_2,
                Grid_column_3);
            Grid.ContextMenuStrip = TablePopupMenu;
            Grid.Dock = DockStyle.Fill;
            Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            Grid.EditorMode = false;
            Grid.FixedCols = 0;
            Grid.GridImages = null;
            Grid.Location = new Point(0, 0);
            Grid.Name = "Grid";
            Grid.ReadOnly = true;
            Grid.RowsCount = 1;
            Grid.RowTemplate.DefaultCellStyle.Font = new Font(
                "Tahoma",
                8.25f,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            Grid.RowTemplate.Height = 21;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.ShowMaxMinDate = false;
            Grid.ShowZero = false;
            Grid.Size = new Size(748, 557);
            Grid.TabIndex = 0;
            Grid.VFixedColumns = 0;
            Grid.VRowSelection = true;
            Grid_column_0.HeaderText = "Name";
            Grid_column_0.Name = "Grid_column_0";
            Grid_column_0.ReadOnly = true;
            Grid_column_0.SortMode = DataGridViewColumnSortMode.Automatic;
            Grid_column_0.Width = 120;
            Grid_column_1.HeaderText = "Type";
            Grid_column_1.Name = "Grid_column_1";
            Grid_column_1.ReadOnly = true;
            Grid_column_1.SortMode = DataGridViewColumnSortMode.Automatic;
            Grid_column_1.Width = 120;
            Grid_column_2.HeaderText = "Created by";
            Grid_column_2.Name = "Grid_column_2";
            Grid_column_2.ReadOnly = true;
            Grid_column_2.SortMode = DataGridViewColumnSortMode.Automatic;
            Grid_column_2.Width = 120;
            Grid_column_3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid_column_3.HeaderText = "Note";
            Grid_column_3.Name = "Grid_column_3";
            Grid_column_3.ReadOnly = true;
            Grid_column_3.SortMode = DataGridViewColumnSortMode.Automatic;
            TablePopupMenu.Items.AddRange(new ToolStripItem[]
            {
        New1,
        Detail1,
        Delete1});
            TablePopupMenu.Name = "TablePopupMenu";
            TablePopupMenu.Size = new Size(118, 70);
            ActionList1.SetAction(New1, NewAction);
            New1.Name = "New1";
            New1.Size = new Size(117, 22);
            New1.Text = "New";
            ActionList1.SetAction(Detail1, DetailAction);
            Detail1.Name = "Detail1";
            Detail1.Size = new Size(117, 22);
            Detail1.Text = "Detail";
            ActionList1.SetAction(Delete1, DeleteAction);
            Delete1.Name = "Delete1";
            Delete1.Size = new Size(117, 22);
            Delete1.Text = "Delete";
            ActionList1.ActionImages = VImageList1;
            ActionList1.Actions.Add(DeleteAction);
            ActionList1.Actions.Add(DetailAction);
            ActionList1.Actions.Add(NewAction);
            ActionList1.BackgroundImage = (Image)componentResourceManager.GetObject("ActionList1.BackgroundImage");
            ActionList1.BackgroundImageLayout = ImageLayout.Center;
            ActionList1.Location = new Point(248, 48);
            ActionList1.MaximumSize = new Size(26, 26);
            ActionList1.MinimumSize = new Size(26, 26);
            ActionList1.Name = "ActionList1";
            ActionList1.Size = new Size(26, 26);
            ActionList1.TabIndex = 1;
            ActionList1.Visible = false;
            NewAction.Category = "";
            NewAction.Checked = false;
            NewAction.ID = "NewAction";
            NewAction.ImageIndex = 7;
            NewAction.ShortcutKeys = Keys.None;
            NewAction.Text = "New";
            NewAction.ToolTipText = "";
            NewAction.Execute += new EventHandler(NewActionExecute);
            DetailAction.Category = "";
            DetailAction.Checked = false;
            DetailAction.ID = "DetailAction";
            DetailAction.ImageIndex = 32;
            DetailAction.ShortcutKeys = Keys.None;
            DetailAction.Text = "Detail";
            DetailAction.ToolTipText = "";
            DetailAction.Execute += new EventHandler(DetailActionExecute);
            DeleteAction.Category = "";
            DeleteAction.Checked = false;
            DeleteAction.ID = "DeleteAction";
            DeleteAction.ImageIndex = 10;
            DeleteAction.ShortcutKeys = Keys.None;
            DeleteAction.Text = "Delete";
            DeleteAction.ToolTipText = "";
            DeleteAction.Execute += new EventHandler(DeleteActionExecute);
            VImageList1.ColorDepth = ColorDepth.Depth8Bit;
            VImageList1.ImageSize = new Size(16, 16);
            VImageList1.TransparentColor = Color.Transparent;
            ListTranslator.BackgroundImage = (Image)componentResourceManager.GetObject("ListTranslator.BackgroundImage");
            ListTranslator.BackgroundImageLayout = ImageLayout.Center;
            ListTranslator.BorderStyle = BorderStyle.FixedSingle;
            ListTranslator.DifferentParent = null;
            ListTranslator.Location = new Point(152, 48);
            ListTranslator.MaximumSize = new Size(26, 26);
            ListTranslator.MinimumSize = new Size(26, 26);
            ListTranslator.Module = "NLAccountReport";
            ListTranslator.Name = "ListTranslator";
            ListTranslator.ParentControl = this;
            ListTranslator.Size = new Size(26, 26);
            ListTranslator.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Panel_Aligner);
            Controls.Add(ActionList1);
            Controls.Add(ListTranslator);
            Font = new Font(
                "Tahoma",
                8.25f,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            Name = "TVNLAccountReportListFrame";
            Size = new Size(748, 557);
            Panel_Aligner.ResumeLayout(false);
            Panel_Aligner.PerformLayout();
            Grid.EndInit();
            TablePopupMenu.ResumeLayout(false);
            ActionList1.EndInit();
            ResumeLayout(false);
        }

        private void DetailActionExecute(object Sender, EventArgs e)
        {
            // This null check makes Detail a no-op when it fires before SetState has been called.
            if (mState != null)
            {
                mState.GetController().NextPage();
            }
        }

        private void DeleteActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.GetController().Delete();
            }
        }

        private void NewActionExecute(object Sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.GetController().Create();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Disposes the designer components first; the finally block still disposes the base
            // control if that step throws.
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
                base.Dispose(false);
            }
        }

    }
}
