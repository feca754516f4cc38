/*
 * Manages the grid list of cost centers for the currently selected company. It loads cost centers
 * through a filter built from the frame's edit fields. FillData copies the selected cost center's
 * root and history values into grid row mPos, and RetrieveData writes the edited cells back.
 * Initialize must register this state with the frame and the grid, and Dispose unregisters it.
 * GridDetailInvoked stores chosen location oids in mOidLocation, which RetrieveData reads. The
 * grid's columns are: 0 cost center, 1–2 effective from/until, 3–4 valid from/until, 5 short and 6
 * long description, 7 location, 8 address, 9 pre-system cost center.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PersonnelWrapper;
using PersonnelStringLists;
using PersonnelGui;
using BaseWrapper;
using VarCom10;

namespace VCompanyCostCenter
{
    /// <summary>
    /// .NET Object CompanyCostCenterListState handles State VCompanyCostCenterList
    /// </summary>
	public class CompanyCostCenterListState : PersonnelGui.VPListState<CostCenter>
	{
        public CompanyCostCenterController mController;
        private TVCompanyCostCenterListFrame mFrame;
        private VarCom10.DataSource<PersonnelWrapper.CostCenter, VarCom10.EmptyData> mDataSource;
        private VarCom10.TTntStringList mStringList;
        /// <summary>
        /// Location oids picked through the designation search, one per cost center. RetrieveData
        /// prefers them over the oid in the history, and a cancelled search falls back to them.
        /// </summary>
        private Dictionary<CostCenter, string> mOidLocation = new Dictionary<CostCenter, string>();

        /// <summary>
        /// Only the frame's grid goes to the base class. Registering with the frame and the grid is
        /// left to Initialize.
        /// </summary>
        public CompanyCostCenterListState(TVCompanyCostCenterListFrame frame, CompanyCostCenterController controller, VarCom10.DataSource<PersonnelWrapper.CostCenter, VarCom10.EmptyData> dataSource)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
        }
    
	    /// <summary>
	    /// Unregisters this state from the frame and the grid before base disposal. The finally
	    /// block makes base.Dispose(true) run even if unregistering throws.
	    /// </summary>
	    protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    mFrame.SetState(null);
                    mGrid.SetState(null);           
                    if (mStringList is IDisposable)
			        {				
                        ((IDisposable) mStringList).Dispose();
			        }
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
        
        /// <summary>
        /// Registration happens before base.Initialize, so the frame and the grid already refer to
        /// this state during base initialization.
        /// </summary>
        public override void Initialize()
		{			
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
		}
	
	    /// <summary>
		/// Zeige Grid 
		/// </summary>
        public override void FillData()
		{
			PersonnelWrapper.CostCenter costCenter = null;
			PersonnelWrapper.CostCenterRoot objectRoot = null;
			PersonnelWrapper.CostCenterTP objectHistory = null;
            mGrid.EditorMode = false;

			// All reads happen inside the Guard. The copy into the grid happens only when IsValid
			// accepts the current selection; otherwise the row is left untouched.
			using (Guard guard = new Guard(mDocumentController))
			{
                costCenter = GetSelected();
                if (IsValid())
				{
                    // Root and history wrappers are built around the cost center's parts, and the
                    // cells are filled from them.
                    objectRoot = new PersonnelWrapper.CostCenterRoot(costCenter.GetRoot());
                    objectHistory = new PersonnelWrapper.CostCenterTP(costCenter.GetHistory());
					//-----------------------------------------
                    mFrame.PTopPanel1.SetKey(objectRoot.GetCostCenter());
                    mFrame.PTopPanel1.SetDescription(objectHistory.GetLongDescription());
					//-----------------------------------------
                    mGrid.SetCellValue(0, mPos, objectRoot.GetCostCenter());
                    //-----------------------------------------
                    if (costCenter.IsNew())
                    {
                        // A new cost center has no stored valid-from date. Its cell gets a date
                        // built from the current year of a temporary VDate, which is disposed once
                        // its year has been read.
                        using (VDate dat = new VDate())
                        {
                            mGrid.SetCellValue(3, mPos, new VDate(1, 0, dat.GetYear()));
                        }
                    }
                    else
                    {
                        mGrid.SetCellValue(3, mPos, costCenter.GetInternalValidFrom());
                    }                    
                    mGrid.SetCellValue(4, mPos, costCenter.GetValidUntil());
                    mGrid.SetCellValue(1, mPos, costCenter.GetEffectiveFrom());
                    VDate da = null;
                    // The effective-until date comes back through a ref parameter, and whatever it
                    // holds goes into column 2.
                    costCenter.GetEffectiveUntil(ref da);
                    mGrid.SetCellValue(2, mPos, da);
                    //-----------------------------------------
                    mGrid.SetCellValue(5, mPos, objectHistory.GetShortDescription());
                    mGrid.SetCellValue(6, mPos, objectHistory.GetLongDescription());
                    mGrid.SetCellValue(8, mPos, objectHistory.GetAddress());
                    mGrid.SetCellValue(9, mPos, objectHistory.GetCostCenterOfPreSystem());                                      
                                        
                    // An empty location oid gives an empty cell. Otherwise the designation is
                    // looked up at the row's effective-from and valid-from dates. If the lookup
                    // throws, the exception is shown and column 7 keeps its earlier value.
                    if (objectHistory.GetOidLocation().Length > 0)
                    {
                        try
                        {
                            mGrid.SetCellValue(7, mPos, Designation.GetObjectFromObjectId(objectHistory.GetOidLocation(), costCenter.GetEffectiveFrom(), costCenter.GetValidFrom(), TypeOfDesignationEnum.NORMAL).GetDesignationRoot().GetDesignation());
                        }
                        catch(VException ex)
                        { mDocumentController.ShowException(ex); }                            
                    }
                    else                    
                        mGrid.SetCellValue(7, mPos, "");
                }
                //-----------------------------------------                
            }            
        }
	
	    /// <summary>
		/// Update des zugrunde liegenden Automaten 
        /// Aktualisierung aus der Grid in den Vector
		/// </summary>
		public override void RetrieveData()
		{
            PersonnelWrapper.CostCenter costCenter = null;
			PersonnelWrapper.CostCenterRoot objectRoot = null;
			PersonnelWrapper.CostCenterTP objectHistory = null;
            // The in-place editor is hidden and editor mode switched off before any cell is read.
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;        
            
            // Nothing is written back when there is no valid selection or mChanged is false.
            if (!IsValid() || (!mChanged))
                return;
            
            costCenter = GetSelected();
            objectRoot = new PersonnelWrapper.CostCenterRoot(costCenter.GetRoot());
            objectHistory = new PersonnelWrapper.CostCenterTP(costCenter.GetHistory());

            // The company oid is set from the controller's current company on every write-back,
            // not taken from the grid.
            objectRoot.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            costCenter.SetValidFrom(mGrid.GetCellValueAsVDate(3, mPos));
            // The controller gets its own new VDate built from the valid-from cell, separate from
            // the one passed to SetValidFrom.
            mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(3, mPos)));
            objectRoot.SetCostCenter(mGrid.GetCellValueAsString(0, mPos));
            costCenter.SetEffectiveFrom(mGrid.GetCellValueAsVDate(1, mPos));

            objectHistory.SetShortDescription(mGrid.GetCellValueAsString(5, mPos));
            objectHistory.SetLongDescription(mGrid.GetCellValueAsString(6, mPos));
            // An empty location cell clears the stored location oid; otherwise the row keeps its
            // own oid, unless a location was picked for this row.
            if (mGrid.GetCellValueAsString(7, mPos).Length == 0)
                objectHistory.SetOidLocation("");
            else if (mOidLocation.ContainsKey(costCenter))
                objectHistory.SetOidLocation(mOidLocation[costCenter]);
            // Address and pre-system cost center are taken as plain strings from columns 8 and 9.
            objectHistory.SetAddress(mGrid.GetCellValueAsString(8, mPos));
            objectHistory.SetCostCenterOfPreSystem(mGrid.GetCellValueAsString(9, mPos));

            // The edits were applied to the wrapper objects built above. Setting them back on the
            // cost center carries the changes over.
            costCenter.SetRoot(objectRoot);
            costCenter.SetHistory(objectHistory);
		}
	
		/// <summary>
		/// Ist die Firmen-Auswahl möglich? 
		/// </summary>
		/// <returns>true, im normalen Listenmodus</returns>
		public override bool IsCompanySelectable()
		{			
            // Company selection is possible only in the NORMAL list type.
            return (mListType == StateType.NORMAL);
        }

		/// <summary>
		/// Zeige Bo, der create von Konzept erzeugt wurde, im Grid an
		/// </summary>
		public override void Create()
		{
		    // The list is created on first use, so base.Create has a list to work on. The row at
		    // mPos is then selected.
		    if (mBos == null)
                mBos = new List<CostCenter>();
		    base.Create();
            mGrid.SelectRow(mPos);            
		}

        /// <summary>
        /// Gibt eine Filter zurück
        /// </summary>
        /// <returns>die Filterliste</returns>
        public List<CostCenterFilter> GetFilter()
        {
			// Returns a list holding exactly one filter: the current company's oid plus the short
			// description, long description and cost center texts from the frame. GetActiveBos
			// frees the list with delVec.
			CostCenterFilter costCenterFilter = null;
			List<CostCenterFilter> filter = null;
			filter = new List<CostCenterFilter>();
			costCenterFilter = new CostCenterFilter();
            
            costCenterFilter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            costCenterFilter.SetShortDescription(mFrame.ShortDescriptionVEdit.Text);
            costCenterFilter.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
            costCenterFilter.SetCostCenter(mFrame.CostCenterVEdit.Text);
            
            filter.Add(costCenterFilter);
			return filter;
        }
        
        /// <summary>
        /// GridGetCellFormatter
        /// </summary>
        /// <param name="col">anzeigende Spalte</param>
        /// <param name="row">anzeigende Zeile</param>
        /// <returns>passenden CellFormatter</returns>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // A fresh formatter is built for each call. Every date column shares dateCF, and only
            // column 3 (valid from) makes a date required.
            VDateCellFormatter dateCF = new VDateCellFormatter();
            VIntCellFormatter intCF = new VIntCellFormatter();
            VDetailCellFormatter detailCF = new VDetailCellFormatter();
            
            VCellFormatter Formatter = new VCellFormatter();
            switch (col)
            {
                // Cost center (0) and short description (5) require input. Column 9 is limited to
                // 20 characters.
                case 0: //Kostenstelle
                    Formatter.SetMaxLength(0);
                    Formatter.SetInputRequired(true);
                    return Formatter;

                case 1:    //Gültigkeit von
                    dateCF.SetInputRequired(false);
                    return dateCF;

                case 2: //Gültigkeit bis
                    dateCF.SetInputRequired(false);
                    return dateCF;

                case 3: //Gültig ab
                    dateCF.SetInputRequired(true);
                    return dateCF;
                
                case 4: //Gültig bis
                    dateCF.SetInputRequired(false);
                    return dateCF;

                case 5: //Kurzbeschreibung
                    Formatter.SetMaxLength(0);
                    Formatter.SetInputRequired(true);
                    return Formatter;

                case 6: //Langbeschreibung
                    Formatter.SetMaxLength(0);
                    Formatter.SetInputRequired(false);
                    return Formatter;

                case 7: // Standort/ Bestellnummer 
                    return detailCF;

                case 9: //Kostenstelle des Vorsystems
                    Formatter.SetMaxLength(20);
                    Formatter.SetInputRequired(false);
                    return Formatter;
                
                // The address column and any other column not listed get no formatter (null).
                case 8: //Adresse
                default:
                    Formatter = null;
                    return Formatter;                    
            }            
        }

        /// <summary>
        /// Lade Kostenstellen
        /// </summary>
        public override void GetActiveBos()
        {
			// The sorting comes from the controller through a ref parameter and is disposed once
			// the query returns. The filter list is released afterwards.
			Sortierung sortierung = default(Sortierung);
			List<CostCenterFilter> pFilter = null;
            pFilter = GetFilter();
			CompanyCostCenterController.GetSortierung(ref sortierung);
			using (sortierung)
			{
                mBos = CostCenter.GetActiveCostCenters(pFilter, sortierung);
            }
            VarCom10.NetHelpers.delVec(ref pFilter);
		}

		/// <summary>
		/// Lade alle effektiven Bos eines aktiven Bos
		/// </summary>
		public override void GetHistoryBos()
		{
            // Loads the history for the object currently selected in the data source, so there
            // must be a selection.
            mBos = CostCenter.GetActiveEffectiveCostCenterHistory((mDataSource.GetSelected()).GetObjectID());
		}

		/// <summary>
		/// Lade alle historischen und effektiven eines aktiven Bos
		/// </summary>
		public override void GetALLEffectiveBos()
		{
            mBos = CostCenter.GetAllCostCenterHistory((mDataSource.GetSelected()).GetObjectID());
		}

        /// <summary>
        /// Lade alle Bos, die zu dem aktiven Bo und dem aktuellen Zeitpunkt gültig sind
        /// </summary>        
        public override void GetEffectiveBos(VDate destinationTimePoint)
		{
            // The query takes its date from the effective select form's date field. The parameter
            // is only shown in the top panel. The parameter is always disposed in the finally
            // block, so callers must not use it afterwards.
            try
            {
                mBos = CostCenter.GetEffectiveCostCenterHistory((mDataSource.GetSelected()).GetObjectID(), mController.GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate());
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
            finally
            {
                if (destinationTimePoint != null)
                    destinationTimePoint.Dispose();
            }             
		}

		/// <summary>
		/// Update der Menü- und ToolBarActions
		/// </summary>
		public override void UpdateActions()
		{
            // History and effective actions both follow the controller's IsHEEnabled. The detail
            // action is always off. Delete and new depend on the base checks.
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();;
            mFrame.DetailAction.Enabled = false;
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
		}

		/// <summary>
		/// Firmen-Selection ist gewechselt worden
		/// </summary>
		/// <param name="index">Position in der Firmen-Selection</param>
		public override void CompanySelectionChanged(int index)
		{
			// After the base handling, the loaded list is cleared, so no cost centers of the
			// previous company stay visible. The actions are then refreshed.
			base.CompanySelectionChanged(index);
            ClearBos();
            UpdateActions();
		}

		/// <summary>
		/// Vergleich Kostenstellen in Tabelle BOKOSTENSTELLEN
		/// </summary>
		public void CompareWithCostingCC()
		{
			BaseWrapper.VDate da = default(BaseWrapper.VDate);
			VarCom10.VWaitCursor w = null;

            // Runs only when the company-selection dialog is confirmed, and shows a wait cursor
            // while it works.
            if (mController.CompanySelectionCCOkCancelDialog().ShowDialog() == DialogResult.OK)
			{
                using ( w = new VarCom10.VWaitCursor())
                {
                    try
                    {
                        // The comparison runs only when a valid-from date was entered, and that
                        // date is disposed afterwards. Load runs in both cases. A VException from
                        // either step is shown to the user and not rethrown.
                        if (!mController.GetCompanySelectionCCOkCancelDialog().ValidFromEmpty())
                        {
                            mController.GetCompanySelectionCCOkCancelDialog().GetValidFrom(ref da);
                            using (da)
                            {
                                CostCenter.ComparisonWithCosting(mController.GetCompanySelectionCCOkCancelDialog().GetOidCompany(), mController.GetCurrentCompany().ObjectID, da);
                            }
                        }
                        Load();
                    }
                    catch (VException e)
                    {
                        mDocumentController.ShowException(e);
                    }                    
                }
            }
		}

		/// <summary>
		/// Cell darf editiert werden, weil:
		///     Kostenstelle für DatasetState NEW editierbar ist
		///     Page 0 im Grid für history Page ist.
		///     
		/// </summary>
		/// <param name="column">Gridspalte</param>
		/// <param name="row">Gridzeile</param>
		/// <returns>true, falls die Cell editiert werden darf</returns>		
		public override bool GridIsCellEditable(int column, int row)
		{			
            // Rows that IsValid rejects are never editable. Editing is allowed only for list types
            // ordered before HISTORY_ACTIVE.
            if (!IsValid(row))
				return false;

			if (mListType < StateType.HISTORY_ACTIVE)
			{
                switch (column)
                {
                    // The cost center key can be edited only on the selected row, and only while
                    // that cost center is new. For example, row 3 with mPos 3 and a new object
                    // returns true, while an existing one returns false.
                    case 0: // Kostenstelle
                        if ((row == mPos) && GetSelected().IsNew())
                            return true;
                        else
                            return false;
                    // Effective from/until (1, 2) and valid until (4) are read-only. Valid from,
                    // the descriptions, location, address and pre-system columns (3, 5–9) are
                    // editable.
                    case 1: //Gültig von
                        return false;
                    case 2: //Gültig bis
                        return false;
                    case 4:
                        return false;
                    default:
                        return true;
                }
			}
			return false;
		}

        /// <summary>
        /// Standort über die Bezeichnungssuche wählen
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            // Handles only the location column (7). The search is seeded with the current cell
            // text, and the date comes from the row's valid-from cell, or a new VDate when that
            // cell is empty.
            if (col != 7)
                return;
            CostCenter costCenter = GetPos(row);
            using (VDate validFrom = mGrid.GetCellValueAsVDate(3, row) ?? new VDate())
            {
                mController.GetDesignationsSearchForm().ShowDesignations(mustShow, s, TypeOfDesignationEnum.NORMAL, validFrom);
            }
            // On OK the cell text becomes the designation's name. Its oid is remembered for this
            // cost center, and saving is enabled.
            if (mController.GetDesignationsSearchForm().DialogResult == DialogResult.OK)
            {
                Designation designation = mController.GetDesignationsSearchForm().GetSelected();
                s = designation.GetDesignationRoot().GetDesignation();
                mOidLocation[costCenter] = designation.GetObjectID();
                EnableSave();
            }
            else
            {
                // Cancel keeps the location the row had.
                string oid;
                // On cancel the text is rebuilt from the remembered oid, or from the oid stored in
                // the history when none was picked. An empty oid gives an empty text.
                if (!mOidLocation.TryGetValue(costCenter, out oid))
                    oid = costCenter.GetHistory().GetOidLocation();
                s = oid.Length == 0 ? "" : Designation.GetObjectFromObjectId(oid, costCenter.GetEffectiveFrom(), costCenter.GetValidFrom(), TypeOfDesignationEnum.NORMAL).GetDesignationRoot().GetDesignation();
            }
        }

        /// <summary>
        /// Fenster-Übersetzer
        /// </summary>
        /// <returns>den VarCom-Übersetzer</returns>
        public override TVTranslator GetTranslator()
		{			
            // Returns the translator component that sits on the frame.
            return mFrame.VTranslator1;			
		}

		/// <summary>
		/// Prüfe, ob die ausgewählte Firma eine der Personalabrechnung ist
		/// </summary>
        public override void CheckValues()
		{            
			// Looks up the current company's foundation with MAXDATE as both dates. Only whether
			// the lookup succeeds matters: the object is disposed at once without being read.
			try
			{
                string pOidDestinationCompany = mController.GetCurrentCompany().ObjectID;
				BaseWrapper.VDate dat = BaseWrapper.VDate.MAXDATE;				
                PersonnelCompassignmentWrapper.CCompanyFoundation foundation = new PersonnelCompassignmentWrapper.CCompanyFoundation(PersonnelCompassignmentWrapper.CCompanyFoundation.GetObjectFromObjectId(pOidDestinationCompany, dat, dat));
             				
				using (foundation)
				{
				}

			}
			catch (BaseWrapper.VException) 
			{
                // Any VException from the lookup is replaced by a new VException that says the
                // selected company is not a payroll company.
                throw new BaseWrapper.VException("Priravio", "Die ausgewählte Firma ist keine der Personalabrechnung", 0);	
			}
		}
    }
}
