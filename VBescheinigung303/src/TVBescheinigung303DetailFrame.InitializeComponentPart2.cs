/*
 * Sets up designer layout: adds controls to the 760-pixel-wide panel, then positions and
 * configures labels and input fields.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

using VarCom10;

#endregion

namespace VBescheinigung303 {
	public partial class TVBescheinigung303DetailFrame : UserControl {
		#region Private Methods (1) 

		/// <summary>
		/// Every control used here must already be constructed, or these property assignments
		/// throw.
		/// </summary>
		private void InitializeComponentPart2() {
            this.VPanel1.Controls.Add(this.MaschinellErstelltVLabel);
            this.VPanel1.Controls.Add(this.BeendigungAvZumVLabel);
            this.VPanel1.Controls.Add(this.Punkt3VLabel);
            this.VPanel1.Controls.Add(this.Punkt3VLabel1);
            this.VPanel1.Controls.Add(this.TelefonVLabel);
            this.VPanel1.Controls.Add(this.ZweiVLabel);
            this.VPanel1.Controls.Add(this.Punkt2VLabel);
            this.VPanel1.Controls.Add(this.UnterzeichnerVEdit);
            this.VPanel1.Controls.Add(this.OrganisationUnterzeichnerVEdit);
            this.VPanel1.Controls.Add(this.OrtDatumUnterzeichnerVEdit);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.MaximumSize = new System.Drawing.Size(760, 0);
            this.VPanel1.MinimumSize = new System.Drawing.Size(760, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(760, 1300);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // BescheinigungVLabel2
            // 
            this.BescheinigungVLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BescheinigungVLabel2.AutoTruncate = false;
            this.BescheinigungVLabel2.BackColor = System.Drawing.Color.Transparent;
            this.BescheinigungVLabel2.CheckBox = null;
            this.BescheinigungVLabel2.FocusControl = null;
            this.BescheinigungVLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BescheinigungVLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BescheinigungVLabel2.Location = new System.Drawing.Point(407, 47);
            this.BescheinigungVLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.BescheinigungVLabel2.Name = "BescheinigungVLabel2";
            this.BescheinigungVLabel2.Size = new System.Drawing.Size(216, 13);
            this.BescheinigungVLabel2.TabIndex = 374;
            this.BescheinigungVLabel2.Text = "auf Wohngeld gem. § 23 Abs. 2 WoGG"; 
            // 
            // AusbildungVonVLabel
            // 
            this.AusbildungVonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AusbildungVonVLabel.AutoTruncate = false;
            this.AusbildungVonVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AusbildungVonVLabel.CheckBox = null;
            this.AusbildungVonVLabel.FocusControl = null;
            this.AusbildungVonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AusbildungVonVLabel.Location = new System.Drawing.Point(260, 1138);
            this.AusbildungVonVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AusbildungVonVLabel.Name = "AusbildungVonVLabel";
            this.AusbildungVonVLabel.Size = new System.Drawing.Size(43, 13);
            this.AusbildungVonVLabel.TabIndex = 373;
            this.AusbildungVonVLabel.Text = "Beginn:"; 
            // 
            // AusbildVerguetungGueltigAbVDateField
            // 
            this.AusbildVerguetungGueltigAbVDateField.Location = new System.Drawing.Point(425, 1157);
            this.AusbildVerguetungGueltigAbVDateField.Name = "AusbildVerguetungGueltigAbVDateField";
            this.AusbildVerguetungGueltigAbVDateField.Required = false;
            this.AusbildVerguetungGueltigAbVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AusbildVerguetungGueltigAbVDateField.Size = new System.Drawing.Size(65, 21);
            this.AusbildVerguetungGueltigAbVDateField.TabIndex = 132;
            // 
            // AusbildVerguetungGueltigAbVvLabel
            // 
            this.AusbildVerguetungGueltigAbVvLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AusbildVerguetungGueltigAbVvLabel.AutoTruncate = false;
            this.AusbildVerguetungGueltigAbVvLabel.BackColor = System.Drawing.Color.Transparent;
            this.AusbildVerguetungGueltigAbVvLabel.CheckBox = null;
            this.AusbildVerguetungGueltigAbVvLabel.FocusControl = null;
            this.AusbildVerguetungGueltigAbVvLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AusbildVerguetungGueltigAbVvLabel.Location = new System.Drawing.Point(399, 1161);
            this.AusbildVerguetungGueltigAbVvLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AusbildVerguetungGueltigAbVvLabel.Name = "AusbildVerguetungGueltigAbVvLabel";
            this.AusbildVerguetungGueltigAbVvLabel.Size = new System.Drawing.Size(23, 13);
            this.AusbildVerguetungGueltigAbVvLabel.TabIndex = 372;
            this.AusbildVerguetungGueltigAbVvLabel.Text = "ab:";
            // 
            // AendGroesser15ProzVCheckBox
            // 
            this.AendGroesser15ProzVCheckBox.Location = new System.Drawing.Point(673, 964);
            this.AendGroesser15ProzVCheckBox.Name = "AendGroesser15ProzVCheckBox";
            this.AendGroesser15ProzVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.AendGroesser15ProzVCheckBox.TabIndex = 122;
            this.AendGroesser15ProzVCheckBox.VLabel = null;
            // 
            // StklVNumberField
            // 
            this.StklVNumberField.DecimalPlaces = 0;
            this.StklVNumberField.EmptyValueAllowed = false;
            this.StklVNumberField.IntegerOnly = true;
            this.StklVNumberField.Location = new System.Drawing.Point(507, 242);
            this.StklVNumberField.MaxLength = 1;
            this.StklVNumberField.MinDigits = 0;
            this.StklVNumberField.Name = "StklVNumberField";
            this.StklVNumberField.Required = false;
            this.StklVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StklVNumberField.ShowThousandSeparator = true;
            this.StklVNumberField.ShowZero = false;
            this.StklVNumberField.Size = new System.Drawing.Size(15, 21);
            this.StklVNumberField.TabIndex = 15;
		    this.StklVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Sz7VEdit
			// 
            this.Sz7VEdit.Location = new System.Drawing.Point(387, 544);
            this.Sz7VEdit.MaxLength = 128;
            this.Sz7VEdit.Name = "Sz7VEdit";
            this.Sz7VEdit.Required = false;
            this.Sz7VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Sz7VEdit.Size = new System.Drawing.Size(180, 21);
            this.Sz7VEdit.TabIndex = 63;
			// 
			// Sz7VNumberField
			// 
			this.Sz7VNumberField.DecimalPlaces = 2;
            this.Sz7VNumberField.EmptyValueAllowed = false;
            this.Sz7VNumberField.IntegerOnly = false;
            this.Sz7VNumberField.Location = new System.Drawing.Point(625, 544);
            this.Sz7VNumberField.MinDigits = 0;
            this.Sz7VNumberField.Name = "Sz7VNumberField";
            this.Sz7VNumberField.Required = false;
            this.Sz7VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Sz7VNumberField.ShowThousandSeparator = true;
            this.Sz7VNumberField.ShowZero = false;
            this.Sz7VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Sz7VNumberField.TabIndex = 65;
		    this.Sz7VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Sz7MonthYearField
			// 
            this.Sz7MonthYearField.Location = new System.Drawing.Point(572, 544);
            this.Sz7MonthYearField.MaxLength = 7;
            this.Sz7MonthYearField.Name = "Sz7MonthYearField";
            this.Sz7MonthYearField.Required = false;
            this.Sz7MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Sz7MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Sz7MonthYearField.TabIndex = 64;
			// 
			// StpflBrutto10MonthYearField
			// 
            this.StpflBrutto10MonthYearField.Location = new System.Drawing.Point(337, 380);
            this.StpflBrutto10MonthYearField.MaxLength = 7;
            this.StpflBrutto10MonthYearField.Name = "StpflBrutto10MonthYearField";
            this.StpflBrutto10MonthYearField.Required = false;
            this.StpflBrutto10MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto10MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto10MonthYearField.TabIndex = 36;
			// 
			// StpflBrutto10VNumberField
			// 
			this.StpflBrutto10VNumberField.DecimalPlaces = 2;
            this.StpflBrutto10VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto10VNumberField.IntegerOnly = false;
            this.StpflBrutto10VNumberField.Location = new System.Drawing.Point(390, 380);
            this.StpflBrutto10VNumberField.MinDigits = 0;
            this.StpflBrutto10VNumberField.Name = "StpflBrutto10VNumberField";
            this.StpflBrutto10VNumberField.Required = false;
            this.StpflBrutto10VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto10VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto10VNumberField.ShowZero = false;
            this.StpflBrutto10VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto10VNumberField.TabIndex = 37;
		    this.StpflBrutto10VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto6MonthYearField
			// 
            this.StpflBrutto6MonthYearField.Location = new System.Drawing.Point(205, 380);
            this.StpflBrutto6MonthYearField.MaxLength = 7;
            this.StpflBrutto6MonthYearField.Name = "StpflBrutto6MonthYearField";
            this.StpflBrutto6MonthYearField.Required = false;
            this.StpflBrutto6MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto6MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto6MonthYearField.TabIndex = 28;
			// 
			// StpflBrutto6VNumberField
			// 
			this.StpflBrutto6VNumberField.DecimalPlaces = 2;
            this.StpflBrutto6VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto6VNumberField.IntegerOnly = false;
            this.StpflBrutto6VNumberField.Location = new System.Drawing.Point(258, 380);
            this.StpflBrutto6VNumberField.MinDigits = 0;
            this.StpflBrutto6VNumberField.Name = "StpflBrutto6VNumberField";
            this.StpflBrutto6VNumberField.Required = false;
            this.StpflBrutto6VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto6VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto6VNumberField.ShowZero = false;
            this.StpflBrutto6VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto6VNumberField.TabIndex = 29;
		    this.StpflBrutto6VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto2MonthYearField
			// 
            this.StpflBrutto2MonthYearField.Location = new System.Drawing.Point(73, 380);
            this.StpflBrutto2MonthYearField.MaxLength = 7;
            this.StpflBrutto2MonthYearField.Name = "StpflBrutto2MonthYearField";
            this.StpflBrutto2MonthYearField.Required = false;
            this.StpflBrutto2MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto2MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto2MonthYearField.TabIndex = 20;
			// 
			// StpflBrutto2VNumberField
			// 
			this.StpflBrutto2VNumberField.DecimalPlaces = 2;
            this.StpflBrutto2VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto2VNumberField.IntegerOnly = false;
            this.StpflBrutto2VNumberField.Location = new System.Drawing.Point(126, 380);
            this.StpflBrutto2VNumberField.MinDigits = 0;
            this.StpflBrutto2VNumberField.Name = "StpflBrutto2VNumberField";
            this.StpflBrutto2VNumberField.Required = false;
            this.StpflBrutto2VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto2VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto2VNumberField.ShowZero = false;
            this.StpflBrutto2VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto2VNumberField.TabIndex = 21;
		    this.StpflBrutto2VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBruttoSummeVLabel
			// 
			this.StpflBruttoSummeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StpflBruttoSummeVLabel.AutoTruncate = false;
            this.StpflBruttoSummeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StpflBruttoSummeVLabel.CheckBox = null;
			this.StpflBruttoSummeVLabel.FocusControl = null;
			this.StpflBruttoSummeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StpflBruttoSummeVLabel.Location = new System.Drawing.Point(278, 429);
            this.StpflBruttoSummeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StpflBruttoSummeVLabel.Name = "StpflBruttoSummeVLabel";
            this.StpflBruttoSummeVLabel.Size = new System.Drawing.Size(45, 13);
			this.StpflBruttoSummeVLabel.TabIndex = 370;
			this.StpflBruttoSummeVLabel.Text = "Summe:"; 
			// 
			// StpflBruttoSummeVNumberField
			// 
			this.StpflBruttoSummeVNumberField.DecimalPlaces = 2;
            this.StpflBruttoSummeVNumberField.EmptyValueAllowed = false;
            this.StpflBruttoSummeVNumberField.IntegerOnly = false;
            this.StpflBruttoSummeVNumberField.Location = new System.Drawing.Point(337, 426);
            this.StpflBruttoSummeVNumberField.MinDigits = 0;
            this.StpflBruttoSummeVNumberField.Name = "StpflBruttoSummeVNumberField";
            this.StpflBruttoSummeVNumberField.Required = false;
            this.StpflBruttoSummeVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBruttoSummeVNumberField.ShowThousandSeparator = true;
            this.StpflBruttoSummeVNumberField.ShowZero = false;
            this.StpflBruttoSummeVNumberField.Size = new System.Drawing.Size(118, 21);
            this.StpflBruttoSummeVNumberField.TabIndex = 40;
		    this.StpflBruttoSummeVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto11MonthYearField
			// 
            this.StpflBrutto11MonthYearField.Location = new System.Drawing.Point(337, 403);
            this.StpflBrutto11MonthYearField.MaxLength = 7;
            this.StpflBrutto11MonthYearField.Name = "StpflBrutto11MonthYearField";
            this.StpflBrutto11MonthYearField.Required = false;
            this.StpflBrutto11MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto11MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto11MonthYearField.TabIndex = 38;
			// 
			// StpflBrutto11VNumberField
			// 
			this.StpflBrutto11VNumberField.DecimalPlaces = 2;
            this.StpflBrutto11VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto11VNumberField.IntegerOnly = false;
            this.StpflBrutto11VNumberField.Location = new System.Drawing.Point(390, 403);
            this.StpflBrutto11VNumberField.MinDigits = 0;
            this.StpflBrutto11VNumberField.Name = "StpflBrutto11VNumberField";
            this.StpflBrutto11VNumberField.Required = false;
            this.StpflBrutto11VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto11VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto11VNumberField.ShowZero = false;
            this.StpflBrutto11VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto11VNumberField.TabIndex = 39;
		    this.StpflBrutto11VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto8VNumberField
			// 
			this.StpflBrutto8VNumberField.DecimalPlaces = 2;
            this.StpflBrutto8VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto8VNumberField.IntegerOnly = false;
            this.StpflBrutto8VNumberField.Location = new System.Drawing.Point(390, 335);
            this.StpflBrutto8VNumberField.MinDigits = 0;
            this.StpflBrutto8VNumberField.Name = "StpflBrutto8VNumberField";
            this.StpflBrutto8VNumberField.Required = false;
            this.StpflBrutto8VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto8VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto8VNumberField.ShowZero = false;
            this.StpflBrutto8VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto8VNumberField.TabIndex = 33;
		    this.StpflBrutto8VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto8MonthYearField
			// 
            this.StpflBrutto8MonthYearField.Location = new System.Drawing.Point(337, 335);
            this.StpflBrutto8MonthYearField.MaxLength = 7;
            this.StpflBrutto8MonthYearField.Name = "StpflBrutto8MonthYearField";
            this.StpflBrutto8MonthYearField.Required = false;
            this.StpflBrutto8MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto8MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto8MonthYearField.TabIndex = 32;
			// 
			// StpflBrutto9MonthYearField
			// 
            this.StpflBrutto9MonthYearField.Location = new System.Drawing.Point(337, 357);
            this.StpflBrutto9MonthYearField.MaxLength = 7;
            this.StpflBrutto9MonthYearField.Name = "StpflBrutto9MonthYearField";
            this.StpflBrutto9MonthYearField.Required = false;
            this.StpflBrutto9MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto9MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto9MonthYearField.TabIndex = 34;
			// 
			// StpflBrutto9VNumberField
			// 
			this.StpflBrutto9VNumberField.DecimalPlaces = 2;
            this.StpflBrutto9VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto9VNumberField.IntegerOnly = false;
            this.StpflBrutto9VNumberField.Location = new System.Drawing.Point(390, 357);
            this.StpflBrutto9VNumberField.MinDigits = 0;
            this.StpflBrutto9VNumberField.Name = "StpflBrutto9VNumberField";
            this.StpflBrutto9VNumberField.Required = false;
            this.StpflBrutto9VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto9VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto9VNumberField.ShowZero = false;
            this.StpflBrutto9VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto9VNumberField.TabIndex = 35;
		    this.StpflBrutto9VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto7MonthYearField
			// 
            this.StpflBrutto7MonthYearField.Location = new System.Drawing.Point(205, 403);
            this.StpflBrutto7MonthYearField.MaxLength = 7;
            this.StpflBrutto7MonthYearField.Name = "StpflBrutto7MonthYearField";
            this.StpflBrutto7MonthYearField.Required = false;
            this.StpflBrutto7MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto7MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto7MonthYearField.TabIndex = 30;
			// 
			// StpflBrutto7VNumberField
			// 
			this.StpflBrutto7VNumberField.DecimalPlaces = 2;
            this.StpflBrutto7VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto7VNumberField.IntegerOnly = false;
            this.StpflBrutto7VNumberField.Location = new System.Drawing.Point(258, 403);
            this.StpflBrutto7VNumberField.MinDigits = 0;
            this.StpflBrutto7VNumberField.Name = "StpflBrutto7VNumberField";
            this.StpflBrutto7VNumberField.Required = false;
            this.StpflBrutto7VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto7VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto7VNumberField.ShowZero = false;
            this.StpflBrutto7VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto7VNumberField.TabIndex = 31;
		    this.StpflBrutto7VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto4VNumberField
			// 
			this.StpflBrutto4VNumberField.DecimalPlaces = 2;
            this.StpflBrutto4VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto4VNumberField.IntegerOnly = false;
            this.StpflBrutto4VNumberField.Location = new System.Drawing.Point(258, 335);
            this.StpflBrutto4VNumberField.MinDigits = 0;
            this.StpflBrutto4VNumberField.Name = "StpflBrutto4VNumberField";
            this.StpflBrutto4VNumberField.Required = false;
            this.StpflBrutto4VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto4VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto4VNumberField.ShowZero = false;
            this.StpflBrutto4VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto4VNumberField.TabIndex = 25;
		    this.StpflBrutto4VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto4MonthYearField
			// 
            this.StpflBrutto4MonthYearField.Location = new System.Drawing.Point(205, 335);
            this.StpflBrutto4MonthYearField.MaxLength = 7;
            this.StpflBrutto4MonthYearField.Name = "StpflBrutto4MonthYearField";
            this.StpflBrutto4MonthYearField.Required = false;
            this.StpflBrutto4MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto4MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto4MonthYearField.TabIndex = 24;
			// 
			// StpflBrutto5MonthYearField
			// 
            this.StpflBrutto5MonthYearField.Location = new System.Drawing.Point(205, 357);
            this.StpflBrutto5MonthYearField.MaxLength = 7;
            this.StpflBrutto5MonthYearField.Name = "StpflBrutto5MonthYearField";
            this.StpflBrutto5MonthYearField.Required = false;
            this.StpflBrutto5MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto5MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto5MonthYearField.TabIndex = 26;
			// 
			// StpflBrutto5VNumberField
			// 
			this.StpflBrutto5VNumberField.DecimalPlaces = 2;
            this.StpflBrutto5VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto5VNumberField.IntegerOnly = false;
            this.StpflBrutto5VNumberField.Location = new System.Drawing.Point(258, 357);
            this.StpflBrutto5VNumberField.MinDigits = 0;
            this.StpflBrutto5VNumberField.Name = "StpflBrutto5VNumberField";
            this.StpflBrutto5VNumberField.Required = false;
            this.StpflBrutto5VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto5VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto5VNumberField.ShowZero = false;
            this.StpflBrutto5VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto5VNumberField.TabIndex = 27;
		    this.StpflBrutto5VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto3MonthYearField
			// 
            this.StpflBrutto3MonthYearField.Location = new System.Drawing.Point(73, 403);
            this.StpflBrutto3MonthYearField.MaxLength = 7;
            this.StpflBrutto3MonthYearField.Name = "StpflBrutto3MonthYearField";
            this.StpflBrutto3MonthYearField.Required = false;
            this.StpflBrutto3MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto3MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto3MonthYearField.TabIndex = 22;
			// 
			// StpflBrutto3VNumberField
			// 
			this.StpflBrutto3VNumberField.DecimalPlaces = 2;
            this.StpflBrutto3VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto3VNumberField.IntegerOnly = false;
            this.StpflBrutto3VNumberField.Location = new System.Drawing.Point(126, 403);
            this.StpflBrutto3VNumberField.MinDigits = 0;
            this.StpflBrutto3VNumberField.Name = "StpflBrutto3VNumberField";
            this.StpflBrutto3VNumberField.Required = false;
            this.StpflBrutto3VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto3VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto3VNumberField.ShowZero = false;
            this.StpflBrutto3VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto3VNumberField.TabIndex = 23;
		    this.StpflBrutto3VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto0VNumberField
			// 
			this.StpflBrutto0VNumberField.DecimalPlaces = 2;
            this.StpflBrutto0VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto0VNumberField.IntegerOnly = false;
            this.StpflBrutto0VNumberField.Location = new System.Drawing.Point(126, 335);
            this.StpflBrutto0VNumberField.MinDigits = 0;
            this.StpflBrutto0VNumberField.Name = "StpflBrutto0VNumberField";
            this.StpflBrutto0VNumberField.Required = false;
            this.StpflBrutto0VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto0VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto0VNumberField.ShowZero = false;
            this.StpflBrutto0VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto0VNumberField.TabIndex = 17;
		    this.StpflBrutto0VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StpflBrutto0MonthYearField
			// 
            this.StpflBrutto0MonthYearField.Location = new System.Drawing.Point(73, 335);
            this.StpflBrutto0MonthYearField.MaxLength = 7;
            this.StpflBrutto0MonthYearField.Name = "StpflBrutto0MonthYearField";
            this.StpflBrutto0MonthYearField.Required = false;
            this.StpflBrutto0MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto0MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto0MonthYearField.TabIndex = 16;
			// 
			// StpflBrutto1MonthYearField
			// 
            this.StpflBrutto1MonthYearField.Location = new System.Drawing.Point(73, 357);
            this.StpflBrutto1MonthYearField.MaxLength = 7;
            this.StpflBrutto1MonthYearField.Name = "StpflBrutto1MonthYearField";
            this.StpflBrutto1MonthYearField.Required = false;
            this.StpflBrutto1MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto1MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.StpflBrutto1MonthYearField.TabIndex = 18;
			// 
			// StpflBrutto1VNumberField
			// 
			this.StpflBrutto1VNumberField.DecimalPlaces = 2;
            this.StpflBrutto1VNumberField.EmptyValueAllowed = false;
            this.StpflBrutto1VNumberField.IntegerOnly = false;
            this.StpflBrutto1VNumberField.Location = new System.Drawing.Point(126, 357);
            this.StpflBrutto1VNumberField.MinDigits = 0;
            this.StpflBrutto1VNumberField.Name = "StpflBrutto1VNumberField";
            this.StpflBrutto1VNumberField.Required = false;
            this.StpflBrutto1VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StpflBrutto1VNumberField.ShowThousandSeparator = true;
            this.StpflBrutto1VNumberField.ShowZero = false;
            this.StpflBrutto1VNumberField.Size = new System.Drawing.Size(65, 21);
            this.StpflBrutto1VNumberField.TabIndex = 19;
		    this.StpflBrutto1VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies10MonthYearField
			// 
            this.Stfreies10MonthYearField.Location = new System.Drawing.Point(337, 671);
            this.Stfreies10MonthYearField.MaxLength = 7;
            this.Stfreies10MonthYearField.Name = "Stfreies10MonthYearField";
            this.Stfreies10MonthYearField.Required = false;
            this.Stfreies10MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies10MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies10MonthYearField.TabIndex = 86;
			// 
			// Stfreies10VNumberField
			// 
			this.Stfreies10VNumberField.DecimalPlaces = 2;
            this.Stfreies10VNumberField.EmptyValueAllowed = false;
            this.Stfreies10VNumberField.IntegerOnly = false;
            this.Stfreies10VNumberField.Location = new System.Drawing.Point(390, 671);
            this.Stfreies10VNumberField.MinDigits = 0;
            this.Stfreies10VNumberField.Name = "Stfreies10VNumberField";
            this.Stfreies10VNumberField.Required = false;
            this.Stfreies10VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies10VNumberField.ShowThousandSeparator = true;
            this.Stfreies10VNumberField.ShowZero = false;
            this.Stfreies10VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies10VNumberField.TabIndex = 87;
		    this.Stfreies10VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies6MonthYearField
			// 
            this.Stfreies6MonthYearField.Location = new System.Drawing.Point(205, 671);
            this.Stfreies6MonthYearField.MaxLength = 7;
            this.Stfreies6MonthYearField.Name = "Stfreies6MonthYearField";
            this.Stfreies6MonthYearField.Required = false;
            this.Stfreies6MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies6MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies6MonthYearField.TabIndex = 78;
			// 
			// Stfreies6VNumberField
			// 
			this.Stfreies6VNumberField.DecimalPlaces = 2;
            this.Stfreies6VNumberField.EmptyValueAllowed = false;
            this.Stfreies6VNumberField.IntegerOnly = false;
            this.Stfreies6VNumberField.Location = new System.Drawing.Point(258, 671);
            this.Stfreies6VNumberField.MinDigits = 0;
            this.Stfreies6VNumberField.Name = "Stfreies6VNumberField";
            this.Stfreies6VNumberField.Required = false;
            this.Stfreies6VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies6VNumberField.ShowThousandSeparator = true;
            this.Stfreies6VNumberField.ShowZero = false;
            this.Stfreies6VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies6VNumberField.TabIndex = 79;
		    this.Stfreies6VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies2MonthYearField
			// 
            this.Stfreies2MonthYearField.Location = new System.Drawing.Point(73, 671);
            this.Stfreies2MonthYearField.MaxLength = 7;
            this.Stfreies2MonthYearField.Name = "Stfreies2MonthYearField";
            this.Stfreies2MonthYearField.Required = false;
            this.Stfreies2MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies2MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies2MonthYearField.TabIndex = 70;
			// 
			// Stfreies2VNumberField
			// 
			this.Stfreies2VNumberField.DecimalPlaces = 2;
            this.Stfreies2VNumberField.EmptyValueAllowed = false;
            this.Stfreies2VNumberField.IntegerOnly = false;
            this.Stfreies2VNumberField.Location = new System.Drawing.Point(126, 671);
            this.Stfreies2VNumberField.MinDigits = 0;
            this.Stfreies2VNumberField.Name = "Stfreies2VNumberField";
            this.Stfreies2VNumberField.Required = false;
            this.Stfreies2VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies2VNumberField.ShowThousandSeparator = true;
            this.Stfreies2VNumberField.ShowZero = false;
            this.Stfreies2VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies2VNumberField.TabIndex = 71;
		    this.Stfreies2VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// StfreiesSummeVLabel
			// 
			this.StfreiesSummeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StfreiesSummeVLabel.AutoTruncate = false;
            this.StfreiesSummeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StfreiesSummeVLabel.CheckBox = null;
			this.StfreiesSummeVLabel.FocusControl = null;
			this.StfreiesSummeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StfreiesSummeVLabel.Location = new System.Drawing.Point(278, 720);
            this.StfreiesSummeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StfreiesSummeVLabel.Name = "StfreiesSummeVLabel";
            this.StfreiesSummeVLabel.Size = new System.Drawing.Size(45, 13);
			this.StfreiesSummeVLabel.TabIndex = 344;
			this.StfreiesSummeVLabel.Text = "Summe:"; 
			// 
			// StfreiesSummeVNumberField
			// 
			this.StfreiesSummeVNumberField.DecimalPlaces = 2;
            this.StfreiesSummeVNumberField.EmptyValueAllowed = false;
            this.StfreiesSummeVNumberField.IntegerOnly = false;
            this.StfreiesSummeVNumberField.Location = new System.Drawing.Point(337, 717);
            this.StfreiesSummeVNumberField.MinDigits = 0;
            this.StfreiesSummeVNumberField.Name = "StfreiesSummeVNumberField";
            this.StfreiesSummeVNumberField.Required = false;
            this.StfreiesSummeVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StfreiesSummeVNumberField.ShowThousandSeparator = true;
            this.StfreiesSummeVNumberField.ShowZero = false;
            this.StfreiesSummeVNumberField.Size = new System.Drawing.Size(118, 21);
            this.StfreiesSummeVNumberField.TabIndex = 90;
		    this.StfreiesSummeVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies11MonthYearField
			// 
            this.Stfreies11MonthYearField.Location = new System.Drawing.Point(337, 694);
            this.Stfreies11MonthYearField.MaxLength = 7;
            this.Stfreies11MonthYearField.Name = "Stfreies11MonthYearField";
            this.Stfreies11MonthYearField.Required = false;
            this.Stfreies11MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies11MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies11MonthYearField.TabIndex = 88;
			// 
			// Stfreies11VNumberField
			// 
			this.Stfreies11VNumberField.DecimalPlaces = 2;
            this.Stfreies11VNumberField.EmptyValueAllowed = false;
            this.Stfreies11VNumberField.IntegerOnly = false;
            this.Stfreies11VNumberField.Location = new System.Drawing.Point(390, 694);
            this.Stfreies11VNumberField.MinDigits = 0;
            this.Stfreies11VNumberField.Name = "Stfreies11VNumberField";
            this.Stfreies11VNumberField.Required = false;
            this.Stfreies11VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies11VNumberField.ShowThousandSeparator = true;
            this.Stfreies11VNumberField.ShowZero = false;
            this.Stfreies11VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies11VNumberField.TabIndex = 89;
		    this.Stfreies11VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies8VNumberField
			// 
			this.Stfreies8VNumberField.DecimalPlaces = 2;
            this.Stfreies8VNumberField.EmptyValueAllowed = false;
            this.Stfreies8VNumberField.IntegerOnly = false;
            this.Stfreies8VNumberField.Location = new System.Drawing.Point(390, 626);
            this.Stfreies8VNumberField.MinDigits = 0;
            this.Stfreies8VNumberField.Name = "Stfreies8VNumberField";
            this.Stfreies8VNumberField.Required = false;
            this.Stfreies8VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies8VNumberField.ShowThousandSeparator = true;
            this.Stfreies8VNumberField.ShowZero = false;
            this.Stfreies8VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies8VNumberField.TabIndex = 83;
		    this.Stfreies8VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies8MonthYearField
			// 
            this.Stfreies8MonthYearField.Location = new System.Drawing.Point(337, 626);
            this.Stfreies8MonthYearField.MaxLength = 7;
            this.Stfreies8MonthYearField.Name = "Stfreies8MonthYearField";
            this.Stfreies8MonthYearField.Required = false;
            this.Stfreies8MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies8MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies8MonthYearField.TabIndex = 82;
			// 
			// Stfreies9MonthYearField
			// 
            this.Stfreies9MonthYearField.Location = new System.Drawing.Point(337, 648);
            this.Stfreies9MonthYearField.MaxLength = 7;
            this.Stfreies9MonthYearField.Name = "Stfreies9MonthYearField";
            this.Stfreies9MonthYearField.Required = false;
            this.Stfreies9MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies9MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies9MonthYearField.TabIndex = 84;
			// 
			// Stfreies9VNumberField
			// 
			this.Stfreies9VNumberField.DecimalPlaces = 2;
            this.Stfreies9VNumberField.EmptyValueAllowed = false;
            this.Stfreies9VNumberField.IntegerOnly = false;
            this.Stfreies9VNumberField.Location = new System.Drawing.Point(390, 648);
            this.Stfreies9VNumberField.MinDigits = 0;
            this.Stfreies9VNumberField.Name = "Stfreies9VNumberField";
            this.Stfreies9VNumberField.Required = false;
            this.Stfreies9VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies9VNumberField.ShowThousandSeparator = true;
            this.Stfreies9VNumberField.ShowZero = false;
            this.Stfreies9VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies9VNumberField.TabIndex = 85;
		    this.Stfreies9VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies7MonthYearField
			// 
            this.Stfreies7MonthYearField.Location = new System.Drawing.Point(205, 694);
            this.Stfreies7MonthYearField.MaxLength = 7;
            this.Stfreies7MonthYearField.Name = "Stfreies7MonthYearField";
            this.Stfreies7MonthYearField.Required = false;
            this.Stfreies7MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies7MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies7MonthYearField.TabIndex = 80;
			// 
			// Stfreies7VNumberField
			// 
			this.Stfreies7VNumberField.DecimalPlaces = 2;
            this.Stfreies7VNumberField.EmptyValueAllowed = false;
            this.Stfreies7VNumberField.IntegerOnly = false;
            this.Stfreies7VNumberField.Location = new System.Drawing.Point(258, 694);
            this.Stfreies7VNumberField.MinDigits = 0;
            this.Stfreies7VNumberField.Name = "Stfreies7VNumberField";
            this.Stfreies7VNumberField.Required = false;
            this.Stfreies7VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies7VNumberField.ShowThousandSeparator = true;
            this.Stfreies7VNumberField.ShowZero = false;
            this.Stfreies7VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies7VNumberField.TabIndex = 81;
		    this.Stfreies7VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies4VNumberField
			// 
			this.Stfreies4VNumberField.DecimalPlaces = 2;
            this.Stfreies4VNumberField.EmptyValueAllowed = false;
            this.Stfreies4VNumberField.IntegerOnly = false;
            this.Stfreies4VNumberField.Location = new System.Drawing.Point(258, 626);
            this.Stfreies4VNumberField.MinDigits = 0;
            this.Stfreies4VNumberField.Name = "Stfreies4VNumberField";
            this.Stfreies4VNumberField.Required = false;
            this.Stfreies4VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies4VNumberField.ShowThousandSeparator = true;
            this.Stfreies4VNumberField.ShowZero = false;
            this.Stfreies4VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies4VNumberField.TabIndex = 75;
		    this.Stfreies4VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies4MonthYearField
			// 
            this.Stfreies4MonthYearField.Location = new System.Drawing.Point(205, 626);
            this.Stfreies4MonthYearField.MaxLength = 7;
            this.Stfreies4MonthYearField.Name = "Stfreies4MonthYearField";
            this.Stfreies4MonthYearField.Required = false;
            this.Stfreies4MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies4MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies4MonthYearField.TabIndex = 74;
			// 
			// Stfreies5MonthYearField
			// 
            this.Stfreies5MonthYearField.Location = new System.Drawing.Point(205, 648);
            this.Stfreies5MonthYearField.MaxLength = 7;
            this.Stfreies5MonthYearField.Name = "Stfreies5MonthYearField";
            this.Stfreies5MonthYearField.Required = false;
            this.Stfreies5MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies5MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies5MonthYearField.TabIndex = 76;
			// 
			// Stfreies5VNumberField
			// 
			this.Stfreies5VNumberField.DecimalPlaces = 2;
            this.Stfreies5VNumberField.EmptyValueAllowed = false;
            this.Stfreies5VNumberField.IntegerOnly = false;
            this.Stfreies5VNumberField.Location = new System.Drawing.Point(258, 648);
            this.Stfreies5VNumberField.MinDigits = 0;
            this.Stfreies5VNumberField.Name = "Stfreies5VNumberField";
            this.Stfreies5VNumberField.Required = false;
            this.Stfreies5VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies5VNumberField.ShowThousandSeparator = true;
            this.Stfreies5VNumberField.ShowZero = false;
            this.Stfreies5VNumberField.Size = new System.Drawing.Size(65, 21);
            this.Stfreies5VNumberField.TabIndex = 77;
		    this.Stfreies5VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
			// 
			// Stfreies3MonthYearField
			// 
            this.Stfreies3MonthYearField.Location = new System.Drawing.Point(73, 694);
            this.Stfreies3MonthYearField.MaxLength = 7;
            this.Stfreies3MonthYearField.Name = "Stfreies3MonthYearField";
            this.Stfreies3MonthYearField.Required = false;
            this.Stfreies3MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Stfreies3MonthYearField.Size = new System.Drawing.Size(50, 21);
            this.Stfreies3MonthYearField.TabIndex = 72;
			// 
			// Stfreies3VNumberField
			// 
			this.Stfreies3VNumberField.DecimalPlaces = 2;
            this.Stfreies3VNumberField.EmptyValueAllowed = false;
            this.Stfreies3VNumberField.IntegerOnly = false;
            this.Stfreies3VNumberField.Location = new System.Drawing.Point(126, 694);
            this.Stfreies3VNumberField.MinDigits = 0;
		}

		#endregion Private Methods 
		}
		}
