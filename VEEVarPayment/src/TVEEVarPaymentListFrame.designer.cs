namespace VEEVarPayment 
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using PComponents;
	using VarCom10;
	using VarCom10.VGridEditorColumns;
	using VarCom10.VDataOTableSupports;
	using VarCom10.VDataXTableSupports;
	using Burkovsky.Controls;
	using System.Reflection;
	using VarCom10.VReports;
	using ForwardSoftware.Windows.Forms;
	using VarCom10.VReports.PReporting;

	public class TVEEVarPaymentListFrame : VarCom10.ImageListUserControl 
	{
		#region Private Section

		private IContainer components;

		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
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
        public  PComponents.TPTopPanel PTopPanel1;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public  System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.TTntActionList ActionList1;

		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;

		private EEVarPaymentListState  mState;

		public TVEEVarPaymentListFrame() : base()
		{
			bool success = false;

			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
				{
					Dispose(true);
				}
			}
		}

		public void SetState(EEVarPaymentListState state)
		{
			mState = state;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEVarPaymentListFrame));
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
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.PTopPanel1 = new PComponents.TPTopPanel();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
        	this.HistoryAction = new Burkovsky.Controls.TTntAction();
        	this.EffectiveAction = new Burkovsky.Controls.TTntAction();
        	this.NewAction = new Burkovsky.Controls.TTntAction();
        	this.DetailAction = new Burkovsky.Controls.TTntAction();
        	this.DeleteAction = new Burkovsky.Controls.TTntAction();
        	this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.History1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.New1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Panel_Aligner.SuspendLayout();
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
			this.Panel_Aligner.Controls.Add(this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
        	this.Panel_Aligner.Size = new System.Drawing.Size(784, 517);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PTopPanel1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
        	this.Panel1.Size = new System.Drawing.Size(784, 517);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
        	dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
        	dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
									this.Grid_column_15});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 65);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
        	this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(784, 452);
			this.Grid.TabIndex = 2;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Name, Vorname";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 170;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Wertart";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 65;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "WA-Bezeichnung";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 130;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "wirksam ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 66;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "wirksam bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 67;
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
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Resultat";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 64;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Prozentsatz";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 69;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Leistungsfaktor";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 84;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Kostenstelle";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 70;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Kostenträger";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 75;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Information";
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 80;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.History1,
									this.Effective1,
									this.New1,
									this.Detail1,
									this.Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
			// 
			// History1
			// 
			this.ActionList1.SetAction(this.History1, HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
			this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size(198, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction(this.Effective1, EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
			this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size(198, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(198, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(198, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(198, 22);
			this.Delete1.Text = "Löschen";
			// 
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PTopPanel1.KeyLabel = null;
			this.PTopPanel1.Left0 = 100;
			this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
			this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Size = new System.Drawing.Size(784, 65);
			this.PTopPanel1.TabIndex = 0;
			this.PTopPanel1.TopLabel = null;
			this.PTopPanel1.TopLabelVisible = false;
			this.PTopPanel1.Type = PComponents.TopPanelValues.ptpv_EINP_EP;
			this.PTopPanel1.VDateLabel = null;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(8, 16);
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
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// HistoryAction
			// 
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			// 
			// EffectiveAction
			// 
			this.EffectiveAction.Category = "";
			this.EffectiveAction.Checked = false;
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.ToolTipText = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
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
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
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
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// TVEEVarPaymentListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEEVarPaymentListFrame";
			this.Size = new System.Drawing.Size(784, 517);
			this.Panel_Aligner.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Create();
			}
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.NextPage();
			}
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Delete();
			}
		}

		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.EffectiveList();
			}
		}

		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.HistoryList();
			}
		}

		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				} 
				finally
				{
					base.Dispose(bDisposing);
				}
			} 
			else
			{
				base.Dispose(bDisposing);
			}
		}

		#endregion
	}
}
