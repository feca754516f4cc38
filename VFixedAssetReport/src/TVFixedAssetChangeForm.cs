/*
 * Hosts the mass change of fixed assets, the ChangeFixedAssets kind, in the shared report window.
 * A TVFixedAssetChangeDetailFrame fills the detail tab, and GetFixedAssetReportDetailState wraps
 * that frame in a FixedAssetChangeDetailState for the controller and list state. The constructor
 * hides Extra1 once the layout exists. The class has no Initialize override, so it leaves
 * PrintServiceAction as the base sets it. A failed construction disposes the partly built form,
 * and Dispose frees the component container before the base.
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
    /// VFixedAssetReport.TVFixedAssetChangeForm
    /// </summary>
    public class TVFixedAssetChangeForm : TVFixedAssetReportForm, ITVFixedAssetReportForm
    {
        protected internal System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// The one change frame: it is docked into DetailTabSheet and handed to the detail state,
        /// so both refer to the same control.
        /// </summary>
        public TVFixedAssetChangeDetailFrame VFixedAssetChangeDetailFrame1;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A failure in InitializeComponent disposes the partly built form before the exception
        /// leaves the constructor.
        /// </summary>
        public TVFixedAssetChangeForm()
            : base()
        {
            // The flag is set after both InitializeComponent and the Extra1 change. A throw from
            // either one leads the finally block to dispose the form.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                // Extra1 is hidden after the layout is built, so the designer settings cannot show
                // it again.
                Extra1.Visible = false;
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
        /// The report kind of this window.
        /// </summary>
        public new AssetAccountingWrapper.FixedAssetReportEnum GetType() {
          // The keyword new hides object.GetType. A call through an object-typed reference returns
          // System.Type instead.
          return AssetAccountingWrapper.FixedAssetReportEnum.ChangeFixedAssets;
        }

        public virtual FixedAssetReportDetailState GetFixedAssetReportDetailState(FixedAssetReportController controller, FixedAssetReportListState listState)
        {
            // Mass changes use their own detail state, bound to this form's change frame.
            return new FixedAssetChangeDetailState(this.VFixedAssetChangeDetailFrame1, controller, listState);
        }

        /// <summary>
        /// components stays null until InitializeComponent creates it. Disposal before that point
        /// skips this step.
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
        /// "ChangeFixedAssets".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VFixedAssetChangeDetailFrame1 = new VFixedAssetReport.TVFixedAssetChangeDetailFrame();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.ActionList1.BeginInit();
            this.FormTranslator.BeginInit();
            this.ToolbarTranslator.BeginInit();
            base.SuspendLayout();
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VFixedAssetChangeDetailFrame1);
            this.VHelpInfo1.HelpPage = "ChangeFixedAssets";
            this.VFixedAssetChangeDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetChangeDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            System.Drawing.Point point;
            System.Drawing.SizeF sizeF;
            System.Drawing.Size size;
            System.Drawing.Point point2 = new System.Drawing.Point(0, 0);
            this.VFixedAssetChangeDetailFrame1.Location = point2;
            this.VFixedAssetChangeDetailFrame1.Name = "VFixedAssetChangeDetailFrame1";
            size = new System.Drawing.Size(406, 258);
            this.VFixedAssetChangeDetailFrame1.Size = size;
            this.VFixedAssetChangeDetailFrame1.TabIndex = 0;
            sizeF = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleDimensions = sizeF;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ID = "VFixedAssetChangeForm";
            point = new System.Drawing.Point(0, 0);
            base.Location = point;
            this.Name = "TVFixedAssetChangeForm";
            this.Text = "Change Fixed Assets";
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
            // With disposing false, only the base runs, given false, and the managed container is
            // not touched.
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
