using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
namespace VHIYearLimitReport
{
    public class TVHIYearLimitReportForm : TVDocument
    {
        private VarCom10.SharedImageList1 sharedImageList11;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        public HIYearLimitReportListState mHIYearLimitReportListState;
        PComponents.PReportFilterListState mPReportFilterListState;
        private HIYearLimitReportController mHIYearLimitReportController;
        // Initialisieren
        public override void Initialize()
        {
            mHIYearLimitReportController = new HIYearLimitReportController(this);
            mHIYearLimitReportListState = new HIYearLimitReportListState(this.VHIYearLimitReportListFrame1, mHIYearLimitReportController, this.mHIYearLimitReportListState);

            mPReportFilterListState = new PComponents.PReportFilterListState(this.VHIYearLimitReportListFrame1.PReportFilterPanel1, mHIYearLimitReportController, mHIYearLimitReportListState);
            mHIYearLimitReportListState.SetPReportFilterListState(mPReportFilterListState);

            mHIYearLimitReportController.AddState(mHIYearLimitReportListState);
            mHIYearLimitReportController.AddState(mPReportFilterListState);

            mHIYearLimitReportListState.SetPageIndex(0);
            mHIYearLimitReportController.SetState(mHIYearLimitReportListState);
            mHIYearLimitReportController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mHIYearLimitReportController != null)
            {
                // Aktionen zuweisen
                FirmaComboBox.Visible = mHIYearLimitReportController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mHIYearLimitReportController.IsCompanySelectable();
                // Aktionszuweisungen aus den Actions übernehmen
                SetReload(mHIYearLimitReportController.IsReloadable());
                SetBack(mHIYearLimitReportController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                SetDetail(mHIYearLimitReportController.IsStateEnabled(StateNavigation.NEXT_STATE));
                SetNext((mHIYearLimitReportController.IsLastItem()) == false);
                SetPrevious((mHIYearLimitReportController.IsFirstItem()) == false);
                SetLast((mHIYearLimitReportController.IsLastItem()) == false);
                SetFirst((mHIYearLimitReportController.IsFirstItem()) == false);
                SetSave(mHIYearLimitReportController.IsSaveable());
                SetNew(mHIYearLimitReportController.IsCreateable());
                SetDelete(mHIYearLimitReportController.IsDeleteable());
                SetPrint(mHIYearLimitReportController.IsPrintable());
                ArchivAction.Enabled = (mHIYearLimitReportController.IsArchivLicense()) && (mHIYearLimitReportController.IsPrintable());
                ActionCallArchive.Enabled = (mHIYearLimitReportController.IsRechercheLicense()) && (mHIYearLimitReportListState.IsArchiveEnabled());
                ClientToolBar.Refresh();
            }
        }

        #region Specific Controller Code
        public override void SetActivePageIndex(int index)
        {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }
        public override VDocumentController GetDocumentController()
        {
            return mHIYearLimitReportController;
        }
        #endregion


