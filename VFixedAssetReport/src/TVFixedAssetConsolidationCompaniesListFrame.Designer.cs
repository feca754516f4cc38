using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using Dalvador.Controls;
namespace VFixedAssetReport
{
	public class TVFixedAssetConsolidationCompaniesListFrame : ImageListUserControl
	{
		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public VDataGridEditColumn Grid_column_0;
		public VDataGridEditColumn Grid_column_1;
		public VDataGridEditColumn Grid_column_2;
		public TTntActionList ActionList1;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem SelectAll1;
		public ToolStripMenuItem DeselectAll1;
		public TVTranslator ListTranslator;
		public Dalvador.Controls.TTntAction SelectAllAction;
		public Dalvador.Controls.TTntAction DeselectAllAction;
		public TVFixedAssetConsolidationCompaniesListFrame()
		{
			try
			{
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected FixedAssetConsolidationCompaniesListState mState;
		public void SetState(FixedAssetConsolidationCompaniesListState state)
		{
			mState = state;
		}
		#region Designer generated code
		
		void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
	private System.ComponentModel.IContainer components;
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (TVFixedAssetConsolidationCompaniesListFrame));
		Panel_Aligner = new VarCom10.TVPanel();
		Grid = new VarCom10.VStateGrid();
		TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(components);
		SelectAll1 = new System.Windows.Forms.ToolStripMenuItem();
		DeselectAll1 = new System.Windows.Forms.ToolStripMenuItem();
		Grid_column_0 = new VarCom10.VDataGridEditColumn();
		Grid_column_1 = new VarCom10.VDataGridEditColumn();
		Grid_column_2 = new VarCom10.VDataGridEditColumn();
		ActionList1 = new VarCom10.TTntActionList(components);
		DeselectAllAction = new Dalvador.Controls.TTntAction();
		SelectAllAction = new Dalvador.Controls.TTntAction();
		ListTranslator = new VarCom10.TVTranslator();
		Panel_Aligner.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (Grid)).BeginInit();
		TablePopupMenu.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (ActionList1)).BeginInit();
		SuspendLayout();
		ActionList1.SetAction(Panel_Aligner, null);
		Panel_Aligner.Controls.Add(Grid);
		Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
		Panel_Aligner.Location = new System.Drawing.Point(0, 0);
		Panel_Aligner.Name = "Panel_Aligner";
		Panel_Aligner.ShouldTranslate = true;
		Panel_Aligner.Size = new System.Drawing.Size(775, 527);
		Panel_Aligner.TabIndex = 0;
	
		Grid.AdditionalExcelInfo = null;
		Grid.AdvanceOnEnter = true;
		Grid.AllowUserToResizeColumns = false;
		DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
		DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
		Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
		Grid.BackgroundColor = System.Drawing.SystemColors.Control;
		Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection) (resources.GetObject("Grid.ColumnHidden")));
		Grid.ColumnHide = ((System.Collections.Specialized.StringCollection) (resources.GetObject("Grid.ColumnHide")));
		Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{Grid_column_0,Grid_column_1,Grid_column_2});
		Grid.ContextMenuStrip = TablePopupMenu;
		Grid.Dock = System.Windows.Forms.DockStyle.Fill;
		Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		Grid.EditorMode = false;
		Grid.FixedCols = 0;
		Grid.GridImages = null;
		Grid.Location = new System.Drawing.Point(0, 0);
		Grid.Name = "Grid";
		Grid.RowsCount = 1;
		Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
		Grid.RowTemplate.Height = 21;
		Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		Grid.ShowMaxMinDate = false;
		Grid.ShowZero = false;
		Grid.Size = new System.Drawing.Size(775, 527);
		Grid.TabIndex = 0;
		Grid.VFixedColumns = 0;
		Grid.VRowSelection = false;
	
	
	
		TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{SelectAll1,DeselectAll1});
		TablePopupMenu.Name = "TablePopupMenu";
		TablePopupMenu.Size = new System.Drawing.Size(141, 48);
		ActionList1.SetAction(SelectAll1, SelectAllAction);
		SelectAll1.ImageTransparentColor = System.Drawing.Color.White;
		SelectAll1.Name = "SelectAll1";
		SelectAll1.Size = new System.Drawing.Size(140, 22);
		SelectAll1.Text = "Select All";
	
	
	
		ActionList1.SetAction(DeselectAll1, DeselectAllAction);
		DeselectAll1.ImageTransparentColor = System.Drawing.Color.White;
		DeselectAll1.Name = "DeselectAll1";
		DeselectAll1.Size = new System.Drawing.Size(140, 22);
		DeselectAll1.Text = "Deselect All";
	
	
	
		Grid_column_0.HeaderText = "Select";
		Grid_column_0.Name = "Grid_column_0";
		Grid_column_0.Width = 60;
	
	
	
		Grid_column_1.HeaderText = "Code";
		Grid_column_1.Name = "Grid_column_1";
		Grid_column_1.Width = 89;
	
	
	
		Grid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		Grid_column_2.HeaderText = "Short Name";
		Grid_column_2.MinimumWidth = 50;
		Grid_column_2.Name = "Grid_column_2";
	
	
	
		ActionList1.ActionImages = null;
		ActionList1.Actions.Add(DeselectAllAction);
		ActionList1.Actions.Add(SelectAllAction);
		ActionList1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ActionList1.BackgroundImage")));
		ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		ActionList1.Location = new System.Drawing.Point(248, 48);
		ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
		ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
		ActionList1.Name = "ActionList1";
		ActionList1.Size = new System.Drawing.Size(26, 26);
		ActionList1.TabIndex = 1;
		ActionList1.Visible = false;
	
	
	
		DeselectAllAction.Category = "";
		DeselectAllAction.Checked = false;
		DeselectAllAction.ID = "DeselectAllAction";
		DeselectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		DeselectAllAction.Text = "Deselect All";
		DeselectAllAction.ToolTipText = "";
		DeselectAllAction.Execute += new System.EventHandler(DeselectAllActionExecute);
	
	
	
		SelectAllAction.Category = "";
		SelectAllAction.Checked = false;
		SelectAllAction.ID = "SelectAllAction";
		SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		SelectAllAction.Text = "Select All";
		SelectAllAction.ToolTipText = "";
		SelectAllAction.Execute += new System.EventHandler(SelectAllActionExecute);
	
	
	
		ListTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ListTranslator.BackgroundImage")));
		ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		ListTranslator.DifferentParent = null;
		ListTranslator.Location = new System.Drawing.Point(136, 16);
		ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
		ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
		ListTranslator.Module = "FAConsolidationCompanies";
		ListTranslator.Name = "ListTranslator";
		ListTranslator.ParentControl = this;
		ListTranslator.Size = new System.Drawing.Size(26, 26);
		ListTranslator.TabIndex = 2;
		System.Drawing.SizeF fAF = new System.Drawing.SizeF(6F, 13F);
		AutoScaleDimensions = fAF;
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(Panel_Aligner);
			Controls.Add(ActionList1);
			Controls.Add(ListTranslator);
			Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
		Name = "TVFixedAssetConsolidationCompaniesListFrame";
		Size = new System.Drawing.Size(775, 527);
		Panel_Aligner.ResumeLayout(false);
		Panel_Aligner.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (Grid)).EndInit();
		TablePopupMenu.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (ActionList1)).EndInit();
		ResumeLayout(false);
	}
	#endregion

		#region Checkboxes
		private void DeselectAllActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.SelectAllAction(false);
		}

		private void SelectAllActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
				mState.SelectAllAction(true);
		}
		#endregion

[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
{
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
