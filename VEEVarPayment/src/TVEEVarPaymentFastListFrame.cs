/*
 * A user control that shows an editable grid of 23 columns with a right-click menu of three items,
 * Neu, Löschen and Alle speichern. InitializeComponent builds all child controls and binds each
 * menu item to an action through ActionList1. Each action's Execute handler forwards to the state
 * object stored by SetState and does nothing while that state is null. Dispose releases the
 * components container, which owns the menu, the action list and the shared image list.
 */
using System;
using System.Collections.Generic;

namespace VEEVarPayment {
    public class TVEEVarPaymentFastListFrame : VarCom10.ImageListUserControl {
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVTranslator VTranslator1;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem Neu1;
		public System.Windows.Forms.ToolStripMenuItem Lschen1;
		public System.Windows.Forms.ToolStripMenuItem Allespeichern1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction NewAction;
		/// <summary>
		/// Columns are added to Grid in field order, so index 0 to 22 is each column's position;
		/// column 5 is the only one set invisible, while 15, 18, 20, 21 and 22 stay visible at
		/// width 5.
		/// </summary>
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
		public Burkovsky.Controls.TTntAction SaveFastAction;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until SetState is called, and every action handler checks it, so menu
        /// commands are ignored before a state is attached.
        /// </summary>
        private EEVarPaymentFastListState mState = null;

        public TVEEVarPaymentFastListFrame() {
            // If InitializeComponent throws, success stays false and the finally disposes the base
            // control before the exception propagates.
            bool success = false;
            try {
                InitializeComponent();
                success = true;
            } finally {
                if(!success)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Replaces any earlier state; passing null turns the three actions back into no-ops.
        /// </summary>
        public void SetState(EEVarPaymentFastListState state) {
            mState = state;
        }

        public EEVarPaymentFastListState GetState() {
            return mState;
        }

        #region Arbeitsbereich-Designergenerierter Code
        /// <summary>
        /// The components container is disposed only when disposing is true, and the finally runs
        /// base disposal even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                try {
                    if(components != null) {
                        components.Dispose();
                    }
                } finally {
                    base.Dispose(disposing);
                }
            } else {
                base.Dispose(disposing);
            }
        }
        
        //HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Ändern mit dem Windows Form-Designer ist möglich.
        //Ändern Sie sie nicht mit dem Code-Editor!
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEVarPaymentFastListFrame));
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
			alternatingCellStyle.BackColor = System.Drawing.SystemColors.Info;
			alternatingCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_16,
            this.Grid_column_17,
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_22});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
			this.Grid_column_1.Width = 60;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Name, Vorname";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 170;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Wertart";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 65;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "WA-Bezeichnung";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 130;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "OidValuetype";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Visible = false;
			this.Grid_column_5.Width = 5;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "gültig ab";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 65;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "gültig bis";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 65;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Anzahl/Menge";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 80;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Lohnsatz";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 65;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Resultat";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 67;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Prozentsatz";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 70;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Leistungsfaktor";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 85;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Kostenstelle";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 70;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Kostenstelle Bezeichnung";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 135;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "OidCostCenter";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 5;
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Kostenträger";
			this.Grid_column_16.Name = "Grid_column_16";
			this.Grid_column_16.Width = 75;
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Kostenträger Bezeichnung";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 140;
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "OidCostUnit";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 5;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "Information";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 80;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "ErfF1";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 5;
			// 
			// Grid_column_21
			// 
			this.Grid_column_21.HeaderText = "ErfF2";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 5;
			// 
			// Grid_column_22
			// 
			this.Grid_column_22.HeaderText = "ErfR";
			this.Grid_column_22.Name = "Grid_column_22";
			this.Grid_column_22.Width = 5;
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
			this.Lschen1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
			this.Lschen1.Size = new System.Drawing.Size(213, 22);
			this.Lschen1.Text = "Löschen";
			// 
			// Allespeichern1
			// 
			this.ActionList1.SetAction(this.Allespeichern1, this.SaveFastAction);
			this.Allespeichern1.ImageTransparentColor = System.Drawing.Color.White;
			this.Allespeichern1.Name = "Allespeichern1";
			this.Allespeichern1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
			this.Allespeichern1.Size = new System.Drawing.Size(213, 22);
			this.Allespeichern1.Text = "Alle speichern";
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(8, 64);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEEVarPayment";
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
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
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
			this.DeleteAction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// SaveFastAction
			// 
			this.SaveFastAction.Category = "";
			this.SaveFastAction.Checked = false;
			this.SaveFastAction.ID = "SaveFastAction";
			this.SaveFastAction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
			this.SaveFastAction.Text = "Alle speichern";
			this.SaveFastAction.ToolTipText = "";
			this.SaveFastAction.Execute += new System.EventHandler(this.SaveFastActionExecute);
			// 
			// TVEEVarPaymentFastListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEEVarPaymentFastListFrame";
			this.Size = new System.Drawing.Size(800, 500);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        #region eventhandler
        private void SaveFastActionExecute(object Sender, EventArgs e) {
            if(mState != null) {
                // Saving goes through the state's controller rather than the state itself.
                mState.mController.Save();
            }
        }

        private void NewActionExecute(object Sender, EventArgs e) {
            if(mState != null) {
                mState.Create();
            }
        }

        private void DeleteActionExecute(object Sender, EventArgs e) {
            if(mState != null) {
                mState.Delete();
            }
        }       
        #endregion
    }

}
