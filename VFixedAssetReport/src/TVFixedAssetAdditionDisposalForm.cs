/*
 * Hosts the addition/disposal report in the shared list-and-detail report window.
 * InitializeComponent docks a TVFixedAssetAdditionDisposalDetailFrame into the detail tab, and
 * GetFixedAssetReportDetailState hands that same instance to a
 * FixedAssetAdditionDisposalDetailState, so the controller and the visible tab act on one control.
 * GetType answers with the AdditionDisposal kind. The constructor disposes a half-built form if
 * the layout step throws, and Dispose releases the component container before the base is
 * disposed.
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
    /// VFixedAssetReport.TVFixedAssetAdditionDisposalForm
    /// </summary>
    public class TVFixedAssetAdditionDisposalForm : TVFixedAssetReportForm, ITVFixedAssetReportForm
    {
        protected internal System.Windows.Forms.ImageList imageList1;
        public TVFixedAssetAdditionDisposalDetailFrame VFixedAssetAdditionDisposalDetailFrame1;
        /// <summary>
        /// Created with the components container passed to its constructor, and DisposeComponents
        /// disposes that container.
        /// </summary>
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A failure in InitializeComponent disposes the partly built form before the exception
        /// leaves the constructor.
        /// </summary>
        public TVFixedAssetAdditionDisposalForm()
            : base()
        {
            // The flag is set only after InitializeComponent returns. The finally block can then
            // tell a normal exit from a thrown one without catching anything, and the exception
            // still leaves the constructor unchanged.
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
            // This report kind offers the print service action.
            this.PrintServiceAction.Visible = true;
        }

        /// <summary>
        /// The report kind of this window.
        /// </summary>
        public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
          // The keyword new hides object.GetType rather than overriding it. A call through a
          // reference typed as object still returns a System.Type, not this enum value.
          return AssetAccountingWrapper.FixedAssetReportEnum.AdditionDisposal;
        }

        public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController controller, FixedAssetReportListState listState)
        {
            // The detail state is bound to this form's detail frame, which the list state opens
            // for each report.
            return new FixedAssetAdditionDisposalDetailState(this.VFixedAssetAdditionDisposalDetailFrame1, controller, listState);
        }

        /// <summary>
        /// components is assigned by the first statement of InitializeComponent. A Dispose that
        /// runs before that point finds it null and skips it.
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
        /// "AdditionDisposalReport".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = null;
            this.components = new System.ComponentModel.Container();
            componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetAdditionDisposalForm));
            this.VFixedAssetAdditionDisposalDetailFrame1 = new VFixedAssetReport.TVFixedAssetAdditionDisposalDetailFrame();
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
            System.Drawing.Size size;
            System.Drawing.Point point2;
            System.Drawing.Size size2;
            System.Drawing.Size size3;
            System.Drawing.Size size4;
            System.Drawing.Size size5 = new System.Drawing.Size(884, 589);
            this.ListTabSheet.Size = size5;
            size4 = new System.Drawing.Size(884, 589);
            this.VFixedAssetReportListFrame1.Size = size4;
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VFixedAssetAdditionDisposalDetailFrame1);
            size3 = new System.Drawing.Size(884, 589);
            this.DetailTabSheet.Size = size3;
            this.VHelpInfo1.HelpPage = "AdditionDisposalReport";
            this.VFixedAssetAdditionDisposalDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetAdditionDisposalDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            point2 = new System.Drawing.Point(0, 0);
            this.VFixedAssetAdditionDisposalDetailFrame1.Location = point2;
            this.VFixedAssetAdditionDisposalDetailFrame1.Name = "VFixedAssetAdditionDisposalDetailFrame1";
            size2 = new System.Drawing.Size(884, 589);
            this.VFixedAssetAdditionDisposalDetailFrame1.Size = size2;
            this.VFixedAssetAdditionDisposalDetailFrame1.TabIndex = 0;
            sizeF = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleDimensions = sizeF;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            size = new System.Drawing.Size(892, 667);
            base.ClientSize = size;
            this.ID = "VFixedAssetAdditionDisposalForm";
            point = new System.Drawing.Point(0, 0);
            base.Location = point;
            this.Name = "TVFixedAssetAdditionDisposalForm";
            this.Text = "VFixedAssetAdditionDisposalForm";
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
            // With disposing false, as on the finalizer path, the managed components are left
            // alone and only the base is disposed, with false.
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
