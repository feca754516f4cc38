/*
 * Constructor and search handlers of the absence detail state, which keeps working copies of the
 * selected object and the object IDs picked in search dialogs. Each Search method shows a
 * controller's search dialog seeded with the field's trimmed text; on OK it stores the pick and
 * enables saving, and in either case it then calls the matching Fill method. Initialize claims the
 * shared frame, copies the selected object into mRoot, mHistory and mShadowBo, and refills the
 * page.
 */
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;

namespace VEEAbsentTime
{
    public partial class EEAbsentTimeDetailState
    {
        public EEAbsentTimeDetailState(TVEEAbsentTimeDetailFrame frame, EEAbsentTimeController controller, DataSource<EEAbsentTime, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mRoot = new EEAbsentTimeRoot();
            mHistory = new EEAbsentTimeTP();
            mStringList = NewStringList();
            mShadowBo = new EEAbsentTime();
            mOidPredecessorEEAbsentTime = "";
            mOidAbsentTime = "";
            mOidCostUnit = "";
            mOidCostCenter = "";
            // Read once here, so the list must already hold ten strings; NewStringList gives
            // exactly ten.
            mPTopPanel1GetKey = mStringList.Strings[9];
            mEmployeeShort = new EmployeeShort();
        }

        /// <summary>
        /// The captions of the page; 4 stands between the employee's name and journalised-until
        /// date, 9 is the key caption of the head. The others are not used on this page.
        /// </summary>
        private static TTntStringList NewStringList()
        {
            TTntStringList list = new TTntStringList();
            list.Strings.AddRange(new[] { "", "", "", "", "   journalisiert bis: ", "", "", "", "", "Pers.-Nr." });
            return list;
        }

        /// <summary>
        /// The three detail states share one frame: the one that becomes current owns it and shows
        /// the object selected in its list.
        /// </summary>
        public override void Initialize()
        {
            // The frame is bound before base.Initialize; mBo is read only after it has run.
            mFrame.SetState(this);
            base.Initialize();
            mRoot.Assign(mBo.GetRoot());
            mHistory.Assign(mBo.GetHistory());
            // mShadowBo takes the whole object, besides the root and history copied separately.
            mShadowBo.Assign(mBo);
            FieldsEnabled(true);
            FillData();
            // Cleared last, so whatever FillData sets, the page starts unchanged.
            mChanged = false;
        }

        public override void UpdateActions()
        {
            AbsentTimeDependingFieldsEnabled(true);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        public override bool IsSaveable()
        {
            // Saving is offered only when the list type is VIEW_DOCUMENT, on top of the base rule.
            return mListType == StateType.VIEW_DOCUMENT && base.IsSaveable();
        }

        private VDate ValidFrom()
        {
            // A typed Valid-from date wins; an empty field (null) falls back to the object's own
            // date, which the searches below get twice.
            return mFrame.ValidFromVDateField.GetVDate() ?? mBo.GetValidFrom();
        }

        public void SearchEmployee(bool mustShow)
        {
            TVEmployeeSearchFormShow(mustShow);
            if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK)
            {
                // Only the root of the picked employee is copied.
                mEmployeeShort.Assign(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
                EnableSave();
            }
            FillEmployee();
            // Refilled after every search, also after a cancel.
            FillAdditionalInfoVComboBox();
        }

        private void TVEmployeeSearchFormShow(bool mustShow)
        {
            // Seeded with the current company and the trimmed key field.
            mController.GetEmployeeSearchForm().ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, mFrame.KeyVEditPanel.Text.Trim(), "");
        }

        public void SearchAbsentTime(bool mustShow)
        {
            // Passes false where the list state's filter search passes true.
            mController.GetAbsentTimeSearchForm().ShowAbsentTimes(mustShow, false, mFrame.AbsentTimeVEditPanel.Text.Trim(), "", "", ValidFrom(), ValidFrom());
            if (mController.GetAbsentTimeSearchForm().DialogResult == DialogResult.OK)
            {
                mOidAbsentTime = mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID();
                EnableSave();
            }
            FillAbsentTime();
            // Runs with the field's text after FillAbsentTime, also after a cancel.
            DueDateTobVisibility(mFrame.AbsentTimeVEditPanel.Text);
        }

        public void SearchCostUnit(bool mustShow)
        {
            mController.GetCostUnitSearchForm().ShowCostUnits(mustShow, mController.GetCurrentCompany().ObjectID, mFrame.CostUnitVEditPanel.Text.Trim(), "", "", ValidFrom(), ValidFrom());
            if (mController.GetCostUnitSearchForm().DialogResult == DialogResult.OK)
            {
                mOidCostUnit = mController.GetCostUnitSearchForm().GetSelected().GetObjectID();
                EnableSave();
            }
            FillCostUnit();
        }

        public void SearchCostCenter(bool mustShow)
        {
            mController.GetCostCenterSearchForm().ShowCostCenters(mustShow, mController.GetCurrentCompany().ObjectID, mFrame.CostCenterVEditPanel.Text.Trim(), "", "", ValidFrom(), ValidFrom());
            if (mController.GetCostCenterSearchForm().DialogResult == DialogResult.OK)
            {
                mOidCostCenter = mController.GetCostCenterSearchForm().GetSelected().GetObjectID();
                EnableSave();
            }
            FillCostCenter();
        }

        /// <summary>
        /// Picks the absence of the same employee that this one continues.
        /// </summary>
        public void SearchPredecessorEEAbsentTime(bool mustShow)
        {
            // Passes the company, mEmployeeShort's personnel number, the typed text and this
            // absence's own object ID.
            mController.GetEEAbsentTimeSearchForm().ShowEEAbsentTimes(mustShow, mController.GetCurrentCompany().ObjectID, mEmployeeShort.GetPersonnelNumber(), mFrame.PredecessorEEAbsentTimeVEditPanel.Text.Trim(), mBo.GetObjectID());
            if (mController.GetEEAbsentTimeSearchForm().DialogResult == DialogResult.OK)
            {
                mOidPredecessorEEAbsentTime = mController.GetEEAbsentTimeSearchForm().GetSelected().GetObjectID();
                EnableSave();
            }
            FillPredecessorEEAbsentTime();
        }
    }
}
