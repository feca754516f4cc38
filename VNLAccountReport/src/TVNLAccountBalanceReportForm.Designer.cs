using System;
using System.ComponentModel;
using System.Drawing;
using Burkovsky.Controls;
using FrameworkWrapper;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;

namespace VNLAccountReport {
    public class TVNLAccountBalanceReportForm : TVNLAccountReportForm, ITVNLAccountReportForm
    {
        #region Constructor
        public TVNLAccountBalanceReportForm()
            : base()
        {
            try
            {
                #region Component Designer generated code

                InitializeComponent();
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
				if (this.mNLAccountReportController != null)
				{
					base.UpdateVActions();

					ArchiveAction.Enabled = false;
					ArchiveAction.Visible = false;
					
					AsciiAction.Enabled = false;
					AsciiAction.Visible = false;

					PrintServiceAction.Enabled = false;
					PrintServiceAction.Visible = false;

					AsciiDalbezaAction.Enabled = false;
					AsciiDalbezaAction.Visible = false;

					AsciiToolButton.DropDownItems.Clear(); // no drop-down (Mono refuses a null DropDown)
				}
			}

    public new NomledgerWrapper.NLAccountReportTypeEnum GetType()
    {
        return NomledgerWrapper.NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE;
    }

    public virtual NLAccountReportDetailState GetNLAccountReportDetailState(NLAccountReportController controller, NLAccountReportListState listState)
    {
        return new NLAccountBalanceReportDetailState(VNLAccountBalanceReportDetailFrame1, controller, listState);
    }
    #region Component Designer generated code
	
		//Required by the Component Designer 
		private System.ComponentModel.IContainer components = null;
		
		private Burkovsky.Controls.TTntAction AsciiDalbezaAction;
		#region Windows Form Designer generated code
		
		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.ContextMenuStrip AsciiOutputPopupMenu;
		private System.Windows.Forms.ToolStripMenuItem AsciiDalbezaAction1;
		private System.Windows.Forms.ToolStripMenuItem CreateASCIIFile2;
		private TVNLAccountBalanceReportDetailFrame VNLAccountBalanceReportDetailFrame1;
		private System.Windows.Forms.ToolStripMenuItem CreateASCIIFileDalbeza1;
		private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			this.AsciiOutputPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CreateASCIIFile2 = new System.Windows.Forms.ToolStripMenuItem();
			this.AsciiDalbezaAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.AsciiDalbezaAction = new Burkovsky.Controls.TTntAction();
			this.VNLAccountBalanceReportDetailFrame1 = new VNLAccountReport.TVNLAccountBalanceReportDetailFrame();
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
			this.ListTabSheet.Size = new System.Drawing.Size(884, 589);
			this.VNLAccountReportListFrame1.Size = new System.Drawing.Size(884, 589);
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VNLAccountBalanceReportDetailFrame1);
			this.DetailTabSheet.Size = new System.Drawing.Size(884, 589);
			this.ActionList1.Actions.Add(this.AsciiDalbezaAction);
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.HelpPage = "NLTrialBalance_neu";
			// 
			// AsciiOutputPopupMenu
			// 
			this.AsciiOutputPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CreateASCIIFile2,
			this.AsciiDalbezaAction1});
			this.AsciiOutputPopupMenu.Name = "AsciiOutputPopupMenu";
			this.AsciiOutputPopupMenu.Size = new System.Drawing.Size(175, 48);
			// 
			// CreateASCIIFile2
			// 
			this.ActionList1.SetAction(this.CreateASCIIFile2, this.AsciiAction);
			this.CreateASCIIFile2.ImageTransparentColor = System.Drawing.Color.White;
			this.CreateASCIIFile2.Name = "CreateASCIIFile2";
			this.CreateASCIIFile2.Size = new System.Drawing.Size(174, 22);
			this.CreateASCIIFile2.Text = "Create ASCII File";
			this.CreateASCIIFile2.ToolTipText = "Create ASCII File";
			// 
			// AsciiDalbezaAction1
			// 
			this.ActionList1.SetAction(this.AsciiDalbezaAction1, this.AsciiDalbezaAction);
			this.AsciiDalbezaAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.AsciiDalbezaAction1.Name = "AsciiDalbezaAction1";
			this.AsciiDalbezaAction1.Size = new System.Drawing.Size(174, 22);
			this.AsciiDalbezaAction1.Text = "Ascii Dalbeza";
			// 
			// AsciiDalbezaAction
			// 
			this.AsciiDalbezaAction.Category = "";
			this.AsciiDalbezaAction.Checked = false;
			this.AsciiDalbezaAction.ID = "";
			this.AsciiDalbezaAction.ImageIndex = 113;
			this.AsciiDalbezaAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.AsciiDalbezaAction.Text = "Ascii Dalbeza";
			this.AsciiDalbezaAction.ToolTipText = "";
			this.AsciiDalbezaAction.Execute += new System.EventHandler(this.AsciiDalbezaActionExecute);
			// 
			// VNLAccountBalanceReportDetailFrame1
			// 
			this.VNLAccountBalanceReportDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VNLAccountBalanceReportDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VNLAccountBalanceReportDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VNLAccountBalanceReportDetailFrame1.Name = "VNLAccountBalanceReportDetailFrame1";
			this.VNLAccountBalanceReportDetailFrame1.Size = new System.Drawing.Size(884, 589);
			this.VNLAccountBalanceReportDetailFrame1.TabIndex = 0;
			// 
			// TVNLAccountBalanceReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 667);
			this.ID = "VNLAccountBalanceReportForm";
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "TVNLAccountBalanceReportForm";
			this.Text = "VNLAccountBalanceReportForm";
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

        private void AsciiDalbezaActionExecute(Object Sender, EventArgs e)
	    {
		    
	    }

        private VarCom10.SharedImageList1 sharedImageList11;
	    protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		
		#endregion
		private void DisposeComponents()
		{
			if (components != null)
				components.Dispose();
		}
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
