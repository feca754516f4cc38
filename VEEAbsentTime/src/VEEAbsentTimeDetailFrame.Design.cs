/*
 * A form frame for editing one employee absence record: a top panel holds the employee key, and a
 * filling panel holds the validity dates, the absence and predecessor absence keys, amounts,
 * hours, cost assignment and birth details. Each lookup field hands its search to the attached
 * state, passing false when the user leaves the field and true when they click its button. Click
 * and TextChanged events from the plain inputs, and edit changes from most lookup panels, all go
 * through Change, which asks the state to enable saving. The absence key field also drops the
 * predecessor absence when edited, and decides which birth fields are shown when the user leaves
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;

namespace VEEAbsentTime
{
	public class TVEEAbsentTimeDetailFrame : ImageListUserControl
	{
		/// <summary>
		/// Docked to Fill, so it takes whatever height is left under VPanel2, which is docked to
		/// Top at 65 pixels.
		/// </summary>
		public TVPanel VPanel1;
		public TVLabel AbsentTimeVLabel;
		public TVLabel AbsentTimeLongDescriptionVLabel;
		public TVLabel PredecessorEEAbsentTimeVLabel;
		public TVLabel PredecessorEEAbsentTimeLongDescriptionVLabel;
		public TVLabel AbsentTimeValidUntilVLabel;
		public TVLabel PredecessorEEAbsentTimeValidFromVLabel;
		public TVLabel PredecessorEEAbsentTimeValidUntilVLabel;
		public TVLabel NumberOfHoursVLabel;
		public TVLabel CostCenterVLabel;
		public TVLabel CostUnitVLabel;
		public TVLabel DeuvAbsentTimeKeyVLabel;
		public TVLabel DeuvPredecessorEEAbsentTimeVLabel;
		public TVLabel ValidFromVLabel;
		public TVLabel HalfLeaveDayVLabel;
		public TVLabel IsDeletedVLabel;
		public TVLabel StickPayVLabel;
		public TVLabel ComparisonNetVLabel;
		public TVLabel PrintOnSoeVLabel;
		/// <summary>
		/// The only lookup panel whose edit change has its own handler; the others send
		/// OnEditChange straight to Change.
		/// </summary>
		public TVEditPanel AbsentTimeVEditPanel;
		public TVEdit AbsentTimeShortDescriptionVEdit;
		public TVEdit AbsentTimeLongDescriptionVEdit;
		public TVEditPanel PredecessorEEAbsentTimeVEditPanel;
		public TVEdit PredecessorEEAbsentTimeShortDescriptionVEdit;
		public TVEdit PredecessorEEAbsentTimeLongDescriptionVEdit;
		public TVDateField AbsentTimeValidUntilVDateField;
		public TVDateField PredecessorEEAbsentTimeValidFromVDateField;
		public TVDateField PredecessorEEAbsentTimeValidUntilVDateField;
		public TVNumberField NumberOfHoursVNumberField;
		public TVEditPanel CostCenterVEditPanel;
		public TVEditPanel CostUnitVEditPanel;
		public TVEdit CostCenterVEdit;
		public TVEdit CostUnitVEdit;
		public TVEdit DeuvAbsentTimeKeyVEdit;
		public TVEdit DeuvPredecessorEEAbsentTimeVEdit;
		public TVDateField ValidFromVDateField;
		public TVCheckBox HalfLeaveDayVCheckBox;
		public TVCheckBox IsDeletedVCheckBox;
		public TVNumberField StickPayVNumberField;
		public TVNumberField ComparisonNetVNumberField;
		public TVCheckBox PrintOnSoeVCheckBox;
		public TVPanel VPanel2;
		public TVLabel KeyVLabel;
		public TVEditPanel KeyVEditPanel;
		public TVEdit DesignationVEdit;
		public TVLabel DueDateVLabel;
		public TVDateField DueDateVDateField;
		public TVCheckBox Tob2VCheckBox;
		public TVCheckBox Tob1VCheckBox;
		public TVLabel AdditionalInfoVLabel;
		public TVComboBox AdditionalInfoVComboBox;
		public TVLabel NumberOfWorkingHoursVLabel;
		public TVNumberField NumberOfWorkingHoursVNumberField;

		/// <summary>
		/// All lookups and the save flag go through this state, so the frame keeps no data of its
		/// own.
		/// </summary>
		protected EEAbsentTimeDetailState mState;

		private System.ComponentModel.Container components;

		/// <summary>
		/// InitializeComponent wires every event handler here, before any state exists, so each
		/// handler checks mState for null.
		/// </summary>
		public TVEEAbsentTimeDetailFrame()
		{
			InitializeComponent();
		}

		public TVTranslator VTranslator1;
        public TVLabel WaitingDayVLabel;
        public TVCheckBox WaitingDayVCheckBox;
        /// <summary>
        /// Filled with three fixed entries: an empty one, "Ja" and "Nein". Any text change,
        /// including a switch back to the empty entry, marks the form as changed.
        /// </summary>
        public TVComboBox AbandonmentVComboBox;
        public TVLabel AbandonmentVLabel;

		/// <summary>
		/// Until this is called, mState is null and every handler in this class does nothing.
		/// </summary>
		public void SetState( EEAbsentTimeDetailState state )
		{
			// Handlers read mState on each event, so a later call redirects them to the new state,
			// and passing null switches them off again.
			this.mState = state;
		}

		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose; the base class is
			// disposed on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Designer generierter Code
		/// <summary>
		/// Every control is created before any property is set, because labels and check boxes
		/// refer to each other through CheckBox and VLabel. Layout and the translator stay
		/// suspended until all children are added, then resume in reverse order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEAbsentTimeDetailFrame));
			this.VPanel1 = new VarCom10.TVPanel();
			this.WaitingDayVLabel = new VarCom10.TVLabel();
			this.WaitingDayVCheckBox = new VarCom10.TVCheckBox();
			this.NumberOfWorkingHoursVLabel = new VarCom10.TVLabel();
			this.NumberOfWorkingHoursVNumberField = new VarCom10.TVNumberField();
			this.AdditionalInfoVComboBox = new VarCom10.TVComboBox();
			this.AdditionalInfoVLabel = new VarCom10.TVLabel();
			this.Tob2VCheckBox = new VarCom10.TVCheckBox();
			this.Tob1VCheckBox = new VarCom10.TVCheckBox();
			this.DueDateVLabel = new VarCom10.TVLabel();
			this.DueDateVDateField = new VarCom10.TVDateField();
			this.AbsentTimeVLabel = new VarCom10.TVLabel();
			this.AbsentTimeLongDescriptionVLabel = new VarCom10.TVLabel();
			this.PredecessorEEAbsentTimeVLabel = new VarCom10.TVLabel();
			this.PredecessorEEAbsentTimeLongDescriptionVLabel = new VarCom10.TVLabel();
			this.AbsentTimeValidUntilVLabel = new VarCom10.TVLabel();
			this.PredecessorEEAbsentTimeValidFromVLabel = new VarCom10.TVLabel();
			this.PredecessorEEAbsentTimeValidUntilVLabel = new VarCom10.TVLabel();
			this.NumberOfHoursVLabel = new VarCom10.TVLabel();
			this.CostCenterVLabel = new VarCom10.TVLabel();
			this.CostUnitVLabel = new VarCom10.TVLabel();
			this.DeuvAbsentTimeKeyVLabel = new VarCom10.TVLabel();
			this.DeuvPredecessorEEAbsentTimeVLabel = new VarCom10.TVLabel();
			this.ValidFromVLabel = new VarCom10.TVLabel();
			this.HalfLeaveDayVLabel = new VarCom10.TVLabel();
			this.IsDeletedVLabel = new VarCom10.TVLabel();
			this.IsDeletedVCheckBox = new VarCom10.TVCheckBox();
			this.StickPayVLabel = new VarCom10.TVLabel();
			this.ComparisonNetVLabel = new VarCom10.TVLabel();
			this.PrintOnSoeVLabel = new VarCom10.TVLabel();
			this.PrintOnSoeVCheckBox = new VarCom10.TVCheckBox();
			this.AbsentTimeVEditPanel = new VarCom10.TVEditPanel();
			this.AbsentTimeShortDescriptionVEdit = new VarCom10.TVEdit();
			this.AbsentTimeLongDescriptionVEdit = new VarCom10.TVEdit();
			this.PredecessorEEAbsentTimeVEditPanel = new VarCom10.TVEditPanel();
			this.PredecessorEEAbsentTimeShortDescriptionVEdit = new VarCom10.TVEdit();
			this.PredecessorEEAbsentTimeLongDescriptionVEdit = new VarCom10.TVEdit();
			this.AbsentTimeValidUntilVDateField = new VarCom10.TVDateField();
			this.PredecessorEEAbsentTimeValidFromVDateField = new VarCom10.TVDateField();
			this.PredecessorEEAbsentTimeValidUntilVDateField = new VarCom10.TVDateField();
			this.NumberOfHoursVNumberField = new VarCom10.TVNumberField();
			this.CostCenterVEditPanel = new VarCom10.TVEditPanel();
			this.CostUnitVEditPanel = new VarCom10.TVEditPanel();
			this.CostCenterVEdit = new VarCom10.TVEdit();
			this.CostUnitVEdit = new VarCom10.TVEdit();
			this.DeuvAbsentTimeKeyVEdit = new VarCom10.TVEdit();
			this.DeuvPredecessorEEAbsentTimeVEdit = new VarCom10.TVEdit();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.HalfLeaveDayVCheckBox = new VarCom10.TVCheckBox();
			this.StickPayVNumberField = new VarCom10.TVNumberField();
			this.ComparisonNetVNumberField = new VarCom10.TVNumberField();
			this.VPanel2 = new VarCom10.TVPanel();
			this.KeyVLabel = new VarCom10.TVLabel();
			this.KeyVEditPanel = new VarCom10.TVEditPanel();
			this.DesignationVEdit = new VarCom10.TVEdit();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.AbandonmentVLabel = new VarCom10.TVLabel();
			this.AbandonmentVComboBox = new VarCom10.TVComboBox();
			this.VPanel1.SuspendLayout();
			this.VPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			//
			// VPanel1
			//
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.AbandonmentVComboBox);
			this.VPanel1.Controls.Add(this.AbandonmentVLabel);
			this.VPanel1.Controls.Add(this.WaitingDayVLabel);
			this.VPanel1.Controls.Add(this.WaitingDayVCheckBox);
			this.VPanel1.Controls.Add(this.NumberOfWorkingHoursVLabel);
			this.VPanel1.Controls.Add(this.NumberOfWorkingHoursVNumberField);
			this.VPanel1.Controls.Add(this.AdditionalInfoVComboBox);
			this.VPanel1.Controls.Add(this.AdditionalInfoVLabel);
			this.VPanel1.Controls.Add(this.Tob2VCheckBox);
			this.VPanel1.Controls.Add(this.Tob1VCheckBox);
			this.VPanel1.Controls.Add(this.DueDateVLabel);
			this.VPanel1.Controls.Add(this.DueDateVDateField);
			this.VPanel1.Controls.Add(this.AbsentTimeVLabel);
			this.VPanel1.Controls.Add(this.AbsentTimeLongDescriptionVLabel);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeVLabel);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeLongDescriptionVLabel);
			this.VPanel1.Controls.Add(this.AbsentTimeValidUntilVLabel);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeValidFromVLabel);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeValidUntilVLabel);
			this.VPanel1.Controls.Add(this.NumberOfHoursVLabel);
			this.VPanel1.Controls.Add(this.CostCenterVLabel);
			this.VPanel1.Controls.Add(this.CostUnitVLabel);
			this.VPanel1.Controls.Add(this.DeuvAbsentTimeKeyVLabel);
			this.VPanel1.Controls.Add(this.DeuvPredecessorEEAbsentTimeVLabel);
			this.VPanel1.Controls.Add(this.ValidFromVLabel);
			this.VPanel1.Controls.Add(this.HalfLeaveDayVLabel);
			this.VPanel1.Controls.Add(this.IsDeletedVLabel);
			this.VPanel1.Controls.Add(this.StickPayVLabel);
			this.VPanel1.Controls.Add(this.ComparisonNetVLabel);
			this.VPanel1.Controls.Add(this.PrintOnSoeVLabel);
			this.VPanel1.Controls.Add(this.AbsentTimeVEditPanel);
			this.VPanel1.Controls.Add(this.AbsentTimeShortDescriptionVEdit);
			this.VPanel1.Controls.Add(this.AbsentTimeLongDescriptionVEdit);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeVEditPanel);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeShortDescriptionVEdit);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeLongDescriptionVEdit);
			this.VPanel1.Controls.Add(this.AbsentTimeValidUntilVDateField);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeValidFromVDateField);
			this.VPanel1.Controls.Add(this.PredecessorEEAbsentTimeValidUntilVDateField);
			this.VPanel1.Controls.Add(this.NumberOfHoursVNumberField);
			this.VPanel1.Controls.Add(this.CostCenterVEditPanel);
			this.VPanel1.Controls.Add(this.CostUnitVEditPanel);
			this.VPanel1.Controls.Add(this.CostCenterVEdit);
			this.VPanel1.Controls.Add(this.CostUnitVEdit);
			this.VPanel1.Controls.Add(this.DeuvAbsentTimeKeyVEdit);
			this.VPanel1.Controls.Add(this.DeuvPredecessorEEAbsentTimeVEdit);
			this.VPanel1.Controls.Add(this.ValidFromVDateField);
			this.VPanel1.Controls.Add(this.HalfLeaveDayVCheckBox);
			this.VPanel1.Controls.Add(this.IsDeletedVCheckBox);
			this.VPanel1.Controls.Add(this.StickPayVNumberField);
			this.VPanel1.Controls.Add(this.ComparisonNetVNumberField);
			this.VPanel1.Controls.Add(this.PrintOnSoeVCheckBox);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel1.Location = new System.Drawing.Point(0, 65);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(780, 515);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			//
			// WaitingDayVLabel
			//
			this.WaitingDayVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WaitingDayVLabel.AutoTruncate = false;
			this.WaitingDayVLabel.BackColor = System.Drawing.Color.Transparent;
			this.WaitingDayVLabel.CheckBox = this.WaitingDayVCheckBox;
			this.WaitingDayVLabel.FocusControl = null;
			this.WaitingDayVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.WaitingDayVLabel.Location = new System.Drawing.Point(330, 152);
			this.WaitingDayVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WaitingDayVLabel.Name = "WaitingDayVLabel";
			this.WaitingDayVLabel.Size = new System.Drawing.Size(147, 13);
			this.WaitingDayVLabel.TabIndex = 49;
			this.WaitingDayVLabel.Text = "Wartetag vor Beginn Fehlzeit";
			this.WaitingDayVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// WaitingDayVCheckBox
			//
			this.WaitingDayVCheckBox.Location = new System.Drawing.Point(481, 150);
			this.WaitingDayVCheckBox.Name = "WaitingDayVCheckBox";
			this.WaitingDayVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.WaitingDayVCheckBox.TabIndex = 12;
			this.WaitingDayVCheckBox.VLabel = this.WaitingDayVLabel;
			this.WaitingDayVCheckBox.Click += new System.EventHandler(this.Change);
			//
			// NumberOfWorkingHoursVLabel
			//
			this.NumberOfWorkingHoursVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NumberOfWorkingHoursVLabel.AutoTruncate = false;
			this.NumberOfWorkingHoursVLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberOfWorkingHoursVLabel.CheckBox = null;
			this.NumberOfWorkingHoursVLabel.FocusControl = null;
			this.NumberOfWorkingHoursVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NumberOfWorkingHoursVLabel.Location = new System.Drawing.Point(362, 175);
			this.NumberOfWorkingHoursVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NumberOfWorkingHoursVLabel.Name = "NumberOfWorkingHoursVLabel";
			this.NumberOfWorkingHoursVLabel.Size = new System.Drawing.Size(115, 13);
			this.NumberOfWorkingHoursVLabel.TabIndex = 47;
			this.NumberOfWorkingHoursVLabel.Text = "Anzahl Arbeitsstunden";
			this.NumberOfWorkingHoursVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// NumberOfWorkingHoursVNumberField
			//
			this.NumberOfWorkingHoursVNumberField.DecimalPlaces = 2;
			this.NumberOfWorkingHoursVNumberField.EmptyValueAllowed = false;
			this.NumberOfWorkingHoursVNumberField.IntegerOnly = false;
			this.NumberOfWorkingHoursVNumberField.Location = new System.Drawing.Point(481, 171);
			this.NumberOfWorkingHoursVNumberField.MaxLength = 5;
			this.NumberOfWorkingHoursVNumberField.MinDigits = 0;
			this.NumberOfWorkingHoursVNumberField.Name = "NumberOfWorkingHoursVNumberField";
			this.NumberOfWorkingHoursVNumberField.Required = false;
			this.NumberOfWorkingHoursVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NumberOfWorkingHoursVNumberField.ShowThousandSeparator = true;
			this.NumberOfWorkingHoursVNumberField.ShowZero = false;
			this.NumberOfWorkingHoursVNumberField.Size = new System.Drawing.Size(65, 21);
			this.NumberOfWorkingHoursVNumberField.TabIndex = 14;
			this.NumberOfWorkingHoursVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumberOfWorkingHoursVNumberField.TextChanged += new System.EventHandler(this.Change);
			//
			// AdditionalInfoVComboBox
			//
			this.AdditionalInfoVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AdditionalInfoVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AdditionalInfoVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AdditionalInfoVComboBox.Delimiter = '\0';
			this.AdditionalInfoVComboBox.DropDownColumns = 1;
			this.AdditionalInfoVComboBox.FormattingEnabled = true;
			this.AdditionalInfoVComboBox.ItemIndex = -1;
			this.AdditionalInfoVComboBox.LicenseCode = null;
			this.AdditionalInfoVComboBox.Location = new System.Drawing.Point(301, 79);
			this.AdditionalInfoVComboBox.Name = "AdditionalInfoVComboBox";
			this.AdditionalInfoVComboBox.OldIndex = 0;
			this.AdditionalInfoVComboBox.Required = false;
			this.AdditionalInfoVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdditionalInfoVComboBox.Size = new System.Drawing.Size(245, 21);
			this.AdditionalInfoVComboBox.TabIndex = 7;
			this.AdditionalInfoVComboBox.VItems = null;
			this.AdditionalInfoVComboBox.TextChanged += new System.EventHandler(this.Change);
			//
			// AdditionalInfoVLabel
			//
			this.AdditionalInfoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdditionalInfoVLabel.AutoTruncate = false;
			this.AdditionalInfoVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdditionalInfoVLabel.CheckBox = null;
			this.AdditionalInfoVLabel.FocusControl = null;
			this.AdditionalInfoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AdditionalInfoVLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AdditionalInfoVLabel.Location = new System.Drawing.Point(209, 83);
			this.AdditionalInfoVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdditionalInfoVLabel.Name = "AdditionalInfoVLabel";
			this.AdditionalInfoVLabel.Size = new System.Drawing.Size(88, 13);
			this.AdditionalInfoVLabel.TabIndex = 43;
			this.AdditionalInfoVLabel.Text = "Name des Kindes";
			//
			// Tob2VCheckBox
			//
			this.Tob2VCheckBox.AutoSize = true;
			this.Tob2VCheckBox.Location = new System.Drawing.Point(443, 366);
			this.Tob2VCheckBox.Name = "Tob2VCheckBox";
			this.Tob2VCheckBox.Size = new System.Drawing.Size(103, 17);
			this.Tob2VCheckBox.TabIndex = 28;
			this.Tob2VCheckBox.Text = "Mehrlingsgeburt";
			this.Tob2VCheckBox.UseVisualStyleBackColor = true;
			this.Tob2VCheckBox.VLabel = null;
			this.Tob2VCheckBox.Click += new System.EventHandler(this.Change);
			//
			// Tob1VCheckBox
			//
			this.Tob1VCheckBox.AutoSize = true;
			this.Tob1VCheckBox.Location = new System.Drawing.Point(253, 366);
			this.Tob1VCheckBox.Name = "Tob1VCheckBox";
			this.Tob1VCheckBox.Size = new System.Drawing.Size(168, 17);
			this.Tob1VCheckBox.TabIndex = 27;
			this.Tob1VCheckBox.Text = "Frühgeburt oder Behinderung";
			this.Tob1VCheckBox.UseVisualStyleBackColor = true;
			this.Tob1VCheckBox.VLabel = null;
			this.Tob1VCheckBox.Click += new System.EventHandler(this.Change);
			//
			// DueDateVLabel
			//
			this.DueDateVLabel.AutoSize = false;
			this.DueDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DueDateVLabel.AutoTruncate = false;
			this.DueDateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DueDateVLabel.CheckBox = null;
			this.DueDateVLabel.FocusControl = null;
			this.DueDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DueDateVLabel.Location = new System.Drawing.Point(32, 359);
			this.DueDateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DueDateVLabel.Name = "DueDateVLabel";
			this.DueDateVLabel.Size = new System.Drawing.Size(125, 26);
			this.DueDateVLabel.TabIndex = 40;
			this.DueDateVLabel.Text = "vorauss. Geburtstermin / Geburtstag";
			this.DueDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DueDateVDateField
			//
			this.DueDateVDateField.AcceptsTab = true;
			this.DueDateVDateField.Location = new System.Drawing.Point(160, 364);
			this.DueDateVDateField.Name = "DueDateVDateField";
			this.DueDateVDateField.Required = false;
			this.DueDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DueDateVDateField.Size = new System.Drawing.Size(65, 21);
			this.DueDateVDateField.TabIndex = 26;
			this.DueDateVDateField.VShowMinMaxDate = false;
			this.DueDateVDateField.TextChanged += new System.EventHandler(this.Change);
			//
			// AbsentTimeVLabel
			//
			this.AbsentTimeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbsentTimeVLabel.AutoTruncate = false;
			this.AbsentTimeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbsentTimeVLabel.CheckBox = null;
			this.AbsentTimeVLabel.FocusControl = null;
			this.AbsentTimeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AbsentTimeVLabel.Location = new System.Drawing.Point(112, 37);
			this.AbsentTimeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbsentTimeVLabel.Name = "AbsentTimeVLabel";
			this.AbsentTimeVLabel.Size = new System.Drawing.Size(44, 13);
			this.AbsentTimeVLabel.TabIndex = 27;
			this.AbsentTimeVLabel.Text = "Fehlzeit";
			this.AbsentTimeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AbsentTimeLongDescriptionVLabel
			//
			this.AbsentTimeLongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbsentTimeLongDescriptionVLabel.AutoTruncate = false;
			this.AbsentTimeLongDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbsentTimeLongDescriptionVLabel.CheckBox = null;
			this.AbsentTimeLongDescriptionVLabel.FocusControl = null;
			this.AbsentTimeLongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AbsentTimeLongDescriptionVLabel.Location = new System.Drawing.Point(89, 60);
			this.AbsentTimeLongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbsentTimeLongDescriptionVLabel.Name = "AbsentTimeLongDescriptionVLabel";
			this.AbsentTimeLongDescriptionVLabel.Size = new System.Drawing.Size(67, 13);
			this.AbsentTimeLongDescriptionVLabel.TabIndex = 28;
			this.AbsentTimeLongDescriptionVLabel.Text = "Bezeichnung";
			this.AbsentTimeLongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PredecessorEEAbsentTimeVLabel
			//
			this.PredecessorEEAbsentTimeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PredecessorEEAbsentTimeVLabel.AutoTruncate = false;
			this.PredecessorEEAbsentTimeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PredecessorEEAbsentTimeVLabel.CheckBox = null;
			this.PredecessorEEAbsentTimeVLabel.FocusControl = null;
			this.PredecessorEEAbsentTimeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PredecessorEEAbsentTimeVLabel.Location = new System.Drawing.Point(63, 291);
			this.PredecessorEEAbsentTimeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PredecessorEEAbsentTimeVLabel.Name = "PredecessorEEAbsentTimeVLabel";
			this.PredecessorEEAbsentTimeVLabel.Size = new System.Drawing.Size(93, 13);
			this.PredecessorEEAbsentTimeVLabel.TabIndex = 37;
			this.PredecessorEEAbsentTimeVLabel.Text = "vorherige Fehlzeit";
			this.PredecessorEEAbsentTimeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PredecessorEEAbsentTimeLongDescriptionVLabel
			//
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.AutoTruncate = false;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.CheckBox = null;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.FocusControl = null;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Location = new System.Drawing.Point(89, 314);
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Name = "PredecessorEEAbsentTimeLongDescriptionVLabel";
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Size = new System.Drawing.Size(67, 13);
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.TabIndex = 38;
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.Text = "Bezeichnung";
			this.PredecessorEEAbsentTimeLongDescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AbsentTimeValidUntilVLabel
			//
			this.AbsentTimeValidUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbsentTimeValidUntilVLabel.AutoTruncate = false;
			this.AbsentTimeValidUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbsentTimeValidUntilVLabel.CheckBox = null;
			this.AbsentTimeValidUntilVLabel.FocusControl = null;
			this.AbsentTimeValidUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AbsentTimeValidUntilVLabel.Location = new System.Drawing.Point(248, 14);
			this.AbsentTimeValidUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbsentTimeValidUntilVLabel.Name = "AbsentTimeValidUntilVLabel";
			this.AbsentTimeValidUntilVLabel.Size = new System.Drawing.Size(49, 13);
			this.AbsentTimeValidUntilVLabel.TabIndex = 41;
			this.AbsentTimeValidUntilVLabel.Text = "gültig bis";
			this.AbsentTimeValidUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PredecessorEEAbsentTimeValidFromVLabel
			//
			this.PredecessorEEAbsentTimeValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PredecessorEEAbsentTimeValidFromVLabel.AutoTruncate = false;
			this.PredecessorEEAbsentTimeValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PredecessorEEAbsentTimeValidFromVLabel.CheckBox = null;
			this.PredecessorEEAbsentTimeValidFromVLabel.FocusControl = null;
			this.PredecessorEEAbsentTimeValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PredecessorEEAbsentTimeValidFromVLabel.Location = new System.Drawing.Point(108, 337);
			this.PredecessorEEAbsentTimeValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PredecessorEEAbsentTimeValidFromVLabel.Name = "PredecessorEEAbsentTimeValidFromVLabel";
			this.PredecessorEEAbsentTimeValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.PredecessorEEAbsentTimeValidFromVLabel.TabIndex = 39;
			this.PredecessorEEAbsentTimeValidFromVLabel.Text = "gültig ab";
			this.PredecessorEEAbsentTimeValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PredecessorEEAbsentTimeValidUntilVLabel
			//
			this.PredecessorEEAbsentTimeValidUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PredecessorEEAbsentTimeValidUntilVLabel.AutoTruncate = false;
			this.PredecessorEEAbsentTimeValidUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PredecessorEEAbsentTimeValidUntilVLabel.CheckBox = null;
			this.PredecessorEEAbsentTimeValidUntilVLabel.FocusControl = null;
			this.PredecessorEEAbsentTimeValidUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PredecessorEEAbsentTimeValidUntilVLabel.Location = new System.Drawing.Point(248, 337);
			this.PredecessorEEAbsentTimeValidUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PredecessorEEAbsentTimeValidUntilVLabel.Name = "PredecessorEEAbsentTimeValidUntilVLabel";
			this.PredecessorEEAbsentTimeValidUntilVLabel.Size = new System.Drawing.Size(49, 13);
			this.PredecessorEEAbsentTimeValidUntilVLabel.TabIndex = 45;
			this.PredecessorEEAbsentTimeValidUntilVLabel.Text = "gültig bis";
			this.PredecessorEEAbsentTimeValidUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// NumberOfHoursVLabel
			//
			this.NumberOfHoursVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NumberOfHoursVLabel.AutoTruncate = false;
			this.NumberOfHoursVLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberOfHoursVLabel.CheckBox = null;
			this.NumberOfHoursVLabel.FocusControl = null;
			this.NumberOfHoursVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NumberOfHoursVLabel.Location = new System.Drawing.Point(55, 175);
			this.NumberOfHoursVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NumberOfHoursVLabel.Name = "NumberOfHoursVLabel";
			this.NumberOfHoursVLabel.Size = new System.Drawing.Size(101, 13);
			this.NumberOfHoursVLabel.TabIndex = 33;
			this.NumberOfHoursVLabel.Text = "Anzahl Fehlstunden";
			this.NumberOfHoursVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CostCenterVLabel
			//
			this.CostCenterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostCenterVLabel.AutoTruncate = false;
			this.CostCenterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostCenterVLabel.CheckBox = null;
			this.CostCenterVLabel.FocusControl = null;
			this.CostCenterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CostCenterVLabel.Location = new System.Drawing.Point(91, 206);
			this.CostCenterVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CostCenterVLabel.Name = "CostCenterVLabel";
			this.CostCenterVLabel.Size = new System.Drawing.Size(65, 13);
			this.CostCenterVLabel.TabIndex = 34;
			this.CostCenterVLabel.Text = "Kostenstelle";
			this.CostCenterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CostUnitVLabel
			//
			this.CostUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostUnitVLabel.AutoTruncate = false;
			this.CostUnitVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostUnitVLabel.CheckBox = null;
			this.CostUnitVLabel.FocusControl = null;
			this.CostUnitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CostUnitVLabel.Location = new System.Drawing.Point(86, 229);
			this.CostUnitVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CostUnitVLabel.Name = "CostUnitVLabel";
			this.CostUnitVLabel.Size = new System.Drawing.Size(70, 13);
			this.CostUnitVLabel.TabIndex = 35;
			this.CostUnitVLabel.Text = "Kostenträger";
			this.CostUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DeuvAbsentTimeKeyVLabel
			//
			this.DeuvAbsentTimeKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DeuvAbsentTimeKeyVLabel.AutoTruncate = false;
			this.DeuvAbsentTimeKeyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeuvAbsentTimeKeyVLabel.CheckBox = null;
			this.DeuvAbsentTimeKeyVLabel.FocusControl = null;
			this.DeuvAbsentTimeKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DeuvAbsentTimeKeyVLabel.Location = new System.Drawing.Point(237, 37);
			this.DeuvAbsentTimeKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DeuvAbsentTimeKeyVLabel.Name = "DeuvAbsentTimeKeyVLabel";
			this.DeuvAbsentTimeKeyVLabel.Size = new System.Drawing.Size(60, 13);
			this.DeuvAbsentTimeKeyVLabel.TabIndex = 42;
			this.DeuvAbsentTimeKeyVLabel.Text = "DEÜV-Schl.";
			this.DeuvAbsentTimeKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DeuvPredecessorEEAbsentTimeVLabel
			//
			this.DeuvPredecessorEEAbsentTimeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DeuvPredecessorEEAbsentTimeVLabel.AutoTruncate = false;
			this.DeuvPredecessorEEAbsentTimeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DeuvPredecessorEEAbsentTimeVLabel.CheckBox = null;
			this.DeuvPredecessorEEAbsentTimeVLabel.FocusControl = null;
			this.DeuvPredecessorEEAbsentTimeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DeuvPredecessorEEAbsentTimeVLabel.Location = new System.Drawing.Point(237, 291);
			this.DeuvPredecessorEEAbsentTimeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DeuvPredecessorEEAbsentTimeVLabel.Name = "DeuvPredecessorEEAbsentTimeVLabel";
			this.DeuvPredecessorEEAbsentTimeVLabel.Size = new System.Drawing.Size(60, 13);
			this.DeuvPredecessorEEAbsentTimeVLabel.TabIndex = 20;
			this.DeuvPredecessorEEAbsentTimeVLabel.Text = "DEÜV-Schl.";
			this.DeuvPredecessorEEAbsentTimeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ValidFromVLabel
			//
			this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidFromVLabel.AutoTruncate = false;
			this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidFromVLabel.CheckBox = null;
			this.ValidFromVLabel.FocusControl = null;
			this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ValidFromVLabel.Location = new System.Drawing.Point(108, 14);
			this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new System.Drawing.Size(48, 13);
			this.ValidFromVLabel.TabIndex = 26;
			this.ValidFromVLabel.Text = "gültig ab";
			this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// HalfLeaveDayVLabel
			//
			this.HalfLeaveDayVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HalfLeaveDayVLabel.AutoTruncate = false;
			this.HalfLeaveDayVLabel.BackColor = System.Drawing.Color.Transparent;
			this.HalfLeaveDayVLabel.CheckBox = this.HalfLeaveDayVCheckBox;
			this.HalfLeaveDayVLabel.FocusControl = null;
			this.HalfLeaveDayVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HalfLeaveDayVLabel.Location = new System.Drawing.Point(98, 152);
			this.HalfLeaveDayVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HalfLeaveDayVLabel.Name = "HalfLeaveDayVLabel";
			this.HalfLeaveDayVLabel.Size = new System.Drawing.Size(58, 13);
			this.HalfLeaveDayVLabel.TabIndex = 32;
			this.HalfLeaveDayVLabel.Text = "halber Tag";
			this.HalfLeaveDayVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// IsDeletedVLabel
			//
			this.IsDeletedVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.IsDeletedVLabel.AutoTruncate = false;
			this.IsDeletedVLabel.BackColor = System.Drawing.SystemColors.Control;
			this.IsDeletedVLabel.CheckBox = this.IsDeletedVCheckBox;
			this.IsDeletedVLabel.FocusControl = null;
			this.IsDeletedVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.IsDeletedVLabel.ForeColor = System.Drawing.Color.Red;
			this.IsDeletedVLabel.Location = new System.Drawing.Point(63, 260);
			this.IsDeletedVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.IsDeletedVLabel.Name = "IsDeletedVLabel";
			this.IsDeletedVLabel.Size = new System.Drawing.Size(93, 13);
			this.IsDeletedVLabel.TabIndex = 36;
			this.IsDeletedVLabel.Text = "gelöschte Fehlzeit";
			this.IsDeletedVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// IsDeletedVCheckBox
			//
			this.IsDeletedVCheckBox.Enabled = false;
			this.IsDeletedVCheckBox.Location = new System.Drawing.Point(160, 258);
			this.IsDeletedVCheckBox.Name = "IsDeletedVCheckBox";
			this.IsDeletedVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.IsDeletedVCheckBox.TabIndex = 19;
			this.IsDeletedVCheckBox.VLabel = this.IsDeletedVLabel;
			//
			// StickPayVLabel
			//
			this.StickPayVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StickPayVLabel.AutoTruncate = false;
			this.StickPayVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StickPayVLabel.CheckBox = null;
			this.StickPayVLabel.FocusControl = null;
			this.StickPayVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.StickPayVLabel.Location = new System.Drawing.Point(70, 129);
			this.StickPayVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StickPayVLabel.Name = "StickPayVLabel";
			this.StickPayVLabel.Size = new System.Drawing.Size(86, 13);
			this.StickPayVLabel.TabIndex = 31;
			this.StickPayVLabel.Text = "Netto-SL/kal.tgl.";
			this.StickPayVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ComparisonNetVLabel
			//
			this.ComparisonNetVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ComparisonNetVLabel.AutoTruncate = false;
			this.ComparisonNetVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ComparisonNetVLabel.CheckBox = null;
			this.ComparisonNetVLabel.FocusControl = null;
			this.ComparisonNetVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ComparisonNetVLabel.Location = new System.Drawing.Point(43, 106);
			this.ComparisonNetVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ComparisonNetVLabel.Name = "ComparisonNetVLabel";
			this.ComparisonNetVLabel.Size = new System.Drawing.Size(113, 13);
			this.ComparisonNetVLabel.TabIndex = 30;
			this.ComparisonNetVLabel.Text = "Vergleichsnettobetrag";
			this.ComparisonNetVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PrintOnSoeVLabel
			//
			this.PrintOnSoeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PrintOnSoeVLabel.AutoTruncate = false;
			this.PrintOnSoeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrintOnSoeVLabel.CheckBox = this.PrintOnSoeVCheckBox;
			this.PrintOnSoeVLabel.FocusControl = null;
			this.PrintOnSoeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PrintOnSoeVLabel.Location = new System.Drawing.Point(21, 83);
			this.PrintOnSoeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PrintOnSoeVLabel.Name = "PrintOnSoeVLabel";
			this.PrintOnSoeVLabel.Size = new System.Drawing.Size(135, 13);
			this.PrintOnSoeVLabel.TabIndex = 29;
			this.PrintOnSoeVLabel.Text = "AndruckVerdienstnachweis";
			this.PrintOnSoeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PrintOnSoeVCheckBox
			//
			this.PrintOnSoeVCheckBox.Location = new System.Drawing.Point(160, 81);
			this.PrintOnSoeVCheckBox.Name = "PrintOnSoeVCheckBox";
			this.PrintOnSoeVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.PrintOnSoeVCheckBox.TabIndex = 6;
			this.PrintOnSoeVCheckBox.VLabel = this.PrintOnSoeVLabel;
			this.PrintOnSoeVCheckBox.Click += new System.EventHandler(this.Change);
			//
			// AbsentTimeVEditPanel
			//
			this.AbsentTimeVEditPanel.Bitmap = null;
			this.AbsentTimeVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AbsentTimeVEditPanel.Location = new System.Drawing.Point(160, 33);
			this.AbsentTimeVEditPanel.MaxLength = 32767;
			this.AbsentTimeVEditPanel.Name = "AbsentTimeVEditPanel";
			this.AbsentTimeVEditPanel.Required = false;
			this.AbsentTimeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbsentTimeVEditPanel.Size = new System.Drawing.Size(65, 21);
			this.AbsentTimeVEditPanel.TabIndex = 2;
			this.AbsentTimeVEditPanel.OnPanelExit += new PanelExitEventHandler(this.AbsentTimeVEditPanelPanelExit);
			this.AbsentTimeVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.AbsentTimeVEditPanelButtonClick);
			this.AbsentTimeVEditPanel.OnEditChange += new ChangeEventHandler(this.AbsentTimeVEditPanelEditChange);
			//
			// AbsentTimeShortDescriptionVEdit
			//
			this.AbsentTimeShortDescriptionVEdit.Enabled = false;
			this.AbsentTimeShortDescriptionVEdit.Location = new System.Drawing.Point(352, 33);
			this.AbsentTimeShortDescriptionVEdit.Name = "AbsentTimeShortDescriptionVEdit";
			this.AbsentTimeShortDescriptionVEdit.Required = false;
			this.AbsentTimeShortDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbsentTimeShortDescriptionVEdit.Size = new System.Drawing.Size(194, 21);
			this.AbsentTimeShortDescriptionVEdit.TabIndex = 4;
			//
			// AbsentTimeLongDescriptionVEdit
			//
			this.AbsentTimeLongDescriptionVEdit.Enabled = false;
			this.AbsentTimeLongDescriptionVEdit.Location = new System.Drawing.Point(160, 56);
			this.AbsentTimeLongDescriptionVEdit.Name = "AbsentTimeLongDescriptionVEdit";
			this.AbsentTimeLongDescriptionVEdit.Required = false;
			this.AbsentTimeLongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbsentTimeLongDescriptionVEdit.Size = new System.Drawing.Size(386, 21);
			this.AbsentTimeLongDescriptionVEdit.TabIndex = 5;
			//
			// PredecessorEEAbsentTimeVEditPanel
			//
			this.PredecessorEEAbsentTimeVEditPanel.Bitmap = null;
			this.PredecessorEEAbsentTimeVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PredecessorEEAbsentTimeVEditPanel.Location = new System.Drawing.Point(160, 287);
			this.PredecessorEEAbsentTimeVEditPanel.MaxLength = 32767;
			this.PredecessorEEAbsentTimeVEditPanel.Name = "PredecessorEEAbsentTimeVEditPanel";
			this.PredecessorEEAbsentTimeVEditPanel.Required = false;
			this.PredecessorEEAbsentTimeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PredecessorEEAbsentTimeVEditPanel.Size = new System.Drawing.Size(65, 21);
			this.PredecessorEEAbsentTimeVEditPanel.TabIndex = 20;
			this.PredecessorEEAbsentTimeVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PredecessorEEAbsentTimeVEditPanelPanelExit);
			this.PredecessorEEAbsentTimeVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PredecessorEEAbsentTimeVEditPanelButtonClick);
			this.PredecessorEEAbsentTimeVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
			//
			// PredecessorEEAbsentTimeShortDescriptionVEdit
			//
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.Enabled = false;
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.Location = new System.Drawing.Point(352, 287);
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.Name = "PredecessorEEAbsentTimeShortDescriptionVEdit";
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.Required = false;
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.Size = new System.Drawing.Size(194, 21);
			this.PredecessorEEAbsentTimeShortDescriptionVEdit.TabIndex = 22;
			//
			// PredecessorEEAbsentTimeLongDescriptionVEdit
			//
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.Enabled = false;
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.Location = new System.Drawing.Point(160, 310);
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.Name = "PredecessorEEAbsentTimeLongDescriptionVEdit";
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.Required = false;
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.Size = new System.Drawing.Size(386, 21);
			this.PredecessorEEAbsentTimeLongDescriptionVEdit.TabIndex = 23;
			//
			// AbsentTimeValidUntilVDateField
			//
			this.AbsentTimeValidUntilVDateField.Location = new System.Drawing.Point(301, 10);
			this.AbsentTimeValidUntilVDateField.Name = "AbsentTimeValidUntilVDateField";
			this.AbsentTimeValidUntilVDateField.Required = false;
			this.AbsentTimeValidUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbsentTimeValidUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.AbsentTimeValidUntilVDateField.TabIndex = 1;
			this.AbsentTimeValidUntilVDateField.VShowMinMaxDate = false;
			this.AbsentTimeValidUntilVDateField.TextChanged += new System.EventHandler(this.Change);
			//
			// PredecessorEEAbsentTimeValidFromVDateField
			//
			this.PredecessorEEAbsentTimeValidFromVDateField.Enabled = false;
			this.PredecessorEEAbsentTimeValidFromVDateField.Location = new System.Drawing.Point(160, 333);
			this.PredecessorEEAbsentTimeValidFromVDateField.Name = "PredecessorEEAbsentTimeValidFromVDateField";
			this.PredecessorEEAbsentTimeValidFromVDateField.ReadOnly = true;
			this.PredecessorEEAbsentTimeValidFromVDateField.Required = false;
			this.PredecessorEEAbsentTimeValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PredecessorEEAbsentTimeValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.PredecessorEEAbsentTimeValidFromVDateField.TabIndex = 24;
			//
			// PredecessorEEAbsentTimeValidUntilVDateField
			//
			this.PredecessorEEAbsentTimeValidUntilVDateField.Enabled = false;
			this.PredecessorEEAbsentTimeValidUntilVDateField.Location = new System.Drawing.Point(301, 333);
			this.PredecessorEEAbsentTimeValidUntilVDateField.Name = "PredecessorEEAbsentTimeValidUntilVDateField";
			this.PredecessorEEAbsentTimeValidUntilVDateField.ReadOnly = true;
			this.PredecessorEEAbsentTimeValidUntilVDateField.Required = false;
			this.PredecessorEEAbsentTimeValidUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PredecessorEEAbsentTimeValidUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.PredecessorEEAbsentTimeValidUntilVDateField.TabIndex = 25;
			//
			// NumberOfHoursVNumberField
			//
			this.NumberOfHoursVNumberField.DecimalPlaces = 2;
			this.NumberOfHoursVNumberField.EmptyValueAllowed = false;
			this.NumberOfHoursVNumberField.IntegerOnly = false;
			this.NumberOfHoursVNumberField.Location = new System.Drawing.Point(160, 171);
			this.NumberOfHoursVNumberField.MaxLength = 5;
			this.NumberOfHoursVNumberField.MinDigits = 0;
			this.NumberOfHoursVNumberField.Name = "NumberOfHoursVNumberField";
			this.NumberOfHoursVNumberField.Required = false;
			this.NumberOfHoursVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NumberOfHoursVNumberField.ShowThousandSeparator = true;
			this.NumberOfHoursVNumberField.ShowZero = false;
			this.NumberOfHoursVNumberField.Size = new System.Drawing.Size(65, 21);
			this.NumberOfHoursVNumberField.TabIndex = 13;
			this.NumberOfHoursVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumberOfHoursVNumberField.TextChanged += new System.EventHandler(this.Change);
			//
			// CostCenterVEditPanel
			//
			this.CostCenterVEditPanel.Bitmap = null;
			this.CostCenterVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CostCenterVEditPanel.Location = new System.Drawing.Point(160, 202);
			this.CostCenterVEditPanel.MaxLength = 32767;
			this.CostCenterVEditPanel.Name = "CostCenterVEditPanel";
			this.CostCenterVEditPanel.Required = false;
			this.CostCenterVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterVEditPanel.Size = new System.Drawing.Size(189, 21);
			this.CostCenterVEditPanel.TabIndex = 15;
			this.CostCenterVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostCenterVEditPanelPanelExit);
			this.CostCenterVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostCenterVEditPanelButtonClick);
			this.CostCenterVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
			//
			// CostUnitVEditPanel
			//
			this.CostUnitVEditPanel.Bitmap = null;
			this.CostUnitVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CostUnitVEditPanel.Location = new System.Drawing.Point(160, 225);
			this.CostUnitVEditPanel.MaxLength = 32767;
			this.CostUnitVEditPanel.Name = "CostUnitVEditPanel";
			this.CostUnitVEditPanel.Required = false;
			this.CostUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitVEditPanel.Size = new System.Drawing.Size(189, 21);
			this.CostUnitVEditPanel.TabIndex = 17;
			this.CostUnitVEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostUnitVEditPanelPanelExit);
			this.CostUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostUnitVEditPanelButtonClick);
			this.CostUnitVEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
			//
			// CostCenterVEdit
			//
			this.CostCenterVEdit.Enabled = false;
			this.CostCenterVEdit.Location = new System.Drawing.Point(352, 202);
			this.CostCenterVEdit.Name = "CostCenterVEdit";
			this.CostCenterVEdit.Required = false;
			this.CostCenterVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterVEdit.Size = new System.Drawing.Size(310, 21);
			this.CostCenterVEdit.TabIndex = 16;
			//
			// CostUnitVEdit
			//
			this.CostUnitVEdit.Enabled = false;
			this.CostUnitVEdit.Location = new System.Drawing.Point(352, 225);
			this.CostUnitVEdit.Name = "CostUnitVEdit";
			this.CostUnitVEdit.Required = false;
			this.CostUnitVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitVEdit.Size = new System.Drawing.Size(310, 21);
			this.CostUnitVEdit.TabIndex = 18;
			//
			// DeuvAbsentTimeKeyVEdit
			//
			this.DeuvAbsentTimeKeyVEdit.Enabled = false;
			this.DeuvAbsentTimeKeyVEdit.Location = new System.Drawing.Point(301, 33);
			this.DeuvAbsentTimeKeyVEdit.Name = "DeuvAbsentTimeKeyVEdit";
			this.DeuvAbsentTimeKeyVEdit.Required = false;
			this.DeuvAbsentTimeKeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DeuvAbsentTimeKeyVEdit.Size = new System.Drawing.Size(49, 21);
			this.DeuvAbsentTimeKeyVEdit.TabIndex = 3;
			//
			// DeuvPredecessorEEAbsentTimeVEdit
			//
			this.DeuvPredecessorEEAbsentTimeVEdit.Enabled = false;
			this.DeuvPredecessorEEAbsentTimeVEdit.Location = new System.Drawing.Point(301, 287);
			this.DeuvPredecessorEEAbsentTimeVEdit.Name = "DeuvPredecessorEEAbsentTimeVEdit";
			this.DeuvPredecessorEEAbsentTimeVEdit.Required = false;
			this.DeuvPredecessorEEAbsentTimeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DeuvPredecessorEEAbsentTimeVEdit.Size = new System.Drawing.Size(49, 21);
			this.DeuvPredecessorEEAbsentTimeVEdit.TabIndex = 21;
			//
			// ValidFromVDateField
			//
			this.ValidFromVDateField.Location = new System.Drawing.Point(160, 10);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.ValidFromVDateField.TabIndex = 0;
			this.ValidFromVDateField.VShowMinMaxDate = false;
			this.ValidFromVDateField.TextChanged += new System.EventHandler(this.Change);
			//
			// HalfLeaveDayVCheckBox
			//
			this.HalfLeaveDayVCheckBox.Location = new System.Drawing.Point(160, 150);
			this.HalfLeaveDayVCheckBox.Name = "HalfLeaveDayVCheckBox";
			this.HalfLeaveDayVCheckBox.Size = new System.Drawing.Size(17, 17);
			this.HalfLeaveDayVCheckBox.TabIndex = 11;
			this.HalfLeaveDayVCheckBox.VLabel = this.HalfLeaveDayVLabel;
			this.HalfLeaveDayVCheckBox.Click += new System.EventHandler(this.Change);
			//
			// StickPayVNumberField
			//
			this.StickPayVNumberField.DecimalPlaces = 2;
			this.StickPayVNumberField.EmptyValueAllowed = false;
			this.StickPayVNumberField.IntegerOnly = false;
			this.StickPayVNumberField.Location = new System.Drawing.Point(160, 125);
			this.StickPayVNumberField.MinDigits = 0;
			this.StickPayVNumberField.Name = "StickPayVNumberField";
			this.StickPayVNumberField.Required = false;
			this.StickPayVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StickPayVNumberField.ShowThousandSeparator = true;
			this.StickPayVNumberField.ShowZero = false;
			this.StickPayVNumberField.Size = new System.Drawing.Size(100, 21);
			this.StickPayVNumberField.TabIndex = 9;
			this.StickPayVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.StickPayVNumberField.TextChanged += new System.EventHandler(this.Change);
			//
			// ComparisonNetVNumberField
			//
			this.ComparisonNetVNumberField.DecimalPlaces = 2;
			this.ComparisonNetVNumberField.EmptyValueAllowed = false;
			this.ComparisonNetVNumberField.IntegerOnly = false;
			this.ComparisonNetVNumberField.Location = new System.Drawing.Point(160, 102);
			this.ComparisonNetVNumberField.MinDigits = 0;
			this.ComparisonNetVNumberField.Name = "ComparisonNetVNumberField";
			this.ComparisonNetVNumberField.Required = false;
			this.ComparisonNetVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ComparisonNetVNumberField.ShowThousandSeparator = true;
			this.ComparisonNetVNumberField.ShowZero = false;
			this.ComparisonNetVNumberField.Size = new System.Drawing.Size(100, 21);
			this.ComparisonNetVNumberField.TabIndex = 8;
			this.ComparisonNetVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ComparisonNetVNumberField.TextChanged += new System.EventHandler(this.Change);
			//
			// VPanel2
			//
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.KeyVLabel);
			this.VPanel2.Controls.Add(this.KeyVEditPanel);
			this.VPanel2.Controls.Add(this.DesignationVEdit);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.ShowBorderFrame = true;
			this.VPanel2.Size = new System.Drawing.Size(780, 65);
			this.VPanel2.TabIndex = 1;
			this.VPanel2.Text = null;
			//
			// KeyVLabel
			//
			this.KeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KeyVLabel.AutoTruncate = false;
			this.KeyVLabel.BackColor = System.Drawing.Color.Transparent;
			this.KeyVLabel.CheckBox = null;
			this.KeyVLabel.FocusControl = null;
			this.KeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyVLabel.Location = new System.Drawing.Point(105, 14);
			this.KeyVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KeyVLabel.Name = "KeyVLabel";
			this.KeyVLabel.Size = new System.Drawing.Size(51, 13);
			this.KeyVLabel.TabIndex = 1;
			this.KeyVLabel.Text = "Pers.-Nr.";
			this.KeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// KeyVEditPanel
			//
			this.KeyVEditPanel.Bitmap = null;
			this.KeyVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyVEditPanel.Location = new System.Drawing.Point(160, 10);
			this.KeyVEditPanel.MaxLength = 32767;
			this.KeyVEditPanel.Name = "KeyVEditPanel";
			this.KeyVEditPanel.Required = false;
			this.KeyVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KeyVEditPanel.Size = new System.Drawing.Size(85, 21);
			this.KeyVEditPanel.TabIndex = 0;
			this.KeyVEditPanel.OnPanelExit += new PanelExitEventHandler(this.KeyVEditPanelPanelExit);
			this.KeyVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.KeyVEditPanelButtonClick);
			//
			// DesignationVEdit
			//
			this.DesignationVEdit.Enabled = false;
			this.DesignationVEdit.Location = new System.Drawing.Point(248, 10);
			this.DesignationVEdit.Name = "DesignationVEdit";
			this.DesignationVEdit.Required = false;
			this.DesignationVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DesignationVEdit.Size = new System.Drawing.Size(417, 21);
			this.DesignationVEdit.TabIndex = 1;
			//
			// VTranslator1
			//
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 66);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEEAbsentTime";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			//
			// AbandonmentVLabel
			//
			this.AbandonmentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AbandonmentVLabel.AutoTruncate = false;
			this.AbandonmentVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AbandonmentVLabel.FocusControl = this.AbandonmentVComboBox;
			this.AbandonmentVLabel.FocusControl = null;
			this.AbandonmentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AbandonmentVLabel.Location = new System.Drawing.Point(421, 129);
			this.AbandonmentVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AbandonmentVLabel.Name = "AbandonmentVLabel";
			this.AbandonmentVLabel.Size = new System.Drawing.Size(56, 13);
			this.AbandonmentVLabel.TabIndex = 50;
			this.AbandonmentVLabel.Text = "Abtretung";
			this.AbandonmentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AbandonmentVComboBox
			//
			this.AbandonmentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AbandonmentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AbandonmentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AbandonmentVComboBox.Delimiter = '\0';
			this.AbandonmentVComboBox.DropDownColumns = 1;
			this.AbandonmentVComboBox.FormattingEnabled = true;
			this.AbandonmentVComboBox.ItemIndex = -1;
			this.AbandonmentVComboBox.Items.AddRange(new object[] {
            "",
            "Ja",
            "Nein"});
			this.AbandonmentVComboBox.LicenseCode = null;
			this.AbandonmentVComboBox.Location = new System.Drawing.Point(481, 125);
			this.AbandonmentVComboBox.Name = "AbandonmentVComboBox";
			this.AbandonmentVComboBox.OldIndex = 0;
			this.AbandonmentVComboBox.Required = false;
			this.AbandonmentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AbandonmentVComboBox.Size = new System.Drawing.Size(65, 21);
			this.AbandonmentVComboBox.TabIndex = 10;
			this.AbandonmentVComboBox.VItems = null;
			this.AbandonmentVComboBox.TextChanged += new System.EventHandler(this.Change);
			//
			// TVEEAbsentTimeDetailFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.VPanel2);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TVEEAbsentTimeDetailFrame";
			this.Size = new System.Drawing.Size(780, 580);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Key

		/// <summary>
		/// Searches only when the key was edited, so tabbing through the field does not reload the
		/// employee.
		/// </summary>
		private void KeyVEditPanelPanelExit(object Sender)
		{
			// Without the IsChanged check, each focus pass through the key would start a new
			// search.
			if( this.mState != null && KeyVEditPanel.IsChanged() )
			{
				this.mState.SearchEmployee( false );
			}
		}

        /// <summary>
        /// The button always opens the search dialog, passing true, whether or not the key changed.
        /// </summary>
        private void KeyVEditPanelButtonClick(object Sender)
		{
			if( this.mState != null )
			{
				this.mState.SearchEmployee( true );
			}
		}

		#endregion

		#region CostUnit

		/// <summary>
		/// An empty cost unit key clears the description field beside it. Only a non-empty key is
		/// searched, and without a dialog.
		/// </summary>
		private void CostUnitVEditPanelPanelExit(object Sender)
		{
			// This clearing runs even without a state, so the description never shows text for a
			// key that has been removed.
			if( this.CostUnitVEditPanel.Text.Length == 0 )
			{
				this.CostUnitVEdit.Text = "";
			}
			
			// With no key there is nothing to look up, so no search runs and no dialog appears.
			if( this.mState != null && this.CostUnitVEditPanel.Text.Length > 0 )
			{
				this.mState.SearchCostUnit( false );
			}
		}

        private void CostUnitVEditPanelButtonClick(object Sender)
		{
			if( this.mState != null )
			{
				this.mState.SearchCostUnit( true );
			}
		}

		#endregion

		#region CostCenter
		/// <summary>
		/// Works like the cost unit handler: an empty key clears its description, and a non-empty
		/// key is searched without a dialog.
		/// </summary>
		private void CostCenterVEditPanelPanelExit(object Sender)
		{
			// Same rule as for the cost unit: the description beside the field is cleared on an
			// empty key even when no state is attached.
			if( this.CostCenterVEditPanel.Text.Length == 0 )
			{
				this.CostCenterVEdit.Text = "";
			}
			
			if( this.mState != null && this.CostCenterVEditPanel.Text.Length > 0 )
			{
				this.mState.SearchCostCenter( false );
			}
		}

        private void CostCenterVEditPanelButtonClick(object Sender)
		{
			if( this.mState != null )
			{
				this.mState.SearchCostCenter( true );
			}
		}

		#endregion

		#region nach Änderung

		/// <summary>
		/// Shared handler for the edit panels, which pass only the sender. Every edit marks the
		/// form as changed so it can be saved, but only once a state is attached.
		/// </summary>
		private void Change( object Sender )
		{
			// Edits made before SetState is called are not recorded, so the save stays disabled
			// for them.
			if( this.mState != null )
			{
				this.mState.EnableSave();
			}
		}

		/// <summary>
		/// Adapter so the standard Click and TextChanged events can reach the same save logic.
		/// </summary>
		private void Change( object Sender, System.EventArgs e )
		{
			// Both EventArgs and the sender's details are ignored; only the fact that something
			// changed counts.
			this.Change( Sender );
		}
		#endregion

		#region Fehlzeit vorher

		/// <summary>
		/// An empty predecessor key clears every predecessor field here, even without a state. A
		/// non-empty key starts a search without a dialog.
		/// </summary>
		private void PredecessorEEAbsentTimeVEditPanelPanelExit( object Sender )
		{
			// All five read-only predecessor fields are emptied together, so none of them keeps
			// data from an earlier search.
			if( this.PredecessorEEAbsentTimeVEditPanel.Text.Length == 0 )
			{
				this.PredecessorEEAbsentTimeVEditPanel.Text = "";
				this.DeuvPredecessorEEAbsentTimeVEdit.Text = "";
				this.PredecessorEEAbsentTimeShortDescriptionVEdit.Text = "";
				this.PredecessorEEAbsentTimeLongDescriptionVEdit.Text = "";
				this.PredecessorEEAbsentTimeValidFromVDateField.Text = "";
				this.PredecessorEEAbsentTimeValidUntilVDateField.Text = "";
			}
			
			if( this.mState != null && this.PredecessorEEAbsentTimeVEditPanel.Text.Length > 0 )
			{
				this.mState.SearchPredecessorEEAbsentTime( false );
			}
		}

		private void PredecessorEEAbsentTimeVEditPanelButtonClick( object Sender )
		{
			if( this.mState != null )
			{
				this.mState.SearchPredecessorEEAbsentTime( true );
			}
		}

		#endregion

        #region Fehlzeit

        /// <summary>
        /// Runs when the absence key loses focus. An empty key clears the key fields and the
        /// predecessor absence, locks the predecessor panel and hides the birth fields. A non-empty
        /// key starts a search without a dialog and shows the birth fields that fit the key. With
        /// no state attached the handler does nothing, and the key fields are not cleared either.
        /// </summary>
        private void AbsentTimeVEditPanelPanelExit(object Sender)
        {
            // The predecessor absence is cleared before its panel is disabled, so the panel is
            // never left locked with a stale value.
            if (this.mState != null && this.AbsentTimeVEditPanel.Text.Length == 0)
            {
                this.AbsentTimeVEditPanel.Text = "";
                this.DeuvAbsentTimeKeyVEdit.Text = "";
                this.AbsentTimeShortDescriptionVEdit.Text = "";
                this.AbsentTimeLongDescriptionVEdit.Text = "";
                this.mState.ClearPredecessorEEAbsentTime();
                this.PredecessorEEAbsentTimeVEditPanel.Enabled = false;
                // Passing false, false hides both groups of birth fields, because no absence key
                // is chosen.
                this.mState.DueDateTobVisibility(false, false);
            }

            // The search runs first, then the birth fields are shown or hidden based on the key
            // text, and only then are the dependent fields enabled.
            if (this.mState != null && this.AbsentTimeVEditPanel.Text.Length > 0)
            {
                this.mState.SearchAbsentTime(false);
                this.mState.DueDateTobVisibility(AbsentTimeVEditPanel.Text);
                this.mState.AbsentTimeDependingFieldsEnabled(true);
            }
        }

        /// <summary>
        /// Any edit to the absence key drops the chosen predecessor absence, because that choice
        /// belongs to the old key. The form is then marked as changed so it can be saved.
        /// </summary>
        private void AbsentTimeVEditPanelEditChange(object Sender)
        {
            if (this.mState != null)
            {
                // The clear comes before EnableSave, so a save is offered only once the old
                // predecessor has been removed.
                this.mState.ClearPredecessorEEAbsentTime();
                this.mState.EnableSave();
            }
        }

        private void AbsentTimeVEditPanelButtonClick(object Sender)
        {
            if (this.mState != null)
            {
                // Unlike the exit handler, the button neither changes the birth fields nor enables
                // the dependent fields.
                this.mState.SearchAbsentTime(true);
            }
        }

		#endregion
	}
}
