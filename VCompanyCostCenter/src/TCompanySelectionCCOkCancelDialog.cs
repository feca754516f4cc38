/*
 * Dialog for picking a company from the list loaded for the user, together with a valid-from date.
 * The company list is loaded only at run time, never in the designer. When shown, the dialog
 * preselects the controller's current company and enables OK only while the date field holds text,
 * checking again each time the field is left. Callers read the result through GetOidCompany,
 * GetValidFrom and ValidFromEmpty.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using VarCom10;

namespace VCompanyCostCenter
{
    public partial class TCompanySelectionCCOkCancelDialog : VarCom10.TVForm
    {
        public VarCom10.TVPanel Panel1;
        public VarCom10.TVLabel CompanyActiveForUserVLabel;
        public VarCom10.TVLabel ValidFromVLabel;
        public VarCom10.TVComboBox CompanyActiveForUserVComboBox;
        public VarCom10.TVDateField ValidFromVDateField;
        public VarCom10.TVPanel Panel2;
        public System.Windows.Forms.Button Cancel_Button;
        public System.Windows.Forms.Button OkButton;
        public VarCom10.TVTranslator ButtonTranslator;
        public VarCom10.TVTranslator VTranslator1;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set only by the constructor that takes a controller; FormShow reads the current company
        /// from it.
        /// </summary>
        private CompanyCostCenterController mController;
        /// <summary>
        /// Kept in step with the combo box items: position i in the box is object i here, which
        /// GetOidCompany and FormShow rely on.
        /// </summary>
        private CompanyActiveForUserStringList mCompanyStringList;

        public TCompanySelectionCCOkCancelDialog(CompanyCostCenterController controller)
        {
            this.mController = controller;
            // Stays false only if building the controls or loading the list throws; the finally
            // block then disposes the half-built form and the exception continues.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                // In the designer the list is never created and stays null; TermVar repeats this
                // check before disposing it.
                if (base.DesignMode)
                {
                    initialized = true;
                }
                else
                {
                    if (VarCom10.NetHelpers.Designing())
                    {
                        initialized = true;
                    }
                    else
                    {
                        this.mCompanyStringList = new CompanyActiveForUserStringList();
                        this.CompanyActiveForUserVComboBox.Items.AddRange(this.mCompanyStringList.Strings.ToArray());
                        // OK starts disabled; FormShow or leaving the date field turns it on once
                        // a date is present.
                        this.OkButton.Enabled = false;
                        initialized = true;
                    }
                }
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
        /// Builds the controls only: there is no controller or company list, and OK keeps its
        /// default enabled state.
        /// </summary>
        public TCompanySelectionCCOkCancelDialog()
        {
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
        /// The company chosen; FormShow preselects one.
        /// </summary>
        public string GetOidCompany()
        {

            // Maps the selected position to the list entry at the same position and returns that
            // entry's ObjectID.
            int index = this.CompanyActiveForUserVComboBox.SelectedIndex;
            return this.mCompanyStringList.GetObject(ref index).ObjectID;
        }

        public void GetValidFrom(ref BaseWrapper.VDate validFrom)
        {
            // Replaces validFrom with a new VDate built from the field's date; any object the
            // caller held before is not disposed here.
            validFrom = new VDate(this.ValidFromVDateField.GetVDate());
        }

        public bool ValidFromEmpty()
        {
            // Whitespace alone counts as empty, because "  " trims to length 0.
            return this.ValidFromVDateField.Text.Trim().Length == 0;
        }
        private void TermVar()
        {
            if (this.components != null)
            {
                IContainer container = this.components;
                if (container != null)
                {
                    container.Dispose();
                }
            }
            // Only at run time was the company list created, so only then is it disposed.
            if (!base.DesignMode && !VarCom10.NetHelpers.Designing())
            {
                IDisposable companyStringList = this.mCompanyStringList;
                if (companyStringList != null)
                {
                    companyStringList.Dispose();
                }
            }
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TCompanySelectionCCOkCancelDialog));
            this.Panel1 = new VarCom10.TVPanel();
            this.CompanyActiveForUserVLabel = new VarCom10.TVLabel();
            this.ValidFromVLabel = new VarCom10.TVLabel();
            this.CompanyActiveForUserVComboBox = new VarCom10.TVComboBox();
            this.ValidFromVDateField = new VarCom10.TVDateField();
            this.Panel2 = new VarCom10.TVPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonTranslator = new VarCom10.TVTranslator();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            base.SuspendLayout();
            this.Panel1.Controls.Add(this.CompanyActiveForUserVLabel);
            this.Panel1.Controls.Add(this.ValidFromVLabel);
            this.Panel1.Controls.Add(this.CompanyActiveForUserVComboBox);
            this.Panel1.Controls.Add(this.ValidFromVDateField);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(429, 137);
            this.Panel1.TabIndex = 0;
            this.CompanyActiveForUserVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CompanyActiveForUserVLabel.AutoTruncate = false;
            this.CompanyActiveForUserVLabel.CheckBox = null;
            this.CompanyActiveForUserVLabel.FocusControl = null;
            this.CompanyActiveForUserVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CompanyActiveForUserVLabel.Location = new System.Drawing.Point(20, 68);
            this.CompanyActiveForUserVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CompanyActiveForUserVLabel.Name = "CompanyActiveForUserVLabel";
            this.CompanyActiveForUserVLabel.Size = new System.Drawing.Size(122, 13);
            this.CompanyActiveForUserVLabel.TabIndex = 1;
            this.CompanyActiveForUserVLabel.Text = "Kostenstellen der Firma";
            this.CompanyActiveForUserVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromVLabel.AutoTruncate = false;
            this.ValidFromVLabel.CheckBox = null;
            this.ValidFromVLabel.FocusControl = null;
            this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ValidFromVLabel.Location = new System.Drawing.Point(91, 91);
            this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromVLabel.Name = "ValidFromVLabel";
            this.ValidFromVLabel.Size = new System.Drawing.Size(51, 13);
            this.ValidFromVLabel.TabIndex = 2;
            this.ValidFromVLabel.Text = "gültig ab";
            this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CompanyActiveForUserVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CompanyActiveForUserVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CompanyActiveForUserVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CompanyActiveForUserVComboBox.Delimiter = '|';
            this.CompanyActiveForUserVComboBox.DropDownColumns = 1;
            this.CompanyActiveForUserVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompanyActiveForUserVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CompanyActiveForUserVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CompanyActiveForUserVComboBox.ItemHeight = 13;
            this.CompanyActiveForUserVComboBox.ItemIndex = -1;
            this.CompanyActiveForUserVComboBox.LicenseCode = null;
            this.CompanyActiveForUserVComboBox.Location = new System.Drawing.Point(143, 64);
            this.CompanyActiveForUserVComboBox.Name = "CompanyActiveForUserVComboBox";
            this.CompanyActiveForUserVComboBox.Required = true;
            this.CompanyActiveForUserVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CompanyActiveForUserVComboBox.Size = new System.Drawing.Size(192, 21);
            this.CompanyActiveForUserVComboBox.TabIndex = 0;
            this.CompanyActiveForUserVComboBox.VItems = null;
            this.ValidFromVDateField.Location = new System.Drawing.Point(143, 87);
            this.ValidFromVDateField.Name = "ValidFromVDateField";
            this.ValidFromVDateField.Required = true;
            this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
            this.ValidFromVDateField.TabIndex = 1;
            this.ValidFromVDateField.Leave += new System.EventHandler(this.ValidFromVDateFieldVOnExit);
            this.Panel2.Controls.Add(this.Cancel_Button);
            this.Panel2.Controls.Add(this.OkButton);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 137);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(429, 41);
            this.Panel2.TabIndex = 1;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(333, 10);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Abbrechen";
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(248, 10);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.ButtonTranslator.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ButtonTranslator.BackgroundImage");
            this.ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonTranslator.DifferentParent = "button";
            this.ButtonTranslator.Location = new System.Drawing.Point(432, 10);
            this.ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.Module = "base";
            this.ButtonTranslator.Name = "ButtonTranslator";
            this.ButtonTranslator.ParentControl = this;
            this.ButtonTranslator.Size = new System.Drawing.Size(26, 26);
            this.ButtonTranslator.TabIndex = 2;
            this.VTranslator1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(0, 0);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "OkCancelDialog";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 3;
            base.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            base.CancelButton = this.Cancel_Button;
            base.ClientSize = new System.Drawing.Size(429, 178);
            base.Controls.Add(this.Panel1);
            base.Controls.Add(this.Panel2);
            base.Controls.Add(this.ButtonTranslator);
            base.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            base.ID = "CompanySelectionCCOkCancelDialog";
            base.Location = new System.Drawing.Point(689, 445);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TCompanySelectionCCOkCancelDialog";
            base.ShowInTaskbar = false;
            this.Text = "Übernahme Kostenstellen";
            base.Shown += new EventHandler(this.FormShow);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Preselects the document's company, so that a company is always chosen.
        /// </summary>
        private void FormShow(object sender, EventArgs e)
        {
            // The first entry is selected, then any entry whose ObjectID matches the current
            // company; if several match the last one wins, and if none match the first stays
            // selected.
            string oidCompany = this.mController.GetCurrentCompany().ObjectID;
            this.CompanyActiveForUserVComboBox.SelectedIndex = 0;
            for (int i = 0; i < this.mCompanyStringList.Strings.Count; i++)
            {
                // A copy of i, because GetObject takes its index by ref.
                int index = i;
                if (this.mCompanyStringList.GetObject(ref index).ObjectID == oidCompany)
                    this.CompanyActiveForUserVComboBox.SelectedIndex = i;
            }
            // The date field may already hold text when the dialog opens, so OK is set here and
            // not only on leaving the field.
            this.OkButton.Enabled = !this.ValidFromEmpty();
            this.CompanyActiveForUserVComboBox.Focus();
        }

        private void ValidFromVDateFieldVOnExit(object sender, EventArgs e)
        {
            this.OkButton.Enabled = !this.ValidFromEmpty();
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // TermVar frees the container and the company list before the base form is disposed,
            // and the base still runs if TermVar throws.
            if (disposing)
            {
                try
                {
                    this.TermVar();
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
