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
	public class TVNLAccountOpenItemReportForm : TVNLAccountReportForm, ITVNLAccountReportForm
	{
		#region Constructor
		public TVNLAccountOpenItemReportForm():base()
		{
			try
			{
				#region Component Designer generated code
				
				InitializeComponent();
				if (DesignMode)
					return;
				if (VarCom10.NetHelpers.Designing())
					return;				

				this.ToolButton5.Visible = false;

				this.ActionList1.SetAction(AsciiToolButton, AsciiAction);
				// This Report doesn't support ascii format
				AsciiAction.Visible = false;
				#endregion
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

				ArchiveAction.Enabled = false;
				ArchiveAction.Visible = false;

				AsciiAction.Enabled = false;
				AsciiAction.Visible = false;

				PrintServiceAction.Enabled = false;
				PrintServiceAction.Visible = false;

				AsciiToolButton.DropDownItems.Clear(); // no drop-down (Mono refuses a null DropDown)
			}
		}

	    public new NomledgerWrapper.NLAccountReportTypeEnum GetType()
	    {
	        return NomledgerWrapper.NLAccountReportTypeEnum.NLARTE_OPEN_ITEM;
	    }

	    public virtual NLAccountReportDetailState GetNLAccountReportDetailState(NLAccountReportController controller, NLAccountReportListState listState)
	    {
	        return new NLAccountOpenItemReportDetailState(VNLAccountOpenItemReportDetailFrame1, controller, listState);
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
		private TVNLAccountOpenItemReportDetailFrame VNLAccountOpenItemReportDetailFrame1;
		private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			this.VNLAccountOpenItemReportDetailFrame1 = new VNLAccountReport.TVNLAccountOpenItemReportDetailFrame();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 1;
			// 
			// DetailTabSheet
			// 
			this.DetailTabSheet.Controls.Add(this.VNLAccountOpenItemReportDetailFrame1);
			// 
			// VNLAccountOpenItemReportDetailFrame1
			// 
			this.VNLAccountOpenItemReportDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNLAccountOpenItemReportDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VNLAccountOpenItemReportDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNLAccountOpenItemReportDetailFrame1.Name = "VNLAccountOpenItemReportDetailFrame1";
			this.VNLAccountOpenItemReportDetailFrame1.Size = new System.Drawing.Size(884, 585);
			this.VNLAccountOpenItemReportDetailFrame1.TabIndex = 0;
			// 
			// TVNLAccountOpenItemReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 667);
			this.Location = new System.Drawing.Point(273, 222);
			this.Name = "TVNLAccountOpenItemReportForm";
			this.ID = "VNLAccountOpenItemReportForm";  
			this.Text = "VNLAccountOpenItemReportForm";
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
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
