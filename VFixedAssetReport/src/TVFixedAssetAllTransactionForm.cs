/*
 * Hosts the all-transaction journal, reported as the FixedAssetAdditionDisposalAndRalationship
 * kind. It reuses the addition/disposal detail frame and detail state instead of types of its own.
 * InitializeComponent docks one TVFixedAssetAdditionDisposalDetailFrame into the detail tab and
 * sizes the tabs and frames at 406 by 258. GetFixedAssetReportDetailState binds that instance for
 * the controller and list state. A failed layout build disposes the partly made form, and Dispose
 * frees the component container before the base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VAssetAccountingStringLists;
using VarCom10;
using System.Runtime.InteropServices;

namespace VFixedAssetReport
{
    /// <summary>
    /// VFixedAssetReport.TVFixedAssetAllTransactionForm
    /// </summary>
    public class TVFixedAssetAllTransactionForm : TVFixedAssetReportForm, ITVFixedAssetReportForm
    {
        protected internal System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// This is the only detail frame the form creates, despite the 2 in its name. The same
        /// instance is added to DetailTabSheet and passed to the detail state.
        /// </summary>
        public TVFixedAssetAdditionDisposalDetailFrame VFixedAssetAdditionDisposalDetailFrame2;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A failure in InitializeComponent disposes the partly built form before the exception
        /// leaves the constructor.
        /// </summary>
        public TVFixedAssetAllTransactionForm()
            : base()
        {
            // initialized becomes true only when InitializeComponent returns normally. An
            // exception therefore reaches the cleanup in finally and then continues to the caller.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // The all-transaction journal also offers the print service action.
            this.PrintServiceAction.Visible = true;
        }

        /// <summary>
        /// The report kind of this window.
        /// </summary>
        public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
          // Hides object.GetType with new. Callers that hold this form as object get System.Type,
          // not the report kind.
          return AssetAccountingWrapper.FixedAssetReportEnum.FixedAssetAdditionDisposalAndRalationship;
        }

        public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController controller, FixedAssetReportListState listState)
        {
            // The journal uses the addition/disposal detail frame and state, bound to this form's
            // own frame instance.
            return new FixedAssetAdditionDisposalDetailState(this.VFixedAssetAdditionDisposalDetailFrame2, controller, listState);
        }


        /// <summary>
        /// Null until InitializeComponent creates the container. An early Dispose then has nothing
        /// to release here.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Designer layout. The detail frame fills the detail tab, and the help page is
        /// "AllTransactionReport".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VFixedAssetAdditionDisposalDetailFrame2 = new VFixedAssetReport.TVFixedAssetAdditionDisposalDetailFrame();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.ActionList1.BeginInit();
            this.FormTranslator.BeginInit();
            this.ToolbarTranslator.BeginInit();
            base.SuspendLayout();
            this.ActionList1.SetAction(this.ListTabSheet, null);
            System.Drawing.Point point;
            System.Drawing.SizeF sizeF;
            System.Drawing.Point point2;
            System.Drawing.Size size2;
            System.Drawing.Size size3;
            System.Drawing.Size size4;
            System.Drawing.Size size5 = new System.Drawing.Size(406, 258);
            this.ListTabSheet.Size = size5;
            size4 = new System.Drawing.Size(406, 258);
            this.VFixedAssetReportListFrame1.Size = size4;
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VFixedAssetAdditionDisposalDetailFrame2);
            size3 = new System.Drawing.Size(406, 258);
            this.DetailTabSheet.Size = size3;
            this.VHelpInfo1.HelpPage = "AllTransactionReport";
            this.VFixedAssetAdditionDisposalDetailFrame2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetAdditionDisposalDetailFrame2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            point2 = new System.Drawing.Point(0, 0);
            this.VFixedAssetAdditionDisposalDetailFrame2.Location = point2;
            this.VFixedAssetAdditionDisposalDetailFrame2.Name = "VFixedAssetAdditionDisposalDetailFrame2";
            size2 = new System.Drawing.Size(406, 258);
            this.VFixedAssetAdditionDisposalDetailFrame2.Size = size2;
            this.VFixedAssetAdditionDisposalDetailFrame2.TabIndex = 0;
            sizeF = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleDimensions = sizeF;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ID = "VFixedAssetAllTransactionForm";
            point = new System.Drawing.Point(0, 0);
            base.Location = point;
            this.Name = "TVFixedAssetAllTransactionForm";
            this.Text = "VFixedAssetAllTransactionForm";
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.ActionList1.EndInit();
            this.FormTranslator.EndInit();
            this.ToolbarTranslator.EndInit();
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The components are disposed before the base, and the base runs even if that throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing false skips the managed component cleanup and passes false on to the base.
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
