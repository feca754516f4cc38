/*
 * Moves data between an employee absent-time business object and the controls of its detail frame.
 * FillData reads the root and history wrappers into the controls and calls the Fill helpers; each
 * helper resolves a referenced object by its cached oid, mostly at the valid-from date, and clears
 * its controls when the oid is empty. RetrieveData goes the other way: it writes control values
 * back only when mChanged is set, then stores the result in mBo, mShadowBo and the controller.
 * FieldsEnabled and AbsentTimeDependingFieldsEnabled decide which controls are editable from the
 * deleted flag, the list type set by SetListType and the absent-time key. DueDateTobVisibility
 * shows the due-date and type-of-birth controls only for certain keys.
 */
using System.Collections.Generic;
using System.Linq;
using PersonnelGui;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEEAbsentTime
{
    public partial class EEAbsentTimeDetailState
    {
        /// <summary>
        /// Order matters here. The valid-from field is set before the Fill helpers run because they
        /// look up referenced objects at that date. For a new record the field is blanked, so those
        /// lookups use whatever GetVDate returns for the empty field.
        /// </summary>
        public override void FillData()
        {
            using (Guard guard = new Guard(mController))
            {
                bool createNew = mBo.IsNew();

                // A new record unlocks the absent-time key and the valid-from date. It then calls
                // FieldsEnabled, whose result depends only on the deleted flag and the list type,
                // not on the false passed here. An existing record locks the key and date instead.
                if (createNew)
                {
                    mFrame.AbsentTimeVEditPanel.Enabled = true;
                    FieldsEnabled(false);
                    mFrame.ValidFromVDateField.Enabled = true;
                    mFrame.ValidFromVDateField.Text = "";
                }
                else
                {
                    mFrame.ValidFromVDateField.SetDate(mBo.GetInternalValidFrom());
                    mFrame.AbsentTimeVEditPanel.Enabled = false;
                    mFrame.ValidFromVDateField.Enabled = false;
                }
                mFrame.HalfLeaveDayVCheckBox.Checked = mHistory.GetHalfLeaveDay();
                // This line only switches the half-day box on when the value is already set.
                // FillAbsentTime below may also enable it when the absent time allows half days.
                if (mHistory.GetHalfLeaveDay())
                {
                    mFrame.HalfLeaveDayVCheckBox.Enabled = true;
                }

                // mEmployeeShort is readonly, so the root's employee is copied into it with Assign
                // before FillEmployee formats it.
                mEmployeeShort.Assign(mRoot.GetEmployeeShort());
                FillEmployee();
                mFrame.AbsentTimeValidUntilVDateField.SetDate(mBo.GetValidUntil());
                // Each oid is cached in its field before its Fill helper runs. The helpers read
                // the field, not the history, and RetrieveData later writes the field back.
                mOidAbsentTime = mRoot.GetOidAbsentTime();
                FillAbsentTime();

                // FillAbsentTime has already run, so this history value replaces the checkbox
                // value it took from the absent-time definition.
                mFrame.PrintOnSoeVCheckBox.Checked = mHistory.GetPrintOnStatementOfEarnings();
                mFrame.IsDeletedVCheckBox.Checked = mRoot.GetIsDeleted();

                mOidPredecessorEEAbsentTime = mHistory.GetOidPredecessorEEAbsentTime();
                FillPredecessorEEAbsentTime();

                mFrame.ComparisonNetVNumberField.SetFixed(mHistory.GetComparisonNet());
                mFrame.StickPayVNumberField.SetFixed(mHistory.GetStickPay());
                mFrame.NumberOfHoursVNumberField.SetFixed(mHistory.GetNumberOfHours());
                mFrame.NumberOfWorkingHoursVNumberField.SetFixed(mHistory.GetNumberOfWorkingHours());
                mOidCostUnit = mHistory.GetOidCostUnit();
                FillCostUnit();
                mOidCostCenter = mHistory.GetOidCostCenter();
                FillCostCenter();

                mFrame.DueDateVDateField.SetDate(mHistory.GetDueDate());
                // SetEarly and SetMulti derive the two type-of-birth boxes from one stored value.
                // RetrieveData rebuilds that value with GetTypeOfBirth.
                mFrame.Tob1VCheckBox.Checked = mController.SetEarly(mHistory.GetTypeOfBirth());
                mFrame.Tob2VCheckBox.Checked = mController.SetMulti(mHistory.GetTypeOfBirth());
                // This uses the key text that FillAbsentTime has just set, so it must follow that
                // call.
                DueDateTobVisibility(mFrame.AbsentTimeVEditPanel.Text);// handle visibility of due date and tobVCheckBoxes

                // Only existing records reload the item list; the stored text is assigned in both
                // cases.
                if (!createNew) FillAdditionalInfoVComboBox();
                mFrame.AdditionalInfoVComboBox.Text = mHistory.GetAdditionalInfo();
                mFrame.WaitingDayVCheckBox.Checked = mHistory.GetWaitingDay();
                // The stored abandonment value maps to a combo index: empty gives 0, "J" gives 1
                // and any other non-empty value gives 2. RetrieveData reverses this using index 0
                // and the first letter of the item text.
                if (string.IsNullOrEmpty(mHistory.GetAbandonment()))
                {
                    mFrame.AbandonmentVComboBox.SelectedIndex = 0;
                }
                else
                {
                    mFrame.AbandonmentVComboBox.SelectedIndex = mHistory.GetAbandonment() == "J" ? 1 : 2;
                }
            }
        }

        /// <summary>
        /// The designation is built from surname, first name, the string-list entry at index 4 and
        /// the journalized-until date. A personnel number of 0 or less leaves the key panel blank;
        /// for example, 1234 shows "1234".
        /// </summary>
        public void FillEmployee()
        {
            mFrame.DesignationVEdit.Text = mEmployeeShort.GetSurname() + ", " + mEmployeeShort.GetFirstname()
                + mStringList.Strings[4] + DateHelper.GetViewDate(mEmployeeShort.GetJournalizedUntil());
            if (mEmployeeShort.GetPersonnelNumber() > 0)
            {
                mFrame.KeyVEditPanel.Text = "" + mEmployeeShort.GetPersonnelNumber(); 
            }
            else
            {
                mFrame.KeyVEditPanel.Text = "";
            }
        }

        /// <summary>
        /// Looks up the absent-time definition using the valid-from date as both bounds and copies
        /// its keys and descriptions into the frame. A VException is shown through the document
        /// controller and leaves the controls as they were.
        /// </summary>
        public void FillAbsentTime()
        {
            AbsentTime absentTime;

            if (mOidAbsentTime.Length > 0)
            {
                try
                {
                    using (absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mOidAbsentTime, mFrame.ValidFromVDateField.GetVDate(),mFrame.ValidFromVDateField.GetVDate())))
                    {
                        mFrame.AbsentTimeVEditPanel.Text = absentTime.GetRoot().GetAbsentTimeKey();
                        mFrame.DeuvAbsentTimeKeyVEdit.Text = absentTime.GetRoot().GetDeuvAbsentTimeKey();
                        mFrame.AbsentTimeShortDescriptionVEdit.Text = absentTime.GetHistory().GetShortDescrition();
                        mFrame.AbsentTimeLongDescriptionVEdit.Text = absentTime.GetHistory().GetLongDescription();
                        // The half-day box follows the valid-from field's enabled state, so it is
                        // editable only for new records. If half days are not allowed, its enabled
                        // state is left as it was.
                        if (absentTime.GetHistory().GetHalfLeaveDayAllowed())
                        {
                            mFrame.HalfLeaveDayVCheckBox.Enabled = mFrame.ValidFromVDateField.Enabled;
                        }
                        mFrame.PrintOnSoeVCheckBox.Checked = absentTime.GetHistory().GetPrintOnStatementOfEarnings();
                    }
                } catch (BaseWrapper.VException ve)
                {
                    mDocumentController.ShowException(ve);
                }
            }
            else
            {
                // When no key is chosen, the controls are cleared and printing on the statement of
                // earnings defaults to checked.
                mFrame.AbsentTimeVEditPanel.Text = "";
                mFrame.DeuvAbsentTimeKeyVEdit.Text = "";
                mFrame.AbsentTimeShortDescriptionVEdit.Text = "";
                mFrame.AbsentTimeLongDescriptionVEdit.Text = "";
                mFrame.PrintOnSoeVCheckBox.Checked = true;//new entry
            }
        }

        /// <summary>
        /// The predecessor record is read at the valid-from date for a new record or at the
        /// effective-from date for an existing one. Its absent-time definition is always read at
        /// the valid-from date. A failure in either read is reported through the document
        /// controller.
        /// </summary>
        public void FillPredecessorEEAbsentTime()
        {
            BaseWrapper.VDate effectiveFrom = null;

            if (mOidPredecessorEEAbsentTime.Length > 0)
            {
                if (mBo.IsNew())
                {
                    effectiveFrom = mFrame.ValidFromVDateField.GetVDate();
                }
                else
                {
                    effectiveFrom = mBo.GetEffectiveFrom();
                }
                try
                {
                    //Read EEAbsentTime
                    EEAbsentTime predeccessorEEAbsentTime = new EEAbsentTime();
                    // The fetched object is copied into a local wrapper with Assign. Its root
                    // supplies the oid of the predecessor's absent time for the second lookup.
                    predeccessorEEAbsentTime.Assign(EEAbsentTime.GetObjectFromObjectId(mOidPredecessorEEAbsentTime, effectiveFrom));
                    mFrame.PredecessorEEAbsentTimeValidFromVDateField.SetDate(predeccessorEEAbsentTime.GetValidFrom());
                    mFrame.PredecessorEEAbsentTimeValidUntilVDateField.SetDate(predeccessorEEAbsentTime.GetValidUntil());
                    AbsentTimeShort predeccessorAbsentTime = new AbsentTimeShort();
                    predeccessorAbsentTime.Assign(AbsentTime.GetObjectFromObjectId(predeccessorEEAbsentTime.GetRoot().GetOidAbsentTime(), mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidFromVDateField.GetVDate()));
                    mFrame.PredecessorEEAbsentTimeVEditPanel.Text = predeccessorAbsentTime.GetRoot().GetAbsentTimeKey();
                    mFrame.DeuvPredecessorEEAbsentTimeVEdit.Text = predeccessorAbsentTime.GetRoot().GetDeuvAbsentTimeKey();
                    mFrame.PredecessorEEAbsentTimeShortDescriptionVEdit.Text = predeccessorAbsentTime.GetHistory().GetShortDescription();
                    mFrame.PredecessorEEAbsentTimeLongDescriptionVEdit.Text = predeccessorAbsentTime.GetHistory().GetLongDescription();
                }
                catch (BaseWrapper.VException ve)
                {
                    //Problem read. May be the reference is wrong.
                    mDocumentController.ShowException(ve);
                }
            }
            else
            {
                // This branch clears the key and description controls but not the predecessor's
                // date fields; ClearPredecessorEEAbsentTime does the reverse for the key panel.
                mFrame.PredecessorEEAbsentTimeVEditPanel.Text = "";
                mFrame.DeuvPredecessorEEAbsentTimeVEdit.Text = "";
                mFrame.PredecessorEEAbsentTimeShortDescriptionVEdit.Text = "";
                mFrame.PredecessorEEAbsentTimeLongDescriptionVEdit.Text = "";
            }
        }

        /// <summary>
        /// Follows the same pattern as FillCostCenter. A non-empty oid is resolved at the
        /// valid-from date into its code and long description; an empty oid clears both controls.
        /// </summary>
        public void FillCostUnit()
        {
            if (mOidCostUnit.Length > 0)
            {
                try
                {
                    PCostUnit costUnit = new PCostUnit();
                    costUnit.Assign(PCostUnit.GetObjectFromObjectId(mOidCostUnit, mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidFromVDateField.GetVDate()));
                    mFrame.CostUnitVEditPanel.Text = costUnit.GetRoot().GetPCostUnit();
                    mFrame.CostUnitVEdit.Text = costUnit.GetHistory().GetLongDescription();
                } catch (BaseWrapper.VException ve)
                {
                    mDocumentController.ShowException(ve);
                }
            }
            else
            {
                mFrame.CostUnitVEditPanel.Text = "";
                mFrame.CostUnitVEdit.Text = "";
            }
        }

        public void FillCostCenter()
        {
            if (mOidCostCenter.Length > 0)
            {
                try
                {
                    CostCenter costCenter = new CostCenter();
                    costCenter.Assign(CostCenter.GetObjectFromObjectId(mOidCostCenter, mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidFromVDateField.GetVDate()));
                    mFrame.CostCenterVEditPanel.Text = costCenter.GetRoot().GetCostCenter();
                    mFrame.CostCenterVEdit.Text = costCenter.GetHistory().GetLongDescription();
                } catch (BaseWrapper.VException ve)
                {
                    mDocumentController.ShowException(ve);
                }
            }
            else
            {
                mFrame.CostCenterVEditPanel.Text = "";
                mFrame.CostCenterVEdit.Text = "";
            }
        }

        /// <summary>
        /// Dates are written to mBo, and the root and history are copied out of it, on every call.
        /// The remaining writes run only when mChanged is set, and they end by putting mRoot and
        /// mHistory back into mBo.
        /// </summary>
        public override void RetrieveData()
        {
            mBo.SetValidFrom(mFrame.ValidFromVDateField.GetVDate());
            mBo.SetValidUntil(mFrame.AbsentTimeValidUntilVDateField.GetVDate());
            mRoot.Assign(mBo.GetRoot());
            mHistory.Assign(mBo.GetHistory());
            if (mChanged)
            {
                // When mBo.Exc is set, mBo is first restored from mShadowBo, the copy saved at the
                // end of the previous changed retrieval.
                if (mBo.Exc)
                {
                    mBo.Assign(mShadowBo);
                }
                mController.SetmVDate(new BaseWrapper.VDate(mBo.GetValidFrom()));
                mRoot.SetEmployeeShort(mEmployeeShort);
                // Each reference oid is written only while its panel shows text. Clearing a panel
                // therefore drops the reference even if the cached oid field still holds the old
                // value.
                if (mFrame.AbsentTimeVEditPanel.Text.Length > 0)
                {
                    mRoot.SetOidAbsentTime(mOidAbsentTime);
                }
                else
                {
                    mRoot.SetOidAbsentTime("");
                }
                mHistory.SetHalfLeaveDay(mFrame.HalfLeaveDayVCheckBox.Checked);
                if (mFrame.PredecessorEEAbsentTimeVEditPanel.Text.Length > 0)
                {
                    mHistory.SetOidPredecessorEEAbsentTime(mOidPredecessorEEAbsentTime);
                }
                else
                {
                    mHistory.SetOidPredecessorEEAbsentTime("");
                }

                mHistory.SetComparisonNet(mFrame.ComparisonNetVNumberField.GetFixed());
                mHistory.SetStickPay(mFrame.StickPayVNumberField.GetFixed());
                mHistory.SetNumberOfHours(mFrame.NumberOfHoursVNumberField.GetFixed());
                mHistory.SetNumberOfWorkingHours(mFrame.NumberOfWorkingHoursVNumberField.GetFixed());
                if (mFrame.CostUnitVEditPanel.Text.Length > 0)
                {
                    mHistory.SetOidCostUnit(mOidCostUnit);
                }
                else
                {
                    mHistory.SetOidCostUnit("");
                }
                if (mFrame.CostCenterVEditPanel.Text.Length > 0)
                {
                    mHistory.SetOidCostCenter(mOidCostCenter);
                }
                else
                {
                    mHistory.SetOidCostCenter("");
                }
                mHistory.SetPrintOnStatementOfEarnings(mFrame.PrintOnSoeVCheckBox.Checked);
                mHistory.SetDueDate(mFrame.DueDateVDateField.GetVDate());
                // get type of birth
                mHistory.SetTypeOfBirth(mController.GetTypeOfBirth(mFrame.AbsentTimeVEditPanel.Text, mFrame.Tob1VCheckBox.Checked, mFrame.Tob2VCheckBox.Checked));

                // also store the information about the note 
                mHistory.SetAdditionalInfo(mFrame.AdditionalInfoVComboBox.Text);
                mHistory.SetWaitingDay(mFrame.WaitingDayVCheckBox.Checked);
                // work with the combobox - if first entry then empty string, if second entry (=Ja) than J, if third entry (=Nein) than N
                if (mFrame.AbandonmentVComboBox.SelectedIndex == 0)
                {
                    mHistory.SetAbandonment("");
                }
                else
                {
                    // Stores the first character of the selected item text, so the item texts
                    // decide which letter is stored. For example, an item starting with "N" stores
                    // "N", which FillData later maps back to index 2.
                    mHistory.SetAbandonment(mFrame.AbandonmentVComboBox.Text.Substring(0, 1));
                }

                // Writing mRoot and mHistory back here replaces any root and history that the
                // shadow restore above put into mBo.
                mBo.SetRoot(mRoot);
                mBo.SetHistory(mHistory);
                // The controller receives the date, oid, until date, absent-time oid and personnel
                // number from the values just written.
                mController.SetmVDate(new BaseWrapper.VDate(mBo.GetValidFrom()));
                mController.SetOid(mBo.GetObjectid());
                mShadowBo.Assign(mBo);
                mController.SetUntilVDate(new BaseWrapper.VDate(mBo.GetValidUntil()));
                mController.SetOidAbsentTime(mRoot.GetOidAbsentTime());
                mController.SetPersonnelnumber(mRoot.GetEmployeeShort().GetPersonnelNumber());
            }
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// The argument is replaced at once. Fields become editable only when the record is not
        /// deleted and the list type is VIEW_DOCUMENT, whatever the caller passes.
        /// </summary>
        public void FieldsEnabled(bool enabled)
        {
            enabled = !mRoot.GetIsDeleted();
            if (mListType != StateType.VIEW_DOCUMENT ) enabled = false;
            mFrame.AbsentTimeValidUntilVDateField.Enabled = enabled;
            mFrame.HalfLeaveDayVCheckBox.Enabled = enabled;
            mFrame.ComparisonNetVNumberField.Enabled = enabled;
            mFrame.StickPayVNumberField.Enabled = enabled;
            mFrame.NumberOfHoursVNumberField.Enabled = enabled;
            mFrame.NumberOfWorkingHoursVNumberField.Enabled = enabled;
            mFrame.CostCenterVEditPanel.Enabled = enabled;
            mFrame.CostUnitVEditPanel.Enabled = enabled;
            mFrame.PredecessorEEAbsentTimeVEditPanel.Enabled = enabled;
            mFrame.PrintOnSoeVCheckBox.Enabled = enabled;

            mFrame.DueDateVDateField.Enabled = enabled;
            mFrame.Tob1VCheckBox.Enabled = enabled;
            mFrame.Tob2VCheckBox.Enabled = enabled;
            mFrame.AdditionalInfoVComboBox.Enabled = enabled;

            // The waiting-day box is editable only for the keys EFK, EFS, EFU and EFZ, and the
            // abandonment combo only for EFS. These checks match those in
            // AbsentTimeDependingFieldsEnabled.
            if (enabled)
            {
                if (mFrame.AbsentTimeVEditPanel.Text == "EFK" || mFrame.AbsentTimeVEditPanel.Text == "EFS" ||
                    mFrame.AbsentTimeVEditPanel.Text == "EFU" || mFrame.AbsentTimeVEditPanel.Text == "EFZ")
                {
                    mFrame.WaitingDayVCheckBox.Enabled = true;
                }
                else
                {
                    mFrame.WaitingDayVCheckBox.Enabled = false;
                }
            }
            else
            {
                mFrame.WaitingDayVCheckBox.Enabled = false;
            }
           
            if (enabled)
            {
                if (mFrame.AbsentTimeVEditPanel.Text == "EFS")
                {
                    mFrame.AbandonmentVComboBox.Enabled = true;
                }
                else
                {
                    mFrame.AbandonmentVComboBox.Enabled = false;
                }
            } 
            else
            {
                mFrame.AbandonmentVComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Applies only the key-dependent part of FieldsEnabled, with the same deleted and
        /// list-type checks, and likewise ignores its argument.
        /// </summary>
        public void AbsentTimeDependingFieldsEnabled(bool enabled)
        {
            enabled = !mRoot.GetIsDeleted();
            if (mListType != StateType.VIEW_DOCUMENT) enabled = false;

            if (enabled)
            {
                if (mFrame.AbsentTimeVEditPanel.Text == "EFK" || mFrame.AbsentTimeVEditPanel.Text == "EFS" ||
                    mFrame.AbsentTimeVEditPanel.Text == "EFU" || mFrame.AbsentTimeVEditPanel.Text == "EFZ")
                {
                    mFrame.WaitingDayVCheckBox.Enabled = true;
                }
                else
                {
                    mFrame.WaitingDayVCheckBox.Enabled = false;
                }
            }
            else
            {
                mFrame.WaitingDayVCheckBox.Enabled = false;
            }

            if (enabled)
            {
                if (mFrame.AbsentTimeVEditPanel.Text == "EFS")
                {
                    mFrame.AbandonmentVComboBox.Enabled = true;
                }
                else
                {
                    mFrame.AbandonmentVComboBox.Enabled = false;
                }
            }
            else
            {
                mFrame.AbandonmentVComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Both enabling methods read the stored type, and any type other than VIEW_DOCUMENT makes
        /// their fields read-only.
        /// </summary>
        public void SetListType(StateType listType)
        {
            mListType = listType;
        }

        /// <summary>
        /// Clears the predecessor's description and date controls but leaves the key panel text.
        /// RetrieveData uses that text to decide whether to keep the predecessor oid.
        /// </summary>
        public void ClearPredecessorEEAbsentTime()
        {
            mFrame.DeuvPredecessorEEAbsentTimeVEdit.Text = "";
            mFrame.PredecessorEEAbsentTimeShortDescriptionVEdit.Text = "";
            mFrame.PredecessorEEAbsentTimeLongDescriptionVEdit.Text = "";
            mFrame.PredecessorEEAbsentTimeValidFromVDateField.Text = "";
            mFrame.PredecessorEEAbsentTimeValidUntilVDateField.Text = "";
        }

        /// <summary>
        /// Keys the controller reports as due-date keys show only the due date and clear both birth
        /// boxes. "M" and "MO" show the due date and the type-of-birth boxes and keep their checks.
        /// Any other key hides both and clears the checks.
        /// </summary>
        public void DueDateTobVisibility(string absKey)
        {
            if (mController.IsDueDateAbsentTime(absKey))
            {
                mFrame.Tob1VCheckBox.Checked = false;
                mFrame.Tob2VCheckBox.Checked = false;
                DueDateTobVisibility(true, false);
            }
            else if (absKey == "M" || absKey == "MO")
            {
                DueDateTobVisibility(true, true);
            }
            else
            {
                mFrame.Tob1VCheckBox.Checked = false;
                mFrame.Tob2VCheckBox.Checked = false;
                DueDateTobVisibility(false, false);
            }
        }

        public void DueDateTobVisibility(bool due, bool tob)
        {
            mFrame.DueDateVLabel.Visible = due;
            mFrame.DueDateVDateField.Visible = due;
            mFrame.Tob1VCheckBox.Visible = tob;
            mFrame.Tob2VCheckBox.Visible = tob;
        }

        /// <summary>
        /// Rebuilds the item list from the controller for the employee's company and personnel
        /// number, restoring the current text afterwards. Nothing happens while the designation
        /// control is empty.
        /// </summary>
        public void FillAdditionalInfoVComboBox()
        {
            string selectedItem;

            if (mFrame.DesignationVEdit.Text.Length > 0)
            {
                selectedItem = mFrame.AdditionalInfoVComboBox.Text;
                mFrame.AdditionalInfoVComboBox.Items.Clear();
                mFrame.AdditionalInfoVComboBox.Items.AddRange(mController.GetNewEERelativeStringList(mEmployeeShort.GetOidPCompany(), mEmployeeShort.GetPersonnelNumber()).Strings.ToArray());
                mFrame.AdditionalInfoVComboBox.Text = selectedItem;
            }
        }
    }
}
