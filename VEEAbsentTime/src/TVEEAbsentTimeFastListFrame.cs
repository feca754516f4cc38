/*
 * A Windows Forms user control that shows absence records in an editable 24-column grid, with a
 * right-click menu offering new, delete and save-all. Each menu item is bound through ActionList1
 * to an action, and each action's Execute handler forwards the request to the state object passed
 * in through SetState. Until SetState is called, all three handlers do nothing. The constructor
 * builds every control in InitializeComponent and disposes the base control if building fails.
 * Dispose releases the component container before the base control.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
using Action = Burkovsky.Controls.TTntAction;

namespace VEEAbsentTime
{
    public class TVEEAbsentTimeFastListFrame : ImageListUserControl
    {
        /// <summary>
        /// Docked Fill like Panel1 but holds no controls; only Panel1 contains the grid.
        /// </summary>
        public TVPanel Panel_Aligner;

        public VarCom10.TVPanel Panel1;

        public VarCom10.VStateGrid Grid;

        public VarCom10.TVTranslator VTranslator1;

        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;

        public System.Windows.Forms.ToolStripMenuItem Neu1;

        public System.Windows.Forms.ToolStripMenuItem Lschen1;

        public System.Windows.Forms.ToolStripMenuItem Allespeichern1;

        public VarCom10.TTntActionList ActionList1;

        public Action DeleteAction;

        public Action NewAction;

        private VarCom10.VDataGridEditColumn Grid_column_0;

        private VarCom10.VDataGridEditColumn Grid_column_1;

        private VarCom10.VDataGridEditColumn Grid_column_2;

        private VarCom10.VDataGridEditColumn Grid_column_3;

        private VarCom10.VDataGridEditColumn Grid_column_4;

        private VarCom10.VDataGridEditColumn Grid_column_5;

        private VarCom10.VDataGridEditColumn Grid_column_6;

        private VarCom10.VDataGridEditColumn Grid_column_7;

        private VarCom10.VDataGridEditColumn Grid_column_8;

        private VarCom10.VDataGridEditColumn Grid_column_9;

        private VarCom10.VDataGridEditColumn Grid_column_10;

        private VarCom10.VDataGridEditColumn Grid_column_11;

        private VarCom10.VDataGridEditColumn Grid_column_12;

        private VarCom10.VDataGridEditColumn Grid_column_13;

        private VarCom10.VDataGridEditColumn Grid_column_14;

        private VarCom10.VDataGridEditColumn Grid_column_15;

        private VarCom10.VDataGridEditColumn Grid_column_16;

        private VarCom10.VDataGridEditColumn Grid_column_17;

        private VarCom10.VDataGridEditColumn Grid_column_18;

        private VarCom10.VDataGridEditColumn Grid_column_19;

        private VarCom10.VDataGridEditColumn Grid_column_20;

        private VarCom10.VDataGridEditColumn Grid_column_21;

        private VarCom10.VDataGridEditColumn Grid_column_22;

        private VarCom10.VDataGridEditColumn Grid_column_23;

        public Action SaveFastAction;

        private VarCom10.SharedImageList1 sharedImageList11;

        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Null until SetState is called; every action handler tests it, so menu commands issued
        /// before then are ignored.
        /// </summary>
        private EEAbsentTimeFastListState mState;

        public TVEEAbsentTimeFastListFrame()
        {
            // Set to true only after InitializeComponent returns. If it throws, the finally block
            // disposes the half-built control and the exception still propagates.
            var success = false;
            try
            {
                this.InitializeComponent();
                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }

        public void SetState(EEAbsentTimeFastListState state)
        {
            this.mState = state;
        }

        public EEAbsentTimeFastListState GetState()
        {
            return this.mState;
        }

        /// <summary>
        /// Disposes the container that owns the popup menu, action list and shared image list,
        /// which were all created with this.components.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                System.IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Grid, menu, translator and action list are put into BeginInit/SuspendLayout before their
        /// properties are set and are released together at the end. The grid's hidden-column lists
        /// and the two background images are read from this control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] _temp_0 = null;
            System.Windows.Forms.ToolStripItem[] _temp_1 = null;
            System.ComponentModel.ComponentResourceManager _resources_ = null;
            System.Windows.Forms.DataGridViewCellStyle _temp_2 = null;
            _resources_ = null;
            _temp_0 = null;
            _temp_1 = null;
            this.components = new System.ComponentModel.Container();
            _temp_2 = new System.Windows.Forms.DataGridViewCellStyle();
            _resources_ = new System.ComponentModel.ComponentResourceManager(typeof(TVEEAbsentTimeFastListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Panel1 = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Neu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Lschen1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Allespeichern1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.SaveFastAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(800, 500);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Panel1
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.Grid);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(800, 500);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            _temp_2.BackColor = System.Drawing.SystemColors.Info;
            _temp_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = _temp_2;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(_resources_.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(_resources_.GetObject("Grid.ColumnHide")));
            _temp_0 = new System.Windows.Forms.DataGridViewColumn[24];
            _temp_0[0] = this.Grid_column_0;
            _temp_0[1] = this.Grid_column_1;
            _temp_0[2] = this.Grid_column_2;
            _temp_0[3] = this.Grid_column_3;
            _temp_0[4] = this.Grid_column_4;
            _temp_0[5] = this.Grid_column_5;
            _temp_0[6] = this.Grid_column_6;
            _temp_0[7] = this.Grid_column_7;
            _temp_0[8] = this.Grid_column_8;
            _temp_0[9] = this.Grid_column_9;
            _temp_0[10] = this.Grid_column_10;
            _temp_0[11] = this.Grid_column_11;
            _temp_0[12] = this.Grid_column_12;
            _temp_0[13] = this.Grid_column_13;
            _temp_0[14] = this.Grid_column_14;
            _temp_0[15] = this.Grid_column_15;
            _temp_0[16] = this.Grid_column_16;
            _temp_0[17] = this.Grid_column_17;
            _temp_0[18] = this.Grid_column_18;
            _temp_0[19] = this.Grid_column_19;
            _temp_0[20] = this.Grid_column_20;
            _temp_0[21] = this.Grid_column_21;
            _temp_0[22] = this.Grid_column_22;
            _temp_0[23] = this.Grid_column_23;
            this.Grid.Columns.AddRange(_temp_0);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(800, 500);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Fehlermeldung";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 80;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Pers.-Nr.";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 64;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Name, Vorname";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 124;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam ab";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 66;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "wirksam bis";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 67;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig ab";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 65;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "gültig bis";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 65;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Fehlzeit";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 50;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "DEÜV Fehlzeit";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 50;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Kurzbezeichnung";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 90;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Andruck Vdn";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 69;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Vergleichs- nettobetrag";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 68;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Netto-SL/ kal.tgl.";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 55;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "halber Tag";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 65;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Fehlstunden";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 72;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Arbeitsstunden";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 85;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "vorauss. Geburtstermin/ Geburtstag";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 130;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Frühgeburt oder Behinderung";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 95;
            // 
            // Grid_column_18
            // 
            this.Grid_column_18.HeaderText = "Mehrlingsgeburt";
            this.Grid_column_18.Name = "Grid_column_18";
            this.Grid_column_18.Width = 90;
            // 
            // Grid_column_19
            // 
            this.Grid_column_19.HeaderText = "halber Tag erlaubt";
            this.Grid_column_19.Name = "Grid_column_19";
            this.Grid_column_19.Width = 64;
            // 
            // Grid_column_20
            // 
            this.Grid_column_20.HeaderText = "Name des Kindes";
            this.Grid_column_20.Name = "Grid_column_20";
            // 
            // Grid_column_21
            // 
            this.Grid_column_21.HeaderText = "Wartetag vor Beginn Fehlzeit";
            this.Grid_column_21.Name = "Grid_column_21";
            // 
            // Grid_column_22
            // 
            this.Grid_column_22.HeaderText = "Abtretung";
            this.Grid_column_22.Name = "Grid_column_22";
            this.Grid_column_22.Width = 70;
            // 
            // Grid_column_23
            // 
            this.Grid_column_23.HeaderText = "OidFehlzeit";
            this.Grid_column_23.Name = "Grid_column_23";
            this.Grid_column_23.Width = 64;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Neu1,
            this.Lschen1,
            this.Allespeichern1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(214, 70);
            // 
            // Neu1
            // 
            this.ActionList1.SetAction(this.Neu1, this.NewAction);
            this.Neu1.ImageTransparentColor = System.Drawing.Color.White;
            this.Neu1.Name = "Neu1";
            this.Neu1.ShortcutKeyDisplayString = "         +";
            this.Neu1.Size = new System.Drawing.Size(213, 22);
            this.Neu1.Text = "Neu";
            // 
            // Lschen1
            // 
            this.ActionList1.SetAction(this.Lschen1, this.DeleteAction);
            this.Lschen1.ImageTransparentColor = System.Drawing.Color.White;
            this.Lschen1.Name = "Lschen1";
            this.Lschen1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.Lschen1.Size = new System.Drawing.Size(213, 22);
            this.Lschen1.Text = "Löschen";
            // 
            // Allespeichern1
            // 
            this.ActionList1.SetAction(this.Allespeichern1, this.SaveFastAction);
            this.Allespeichern1.ImageTransparentColor = System.Drawing.Color.White;
            this.Allespeichern1.Name = "Allespeichern1";
            this.Allespeichern1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.Allespeichern1.Size = new System.Drawing.Size(213, 22);
            this.Allespeichern1.Text = "Alle speichern";
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(_resources_.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(8, 64);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYEEAbsentTime";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.SaveFastAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(_resources_.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(8, 88);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "Neu";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.DeleteAction.Text = "Löschen";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // SaveFastAction
            // 
            this.SaveFastAction.Category = "";
            this.SaveFastAction.Checked = false;
            this.SaveFastAction.ID = "SaveFastAction";
            this.SaveFastAction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.SaveFastAction.Text = "Alle speichern";
            this.SaveFastAction.ToolTipText = "";
            this.SaveFastAction.Execute += new System.EventHandler(this.SaveFastActionExecute);
            // 
            // TVEEAbsentTimeFastListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVEEAbsentTimeFastListFrame";
            this.Size = new System.Drawing.Size(800, 500);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Unlike the Neu and Löschen handlers, saving goes through the state's controller rather
        /// than a method on the state itself.
        /// </summary>
        private void SaveFastActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.mController.Save();
            }
        }

        /// <summary>
        /// Bound to the Neu menu item, which shows a plus sign as its shortcut text but registers
        /// no shortcut keys.
        /// </summary>
        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.Create();
            }
        }

        /// <summary>
        /// Reached from the Löschen item or Ctrl+Alt+D.
        /// </summary>
        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.Delete();
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // When disposing is true, the owned components are released first, and the finally
            // block still disposes the base if that step throws. On the finalizer path only the
            // base dispose runs, with false.
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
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
