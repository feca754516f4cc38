/*
 * Hosts the asset analysis report, the AssetsAnalysis kind, in the shared report window. Its own
 * TVFixedAssetAnalysisDetailFrame fills the detail tab, and GetFixedAssetReportDetailState wraps
 * that frame in a FixedAssetAnalysisDetailState together with the controller and list state.
 * InitializeComponent places the form at 216, 247 rather than at the origin. Construction and
 * disposal follow a fixed order: a failed layout build disposes the half-made form, and Dispose
 * releases the component container first and the base after it.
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
    /// VFixedAssetReport.TVFixedAssetAnalysisForm
    /// </summary>
    public class TVFixedAssetAnalysisForm : TVFixedAssetReportForm, ITVFixedAssetReportForm
    {
        /// <summary>
        /// Created in InitializeComponent, added to DetailTabSheet, and passed to the detail state,
        /// so the displayed frame and the state's frame are one object.
        /// </summary>
        public TVFixedAssetAnalysisDetailFrame VFixedAssetAnalysisDetailFrame1;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private IContainer components;

        /// <summary>
        /// A failure in InitializeComponent disposes the partly built form before the exception
        /// leaves the constructor.
        /// </summary>
        public TVFixedAssetAnalysisForm()
        {
            // Set only once InitializeComponent finishes. On an exception the finally block
            // disposes the partly built form, and the exception still propagates.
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
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            // Unlike the other report forms, this form does not make the print service action
            // visible.
            base.Initialize();
        }

        /// <summary>
        /// The report kind of this window.
        /// </summary>
        public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
          // The keyword new hides object.GetType. A reference typed as object reaches the
          // System.Type version instead.
          return AssetAccountingWrapper.FixedAssetReportEnum.AssetsAnalysis;
        }

        public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController controller, FixedAssetReportListState listState)
        {
            // The analysis has its own detail state and frame. Its filter decides whether
            // PrintAsReport limits the output to CSV.
            return new FixedAssetAnalysisDetailState(this.VFixedAssetAnalysisDetailFrame1, controller, listState);
        }

        /// <summary>
        /// The null check covers a Dispose that runs before InitializeComponent has created the
        /// container.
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
        /// "AssetAnalysis".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VFixedAssetAnalysisDetailFrame1 = new VFixedAssetReport.TVFixedAssetAnalysisDetailFrame();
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
            this.DetailTabSheet.Controls.Add(this.VFixedAssetAnalysisDetailFrame1);
            size3 = new System.Drawing.Size(406, 258);
            this.DetailTabSheet.Size = size3;
            this.VHelpInfo1.HelpPage = "AssetAnalysis";
            this.VFixedAssetAnalysisDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetAnalysisDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            point2 = new System.Drawing.Point(0, 0);
            this.VFixedAssetAnalysisDetailFrame1.Location = point2;
            this.VFixedAssetAnalysisDetailFrame1.Name = "VFixedAssetAnalysisDetailFrame1";
            size2 = new System.Drawing.Size(406, 258);
            this.VFixedAssetAnalysisDetailFrame1.Size = size2;
            this.VFixedAssetAnalysisDetailFrame1.TabIndex = 0;
            sizeF = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleDimensions = sizeF;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ID = "VFixedAssetAnalysisForm";
            point = new System.Drawing.Point(216, 247);
            base.Location = point;
            this.Name = "TVFixedAssetAnalysisForm";
            this.Text = "VFixedAssetAnalysisForm";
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
            // The finalizer path, disposing false, leaves the managed container untouched and
            // disposes only the base.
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
