/*
 * Collects the settings for a CSV import: a file path, a fixed separator shown read-only, and a
 * date order. The path edit opens the file picker from its button, or when the user leaves it
 * after editing, and writes the chosen file name back into the edit. Committing a combo box choice
 * updates the public date-format flag. GetFileName and that flag expose the results, and OK and
 * Cancel close the dialog with the matching DialogResult. Disposal releases the designer
 * components before the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using VarCom10.Printing;

using VarCom10;

namespace VTaxConfirmation 
{
	/// <summary>
	/// Summary description for ImportCSVDialog.
	/// </summary>
	public class ImportCSVDialog : TVForm
	{
		public TVPanel MainPanel;
		public TVPanel DecisionPanel;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.OpenFileDialog ImportASCIIOpenDialog;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// True means dd.mm.yyyy. Only changed when the user commits a combo box choice, so it
		/// stays true until then, matching the preselected first item.
		/// </summary>
		public bool ddmmyyyDateFormat;

		#region global variables
		public TVLabel FileNameLabel;
		public TVEditPanel PathEditPanel;
		/// <summary>
		/// Shown read-only, so the user sees the separator but cannot change it; its text has a
		/// space on each side of the semicolon.
		/// </summary>
		public TVEdit TokenSeparatorSign;
		public TVLabel DateFormatLabel;
		public TVLabel TokenSeparatorLabel;
		private System.Windows.Forms.ComboBox DateFormatInformationComboBox;
		#endregion global variables
		#region functions

		public string GetFileName() 
		{
			// Returns the edit text as it stands, whether typed or picked; the text is not checked
			// here for being empty or for naming an existing file.
			return PathEditPanel.Text;
		}
		#endregion functions

		public ImportCSVDialog()
		{
			// @tag:I18N-GUI
			bool constructorCompleted = false;
			try 
			{
				// 
				// Required for Windows Form Designer support
				//

				ddmmyyyDateFormat = true;
				// Setting SelectedIndex to 0 inside InitializeComponent does not raise
				// SelectionChangeCommitted, so the flag set just above must already match that
				// preselected first item.
				InitializeComponent();
				constructorCompleted = true;
			} finally {
				// If InitializeComponent throws, the half-built form is disposed here so its
				// created controls are released before the exception leaves the constructor.
				if (!constructorCompleted) {
					Dispose(true);
				}
			}
		}		
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			
			if(components != null)
			{
				components.Dispose();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		// @tag:BEAUTIFYING
		private void InitializeComponent()
		{
			this.MainPanel = new VarCom10.TVPanel();
			this.DateFormatInformationComboBox = new System.Windows.Forms.ComboBox();
			this.TokenSeparatorSign = new VarCom10.TVEdit();
			this.DateFormatLabel = new VarCom10.TVLabel();
			this.TokenSeparatorLabel = new VarCom10.TVLabel();
			this.FileNameLabel = new VarCom10.TVLabel();
			this.PathEditPanel = new VarCom10.TVEditPanel();
			this.DecisionPanel = new VarCom10.TVPanel();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.ImportASCIIOpenDialog = new System.Windows.Forms.OpenFileDialog();
			this.MainPanel.SuspendLayout();
			this.DecisionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.Caption = null;
			this.MainPanel.Controls.Add(this.DateFormatInformationComboBox);
			this.MainPanel.Controls.Add(this.TokenSeparatorSign);
			this.MainPanel.Controls.Add(this.DateFormatLabel);
			this.MainPanel.Controls.Add(this.TokenSeparatorLabel);
			this.MainPanel.Controls.Add(this.FileNameLabel);
			this.MainPanel.Controls.Add(this.PathEditPanel);
			this.MainPanel.Controls.Add(this.DecisionPanel);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.ShouldTranslate = true;
			this.MainPanel.Size = new System.Drawing.Size(381, 175);
			this.MainPanel.TabIndex = 0;
			this.MainPanel.Text = null;
			// 
			// DateFormatInformationComboBox
			// 
			this.DateFormatInformationComboBox.FormattingEnabled = true;
			this.DateFormatInformationComboBox.Items.AddRange(new object[] {
            "dd.mm.yyyy",
            "yyyy.mm.dd"});
			this.DateFormatInformationComboBox.Location = new System.Drawing.Point(157, 75);
			this.DateFormatInformationComboBox.Name = "DateFormatInformationComboBox";
			this.DateFormatInformationComboBox.Size = new System.Drawing.Size(87, 21);
			this.DateFormatInformationComboBox.TabIndex = 8;
			this.DateFormatInformationComboBox.SelectedIndex = 0;
			this.DateFormatInformationComboBox.SelectionChangeCommitted += new System.EventHandler(this.DateFormatChange);
			// 
			// TokenSeparatorSign
			// 
			this.TokenSeparatorSign.Location = new System.Drawing.Point(157, 47);
			this.TokenSeparatorSign.Name = "TokenSeparatorSign";
			this.TokenSeparatorSign.ReadOnly = true;
			this.TokenSeparatorSign.Required = false;
			this.TokenSeparatorSign.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.TokenSeparatorSign.Size = new System.Drawing.Size(17, 21);
			this.TokenSeparatorSign.TabIndex = 6;
			this.TokenSeparatorSign.Text = " ; ";
			// 
			// DateFormatLabel
			// 
			this.DateFormatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateFormatLabel.AutoTruncate = true;
			this.DateFormatLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateFormatLabel.CheckBox = null;
			this.DateFormatLabel.FocusControl = null;
			this.DateFormatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateFormatLabel.Location = new System.Drawing.Point(60, 78);
			this.DateFormatLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DateFormatLabel.Name = "DateFormatLabel";
			this.DateFormatLabel.Size = new System.Drawing.Size(67, 13);
            this.DateFormatLabel.TabIndex = 4;
			this.DateFormatLabel.Text = "Date Format";
			this.DateFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TokenSeparatorLabel
			// 
			this.TokenSeparatorLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TokenSeparatorLabel.AutoTruncate = true;
			this.TokenSeparatorLabel.BackColor = System.Drawing.Color.Transparent;
			this.TokenSeparatorLabel.CheckBox = null;
			this.TokenSeparatorLabel.FocusControl = null;
			this.TokenSeparatorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TokenSeparatorLabel.Location = new System.Drawing.Point(60, 50);
			this.TokenSeparatorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TokenSeparatorLabel.Name = "TokenSeparatorLabel";
			this.TokenSeparatorLabel.Size = new System.Drawing.Size(87, 13);
			this.TokenSeparatorLabel.TabIndex = 3;
			this.TokenSeparatorLabel.Text = "Token Separator";
			this.TokenSeparatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FileNameLabel
			// 
			this.FileNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FileNameLabel.AutoTruncate = true;
			this.FileNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FileNameLabel.CheckBox = null;
			this.FileNameLabel.FocusControl = null;
			this.FileNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FileNameLabel.Location = new System.Drawing.Point(94, 14);
			this.FileNameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FileNameLabel.Name = "FileNameLabel";
			this.FileNameLabel.Size = new System.Drawing.Size(53, 13);
			this.FileNameLabel.TabIndex = 2;
			this.FileNameLabel.Text = "File Name";
			this.FileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PathEditPanel
			// 
			this.PathEditPanel.Bitmap = null;
			this.PathEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PathEditPanel.Location = new System.Drawing.Point(157, 10);
			this.PathEditPanel.MaxLength = 32767;
			this.PathEditPanel.Name = "PathEditPanel";
			this.PathEditPanel.Required = false;
			this.PathEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PathEditPanel.Size = new System.Drawing.Size(210, 21);
			this.PathEditPanel.TabIndex = 1;
			this.PathEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PathEditPanelExit);
			this.PathEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PathEditPanelButtonClick);
			// 
			// DecisionPanel
			// 
			this.DecisionPanel.Caption = null;
			this.DecisionPanel.Controls.Add(this.CancelButton);
			this.DecisionPanel.Controls.Add(this.OKbutton);
			this.DecisionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DecisionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DecisionPanel.Location = new System.Drawing.Point(0, 122);
			this.DecisionPanel.Name = "DecisionPanel";
			this.DecisionPanel.ShouldTranslate = true;
			this.DecisionPanel.Size = new System.Drawing.Size(381, 53);
			this.DecisionPanel.TabIndex = 0;
			this.DecisionPanel.Text = null;
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(293, 17);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 25);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.UseVisualStyleBackColor = true;
			// 
			// OKbutton
			// 
			this.OKbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKbutton.Location = new System.Drawing.Point(212, 17);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(75, 25);
			this.OKbutton.TabIndex = 0;
			this.OKbutton.Text = "OK";
			this.OKbutton.UseVisualStyleBackColor = true;
			// 
			// ImportCSVDialog
			// 
			this.AcceptButton = this.OKbutton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 175);
			this.Controls.Add(this.MainPanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ID = "ImportCSVDialog";
			this.Location = new System.Drawing.Point(485, 515);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportCSVDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import from CSV file";
			this.Load += new System.EventHandler(this.ImportCSVDialog_Load);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.DecisionPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region functionality

		private void PathEditPanelExit(object Sender) 
		{
			// The file picker opens only when the typed path changed; after the user picks a file,
			// the edited text is replaced by the chosen file name.
			if (
				PathEditPanel.IsChanged() &&
				(ImportASCIIOpenDialog.ShowDialog() == DialogResult.OK)
				) 
			{
				PathEditPanel.Text = ImportASCIIOpenDialog.FileName;
			}
		}

		private void PathEditPanelButtonClick(object Sender) 
		{
			// Unlike leaving the edit, the button opens the picker whether or not the text
			// changed; cancelling the picker leaves the text as it was.
			if (
				(ImportASCIIOpenDialog.ShowDialog() == DialogResult.OK)
				) 
			{
				PathEditPanel.Text = ImportASCIIOpenDialog.FileName;
			}
		}

		private void DateFormatChange(object Sender, EventArgs e)
		{
			bool EuropeanFormat;
			// Index 0 is "dd.mm.yyyy"; any other index, including -1 for no selection, counts as
			// the year-first format.
			EuropeanFormat = DateFormatInformationComboBox.SelectedIndex == 0;
			ddmmyyyDateFormat = EuropeanFormat;
		}

		private void ImportCSVDialog_Load(object sender, System.EventArgs e)
		{
			// Copies the icon of the first open form, so at least one form must already be open
			// when this dialog loads.
			this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
		}

		#endregion

		/// <inheritdoc />
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					// The finally makes base disposal run even if releasing the components throws.
					DisposeComponents();
				} finally {
					base.Dispose(true);
				}
			} else 
			{
				// On the finalizer path the components container is not touched, and only the base
				// form's own cleanup runs.
				base.Dispose(false);
			}
		}
	}
}
