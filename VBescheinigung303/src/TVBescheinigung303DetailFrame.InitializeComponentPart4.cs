using System.Drawing;
using System.Windows.Forms;


namespace VBescheinigung303
{
  partial class TVBescheinigung303DetailFrame 
  {

/// <summary>
/// In each PauschalVerst row, the month field comes before its amount in tab order.
/// </summary>
private void InitializeComponentPart4()
      {
        // 
        // PauschalVerst7VNumberField
        // 
        this.PauschalVerst7VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PauschalVerst4VNumberField
        // 
        this.PauschalVerst4VNumberField.DecimalPlaces = 2;
        this.PauschalVerst4VNumberField.EmptyValueAllowed = false;
        this.PauschalVerst4VNumberField.IntegerOnly = false;
        this.PauschalVerst4VNumberField.Location = new System.Drawing.Point(258, 776);
        this.PauschalVerst4VNumberField.MinDigits = 0;
        this.PauschalVerst4VNumberField.Name = "PauschalVerst4VNumberField";
        this.PauschalVerst4VNumberField.Required = false;
        this.PauschalVerst4VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst4VNumberField.ShowThousandSeparator = true;
        this.PauschalVerst4VNumberField.ShowZero = false;
        this.PauschalVerst4VNumberField.Size = new System.Drawing.Size(65, 21);
        this.PauschalVerst4VNumberField.TabIndex = 100;
        this.PauschalVerst4VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PauschalVerst4MonthYearField
        // 
        this.PauschalVerst4MonthYearField.Location = new System.Drawing.Point(205, 776);
        this.PauschalVerst4MonthYearField.MaxLength = 7;
        this.PauschalVerst4MonthYearField.Name = "PauschalVerst4MonthYearField";
        this.PauschalVerst4MonthYearField.Required = false;
        this.PauschalVerst4MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst4MonthYearField.Size = new System.Drawing.Size(50, 21);
        this.PauschalVerst4MonthYearField.TabIndex = 99;
        // 
        // PauschalVerst5MonthYearField
        // 
        this.PauschalVerst5MonthYearField.Location = new System.Drawing.Point(205, 798);
        this.PauschalVerst5MonthYearField.MaxLength = 7;
        this.PauschalVerst5MonthYearField.Name = "PauschalVerst5MonthYearField";
        this.PauschalVerst5MonthYearField.Required = false;
        this.PauschalVerst5MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst5MonthYearField.Size = new System.Drawing.Size(50, 21);
        this.PauschalVerst5MonthYearField.TabIndex = 101;
        // 
        // PauschalVerst5VNumberField
        // 
        this.PauschalVerst5VNumberField.DecimalPlaces = 2;
        this.PauschalVerst5VNumberField.EmptyValueAllowed = false;
        this.PauschalVerst5VNumberField.IntegerOnly = false;
        this.PauschalVerst5VNumberField.Location = new System.Drawing.Point(258, 798);
        this.PauschalVerst5VNumberField.MinDigits = 0;
        this.PauschalVerst5VNumberField.Name = "PauschalVerst5VNumberField";
        this.PauschalVerst5VNumberField.Required = false;
        this.PauschalVerst5VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst5VNumberField.ShowThousandSeparator = true;
        this.PauschalVerst5VNumberField.ShowZero = false;
        this.PauschalVerst5VNumberField.Size = new System.Drawing.Size(65, 21);
        this.PauschalVerst5VNumberField.TabIndex = 102;
        this.PauschalVerst5VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PauschalVerst3MonthYearField
        // 
        this.PauschalVerst3MonthYearField.Location = new System.Drawing.Point(73, 844);
        this.PauschalVerst3MonthYearField.MaxLength = 7;
        this.PauschalVerst3MonthYearField.Name = "PauschalVerst3MonthYearField";
        this.PauschalVerst3MonthYearField.Required = false;
        this.PauschalVerst3MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst3MonthYearField.Size = new System.Drawing.Size(50, 21);
        this.PauschalVerst3MonthYearField.TabIndex = 97;
        // 
        // PauschalVerst3VNumberField
        // 
        this.PauschalVerst3VNumberField.DecimalPlaces = 2;
        this.PauschalVerst3VNumberField.EmptyValueAllowed = false;
        this.PauschalVerst3VNumberField.IntegerOnly = false;
        this.PauschalVerst3VNumberField.Location = new System.Drawing.Point(126, 844);
        this.PauschalVerst3VNumberField.MinDigits = 0;
        this.PauschalVerst3VNumberField.Name = "PauschalVerst3VNumberField";
        this.PauschalVerst3VNumberField.Required = false;
        this.PauschalVerst3VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst3VNumberField.ShowThousandSeparator = true;
        this.PauschalVerst3VNumberField.ShowZero = false;
        this.PauschalVerst3VNumberField.Size = new System.Drawing.Size(65, 21);
        this.PauschalVerst3VNumberField.TabIndex = 98;
        this.PauschalVerst3VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PauschalVerst0VNumberField
        // 
        this.PauschalVerst0VNumberField.DecimalPlaces = 2;
        this.PauschalVerst0VNumberField.EmptyValueAllowed = false;
        this.PauschalVerst0VNumberField.IntegerOnly = false;
        this.PauschalVerst0VNumberField.Location = new System.Drawing.Point(126, 776);
        this.PauschalVerst0VNumberField.MinDigits = 0;
        this.PauschalVerst0VNumberField.Name = "PauschalVerst0VNumberField";
        this.PauschalVerst0VNumberField.Required = false;
        this.PauschalVerst0VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst0VNumberField.ShowThousandSeparator = true;
        this.PauschalVerst0VNumberField.ShowZero = false;
        this.PauschalVerst0VNumberField.Size = new System.Drawing.Size(65, 21);
        this.PauschalVerst0VNumberField.TabIndex = 92;
        this.PauschalVerst0VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PauschalVerst0MonthYearField
        // 
        this.PauschalVerst0MonthYearField.Location = new System.Drawing.Point(73, 776);
        this.PauschalVerst0MonthYearField.MaxLength = 7;
        this.PauschalVerst0MonthYearField.Name = "PauschalVerst0MonthYearField";
        this.PauschalVerst0MonthYearField.Required = false;
        this.PauschalVerst0MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst0MonthYearField.Size = new System.Drawing.Size(50, 21);
        this.PauschalVerst0MonthYearField.TabIndex = 91;
        // 
        // PauschalVerst1MonthYearField
        // 
        this.PauschalVerst1MonthYearField.Location = new System.Drawing.Point(73, 798);
        this.PauschalVerst1MonthYearField.MaxLength = 7;
        this.PauschalVerst1MonthYearField.Name = "PauschalVerst1MonthYearField";
        this.PauschalVerst1MonthYearField.Required = false;
        this.PauschalVerst1MonthYearField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst1MonthYearField.Size = new System.Drawing.Size(50, 21);
        this.PauschalVerst1MonthYearField.TabIndex = 93;
        // 
        // PauschalVerst1VNumberField
        // 
        this.PauschalVerst1VNumberField.DecimalPlaces = 2;
        this.PauschalVerst1VNumberField.EmptyValueAllowed = false;
        this.PauschalVerst1VNumberField.IntegerOnly = false;
        this.PauschalVerst1VNumberField.Location = new System.Drawing.Point(126, 798);
        this.PauschalVerst1VNumberField.MinDigits = 0;
        this.PauschalVerst1VNumberField.Name = "PauschalVerst1VNumberField";
        this.PauschalVerst1VNumberField.Required = false;
        this.PauschalVerst1VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PauschalVerst1VNumberField.ShowThousandSeparator = true;
        this.PauschalVerst1VNumberField.ShowZero = false;
        this.PauschalVerst1VNumberField.Size = new System.Drawing.Size(65, 21);
        this.PauschalVerst1VNumberField.TabIndex = 94;
        this.PauschalVerst1VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Strich4VLabel2
        // 
        this.Strich4VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Strich4VLabel2.AutoTruncate = false;
        this.Strich4VLabel2.BackColor = System.Drawing.Color.Transparent;
        this.Strich4VLabel2.CheckBox = null;
        this.Strich4VLabel2.FocusControl = null;
        this.Strich4VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Strich4VLabel2.Location = new System.Drawing.Point(145, 936);
        this.Strich4VLabel2.Margin = new System.Windows.Forms.Padding(0);
        this.Strich4VLabel2.Name = "Strich4VLabel2";
        this.Strich4VLabel2.Size = new System.Drawing.Size(17, 13);
        this.Strich4VLabel2.TabIndex = 216;
        this.Strich4VLabel2.Text = " - ";
        // 
        // Strich4VLabel1
        // 
        this.Strich4VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Strich4VLabel1.AutoTruncate = false;
        this.Strich4VLabel1.BackColor = System.Drawing.Color.Transparent;
        this.Strich4VLabel1.CheckBox = null;
        this.Strich4VLabel1.FocusControl = null;
        this.Strich4VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Strich4VLabel1.Location = new System.Drawing.Point(145, 913);
        this.Strich4VLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.Strich4VLabel1.Name = "Strich4VLabel1";
        this.Strich4VLabel1.Size = new System.Drawing.Size(17, 13);
        this.Strich4VLabel1.TabIndex = 215;
        this.Strich4VLabel1.Text = " - ";
        // 
        // Ausfall0VEdit
        // 
        this.Ausfall0VEdit.Location = new System.Drawing.Point(259, 910);
        this.Ausfall0VEdit.MaxLength = 128;
        this.Ausfall0VEdit.Name = "Ausfall0VEdit";
        this.Ausfall0VEdit.Required = false;
        this.Ausfall0VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.Ausfall0VEdit.Size = new System.Drawing.Size(429, 21);
        this.Ausfall0VEdit.TabIndex = 118;
        // 
        // Ausfall1VEdit
        // 
        this.Ausfall1VEdit.Location = new System.Drawing.Point(259, 933);
        this.Ausfall1VEdit.MaxLength = 128;
        this.Ausfall1VEdit.Name = "Ausfall1VEdit";
        this.Ausfall1VEdit.Required = false;
        this.Ausfall1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.Ausfall1VEdit.Size = new System.Drawing.Size(429, 21);
        this.Ausfall1VEdit.TabIndex = 121;
        // 
        // AusfallBis1VDateField
        // 
        this.AusfallBis1VDateField.Location = new System.Drawing.Point(166, 933);
        this.AusfallBis1VDateField.Name = "AusfallBis1VDateField";
        this.AusfallBis1VDateField.Required = false;
        this.AusfallBis1VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusfallBis1VDateField.Size = new System.Drawing.Size(65, 21);
        this.AusfallBis1VDateField.TabIndex = 120;
        // 
        // AusfallVon1VDateField
        // 
        this.AusfallVon1VDateField.Location = new System.Drawing.Point(73, 933);
        this.AusfallVon1VDateField.Name = "AusfallVon1VDateField";
        this.AusfallVon1VDateField.Required = false;
        this.AusfallVon1VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusfallVon1VDateField.Size = new System.Drawing.Size(65, 21);
        this.AusfallVon1VDateField.TabIndex = 119;
        // 
        // AusfallBis0VDateField
        // 
        this.AusfallBis0VDateField.Location = new System.Drawing.Point(166, 910);
        this.AusfallBis0VDateField.Name = "AusfallBis0VDateField";
        this.AusfallBis0VDateField.Required = false;
        this.AusfallBis0VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusfallBis0VDateField.Size = new System.Drawing.Size(65, 21);
        this.AusfallBis0VDateField.TabIndex = 117;
        // 
        // AusfallVon0VDateField
        // 
        this.AusfallVon0VDateField.Location = new System.Drawing.Point(73, 910);
        this.AusfallVon0VDateField.Name = "AusfallVon0VDateField";
        this.AusfallVon0VDateField.Required = false;
        this.AusfallVon0VDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusfallVon0VDateField.Size = new System.Drawing.Size(65, 21);
        this.AusfallVon0VDateField.TabIndex = 116;
        // 
        // AendGroesser15ProzGrundVEdit
        // 
        this.AendGroesser15ProzGrundVEdit.Location = new System.Drawing.Point(166, 1009);
        this.AendGroesser15ProzGrundVEdit.MaxLength = 128;
        this.AendGroesser15ProzGrundVEdit.Name = "AendGroesser15ProzGrundVEdit";
        this.AendGroesser15ProzGrundVEdit.Required = false;
        this.AendGroesser15ProzGrundVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AendGroesser15ProzGrundVEdit.Size = new System.Drawing.Size(522, 21);
        this.AendGroesser15ProzGrundVEdit.TabIndex = 125;
        // 
        // AendGroesser15ProzBetragVNumberField
        // 
        this.AendGroesser15ProzBetragVNumberField.DecimalPlaces = 2;
        this.AendGroesser15ProzBetragVNumberField.EmptyValueAllowed = false;
        this.AendGroesser15ProzBetragVNumberField.IntegerOnly = false;
        this.AendGroesser15ProzBetragVNumberField.Location = new System.Drawing.Point(425, 986);
        this.AendGroesser15ProzBetragVNumberField.MinDigits = 0;
        this.AendGroesser15ProzBetragVNumberField.Name = "AendGroesser15ProzBetragVNumberField";
        this.AendGroesser15ProzBetragVNumberField.Required = false;
        this.AendGroesser15ProzBetragVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AendGroesser15ProzBetragVNumberField.ShowThousandSeparator = true;
        this.AendGroesser15ProzBetragVNumberField.ShowZero = false;
        this.AendGroesser15ProzBetragVNumberField.Size = new System.Drawing.Size(65, 21);
        this.AendGroesser15ProzBetragVNumberField.TabIndex = 124;
        this.AendGroesser15ProzBetragVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // AendGroesser15ProzGueltigAbVDateField
        // 
        this.AendGroesser15ProzGueltigAbVDateField.Location = new System.Drawing.Point(166, 986);
        this.AendGroesser15ProzGueltigAbVDateField.Name = "AendGroesser15ProzGueltigAbVDateField";
        this.AendGroesser15ProzGueltigAbVDateField.Required = false;
        this.AendGroesser15ProzGueltigAbVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AendGroesser15ProzGueltigAbVDateField.Size = new System.Drawing.Size(65, 21);
        this.AendGroesser15ProzGueltigAbVDateField.TabIndex = 123;
        // 
        // ZahltSteuernVCheckBox
        // 
        this.ZahltSteuernVCheckBox.Location = new System.Drawing.Point(425, 1101);
        this.ZahltSteuernVCheckBox.Name = "ZahltSteuernVCheckBox";
        this.ZahltSteuernVCheckBox.Size = new System.Drawing.Size(17, 17);
        this.ZahltSteuernVCheckBox.TabIndex = 128;
        this.ZahltSteuernVCheckBox.VLabel = null;
        // 
        // PflichtRVVCheckBox
        // 
        this.PflichtRVVCheckBox.Location = new System.Drawing.Point(425, 1078);
        this.PflichtRVVCheckBox.Name = "PflichtRVVCheckBox";
        this.PflichtRVVCheckBox.Size = new System.Drawing.Size(17, 17);
        this.PflichtRVVCheckBox.TabIndex = 127;
        this.PflichtRVVCheckBox.VLabel = null;
        // 
        // AusbildVerguetungBetragVNumberField
        // 
        this.AusbildVerguetungBetragVNumberField.DecimalPlaces = 2;
        this.AusbildVerguetungBetragVNumberField.EmptyValueAllowed = false;
        this.AusbildVerguetungBetragVNumberField.IntegerOnly = false;
        this.AusbildVerguetungBetragVNumberField.Location = new System.Drawing.Point(306, 1157);
        this.AusbildVerguetungBetragVNumberField.MinDigits = 0;
        this.AusbildVerguetungBetragVNumberField.Name = "AusbildVerguetungBetragVNumberField";
        this.AusbildVerguetungBetragVNumberField.Required = false;
        this.AusbildVerguetungBetragVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusbildVerguetungBetragVNumberField.ShowThousandSeparator = true;
        this.AusbildVerguetungBetragVNumberField.ShowZero = false;
        this.AusbildVerguetungBetragVNumberField.Size = new System.Drawing.Size(65, 21);
        this.AusbildVerguetungBetragVNumberField.TabIndex = 131;
        this.AusbildVerguetungBetragVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // AusbildungBisVDateField
        // 
        this.AusbildungBisVDateField.Location = new System.Drawing.Point(425, 1134);
        this.AusbildungBisVDateField.Name = "AusbildungBisVDateField";
        this.AusbildungBisVDateField.Required = false;
        this.AusbildungBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusbildungBisVDateField.Size = new System.Drawing.Size(65, 21);
        this.AusbildungBisVDateField.TabIndex = 130;
        // 
        // AusbildungVonVDateField
        // 
        this.AusbildungVonVDateField.Location = new System.Drawing.Point(306, 1134);
        this.AusbildungVonVDateField.Name = "AusbildungVonVDateField";
        this.AusbildungVonVDateField.Required = false;
        this.AusbildungVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AusbildungVonVDateField.Size = new System.Drawing.Size(65, 21);
        this.AusbildungVonVDateField.TabIndex = 129;
        // 
        // Punkt6VLabel
        // 
        this.Punkt6VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Punkt6VLabel.AutoTruncate = false;
        this.Punkt6VLabel.BackColor = System.Drawing.Color.Transparent;
        this.Punkt6VLabel.CheckBox = null;
        this.Punkt6VLabel.FocusControl = null;
        this.Punkt6VLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Punkt6VLabel.Location = new System.Drawing.Point(73, 1040);
        this.Punkt6VLabel.Margin = new System.Windows.Forms.Padding(0);
        this.Punkt6VLabel.Name = "Punkt6VLabel";
        this.Punkt6VLabel.Size = new System.Drawing.Size(142, 13);
        this.Punkt6VLabel.TabIndex = 197;
        this.Punkt6VLabel.Text = "Der Arbeitnehmer entrichtet";
        // 
        // AendGroesser15ProzBetragVLabel
        // 
        this.AendGroesser15ProzBetragVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AendGroesser15ProzBetragVLabel.AutoTruncate = false;
        this.AendGroesser15ProzBetragVLabel.BackColor = System.Drawing.Color.Transparent;
        this.AendGroesser15ProzBetragVLabel.CheckBox = null;
        this.AendGroesser15ProzBetragVLabel.FocusControl = null;
        this.AendGroesser15ProzBetragVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AendGroesser15ProzBetragVLabel.Location = new System.Drawing.Point(349, 989);
        this.AendGroesser15ProzBetragVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AendGroesser15ProzBetragVLabel.Name = "AendGroesser15ProzBetragVLabel";
        this.AendGroesser15ProzBetragVLabel.Size = new System.Drawing.Size(73, 13);
        this.AendGroesser15ProzBetragVLabel.TabIndex = 196;
        this.AendGroesser15ProzBetragVLabel.Text = "um monatlich:";
        // 
        // ZahltSteuernVLabel
        // 
        this.ZahltSteuernVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ZahltSteuernVLabel.AutoTruncate = false;
        this.ZahltSteuernVLabel.BackColor = System.Drawing.Color.Transparent;
        this.ZahltSteuernVLabel.CheckBox = null;
        this.ZahltSteuernVLabel.FocusControl = null;
        this.ZahltSteuernVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ZahltSteuernVLabel.Location = new System.Drawing.Point(100, 1103);
        this.ZahltSteuernVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.ZahltSteuernVLabel.Name = "ZahltSteuernVLabel";
        this.ZahltSteuernVLabel.Size = new System.Drawing.Size(263, 13);
        this.ZahltSteuernVLabel.TabIndex = 195;
        this.ZahltSteuernVLabel.Text = "Steuern vom Einkommen einschließlich Annexsteuern:";
        // 
        // PflichtRVVLabel
        // 
        this.PflichtRVVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.PflichtRVVLabel.AutoTruncate = false;
        this.PflichtRVVLabel.BackColor = System.Drawing.Color.Transparent;
        this.PflichtRVVLabel.CheckBox = null;
        this.PflichtRVVLabel.FocusControl = null;
        this.PflichtRVVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PflichtRVVLabel.Location = new System.Drawing.Point(100, 1080);
        this.PflichtRVVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.PflichtRVVLabel.Name = "PflichtRVVLabel";
        this.PflichtRVVLabel.Size = new System.Drawing.Size(260, 13);
        this.PflichtRVVLabel.TabIndex = 194;
        this.PflichtRVVLabel.Text = "Pflichtbeiträge zur gesetzlichen Rentenversicherung:";
        // 
        // PflichtKVPVVLabel
        // 
        this.PflichtKVPVVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.PflichtKVPVVLabel.AutoTruncate = false;
        this.PflichtKVPVVLabel.BackColor = System.Drawing.Color.Transparent;
        this.PflichtKVPVVLabel.CheckBox = null;
        this.PflichtKVPVVLabel.FocusControl = null;
        this.PflichtKVPVVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PflichtKVPVVLabel.Location = new System.Drawing.Point(100, 1057);
        this.PflichtKVPVVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.PflichtKVPVVLabel.Name = "PflichtKVPVVLabel";
        this.PflichtKVPVVLabel.Size = new System.Drawing.Size(286, 13);
        this.PflichtKVPVVLabel.TabIndex = 193;
        this.PflichtKVPVVLabel.Text = "Pflichtbeiträge zur gesetzlichen Krankenvers./Pflegevers.:";
        // 
        // AendGroesser15ProzGrundVLabel
        // 
        this.AendGroesser15ProzGrundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AendGroesser15ProzGrundVLabel.AutoTruncate = false;
        this.AendGroesser15ProzGrundVLabel.BackColor = System.Drawing.Color.Transparent;
        this.AendGroesser15ProzGrundVLabel.CheckBox = null;
        this.AendGroesser15ProzGrundVLabel.FocusControl = null;
        this.AendGroesser15ProzGrundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AendGroesser15ProzGrundVLabel.Location = new System.Drawing.Point(100, 1013);
        this.AendGroesser15ProzGrundVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AendGroesser15ProzGrundVLabel.Name = "AendGroesser15ProzGrundVLabel";
        this.AendGroesser15ProzGrundVLabel.Size = new System.Drawing.Size(40, 13);
        this.AendGroesser15ProzGrundVLabel.TabIndex = 192;
        this.AendGroesser15ProzGrundVLabel.Text = "Grund:";
        // 
        // AendGroesser15ProzGueltigAbVLabel
        // 
        this.AendGroesser15ProzGueltigAbVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AendGroesser15ProzGueltigAbVLabel.AutoTruncate = false;
        this.AendGroesser15ProzGueltigAbVLabel.BackColor = System.Drawing.Color.Transparent;
        this.AendGroesser15ProzGueltigAbVLabel.CheckBox = null;
        this.AendGroesser15ProzGueltigAbVLabel.FocusControl = null;
        this.AendGroesser15ProzGueltigAbVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AendGroesser15ProzGueltigAbVLabel.Location = new System.Drawing.Point(100, 989);
        this.AendGroesser15ProzGueltigAbVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AendGroesser15ProzGueltigAbVLabel.Name = "AendGroesser15ProzGueltigAbVLabel";
        this.AendGroesser15ProzGueltigAbVLabel.Size = new System.Drawing.Size(63, 13);
        this.AendGroesser15ProzGueltigAbVLabel.TabIndex = 191;
        this.AendGroesser15ProzGueltigAbVLabel.Text = "Falls ja, ab:";
        // 
        // AusbildVerguetungBetragVLabel
        // 
        this.AusbildVerguetungBetragVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AusbildVerguetungBetragVLabel.AutoTruncate = false;
        this.AusbildVerguetungBetragVLabel.BackColor = System.Drawing.Color.Transparent;
        this.AusbildVerguetungBetragVLabel.CheckBox = null;
        this.AusbildVerguetungBetragVLabel.FocusControl = null;
        this.AusbildVerguetungBetragVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AusbildVerguetungBetragVLabel.Location = new System.Drawing.Point(73, 1160);
        this.AusbildVerguetungBetragVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AusbildVerguetungBetragVLabel.Name = "AusbildVerguetungBetragVLabel";
        this.AusbildVerguetungBetragVLabel.Size = new System.Drawing.Size(230, 13);
        this.AusbildVerguetungBetragVLabel.TabIndex = 190;
        this.AusbildVerguetungBetragVLabel.Text = "Bruttovergütung im nächsten Ausbildungsjahr:";
        // 
        // AusbildungBisVLabel
        // 
        this.AusbildungBisVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.AusbildungBisVLabel.AutoTruncate = false;
        this.AusbildungBisVLabel.BackColor = System.Drawing.Color.Transparent;
        this.AusbildungBisVLabel.CheckBox = null;
        this.AusbildungBisVLabel.FocusControl = null;
        this.AusbildungBisVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AusbildungBisVLabel.Location = new System.Drawing.Point(387, 1138);
        this.AusbildungBisVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.AusbildungBisVLabel.Name = "AusbildungBisVLabel";
        this.AusbildungBisVLabel.Size = new System.Drawing.Size(35, 13);
        this.AusbildungBisVLabel.TabIndex = 189;
        this.AusbildungBisVLabel.Text = "Ende:";
        // 
        // SechsVLabel3
        // 
        this.SechsVLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.SechsVLabel3.AutoTruncate = false;
        this.SechsVLabel3.BackColor = System.Drawing.Color.Transparent;
        this.SechsVLabel3.CheckBox = null;
        this.SechsVLabel3.FocusControl = null;
        this.SechsVLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SechsVLabel3.Location = new System.Drawing.Point(73, 1103);
        this.SechsVLabel3.Margin = new System.Windows.Forms.Padding(0);
        this.SechsVLabel3.Name = "SechsVLabel3";
        this.SechsVLabel3.Size = new System.Drawing.Size(23, 13);
        this.SechsVLabel3.TabIndex = 188;
        this.SechsVLabel3.Text = "6.3";
        this.SechsVLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // SechsVLabel2
        // 
        this.SechsVLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.SechsVLabel2.AutoTruncate = false;
        this.SechsVLabel2.BackColor = System.Drawing.Color.Transparent;
        this.SechsVLabel2.CheckBox = null;
        this.SechsVLabel2.FocusControl = null;
        this.SechsVLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SechsVLabel2.Location = new System.Drawing.Point(73, 1080);
        this.SechsVLabel2.Margin = new System.Windows.Forms.Padding(0);
        this.SechsVLabel2.Name = "SechsVLabel2";
        this.SechsVLabel2.Size = new System.Drawing.Size(23, 13);
        this.SechsVLabel2.TabIndex = 187;
        this.SechsVLabel2.Text = "6.2";
        this.SechsVLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // SechsVLabel1
        // 
        this.SechsVLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.SechsVLabel1.AutoTruncate = false;
        this.SechsVLabel1.BackColor = System.Drawing.Color.Transparent;
        this.SechsVLabel1.CheckBox = null;
        this.SechsVLabel1.FocusControl = null;
        this.SechsVLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SechsVLabel1.Location = new System.Drawing.Point(73, 1057);
        this.SechsVLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.SechsVLabel1.Name = "SechsVLabel1";
        this.SechsVLabel1.Size = new System.Drawing.Size(23, 13);
        this.SechsVLabel1.TabIndex = 186;
        this.SechsVLabel1.Text = "6.1";
        this.SechsVLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FuenfVLabel2
        // 
        this.FuenfVLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.FuenfVLabel2.AutoTruncate = false;
        this.FuenfVLabel2.BackColor = System.Drawing.Color.Transparent;
        this.FuenfVLabel2.CheckBox = null;
        this.FuenfVLabel2.FocusControl = null;
        this.FuenfVLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FuenfVLabel2.Location = new System.Drawing.Point(73, 1013);
        this.FuenfVLabel2.Margin = new System.Windows.Forms.Padding(0);
        this.FuenfVLabel2.Name = "FuenfVLabel2";
        this.FuenfVLabel2.Size = new System.Drawing.Size(23, 13);
        this.FuenfVLabel2.TabIndex = 185;
        this.FuenfVLabel2.Text = "5.2";
        this.FuenfVLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FuenfVLabel1
        // 
        this.FuenfVLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.FuenfVLabel1.AutoTruncate = false;
        this.FuenfVLabel1.BackColor = System.Drawing.Color.Transparent;
        this.FuenfVLabel1.CheckBox = null;
        this.FuenfVLabel1.FocusControl = null;
        this.FuenfVLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FuenfVLabel1.Location = new System.Drawing.Point(73, 989);
        this.FuenfVLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.FuenfVLabel1.Name = "FuenfVLabel1";
        this.FuenfVLabel1.Size = new System.Drawing.Size(23, 13);
        this.FuenfVLabel1.TabIndex = 184;
        this.FuenfVLabel1.Text = "5.1";
        this.FuenfVLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // SiebenVLabel
        // 
        this.SiebenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.SiebenVLabel.AutoTruncate = false;
        this.SiebenVLabel.BackColor = System.Drawing.Color.Transparent;
        this.SiebenVLabel.CheckBox = null;
        this.SiebenVLabel.FocusControl = null;
        this.SiebenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SiebenVLabel.Location = new System.Drawing.Point(50, 1138);
        this.SiebenVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.SiebenVLabel.Name = "SiebenVLabel";
        this.SiebenVLabel.Size = new System.Drawing.Size(13, 13);
        this.SiebenVLabel.TabIndex = 183;
        this.SiebenVLabel.Text = "7";
        this.SiebenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // SechsVLabel
        // 
        this.SechsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.SechsVLabel.AutoTruncate = false;
        this.SechsVLabel.BackColor = System.Drawing.Color.Transparent;
        this.SechsVLabel.CheckBox = null;
        this.SechsVLabel.FocusControl = null;
        this.SechsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SechsVLabel.Location = new System.Drawing.Point(50, 1040);
        this.SechsVLabel.Margin = new System.Windows.Forms.Padding(0);
        this.SechsVLabel.Name = "SechsVLabel";
        this.SechsVLabel.Size = new System.Drawing.Size(13, 13);
        this.SechsVLabel.TabIndex = 182;
        this.SechsVLabel.Text = "6";
        this.SechsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Monat32VLabel1
        // 
        this.Monat32VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Monat32VLabel1.AutoTruncate = false;
        this.Monat32VLabel1.BackColor = System.Drawing.Color.Transparent;
        this.Monat32VLabel1.CheckBox = null;
        this.Monat32VLabel1.FocusControl = null;
        this.Monat32VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Monat32VLabel1.Location = new System.Drawing.Point(86, 759);
        this.Monat32VLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.Monat32VLabel1.Name = "Monat32VLabel1";
        this.Monat32VLabel1.Size = new System.Drawing.Size(37, 13);
        this.Monat32VLabel1.TabIndex = 181;
        this.Monat32VLabel1.Text = "Monat";
        // 
        // Punkt3VLabel3
        // 
        this.Punkt3VLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Punkt3VLabel3.AutoTruncate = false;
        this.Punkt3VLabel3.BackColor = System.Drawing.Color.Transparent;
        this.Punkt3VLabel3.CheckBox = null;
        this.Punkt3VLabel3.FocusControl = null;
        this.Punkt3VLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Punkt3VLabel3.Location = new System.Drawing.Point(73, 742);
        this.Punkt3VLabel3.Margin = new System.Windows.Forms.Padding(0);
        this.Punkt3VLabel3.Name = "Punkt3VLabel3";
        this.Punkt3VLabel3.Size = new System.Drawing.Size(291, 13);
        this.Punkt3VLabel3.TabIndex = 180;
        this.Punkt3VLabel3.Text = "Pauschal besteuerte Einnahmen §§ 40a, 37b, 40, 40b EStG";
        // 
        // AbsNameZusatzVEdit
        // 
        this.AbsNameZusatzVEdit.Location = new System.Drawing.Point(50, 43);
        this.AbsNameZusatzVEdit.MaxLength = 128;
        this.AbsNameZusatzVEdit.Name = "AbsNameZusatzVEdit";
        this.AbsNameZusatzVEdit.Required = false;
        this.AbsNameZusatzVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.AbsNameZusatzVEdit.Size = new System.Drawing.Size(300, 21);
        this.AbsNameZusatzVEdit.TabIndex = 1;
        // 
        // FirmaStrasseVEdit
        // 
        this.FirmaStrasseVEdit.Location = new System.Drawing.Point(50, 65);
        this.FirmaStrasseVEdit.MaxLength = 80;
        this.FirmaStrasseVEdit.Name = "FirmaStrasseVEdit";
        this.FirmaStrasseVEdit.Required = false;
        this.FirmaStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FirmaStrasseVEdit.Size = new System.Drawing.Size(300, 21);
        this.FirmaStrasseVEdit.TabIndex = 2;
        // 
        // FirmaPlzVEdit
        // 
        this.FirmaPlzVEdit.Location = new System.Drawing.Point(50, 87);
        this.FirmaPlzVEdit.Name = "FirmaPlzVEdit";
        this.FirmaPlzVEdit.Required = false;
        this.FirmaPlzVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FirmaPlzVEdit.Size = new System.Drawing.Size(55, 21);
        this.FirmaPlzVEdit.TabIndex = 3;
        // 
        // FirmaOrt1VEdit
        // 
        this.FirmaOrt1VEdit.Location = new System.Drawing.Point(106, 87);
        this.FirmaOrt1VEdit.Name = "FirmaOrt1VEdit";
        this.FirmaOrt1VEdit.Required = false;
        this.FirmaOrt1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FirmaOrt1VEdit.Size = new System.Drawing.Size(244, 21);
        this.FirmaOrt1VEdit.TabIndex = 4;
        // 
        // FirmaNameVEdit
        // 
        this.FirmaNameVEdit.Location = new System.Drawing.Point(50, 21);
        this.FirmaNameVEdit.MaxLength = 128;
        this.FirmaNameVEdit.Name = "FirmaNameVEdit";
        this.FirmaNameVEdit.Required = false;
        this.FirmaNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.FirmaNameVEdit.Size = new System.Drawing.Size(300, 21);
        this.FirmaNameVEdit.TabIndex = 0;
        // 
        // MaVornameNameVEdit
        // 
        this.MaVornameNameVEdit.Location = new System.Drawing.Point(50, 153);
        this.MaVornameNameVEdit.MaxLength = 254;
        this.MaVornameNameVEdit.Name = "MaVornameNameVEdit";
        this.MaVornameNameVEdit.Required = false;
        this.MaVornameNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.MaVornameNameVEdit.Size = new System.Drawing.Size(300, 21);
        this.MaVornameNameVEdit.TabIndex = 5;
        // 
        // MaStrasseVEdit
        // 
        this.MaStrasseVEdit.Location = new System.Drawing.Point(50, 175);
        this.MaStrasseVEdit.MaxLength = 128;
        this.MaStrasseVEdit.Name = "MaStrasseVEdit";
        this.MaStrasseVEdit.Required = false;
        this.MaStrasseVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.MaStrasseVEdit.Size = new System.Drawing.Size(300, 21);
        this.MaStrasseVEdit.TabIndex = 6;
        // 
        // MaPlzVEdit
        // 
        this.MaPlzVEdit.Location = new System.Drawing.Point(50, 197);
        this.MaPlzVEdit.MaxLength = 10;
        this.MaPlzVEdit.Name = "MaPlzVEdit";
        this.MaPlzVEdit.Required = false;
        this.MaPlzVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.MaPlzVEdit.Size = new System.Drawing.Size(55, 21);
        this.MaPlzVEdit.TabIndex = 7;
        // 
        // MaOrt1VEdit
        // 
        this.MaOrt1VEdit.Location = new System.Drawing.Point(106, 197);
        this.MaOrt1VEdit.Name = "MaOrt1VEdit";
        this.MaOrt1VEdit.Required = false;
        this.MaOrt1VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.MaOrt1VEdit.Size = new System.Drawing.Size(244, 21);
        this.MaOrt1VEdit.TabIndex = 8;
        // 
        // MaOrt2VEdit
        // 
        this.MaOrt2VEdit.Location = new System.Drawing.Point(106, 219);
        this.MaOrt2VEdit.Name = "MaOrt2VEdit";
        this.MaOrt2VEdit.Required = false;
        this.MaOrt2VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.MaOrt2VEdit.Size = new System.Drawing.Size(244, 21);
        this.MaOrt2VEdit.TabIndex = 9;
        // 
        // PnrVEdit
        // 
        this.PnrVEdit.Location = new System.Drawing.Point(507, 218);
        this.PnrVEdit.Name = "PnrVEdit";
        this.PnrVEdit.Required = false;
        this.PnrVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.PnrVEdit.Size = new System.Drawing.Size(200, 21);
        this.PnrVEdit.TabIndex = 14;
        // 
        // BeschaeftigtAlsVEdit
        // 
        this.BeschaeftigtAlsVEdit.Location = new System.Drawing.Point(507, 195);
        this.BeschaeftigtAlsVEdit.Name = "BeschaeftigtAlsVEdit";
        this.BeschaeftigtAlsVEdit.Required = false;
        this.BeschaeftigtAlsVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BeschaeftigtAlsVEdit.Size = new System.Drawing.Size(200, 21);
        this.BeschaeftigtAlsVEdit.TabIndex = 13;
        // 
        // BeschaeftigtSeitVDateField
        // 
        this.BeschaeftigtSeitVDateField.Location = new System.Drawing.Point(507, 172);
        this.BeschaeftigtSeitVDateField.Name = "BeschaeftigtSeitVDateField";
        this.BeschaeftigtSeitVDateField.Required = false;
        this.BeschaeftigtSeitVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.BeschaeftigtSeitVDateField.Size = new System.Drawing.Size(65, 21);
        this.BeschaeftigtSeitVDateField.TabIndex = 12;
        // 
        // StklVLabel
        // 
        this.StklVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.StklVLabel.AutoTruncate = false;
        this.StklVLabel.BackColor = System.Drawing.Color.Transparent;
        this.StklVLabel.CheckBox = null;
        this.StklVLabel.FocusControl = null;
      }
  }
}