        public TVHIYearLimitReportForm() : base()
        {
            bool bSucceeded = false;
            try
            {
                //This call is required by the Windows Form Designer.
                InitializeComponent();
                bSucceeded = true;
            }
            finally
            {
                if (!bSucceeded)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        #region Deklaration Toolbars und alle Toolbarbuttons
        public VarCom10.TVToolBar ClientToolBar;
        public System.Windows.Forms.ToolStripSplitButton PrintButton;
        public System.Windows.Forms.ToolStripButton ArchivToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        public System.Windows.Forms.ToolStripButton ProtokollButton;
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripSeparator ToolButton1;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripSeparator TntToolButton1;
        public System.Windows.Forms.ToolStripButton TntToolButtonCallArchive;
        #endregion
        #region Deklaration PageControl und allen Pages
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public System.Windows.Forms.TabPage ListTabSheet;
        public TVHIYearLimitReportListFrame VHIYearLimitReportListFrame1;
        #endregion
        #region Deklaration StatusBar
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction ArchivAction;
        public Burkovsky.Controls.TTntAction ActionCallArchive;
        public VarCom10.TVTranslator FormVTranslator;
        public VarCom10.TVTranslator ToolBarTranslator;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public VarCom10.TVHelpInfo VHelpInfo1;
        #endregion

        //UserControl overrides dispose to clean up the component list.

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool disposing)
        {
            if (disposing)
            {
                try
                {
                    {
                        if (components != null)
                        {
                            var container = components;
                            if (container != null)
                            {
                                container.Dispose();
                            }
                        }
                    }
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVHIYearLimitReportForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ArchivToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.TntToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.TntToolButtonCallArchive = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VHIYearLimitReportListFrame1 = new TVHIYearLimitReportListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.ArchivAction = new Burkovsky.Controls.TTntAction();
            this.ActionCallArchive = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = sharedImageList11.NewImageList(this.components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.FormVTranslator = new VarCom10.TVTranslator();
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.imageList2 = sharedImageList11.NewImageList(this.components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
            this.SuspendLayout();
            //
            //ClientToolBar
            //
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.PrintButton, this.ArchivToolButton, this.ToolButton8, this.FirstToolButton, this.UpToolButton, this.DownToolButton, this.LastToolButton, this.ToolButton3, this.ProtokollButton, this.FirmaComboBox, this.ToolButton1, this.ReloadToolButton, this.TntToolButton1, this.TntToolButtonCallArchive });
            this.ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(862, 25);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            //
            //PrintButton
            //
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(77, 22);
            this.PrintButton.Text = "PrintButton";
            //
            //ArchivToolButton
            //
            this.ActionList1.SetAction(this.ArchivToolButton, this.ArchivAction);
            this.ArchivToolButton.Image = (System.Drawing.Image)resources.GetObject("ArchivToolButton.Image");
            this.ArchivToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ArchivToolButton.Name = "ArchivToolButton";
            this.ArchivToolButton.Size = new System.Drawing.Size(87, 22);
            this.ArchivToolButton.Text = "ArchivAction";
            this.ArchivToolButton.ToolTipText = "Archiv";
            //
            //ToolButton8
            //
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 25);
            //
            //FirstToolButton
            //
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(32, 22);
            this.FirstToolButton.Text = "First";
            //
            //UpToolButton
            //
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(24, 22);
            this.UpToolButton.Text = "Up";
            //
            //DownToolButton
            //
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(38, 22);
            this.DownToolButton.Text = "Down";
            //
            //LastToolButton
            //
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(61, 22);
            this.LastToolButton.Text = "LastAction";
            //
            //ToolButton3
            //
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 25);
            this.ToolButton3.Visible = false;
            //
            //ProtokollButton
            //
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(52, 22);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            //
            //FirmaComboBox
            //
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(192, 22);
            //
            //ToolButton1
            //
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 25);
            //
            //ReloadToolButton
            //
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(74, 22);
            this.ReloadToolButton.Text = "ReloadAction";
            //
            //TntToolButton1
            //
            this.ActionList1.SetAction(this.TntToolButton1, null);
            this.TntToolButton1.Name = "TntToolButton1";
            this.TntToolButton1.Size = new System.Drawing.Size(6, 25);
            //
            //TntToolButtonCallArchive
            //
            this.ActionList1.SetAction(this.TntToolButtonCallArchive, this.ActionCallArchive);
            this.TntToolButtonCallArchive.Image = (System.Drawing.Image)resources.GetObject("TntToolButtonCallArchive.Image");
            this.TntToolButtonCallArchive.ImageTransparentColor = System.Drawing.Color.White;
            this.TntToolButtonCallArchive.Name = "TntToolButtonCallArchive";
            this.TntToolButtonCallArchive.Size = new System.Drawing.Size(160, 22);
            this.TntToolButtonCallArchive.Text = "Archivierten Beleg anzeigen";
            this.TntToolButtonCallArchive.ToolTipText = "Archivierte Belege anzeigen";
            //
            //VPageControlWithoutTabs1
            //
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 25);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(862, 613);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            //
            //ListTabSheet
            //
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VHIYearLimitReportListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(854, 587);
            this.ListTabSheet.TabIndex = 0;
            //
            //VHIYearLimitReportListFrame1
            //
            this.VHIYearLimitReportListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VHIYearLimitReportListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VHIYearLimitReportListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VHIYearLimitReportListFrame1.Name = "VHIYearLimitReportListFrame1";
            this.VHIYearLimitReportListFrame1.Size = new System.Drawing.Size(854, 587);
            this.VHIYearLimitReportListFrame1.TabIndex = 3;
            //
            //toolStripStatusLabel1
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(79, 17);
            this.toolStripStatusLabel1.Text = "'Last changed'";
            //
            //toolStripStatusLabel2
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(384, 17);
            this.toolStripStatusLabel2.Spring = true;
            //
            //toolStripStatusLabel3
            //
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(384, 17);
            this.toolStripStatusLabel3.Spring = true;
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3 });
            this.BoStatusBar.Location = new System.Drawing.Point(0, 638);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(862, 22);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            //
            //ActionList1
            //
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ArchivAction);
            this.ActionList1.Actions.Add(this.ActionCallArchive);
            this.ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(644, 4);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            //
            //ArchivAction
            //
            this.ArchivAction.Category = "";
            this.ArchivAction.Checked = false;
            this.ArchivAction.ID = "ArchivAction";
            this.ArchivAction.ImageIndex = 100;
            this.ArchivAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ArchivAction.Text = "ArchivAction";
            this.ArchivAction.ToolTipText = "Archiv";
            this.ArchivAction.Execute += ArchivActionExecute;
            //
            //ActionCallArchive
            //
            this.ActionCallArchive.Category = "";
            this.ActionCallArchive.Checked = false;
            this.ActionCallArchive.ID = "ActionCallArchive";
            this.ActionCallArchive.ImageIndex = 65;
            this.ActionCallArchive.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ActionCallArchive.Text = "Archivierten Beleg anzeigen";
            this.ActionCallArchive.ToolTipText = "Archivierte Belege anzeigen";
            this.ActionCallArchive.Execute += ActionCallArchiveExecute;
            //
            //FormVTranslator
            //
            this.FormVTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("FormVTranslator.BackgroundImage");
            this.FormVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormVTranslator.DifferentParent = null;
            this.FormVTranslator.Location = new System.Drawing.Point(528, 32);
            this.FormVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormVTranslator.Module = "PYHIYearLimitReport";
            this.FormVTranslator.Name = "FormVTranslator";
            this.FormVTranslator.ParentControl = this;
            this.FormVTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormVTranslator.TabIndex = 4;
            //
            //ToolBarTranslator
            //
            this.ToolBarTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("ToolBarTranslator.BackgroundImage");
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "ToolBar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(440, 32);
            this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.Module = "base";
            this.ToolBarTranslator.Name = "ToolBarTranslator";
            this.ToolBarTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.TabIndex = 5;
            //
            //VHelpInfo1
            //
            this.VHelpInfo1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VHelpInfo1.BackgroundImage");
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "HIYearLimitReport";
            this.VHelpInfo1.Location = new System.Drawing.Point(232, 48);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            //
            //TVHIYearLimitReportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(862, 660);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormVTranslator);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VHIYearLimitReportForm";
            this.Location = new System.Drawing.Point(284, 222);
            this.MinimumSize = new System.Drawing.Size(800, 630);
            this.Name = "TVHIYearLimitReportForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "Prüfung KV-JAE-Grenze";
            this.Load += TVHIYearLimitReportForm_Load;
            this.FormClosed += FormDestroy;
            this.FormClosing += FormCloseQuery;
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormVTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Methoden
        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            {
                var filterListState = mPReportFilterListState;
                if (filterListState != null)
                {
                    filterListState.Dispose();
                }
            }
            {
                var listState = mHIYearLimitReportListState;
                if (listState != null)
                {
                    listState.Dispose();
                }
            }
            {
                var controller = mHIYearLimitReportController;
                if (controller != null)
                {
                    controller.Dispose();
                }
            }
            mHIYearLimitReportController = null;
        }

        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = (mHIYearLimitReportController.OnClose()) == false;
        }
        #endregion

        #region Ereignisse

        private void ActionCallArchiveExecute(object Sender, EventArgs e)
        {
            mHIYearLimitReportListState.CallArchive();
        }

        private void ArchivActionExecute(object Sender, EventArgs e)
        {
            mHIYearLimitReportListState.Archive();
        }
        #endregion



        #region Ereignisse
        private void TVHIYearLimitReportForm_Load(object sender, System.EventArgs e)
        {
            VarCom10.TTntActionList actionList = null;
            Burkovsky.Controls.TTntAction action = null;
            this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
            actionList = null;
            action = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if ((action != null))
            {
                actionList = (VarCom10.TTntActionList)action.ActionList;
            }

            actionList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));

            actionList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            actionList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            actionList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            actionList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
            actionList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));

        }
        #endregion

    }
}
