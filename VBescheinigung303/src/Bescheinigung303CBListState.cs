/*
 * Lists active employments for the currently selected company, filtered by the values in the
 * frame's input fields and combo boxes. The grid is filled one row at a time from a callback.
 * Initialize binds the frame and grid to this state and loads the combo-box string lists.
 * GetCallback builds the filter, sort order and hit limit, and hooks HandleFinished, which
 * marshals Finished onto the document's UI thread. FillData renders the row at mPos and resolves
 * each reference id to a key or designation. A failed lookup is parked in mException, which stops
 * the callback, makes PopFront throw until cleared, and is shown once by Finished.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace VBescheinigung303
{
    public class Bescheinigung303CBListState : PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>
    {
        //conststart
        public static string STATE_ID = "Bescheinigung303CBListState";
        //constend
        //fieldsstart
        private TVBescheinigung303CBListFrame mFrame;
        /// <summary>
        /// Same object as the document controller passed to the constructor, cast to its concrete
        /// type. It supplies the current company for the string lists and the filter, and the
        /// document used by HandleFinished to reach the UI thread.
        /// </summary>
        private Bescheinigung303Controller mController;
        private DataSource<EEEmployment, EmptyData> mDataSource;
        /// <summary>
        /// Pending lookup error shared across the callback cycle. FillData sets it, PopFront
        /// refuses to continue while it is set, Finished reports and clears it, and GetCallback
        /// clears it before a new run.
        /// </summary>
        private VException mException;
        /// <summary>
        /// Each string list is owned by this state: it is disposed before being replaced in
        /// FillFilterComboBoxes or FillPlantFilterComboBox, and finally in Dispose. A list stays
        /// null until the first fill.
        /// </summary>
        private PlantStringList mPlantStringList = null;
        private DesignationStringList mEmployeeCircleStringList = null;
        private DesignationStringList mEmployeeGroupStringList = null;
        private DesignationStringList mEmployeeFunctionStringList = null;
        private CostCenterStringList mCostCenterStringList = null;
        private CostUnitStringList mCostUnitStringList = null;
        private DesignationStringList mDepartmentStringList = null;
        private DesignationStringList mOrgUnitStringList = null;
        private PersonInChargeStringList mPersonInCharge1StringList = null;
        private PersonInChargeStringList mPersonInCharge2StringList = null;
        /// <summary>
        /// Selection defaults to AllActive; GetFilter switches it to All whenever a personnel
        /// number is entered.
        /// </summary>
        private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter = null;
        //fieldsend

        //methodsstart
        protected override void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    //===
                    //dispbodystart
                    //------
                    if (mException != null)
                    {
                        ((IDisposable)mException).Dispose();
                        mException = null;
                    }
                    // Undoes the SetState(this) calls made in Initialize before the owned string
                    // lists are released.
                    mFrame.SetState(null);
                    mGrid.SetState(null);
                    // Null-conditional because a list only exists once FillFilterComboBoxes has
                    // run; an early dispose leaves them null.
                    mPlantStringList?.Dispose();
                    mEmployeeCircleStringList?.Dispose();
                    mEmployeeGroupStringList?.Dispose();
                    mEmployeeFunctionStringList?.Dispose();
                    mCostCenterStringList?.Dispose();
                    mCostUnitStringList?.Dispose();
                    mDepartmentStringList?.Dispose();
                    mOrgUnitStringList?.Dispose();
                    mPersonInCharge1StringList?.Dispose();
                    mPersonInCharge2StringList?.Dispose();
                    mListDisplayStringListForFilter?.Dispose();
                    //dispbodyend
                }
                finally
                {
                    //===
                    base.Dispose(true);
                }
            }
            else
            {
                //===
                //dispbodystart1
                //------
                //dispbodyend1
                base.Dispose(false);
            }
        }

        /// <summary>
        /// The list translator comes from the frame, not from this state.
        /// </summary>
        public override TVTranslator GetTranslator()
        {
            TVTranslator retValue;

            //===
            //getttrbodystart
            //------
            retValue = mFrame.ListTranslator;
            return retValue;
            //getttrbodyend
        }

        /// <summary>
        /// Frame and grid are bound before base.Initialize, and the combo boxes are filled
        /// afterwards. New and Delete stay disabled because this list only shows existing
        /// employments.
        /// </summary>
        public override void Initialize()
        {
            //===
            //initbodystart
            //------
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
            // Needs mController.GetCurrentCompany() to return a company, since four of the lists
            // are scoped by its ObjectID.
            FillFilterComboBoxes();
            mFrame.NewAction.Enabled = false;
            mFrame.DeleteAction.Enabled = false;
            //initbodyend
        }

        /// <summary>
        /// Renders the currently selected employment into grid row mPos. Nothing is written when
        /// IsValid() is false.
        /// </summary>
        public override void FillData()
        {
            //===
            //filldatastart1
            EEEmployment ee = null;
            EmployeeShort es = null;
            Employment em = null;
            Guard g = null;
            VException vEx = null;
            VDate date = default(VDate);
            //filldataend1

            if (!IsValid())
            {
                //===
                //filldatautilstart
                //------
                //filldatautilend
            }
            else
            {
                // Guard on the document controller for the whole row fill; the finally block
                // disposes it together with the two wrappers created below.
                g = new Guard(mDocumentController);
                try
                {
                    //===
                    //filldatastart2
                    ee = GetSelected();
                    // Wrappers for the employee root and the employment record. The reference ids
                    // read below come from em; names and entry and withdrawal dates come from es.
                    es = new EmployeeShort(ee.GetRoot());
                    em = new Employment(ee.GetEmployment());
                    mGrid.SetCellValue((int)eGridColumn.ColPersNr, mPos, es.GetPersonnelNumber());
                    mGrid.SetCellValue((int)eGridColumn.ColSname, mPos, es.GetSurname() + ", " + es.GetFirstname());
                    mGrid.SetCellValue((int)eGridColumn.ColValidFrom, mPos, ee.GetInternalValidFrom());
                    mGrid.SetCellValue((int)eGridColumn.ColValidUntil, mPos, ee.GetValidUntil());
                    mGrid.SetCellValue((int)eGridColumn.ColEffectiveFrom, mPos, ee.GetEffectiveFrom());
                    // The effective-until date is returned through a ref parameter into the local
                    // date, then written to the grid.
                    ee.GetEffectiveUntil(ref date);
                    mGrid.SetCellValue((int)eGridColumn.ColEffectiveUntil, mPos, date);
                    // All ten reference lookups share one try block. If any lookup throws, the
                    // columns after it in this row are left unset, but the entry and withdrawal
                    // dates below are still written.
                    try
                    {
                        // Each reference uses the same pattern. An id of length 0 writes an empty
                        // cell. Otherwise the object is resolved as of the employment's
                        // effective-from and valid-from dates and its key or designation is shown.
                        if (em.GetOidPlant().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPlant, mPos, PPlantFoundation.GetObjectFromObjectId(em.GetOidPlant(), ee.GetEffectiveFrom(), ee.GetValidFrom()).GetPlant().GetPlantKey());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPlant, mPos, "");
                        }
                        if (em.GetOidEmployeeCircle().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeCircle, mPos, Designation.GetObjectFromObjectId(em.GetOidEmployeeCircle(), ee.GetEffectiveFrom(), ee.GetValidFrom(), TypeOfDesignationEnum.EmployeeCircle).GetDesignationRoot().GetDesignation());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeCircle, mPos, "");
                        }
                        if (em.GetOidEmployeeGroup().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeGroup, mPos, Designation.GetObjectFromObjectId(em.GetOidEmployeeGroup(), ee.GetEffectiveFrom(), ee.GetValidFrom(), TypeOfDesignationEnum.EmployeeGroup).GetDesignationRoot().GetDesignation());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeGroup, mPos, "");
                        }
                        if (em.GetOidEmployeeFunction().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeFunction, mPos, Designation.GetObjectFromObjectId(em.GetOidEmployeeFunction(), ee.GetEffectiveFrom(), ee.GetValidFrom(), TypeOfDesignationEnum.EmployeeFunction).GetDesignationRoot().GetDesignation());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColEmployeeFunction, mPos, "");
                        }
                        if (em.GetOidCostCenter().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColCostCenter, mPos, CostCenter.GetObjectFromObjectId(em.GetOidCostCenter(), ee.GetEffectiveFrom(), ee.GetValidFrom()).GetRoot().GetCostCenter());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColCostCenter, mPos, "");
                        }
                        if (em.GetOidCostUnit().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColCostUnit, mPos, PCostUnit.GetObjectFromObjectId(em.GetOidCostUnit(), ee.GetEffectiveFrom(), ee.GetValidFrom()).GetRoot().GetPCostUnit());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColCostUnit, mPos, "");
                        }
                        if (em.GetOidDepartment().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColDepartment, mPos, Designation.GetObjectFromObjectId(em.GetOidDepartment(), ee.GetEffectiveFrom(), ee.GetValidFrom(), TypeOfDesignationEnum.Department).GetDesignationRoot().GetDesignation());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColDepartment, mPos, "");
                        }
                        if (em.GetOidOrgUnit().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColOrgUnit, mPos, Designation.GetObjectFromObjectId(em.GetOidOrgUnit(), ee.GetEffectiveFrom(), ee.GetValidFrom(), TypeOfDesignationEnum.OrgUnit).GetDesignationRoot().GetDesignation());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColOrgUnit, mPos, "");
                        }
                        if (em.GetOidPersonInCharge1().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPersonInCharge1, mPos, PersonInCharge.GetObjectFromObjectId(em.GetOidPersonInCharge1(), ee.GetEffectiveFrom(), ee.GetValidFrom()).GetRoot().GetPersonInCharge());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPersonInCharge1, mPos, "");
                        }
                        if (em.GetOidPersonInCharge2().Length > 0)
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPersonInCharge2, mPos, PersonInCharge.GetObjectFromObjectId(em.GetOidPersonInCharge2(), ee.GetEffectiveFrom(), ee.GetValidFrom()).GetRoot().GetPersonInCharge());
                        }
                        else
                        {
                            mGrid.SetCellValue((int)eGridColumn.ColPersonInCharge2, mPos, "");
                        }
                    }
                    catch (VException ex)
                    {
                        // The exception is kept rather than rethrown. The row still gets its date
                        // columns and the finally cleanup, the callback stops, and Finished later
                        // shows the error.
                        vEx = ex;
                        mException = vEx;
                        StopCallback();
                    }
                    // Outside the inner try, so these two dates appear even when a reference
                    // lookup failed.
                    mGrid.SetCellValue((int)eGridColumn.ColDateOfEntry, mPos, es.GetDateOfEntry());
                    mGrid.SetCellValue((int)eGridColumn.ColDateOfWithDrawal, mPos, es.GetDateOfWithDrawal());
                    //filldataend2
                }
                finally
                {
                    //===
                    //filldatastart3
                    em?.Dispose();
                    es?.Dispose();
                    g?.Dispose();
                    //filldataend3
                }
            }
        }

        /// <summary>
        /// Left empty; no cell is ever editable, so there is nothing to read back from the grid.
        /// </summary>
        public override void RetrieveData()
        {
            //===
            //ret1start
            //------
            //ret1end
        }

        /// <summary>
        /// Returns the static STATE_ID.
        /// </summary>
        public override string GetId()
        {
            string retValue;

            //===
            //getidbodystart
            //------
            retValue = STATE_ID;
            return retValue;
            //getidbodyend
        }

        /// <summary>
        /// Detail navigation is possible only when the next state reports itself enabled.
        /// </summary>
        public override void UpdateActions()
        {
            //===
            //updateactionsstart2
            //------
            mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE);
            //updateactionsend2
        }

        /// <summary>
        /// Always true, so the user can switch companies and trigger CompanySelectionChanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public override bool IsCompanySelectable()
        {
            bool retValue;

            //===
            //iscompanybodystart
            //------
            retValue = true;
            return retValue;
            //iscompanybodyend
        }

        /// <summary>
        /// Fresh formatter instances are created on every call, so the required flag set on the
        /// date formatter here cannot leak between cells. For example, ColValidFrom gets a date
        /// formatter with input required, ColDateOfEntry gets one without, and ColSname and
        /// unlisted columns get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VCellFormatter retValue;
            VDateCellFormatter dateFormat = null;
            VIntCellFormatter intFormat = null;
            VDetailCellFormatter detFormat = null;

            dateFormat = new VDateCellFormatter();
            intFormat = new VIntCellFormatter();
            detFormat = new VDetailCellFormatter();
            //===
            //getcellformatterstart1
            switch (col)
            {
                case (int)eGridColumn.ColPersNr://"Pers-Nr"
                    retValue = intFormat;
                    break;
                case (int)eGridColumn.ColSname://"Sname"                            
                    retValue = null;
                    break;
                case (int)eGridColumn.ColEffectiveUntil://"Wirksam bis"
                case (int)eGridColumn.ColValidUntil://"Gültig bis"
                case (int)eGridColumn.ColEffectiveFrom://"Wirksam von"
                case (int)eGridColumn.ColDateOfEntry:
                case (int)eGridColumn.ColDateOfWithDrawal:
                    dateFormat.SetInputRequired(false);
                    retValue = dateFormat; ;
                    break;
                case (int)eGridColumn.ColValidFrom://"Gültig ab"                           
                    dateFormat.SetInputRequired(true);
                    retValue = dateFormat;
                    break;
                case (int)eGridColumn.ColPlant://"Werk"
                case (int)eGridColumn.ColEmployeeCircle://"Mitarbeiter-Kreis"
                case (int)eGridColumn.ColEmployeeGroup://"Mitarbeiter-Gruppe"
                case (int)eGridColumn.ColEmployeeFunction://"Mitarbeiter-Funktion"
                case (int)eGridColumn.ColCostCenter://"Kostenstelle"
                case (int)eGridColumn.ColCostUnit://" Kostenträger"
                case (int)eGridColumn.ColDepartment://"Abteilung"
                case (int)eGridColumn.ColOrgUnit://"Org.-Einheit"
                case (int)eGridColumn.ColPersonInCharge1://"Vorgesetzter 1"
                case (int)eGridColumn.ColPersonInCharge2://"Vorgesetzter 2"
                    detFormat.SetInputRequired(true);
                    retValue = detFormat; ;
                    break;
                default:
                    retValue = null;
                    break;
            }
            //getcellformatterend1
            return retValue;
        }

        /// <summary>
        /// Every cell is read-only, whatever col and row are passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public override bool GridIsCellEditable(int col, int row)
        {
            bool retValue;

            retValue = false;

            return retValue;
        }

        /// <summary>
        /// The three hidden columns are still filled by FillData; they are only hidden from view.
        /// When the state is not valid, focus goes to the personnel number field instead of filling
        /// a row.
        /// </summary>
        public override void SetGridFormat()
        {
            //===
            //setformatstart
            //------
            //Felder ausblenden, nur zur Info
            mGrid.HideColumn((int)eGridColumn.ColEffectiveUntil);
            mGrid.HideColumn((int)eGridColumn.ColEffectiveFrom);
            mGrid.HideColumn((int)eGridColumn.ColValidUntil);
            
            if (!IsValid())
            {
                mFrame.ActiveControl = mFrame.PersNumberVNumberField;
            }
            else
            {
                FillData();
            }
            //setformatend
        }

        /// <summary>
        /// The row position is always reset to the first row.
        /// </summary>
        public override void SetmPos()
        {
            //===
            //setposstart
            mPos = 0;
            //setposend
        }

        /// <summary>
        /// Order matters. The base handles the switch and the loaded rows are cleared. Lists are
        /// then rebuilt for the new company. ClearFilterFields runs afterwards because it reads
        /// mListDisplayStringListForFilter. UpdateActions refreshes the detail action last.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            //===
            //companychangedstart
            base.CompanySelectionChanged(index);
            ClearBos();
            FillFilterComboBoxes();
            ClearFilterFields();
            UpdateActions();
            //companychangedend
        }
        //constructorstart
        public Bescheinigung303CBListState(TVBescheinigung303CBListFrame frame, VDocumentController documentController, VStateGrid grid)

            : base(documentController, grid)
        {
            //===
            //constrbodystart
            mFrame = frame;
            // The cast throws InvalidCastException if the document controller is any other type.
            mController = (Bescheinigung303Controller)documentController;
            //constrbodyend
        }
        //constructorend

        //grid_methodsstart
        public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
        {
            // Paint hook for grid cells. Only the personnel number column of a valid, loaded row
            // is handled, passing that row's employee to PHelper.MarkWithDrawalEE to mark it.
            EEEmployment sv = null;
            EmployeeShort emp = null;
            int eIndex;
            int rIndex;

            //===
            //gdcstart                        
            eIndex = mGrid.CellToDataColumnIndex(e.ColumnIndex);
            // Display indices are converted to data indices before comparing with eGridColumn and
            // calling GetPos.
            rIndex = mGrid.CellToDataRowIndex(e.RowIndex);
            //------				
            if (eIndex == (int)eGridColumn.ColPersNr && mGrid.IsRowIndexValid(rIndex) && mBos != null &&
                mBos.Count > 0)
            {
                // Reached only after the row index is checked and mBos is known to be non-empty,
                // so GetPos has a row to return.
                sv = GetPos(rIndex);                
                emp = new EmployeeShort(sv.GetRoot());
                PersonnelGui.PHelper.MarkWithDrawalEE(e, emp, mGrid);
            }
            //gdcend

        }
        //grid_methodsend

        //methodsstart1
        public override EEEmploymentCallback GetCallback()
        {
            EEEmploymentCallback retValue = null;
            int maxHits;
            Sortierung sortierung = default(Sortierung);
            //===
            //getcallbackstart

            if (mException != null)
            {
                ((IDisposable)mException).Dispose();
            }
            // Clearing the pending error before a new run keeps PopFront from throwing for an
            // error left over from the previous run.
            mException = null;
            try
            {
                // The hit limit comes from the system options; if reading them throws a
                // VException, 1000 is used instead.
                maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            }
            catch (VException)
            {
                maxHits = 1000;
            }
            // The sort order is filled through a ref parameter and disposed by the using block
            // once the callback has been created with it.
            Bescheinigung303Controller.GetSortierung(ref sortierung);
            using (sortierung)
            {
                // Returns active employments matching the single filter from GetFilter, sorted and
                // capped at maxHits.
                retValue = EEEmployment.GetActiveEEEmploymentsCB(GetFilter(), sortierung, maxHits);
            }

            if (retValue != null)
            {
                // Finish notification is only hooked when a callback was actually returned.
                retValue.EventFinish += HandleFinished;
            }
            return retValue;
            //getcallbackend
        }

        /// <summary>
        /// After base processing, a pending lookup error is shown once, then disposed and cleared
        /// so it is not reported twice.
        /// </summary>
        public override void Finished()
        {
            //===
            //finishedstart
            base.Finished();
            if (mException != null)
            {
                mDocumentController.ShowException(mException);
                ((IDisposable)mException).Dispose();
                mException = null;
            }
            //finishedend
        }

        /// <summary>
        /// Throws InternalException while a lookup error from FillData is pending, which halts
        /// further row delivery until GetCallback or Finished clears it.
        /// </summary>
        public override EEEmployment PopFront(EEEmploymentCallback cb)
        {
            EEEmployment retValue;
            //===
            //popstart
            if (mException != null)
            {
                throw new InternalException();
            }
            retValue = base.PopFront(cb);
            return retValue;
            //popend
        }

        /// <summary>
        /// Shows the exception, then disposes it; the caller must not use ex afterwards.
        /// </summary>
        public void CallbackListener1Exception(VException ex)
        {
            //===
            //cblist1excstart
            mDocumentController.ShowException(ex);
            ((IDisposable)ex).Dispose();
            //cblist1excend
        }

        /// <summary>
        /// Also called by FillFilterComboBoxes. The plant list is scoped to the current company,
        /// with both dates set to VDate.MAXDATE.
        /// </summary>
        public void FillPlantFilterComboBox()
        {
            VDate vd = default(VDate);
            VDate bd = default(VDate);
            //===
            //fillcbstart
            mPlantStringList?.Dispose();
            bd = new VDate(VDate.MAXDATE);
            vd = new VDate(VDate.MAXDATE);
            mPlantStringList = new PlantStringList(mController.GetCurrentCompany().ObjectID, vd, bd, true);
            //-----            
            mFrame.PlantVComboBox.VItems = mPlantStringList;
            //fillcbend
        }

        /// <summary>
        /// The wait cursor covers all list loads and is disposed by the using block even if a load
        /// throws. Plant, cost center, cost unit and org unit lists receive the company ObjectID;
        /// the circle, group, function, department and person-in-charge lists do not.
        /// </summary>
        public void FillFilterComboBoxes()
        {
            VDate vd = default(VDate);
            VDate bd = default(VDate);
            VWaitCursor cur = null;
            //===
            //fillfstart1
            using (cur = new VWaitCursor())
            {
                //filfstart2
                FillPlantFilterComboBox();
                mCostCenterStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mCostCenterStringList = new CostCenterStringList(mController.GetCurrentCompany().ObjectID, vd, bd, true);
                mFrame.CostCenterVComboBox.VItems = mCostCenterStringList;
                //------
                mCostUnitStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mCostUnitStringList = new CostUnitStringList(mController.GetCurrentCompany().ObjectID, vd, bd, true);
                mFrame.CostUnitVComboBox.VItems = mCostUnitStringList;
                //------
                mEmployeeCircleStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mEmployeeCircleStringList = new DesignationStringList("", vd, bd, TypeOfDesignationEnum.EmployeeCircle, true);
                mFrame.EmployeeCircleVComboBox.VItems = mEmployeeCircleStringList;
                //------
                mEmployeeGroupStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mEmployeeGroupStringList = new DesignationStringList("", vd, bd, TypeOfDesignationEnum.EmployeeGroup, true);
                mFrame.EmployeeGroupVComboBox.VItems = mEmployeeGroupStringList;
                //------
                mEmployeeFunctionStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mEmployeeFunctionStringList = new DesignationStringList("", vd, bd, TypeOfDesignationEnum.EmployeeFunction, true);
                mFrame.EmployeeFunctionVComboBox.VItems = mEmployeeFunctionStringList;
                //------
                mDepartmentStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mDepartmentStringList = new DesignationStringList("", vd, bd, TypeOfDesignationEnum.Department, true);
                mFrame.DepartmentVComboBox.VItems = mDepartmentStringList;
                //------
                mOrgUnitStringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mOrgUnitStringList = new DesignationStringList(mController.GetCurrentCompany().ObjectID, vd, bd, TypeOfDesignationEnum.OrgUnit, true);
                mFrame.OrgUnitVComboBox.VItems = mOrgUnitStringList;
                //-----
                mPersonInCharge1StringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mPersonInCharge1StringList = new PersonInChargeStringList("", vd, bd, true);
                mFrame.PersonInCharge1VComboBox.VItems = mPersonInCharge1StringList;
                //------
                mPersonInCharge2StringList?.Dispose();
                bd = new VDate(VDate.MAXDATE);
                vd = new VDate(VDate.MAXDATE);
                mPersonInCharge2StringList = new PersonInChargeStringList("", vd, bd, true);
                mFrame.PersonInCharge2VComboBox.VItems = mPersonInCharge2StringList;
                //------
                mListDisplayStringListForFilter?.Dispose();
                mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
                mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
                // The list-display filter starts on AllActive rather than having no selection.
                mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.AllActive);
                //filfend2
            }
            //fillfend1

        }

        /// <summary>
        /// Text fields are emptied and reference combos get index -1, which GetFilter ignores. The
        /// list-display combo is reset to AllActive instead, so it needs
        /// mListDisplayStringListForFilter to exist already.
        /// </summary>
        public void ClearFilterFields()
        {
            //===
            //cleafstart

            mFrame.PersNumberVNumberField.Text = "";
            mFrame.SurnameVEdit.Text = "";
            mFrame.FixedDateOfWithDrawalVDateField.Text = "";
            mFrame.PlantVComboBox.SelectedIndex = -1;
            mFrame.CostCenterVComboBox.SelectedIndex = -1;
            mFrame.CostUnitVComboBox.SelectedIndex = -1;
            mFrame.EmployeeCircleVComboBox.SelectedIndex = -1;
            mFrame.EmployeeGroupVComboBox.SelectedIndex = -1;
            mFrame.EmployeeFunctionVComboBox.SelectedIndex = -1;
            mFrame.DepartmentVComboBox.SelectedIndex = -1;
            mFrame.OrgUnitVComboBox.SelectedIndex = -1;
            mFrame.PersonInCharge1VComboBox.SelectedIndex = -1;
            mFrame.PersonInCharge2VComboBox.SelectedIndex = -1;
            mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.AllActive);
            //cleafend

        }

        /// <summary>
        /// Parameterless delegate matching Finished, so it can be passed to Control.Invoke.
        /// </summary>
        delegate void FinishedDelegate();
        /// <summary>
        /// Raised by the callback's EventFinish. finishCode is not used. Control.Invoke runs
        /// Finished on the thread that owns the document control and blocks the raising thread
        /// until it returns; the document is assumed to be a Control.
        /// </summary>
        private void HandleFinished(int finishCode)
        {
            //===
            //finishedstart
            ((Control)((VDocumentController)mController).GetVDocument()).Invoke(new FinishedDelegate(Finished));
            //finishedend
        }
        /// <summary>
        /// Builds exactly one filter from the frame, always scoped to the current company's
        /// ObjectID.
        /// </summary>
        private List<EEEmploymentFilter> GetFilter()
        {
            List<EEEmploymentFilter> retValue = null;
            EEEmploymentFilter filter = null;

            //===
            //getfilterstart
            retValue = new List<EEEmploymentFilter>();
            filter = new EEEmploymentFilter();
            filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            // The personnel number criterion is set only when the field has text; surname and
            // fixed withdrawal date are passed as entered.
            if (mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
            }
            filter.SetSurname(mFrame.SurnameVEdit.Text);
            filter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            if (mPlantStringList != null)
            {
                // Only indices above 0 set a criterion, so both -1 (cleared) and 0 leave it unset.
                // For example, SelectedIndex 3 passes ind = 3 by ref to GetObject, and that
                // object's id becomes the plant criterion.
                if (mFrame.PlantVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.PlantVComboBox.SelectedIndex;
                    filter.SetOidPlant(mPlantStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mEmployeeCircleStringList != null)
            {
                if (mFrame.EmployeeCircleVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.EmployeeCircleVComboBox.SelectedIndex;
                    filter.SetOidEmployeeCircle(mEmployeeCircleStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mEmployeeGroupStringList != null)
            {
                if (mFrame.EmployeeGroupVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.EmployeeGroupVComboBox.SelectedIndex;
                    filter.SetOidEmployeeGroup(mEmployeeGroupStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mEmployeeFunctionStringList != null)
            {
                if (mFrame.EmployeeFunctionVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.EmployeeFunctionVComboBox.SelectedIndex;
                    filter.SetOidEmployeeFunction(mEmployeeFunctionStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mCostCenterStringList != null)
            {
                if (mFrame.CostCenterVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.CostCenterVComboBox.SelectedIndex;
                    filter.SetOidCostCenter(mCostCenterStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mCostUnitStringList != null)
            {
                if (mFrame.CostUnitVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.CostUnitVComboBox.SelectedIndex;
                    filter.SetOidCostUnit(mCostUnitStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mDepartmentStringList != null)
            {
                if (mFrame.DepartmentVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.DepartmentVComboBox.SelectedIndex;
                    filter.SetOidDepartment(mDepartmentStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mOrgUnitStringList != null)
            {
                if (mFrame.OrgUnitVComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.OrgUnitVComboBox.SelectedIndex;
                    filter.SetOidOrgUnit(mOrgUnitStringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mPersonInCharge1StringList != null)
            {
                if (mFrame.PersonInCharge1VComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.PersonInCharge1VComboBox.SelectedIndex; ;
                    filter.SetOidPersonInCharge1(mPersonInCharge1StringList.GetObject(ref ind).GetObjectID());
                }
            }
            if (mPersonInCharge2StringList != null)
            {
                if (mFrame.PersonInCharge2VComboBox.SelectedIndex > 0)
                {
                    int ind = mFrame.PersonInCharge2VComboBox.SelectedIndex;
                    filter.SetOidPersonInCharge2(mPersonInCharge2StringList.GetObject(ref ind).GetObjectID());
                }
            }
            // Entering a personnel number forces the list-display combo to All, visibly changing
            // the user's choice, and the filter takes that value. Otherwise the user's current
            // selection is used.
            if (mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.All);
                filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            else
            {
                filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            // The returned list always holds exactly one filter.
            retValue.Add(filter);
            return retValue;

            //getfilterend
        }

        //methodsend
    }
}
