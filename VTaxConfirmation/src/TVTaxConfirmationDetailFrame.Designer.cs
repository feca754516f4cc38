using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using VFrameworkComponents;
using VNomledgerHelpers;

namespace VTaxConfirmation {
	public class TVTaxConfirmationDetailFrame : ImageListUserControl {
		public TVLabel CustomerLabel;
		public TVLabel ShortAddressLabel;
		public TVLabel ReferenceNoLabel;
		public TVLabel SequenceNoLabel;
		public TVLabel DocumentDateLabel;
		public TVLabel AmountLabel;
		public TVLabel TaxAmount;
		public TVEdit CustomerEdit;
		public TVEdit ShortAddressEdit;
		public TVEdit ReferenceNoEdit;
		public TVEdit SequenceNoEdit;
		public TVDateField DocumentDateVDateField;
		public TVCurrencyAmountPanel VCurrencyAmountPanel1;
		public TVCurrencyAmountPanel VCurrencyAmountPanel2;
		public TVTranslator DetailTranslator;
		protected TaxConfirmationDetailState mState;

		public TVTaxConfirmationDetailFrame() {
			try {
				InitializeComponent();
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		public void SetState(TaxConfirmationDetailState state) {
			mState = state;
		}
		private IContainer components = null;

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVTaxConfirmationDetailFrame));
			this.CustomerLabel = new VarCom10.TVLabel();
			this.ShortAddressLabel = new VarCom10.TVLabel();
			this.ReferenceNoLabel = new VarCom10.TVLabel();
			this.SequenceNoLabel = new VarCom10.TVLabel();
			this.DocumentDateLabel = new VarCom10.TVLabel();
			this.AmountLabel = new VarCom10.TVLabel();
			this.TaxAmount = new VarCom10.TVLabel();
			this.CustomerEdit = new VarCom10.TVEdit();
			this.ShortAddressEdit = new VarCom10.TVEdit();
			this.ReferenceNoEdit = new VarCom10.TVEdit();
			this.SequenceNoEdit = new VarCom10.TVEdit();
			this.DocumentDateVDateField = new VarCom10.TVDateField();
			this.VCurrencyAmountPanel1 = new VFrameworkComponents.TVCurrencyAmountPanel();
			this.VCurrencyAmountPanel2 = new VFrameworkComponents.TVCurrencyAmountPanel();
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.SuspendLayout();
			// 
			// CustomerLabel
			// 
			this.CustomerLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CustomerLabel.AutoTruncate = false;
			this.CustomerLabel.CheckBox = null;
			this.CustomerLabel.FocusControl = null;
			this.CustomerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CustomerLabel.Location = new System.Drawing.Point(74, 14);
			this.CustomerLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.CustomerLabel.Name = "CustomerLabel";
			this.CustomerLabel.Size = new System.Drawing.Size(56, 13);
			this.CustomerLabel.TabIndex = 0;
			this.CustomerLabel.Text = "Customer";
			this.CustomerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortAddressLabel
			// 
			this.ShortAddressLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShortAddressLabel.AutoTruncate = false;
			this.ShortAddressLabel.CheckBox = null;
			this.ShortAddressLabel.FocusControl = null;
			this.ShortAddressLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShortAddressLabel.Location = new System.Drawing.Point(52, 38);
			this.ShortAddressLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ShortAddressLabel.Name = "ShortAddressLabel";
			this.ShortAddressLabel.Size = new System.Drawing.Size(78, 13);
			this.ShortAddressLabel.TabIndex = 1;
			this.ShortAddressLabel.Text = "Short Address";
			this.ShortAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ReferenceNoLabel
			// 
			this.ReferenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ReferenceNoLabel.AutoTruncate = false;
			this.ReferenceNoLabel.CheckBox = null;
			this.ReferenceNoLabel.FocusControl = null;
			this.ReferenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReferenceNoLabel.Location = new System.Drawing.Point(30, 62);
			this.ReferenceNoLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ReferenceNoLabel.Name = "ReferenceNoLabel";
			this.ReferenceNoLabel.Size = new System.Drawing.Size(100, 13);
			this.ReferenceNoLabel.TabIndex = 2;
			this.ReferenceNoLabel.Text = "Reference Number";
			this.ReferenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SequenceNoLabel
			// 
			this.SequenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SequenceNoLabel.AutoTruncate = false;
			this.SequenceNoLabel.CheckBox = null;
			this.SequenceNoLabel.FocusControl = null;
			this.SequenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SequenceNoLabel.Location = new System.Drawing.Point(33, 86);
			this.SequenceNoLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.SequenceNoLabel.Name = "SequenceNoLabel";
			this.SequenceNoLabel.Size = new System.Drawing.Size(97, 13);
			this.SequenceNoLabel.TabIndex = 3;
			this.SequenceNoLabel.Text = "Sequence Number";
			this.SequenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DocumentDateLabel
			// 
			this.DocumentDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DocumentDateLabel.AutoTruncate = false;
			this.DocumentDateLabel.CheckBox = null;
			this.DocumentDateLabel.FocusControl = null;
			this.DocumentDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DocumentDateLabel.Location = new System.Drawing.Point(46, 110);
			this.DocumentDateLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.DocumentDateLabel.Name = "DocumentDateLabel";
			this.DocumentDateLabel.Size = new System.Drawing.Size(84, 13);
			this.DocumentDateLabel.TabIndex = 4;
			this.DocumentDateLabel.Text = "Document Date";
			this.DocumentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AmountLabel
			// 
			this.AmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AmountLabel.AutoTruncate = false;
			this.AmountLabel.CheckBox = null;
			this.AmountLabel.FocusControl = null;
			this.AmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AmountLabel.Location = new System.Drawing.Point(59, 134);
			this.AmountLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AmountLabel.Name = "AmountLabel";
			this.AmountLabel.Size = new System.Drawing.Size(71, 13);
			this.AmountLabel.TabIndex = 5;
			this.AmountLabel.Text = "TotalAmount";
			this.AmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TaxAmount
			// 
			this.TaxAmount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TaxAmount.AutoTruncate = false;
			this.TaxAmount.CheckBox = null;
			this.TaxAmount.FocusControl = null;
			this.TaxAmount.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TaxAmount.Location = new System.Drawing.Point(65, 158);
			this.TaxAmount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.TaxAmount.Name = "TaxAmount";
			this.TaxAmount.Size = new System.Drawing.Size(65, 13);
			this.TaxAmount.TabIndex = 6;
			this.TaxAmount.Text = "TaxAmount";
			this.TaxAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CustomerEdit
			// 
			this.CustomerEdit.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerEdit.Enabled = false;
			this.CustomerEdit.Location = new System.Drawing.Point(135, 10);
			this.CustomerEdit.Name = "CustomerEdit";
			this.CustomerEdit.Required = false;
			this.CustomerEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CustomerEdit.Size = new System.Drawing.Size(121, 21);
			this.CustomerEdit.TabIndex = 0;
			// 
			// ShortAddressEdit
			// 
			this.ShortAddressEdit.BackColor = System.Drawing.SystemColors.Control;
			this.ShortAddressEdit.Enabled = false;
			this.ShortAddressEdit.Location = new System.Drawing.Point(135, 34);
			this.ShortAddressEdit.Name = "ShortAddressEdit";
			this.ShortAddressEdit.Required = false;
			this.ShortAddressEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortAddressEdit.Size = new System.Drawing.Size(121, 21);
			this.ShortAddressEdit.TabIndex = 1;
			// 
			// ReferenceNoEdit
			// 
			this.ReferenceNoEdit.BackColor = System.Drawing.SystemColors.Control;
			this.ReferenceNoEdit.Enabled = false;
			this.ReferenceNoEdit.Location = new System.Drawing.Point(135, 58);
			this.ReferenceNoEdit.Name = "ReferenceNoEdit";
			this.ReferenceNoEdit.Required = false;
			this.ReferenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ReferenceNoEdit.Size = new System.Drawing.Size(121, 21);
			this.ReferenceNoEdit.TabIndex = 2;
			// 
			// SequenceNoEdit
			// 
			this.SequenceNoEdit.BackColor = System.Drawing.SystemColors.Control;
			this.SequenceNoEdit.Enabled = false;
			this.SequenceNoEdit.Location = new System.Drawing.Point(135, 82);
			this.SequenceNoEdit.Name = "SequenceNoEdit";
			this.SequenceNoEdit.Required = false;
			this.SequenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SequenceNoEdit.Size = new System.Drawing.Size(121, 21);
			this.SequenceNoEdit.TabIndex = 3;
			// 
			// DocumentDateVDateField
			// 
			this.DocumentDateVDateField.Enabled = false;
			this.DocumentDateVDateField.Location = new System.Drawing.Point(135, 106);
			this.DocumentDateVDateField.Name = "DocumentDateVDateField";
			this.DocumentDateVDateField.ReadOnly = true;
			this.DocumentDateVDateField.Required = false;
			this.DocumentDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DocumentDateVDateField.Size = new System.Drawing.Size(121, 21);
			this.DocumentDateVDateField.TabIndex = 4;
			// 
			// VCurrencyAmountPanel1
			// 
			this.VCurrencyAmountPanel1.BottomBorder = 2;
			this.VCurrencyAmountPanel1.LeftBorder = 2;
			this.VCurrencyAmountPanel1.Location = new System.Drawing.Point(135, 130);
			this.VCurrencyAmountPanel1.Name = "VCurrencyAmountPanel1";
			this.VCurrencyAmountPanel1.Padding = new System.Windows.Forms.Padding(2);
			this.VCurrencyAmountPanel1.RightBorder = 2;
			this.VCurrencyAmountPanel1.ShouldTranslate = false;
			this.VCurrencyAmountPanel1.ShowBorderFrame = true;
			this.VCurrencyAmountPanel1.Size = new System.Drawing.Size(120, 21);
			this.VCurrencyAmountPanel1.TabIndex = 5;
			this.VCurrencyAmountPanel1.TopBorder = 2;
			// 
			// VCurrencyAmountPanel2
			// 
			this.VCurrencyAmountPanel2.BottomBorder = 2;
			this.VCurrencyAmountPanel2.LeftBorder = 2;
			this.VCurrencyAmountPanel2.Location = new System.Drawing.Point(135, 154);
			this.VCurrencyAmountPanel2.Name = "VCurrencyAmountPanel2";
			this.VCurrencyAmountPanel2.Padding = new System.Windows.Forms.Padding(2);
			this.VCurrencyAmountPanel2.RightBorder = 2;
			this.VCurrencyAmountPanel2.ShouldTranslate = false;
			this.VCurrencyAmountPanel2.ShowBorderFrame = true;
			this.VCurrencyAmountPanel2.Size = new System.Drawing.Size(120, 21);
			this.VCurrencyAmountPanel2.TabIndex = 6;
			this.VCurrencyAmountPanel2.TopBorder = 2;
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;
			this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
			this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.Module = "TaxConfirmation";
			this.DetailTranslator.Name = "DetailTranslator";
			this.DetailTranslator.ParentControl = this;
			this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
			this.DetailTranslator.TabIndex = 7;
			// 
			// TVTaxConfirmationDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CustomerLabel);
			this.Controls.Add(this.ShortAddressLabel);
			this.Controls.Add(this.ReferenceNoLabel);
			this.Controls.Add(this.SequenceNoLabel);
			this.Controls.Add(this.DocumentDateLabel);
			this.Controls.Add(this.AmountLabel);
			this.Controls.Add(this.TaxAmount);
			this.Controls.Add(this.CustomerEdit);
			this.Controls.Add(this.ShortAddressEdit);
			this.Controls.Add(this.ReferenceNoEdit);
			this.Controls.Add(this.SequenceNoEdit);
			this.Controls.Add(this.DocumentDateVDateField);
			this.Controls.Add(this.VCurrencyAmountPanel1);
			this.Controls.Add(this.VCurrencyAmountPanel2);
			this.Controls.Add(this.DetailTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVTaxConfirmationDetailFrame";
			this.Size = new System.Drawing.Size(592, 357);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(disposing);
				}
			} else {
				base.Dispose(disposing);
			}
		}
	}
}
