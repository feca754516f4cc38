/*
 * Builds a payment list control: a panel holding a fourteen-column grid with a three-item context
 * menu and a translator control, plus an EEVarPaymentEvaListState that callers swap through
 * GetState and SetState. The constructor runs InitializeComponent to create and configure every
 * child. Dispose releases the component container created there. The stored state is not read or
 * written by any other member in this class.
 */
namespace VEEVarPayment
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VarCom10;

    /// <summary>
    /// Panel that shows variable payments in a grid; it only holds the list state, which callers
    /// read and write through GetState and SetState.
    /// </summary>
    public class TVEEVarPaymentEvaListFrame : ImageListUserControl
    {
        /// <summary>
        /// Panel_Aligner and Panel1 are both docked Fill at the same size; only Panel1 holds the
        /// grid.
        /// </summary>
        public TVPanel Panel_Aligner;
        public TVPanel Panel1;
        public VStateGrid Grid;
        private VDataGridEditColumn Grid_column_0;
        private VDataGridEditColumn Grid_column_1;
        private VDataGridEditColumn Grid_column_2;
        private VDataGridEditColumn Grid_column_3;
        private VDataGridEditColumn Grid_column_4;
        private VDataGridEditColumn Grid_column_5;
        private VDataGridEditColumn Grid_column_6;
        private VDataGridEditColumn Grid_column_7;
        private VDataGridEditColumn Grid_column_8;
        private VDataGridEditColumn Grid_column_9;
        private VDataGridEditColumn Grid_column_10;
        private VDataGridEditColumn Grid_column_11;
        private VDataGridEditColumn Grid_column_12;
        private VDataGridEditColumn Grid_column_13;
        /// <summary>
        /// Set as the grid's context menu; all three items start disabled and no click handlers are
        /// attached here.
        /// </summary>
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem Neu1;
        public ToolStripMenuItem Lschen1;
        public ToolStripMenuItem Allespeichern1;
        public TVTranslator VTranslator1;
        private IContainer components;
        /// <summary>
        /// Holds whatever SetState last stored; it keeps the field's default until SetState is
        /// first called.
        /// </summary>
        private EEVarPaymentEvaListState mState;

        public TVEEVarPaymentEvaListFrame()
        {
            // Becomes true only after InitializeComponent returns, so the finally block can tell a
            // failed build from a successful one.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                // If InitializeComponent threw, the half-built control is disposed here so its
                // partly created components are released before the exception leaves the
                // constructor.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates every control first, then sets properties between SuspendLayout/BeginInit and
        /// the matching ResumeLayout/EndInit calls, so layout and grid initialization run once,
        /// after all settings are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TVEEVarPaymentEvaListFrame));
            this.Panel_Aligner = new TVPanel();
            this.Panel1 = new TVPanel();
            this.Grid = new VStateGrid();
            this.Grid_column_0 = new VDataGridEditColumn();
            this.Grid_column_1 = new VDataGridEditColumn();
            this.Grid_column_2 = new VDataGridEditColumn();
            this.Grid_column_3 = new VDataGridEditColumn();
            this.Grid_column_4 = new VDataGridEditColumn();
            this.Grid_column_5 = new VDataGridEditColumn();
            this.Grid_column_6 = new VDataGridEditColumn();
            this.Grid_column_7 = new VDataGridEditColumn();
            this.Grid_column_8 = new VDataGridEditColumn();
            this.Grid_column_9 = new VDataGridEditColumn();
            this.Grid_column_10 = new VDataGridEditColumn();
            this.Grid_column_11 = new VDataGridEditColumn();
            this.Grid_column_12 = new VDataGridEditColumn();
            this.Grid_column_13 = new VDataGridEditColumn();
            this.TablePopupMenu = new ContextMenuStrip(this.components);
            this.Neu1 = new ToolStripMenuItem();
            this.Lschen1 = new ToolStripMenuItem();
            this.Allespeichern1 = new ToolStripMenuItem();
            this.VTranslator1 = new TVTranslator();
            this.Panel1.SuspendLayout();
            this.Grid.BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VTranslator1.BeginInit();
            base.SuspendLayout();
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Dock = DockStyle.Fill;
            this.Panel_Aligner.Location = new Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new Size(0x3b0, 0x205);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.Grid);
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new Size(0x3b0, 0x205);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            style3.BackColor = SystemColors.Info;
            style3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Grid.AlternatingRowsDefaultCellStyle = style3;
            this.Grid.BackgroundColor = SystemColors.Control;
            this.Grid.ColumnHidden = (StringCollection)manager.GetObject("Grid.ColumnHidden");
            this.Grid.ColumnHide = (StringCollection)manager.GetObject("Grid.ColumnHide");
            DataGridViewColumn[] columns = new DataGridViewColumn[] { this.Grid_column_0, this.Grid_column_1, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5, this.Grid_column_6, this.Grid_column_7, this.Grid_column_8, this.Grid_column_9, this.Grid_column_10, this.Grid_column_11, this.Grid_column_12, this.Grid_column_13 };
            this.Grid.Columns.AddRange(columns);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Grid.RowTemplate.Height = 0x15;
            this.Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new Size(0x3b0, 0x205);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 60;
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 170;
            this.Grid_column_2.HeaderText = "Wertart";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 0x41;
            this.Grid_column_3.HeaderText = "WA-Bezeichnung";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 130;
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 0x41;
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 0x41;
            this.Grid_column_6.HeaderText = "Anzahl/Menge";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 80;
            this.Grid_column_7.HeaderText = "Lohnsatz";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 0x41;
            this.Grid_column_8.HeaderText = "Resultat";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 0x41;
            this.Grid_column_9.HeaderText = "Prozentsatz";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 0x47;
            this.Grid_column_10.HeaderText = "Leistungsfaktor";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 0x55;
            this.Grid_column_11.HeaderText = "Kostenstelle";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 70;
            this.Grid_column_12.HeaderText = "Kostenträger";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 0x4b;
            this.Grid_column_13.HeaderText = "Information";
            this.Grid_column_13.MinimumWidth = 50;
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 80;
            this.TablePopupMenu.Items.AddRange(new ToolStripItem[] { this.Neu1, this.Lschen1, this.Allespeichern1 });
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new Size(0x95, 70);
            this.Neu1.Enabled = false;
            this.Neu1.Name = "Neu1";
            this.Neu1.Size = new Size(0x94, 0x16);
            this.Neu1.Text = "Neu";
            this.Lschen1.Enabled = false;
            this.Lschen1.Name = "Lschen1";
            this.Lschen1.Size = new Size(0x94, 0x16);
            this.Lschen1.Text = "Löschen";
            this.Allespeichern1.Enabled = false;
            this.Allespeichern1.Name = "Allespeichern1";
            this.Allespeichern1.Size = new Size(0x94, 0x16);
            this.Allespeichern1.Text = "Alle speichern";
            this.VTranslator1.BackgroundImage = (Image)manager.GetObject("VTranslator1.BackgroundImage");
            this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
            this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new Point(8, 0x40);
            this.VTranslator1.MaximumSize = new Size(0x1a, 0x1a);
            this.VTranslator1.MinimumSize = new Size(0x1a, 0x1a);
            this.VTranslator1.Module = "PYEEVarPayment";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new Size(0x1a, 0x1a);
            this.VTranslator1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.Panel1);
            base.Controls.Add(this.Panel_Aligner);
            base.Controls.Add(this.VTranslator1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "TVEEVarPaymentEvaListFrame";
            base.Size = new Size(0x3b0, 0x205);
            this.Panel1.ResumeLayout(false);
            this.Grid.EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VTranslator1.EndInit();
            base.ResumeLayout(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Components is null when InitializeComponent failed before creating the
                    // container.
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    // Runs in finally so the base control is always disposed, even if disposing
                    // the components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: managed components are not touched, only the base class cleans
                // up.
                base.Dispose(false);
            }
        }

        public EEVarPaymentEvaListState GetState()
        {
            return this.mState;
        }

        public void SetState(EEVarPaymentEvaListState state)
        {
            // Stores the reference as given; null is accepted and later returned by GetState.
            this.mState = state;
        }
    }
}
