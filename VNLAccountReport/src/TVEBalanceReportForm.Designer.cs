using System;
using System.ComponentModel;
using System.Drawing;
using Burkovsky.Controls;
using FrameworkWrapper;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;

namespace VNLAccountReport 
{
	public class TVEBalanceReportForm : TVNLAccountReportForm, ITVNLAccountReportForm
	{
		#region Constructor
		public TVEBalanceReportForm():base()
		{
			try
			{
				#region Component Designer generated code
				
				InitializeComponent();
				AsciiToolButton.DropDown = (System.Windows.Forms.ToolStripDropDown) AsciiOutputPopupMenu;
				AsciiToolButton.Image = this.CreateASCIIFile2.Image ;
				AsciiToolButton.DefaultItem = this.CreateASCIIFile2;
				
				#endregion
				ExecAction.Visible = true;
			}

			#region Exception handling

			catch
			{
				base.Dispose(true);
				throw;
			}

			#endregion
		}
		
		#endregion
		
	    public override void  UpdateVActions()
		{
			if (mNLAccountReportController != null)
			{
				base.UpdateVActions();
				
				PrintServiceAction.Visible = false;
				ArchiveAction.Visible = false;
				
				base.SetPrint(false);
			}

            if ( mNLAccountReportDetailState != null)
            {
                var emDetailState = mNLAccountReportDetailState as EBalanceReportDetailState;
                if (emDetailState != null)
                {
                    ExecAction.Enabled = emDetailState.EnableExecAction() && mNLAccountReportListState.IsValid();
                }
            }
		}

	    public new NomledgerWrapper.NLAccountReportTypeEnum GetType()
	    {
	        return NomledgerWrapper.NLAccountReportTypeEnum.NLARTE_FACTORY;
	    }

	    public virtual NLAccountReportDetailState GetNLAccountReportDetailState(NLAccountReportController controller, NLAccountReportListState listState)
	    {
	        return new EBalanceReportDetailState(VEBalanceReportDetailFrame1, controller, listState);
	    }

	    #region Component Designer generated code
		
		//Required by the Component Designer
		private System.ComponentModel.IContainer components = null;
		
		private void DisposeComponents()
		{
			if (components != null)
				components.Dispose();
		}
		#region Windows Form Designer generated code
		
		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.
		//Do not modify it using the code editor.
		private System.Windows.Forms.ContextMenuStrip AsciiOutputPopupMenu;
		private System.Windows.Forms.ToolStripMenuItem CreateASCIIFile2;
		private TVEBalanceReportDetailFrame VEBalanceReportDetailFrame1;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AsciiOutputPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CreateASCIIFile2 = new System.Windows.Forms.ToolStripMenuItem();
			this.VEBalanceReportDetailFrame1 = new VNLAccountReport.TVEBalanceReportDetailFrame();
			sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
			this.AsciiOutputPopupMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			// 
			// DetailTabSheet
			// 
			this.DetailTabSheet.Controls.Add(this.VEBalanceReportDetailFrame1);
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.HelpPage = "EBalanceReport";
			// 
			// AsciiOutputPopupMenu
			// 
			this.AsciiOutputPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CreateASCIIFile2});
			this.AsciiOutputPopupMenu.Name = "AsciiOutputPopupMenu";
			this.AsciiOutputPopupMenu.Size = new System.Drawing.Size(161, 48);
			// 
			// CreateASCIIFile2
			// 
			this.ActionList1.SetAction(this.CreateASCIIFile2, this.AsciiAction);
			this.CreateASCIIFile2.ImageTransparentColor = System.Drawing.Color.White;
			this.CreateASCIIFile2.Name = "CreateASCIIFile2";
			this.CreateASCIIFile2.Size = new System.Drawing.Size(160, 22);
			this.CreateASCIIFile2.Text = "Create ASCII File";
			this.CreateASCIIFile2.ToolTipText = "Create ASCII File";
			// 
			// VEBalanceReportDetailFrame1
			// 
			this.VEBalanceReportDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEBalanceReportDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VEBalanceReportDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VEBalanceReportDetailFrame1.Name = "VEBalanceReportDetailFrame1";
			this.VEBalanceReportDetailFrame1.Size = new System.Drawing.Size(884, 591);
			this.VEBalanceReportDetailFrame1.TabIndex = 0;
			// 
			// TVEBalanceReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 667);
			this.ID = "VEBalanceReportForm";
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "TVEBalanceReportForm";
			this.Text = "Output ReportFactory";
			this.Controls.SetChildIndex(this.VHelpInfo1, 0);
			this.Controls.SetChildIndex(this.ToolbarTranslator, 0);
			this.Controls.SetChildIndex(this.FormTranslator, 0);
			this.Controls.SetChildIndex(this.ActionList1, 0);
			this.Controls.SetChildIndex(this.VPageControlWithoutTabs1, 0);
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
			this.AsciiOutputPopupMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        private VarCom10.SharedImageList1 sharedImageList11;
	    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		
		#endregion
		#region Dispose method modified
	    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					#region Dispose resource block

					DisposeComponents();
					
				#endregion
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
		#endregion
		#endregion
	}
}
