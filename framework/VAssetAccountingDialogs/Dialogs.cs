/*
 * Search dialogs for asset-accounting master data, most of them thin subclasses of a generic form
 * that holds one loaded list of records. A Show method fetches the records for a company, an area
 * or neither, stores them through ShowItems and opens the base form with the typed code. Find then
 * filters that stored list by code prefix and drops records whose object id is on the ignore list.
 * The ignore list, and for fixed assets the retirement range, stay on the form until changed, so
 * they also apply to later Show calls. The offset-account dialog instead asks the ledger on every
 * search, using the ledger and account kind its Show method stored first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VNomledgerDialogs;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// The search of a kind of asset-accounting master record: offers the records of the source
    /// whose code starts with the text typed, except those to ignore; several can be picked.
    /// </summary>
    public class TVSelectFAForm<T> : TVSelectForm<T> where T : FAObject
    {
        /// <summary>
        /// Holds object ids rather than objects, so records match by id alone even when they come
        /// from a different type or a different load; an empty list hides nothing.
        /// </summary>
        private List<string> mIgnore = new List<string>();
        /// <summary>
        /// The records the last ShowItems loaded; Find searches only these, so before any Show call
        /// it finds nothing.
        /// </summary>
        private List<T> mItems = new List<T>();

        public TVSelectFAForm(string id, string caption) : base(id, caption)
        {
        }

        /// <summary>
        /// Replaces the previous ignore list, and null clears it. U may differ from T because only
        /// ObjectID is kept. The list stays in force for every later search of this form.
        /// </summary>
        protected void SetIgnore<U>(List<U> ignore) where U : FAObject
        {
            mIgnore = ignore == null ? new List<string>() : ignore.ConvertAll(o => o.ObjectID);
        }

        /// <summary>
        /// Stores the list before opening the form, so searches made through Find see this call's
        /// records and not those of an earlier call.
        /// </summary>
        protected DialogResult ShowItems(List<T> items, string code, bool mustShow, bool multi)
        {
            mItems = items;
            return ShowFor(code, mustShow, multi);
        }

        /// <summary>
        /// Keeps the loaded records whose code starts with the text, compared ordinally and
        /// ignoring case, minus the ignored ids; an empty text keeps all of them. Example: "an"
        /// matches the codes "AN100" and "an-7" but not "PAN1".
        /// </summary>
        protected override List<T> Find(string codeStart)
        {
            return mItems.FindAll(o => !mIgnore.Contains(o.ObjectID) && o.Code.StartsWith(codeStart, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Joins code and name with two spaces, e.g. code "A100" and name "Press" give "A100
        /// Press".
        /// </summary>
        protected override string Describe(T item)
        {
            return item.Code + "  " + item.Name;
        }

        /// <summary>
        /// Gives subclasses the base form's single selection, which their typed getters wrap.
        /// </summary>
        protected T SelectedOne()
        {
            return Selected();
        }
    }

    /// <summary>
    /// Search for folders, asset groups or fixed assets of a company.
    /// </summary>
    public class TVFASelectFixedAssetForm : TVSelectFAForm<FixedAssetShort>
    {
        public TVFASelectFixedAssetForm() : base("FASelectFixedAssetForm", "Anlagen") { }
        public void SetAssetsToIgnore(List<FixedAssetShort> ignore) { SetIgnore(ignore); }
        /// <summary>
        /// Both default to DateTime.MinValue, which ShowFixedAssets reads as no range; once set,
        /// they apply to every later call until set again.
        /// </summary>
        private DateTime mFromRetirement, mUntilRetirement;

        /// <summary>
        /// Offers only assets retired in the range (a bound left empty does not limit).
        /// </summary>
        public void SetRetirementRange(DateTime from, DateTime until)
        {
            mFromRetirement = from;
            mUntilRetirement = until;
        }

        /// <summary>
        /// Sets the type on the caller's own filter object before loading, so the filter passed in
        /// is changed by this call; the typed code is taken from the filter, not from a separate
        /// argument.
        /// </summary>
        public DialogResult ShowFolders(FixedAssetFilter filter, bool mustShow, bool multi)
        {
            filter.Type = FolderEnum.Folder_Criteria;
            return ShowItems(MasterData.GetFixedAssets(filter), filter.Code, mustShow, multi);
        }

        /// <summary>
        /// Same steps as ShowFolders: the type is set to Folder_Criteria on the caller's filter,
        /// and the filter's code starts the search.
        /// </summary>
        public DialogResult ShowFixedAssetGroups(FixedAssetFilter filter, bool mustShow, bool multi)
        {
            filter.Type = FolderEnum.Folder_Criteria;
            return ShowItems(MasterData.GetFixedAssets(filter), filter.Code, mustShow, multi);
        }

        public DialogResult ShowFixedAssets(FixedAssetFilter filter, bool mustShow, bool multi)
        {
            List<FixedAssetShort> assets = MasterData.GetFixedAssets(filter);
            // The retirement filter runs only when at least one bound differs from
            // DateTime.MinValue; with both unset, every loaded asset is offered. How a single
            // unset bound is treated is decided by IsRetiredBetween.
            if (mFromRetirement != DateTime.MinValue || mUntilRetirement != DateTime.MinValue)
                assets = assets.FindAll(a => a.IsRetiredBetween(mFromRetirement, mUntilRetirement));
            return ShowItems(assets, filter.Code, mustShow, multi);
        }

        public List<FixedAssetShort> GetSelectedFixedAssetShorts() { return SelectedAll(); }
        public FixedAssetShort GetSelectedFixedAssetShort() { return SelectedOne(); }
    }

    /// <summary>
    /// Locations of a company. Like the other small forms below, it calls MasterData again on each
    /// Show, so the records reflect the master data at the time of that call.
    /// </summary>
    public class TVSelectLocationForm : TVSelectFAForm<FALocation>
    {
        public TVSelectLocationForm() : base("SelectLocationForm", "Standorte") { }
        public void SetLocationsToIgnore(List<FALocation> ignore) { SetIgnore(ignore); }
        public DialogResult ShowLocations(string code, CompanyShort company, bool mustShow, bool multi) { return ShowItems(MasterData.GetLocations(company), code, mustShow, multi); }
        public List<FALocation> GetSelectedLocations() { return SelectedAll(); }
        public FALocation GetSelectedLocation() { return SelectedOne(); }
    }

    public class TVSelectProjectForm : TVSelectFAForm<FAProject>
    {
        public TVSelectProjectForm() : base("SelectProjectForm", "Projekte") { }
        public void SetProjectsToIgnore(List<FAProject> ignore) { SetIgnore(ignore); }
        public DialogResult ShowProjects(string code, CompanyShort company, bool mustShow, bool multi) { return ShowItems(MasterData.GetProjects(company), code, mustShow, multi); }
        public List<FAProject> GetSelectedProjects() { return SelectedAll(); }
        public FAProject GetSelectedProject() { return SelectedOne(); }
    }

    public class TVSelectPersonForm : TVSelectFAForm<FAPerson>
    {
        public TVSelectPersonForm() : base("SelectPersonForm", "Personen") { }
        public void SetPersonsToIgnore(List<FAPerson> ignore) { SetIgnore(ignore); }
        public DialogResult ShowPersons(string code, CompanyShort company, bool mustShow, bool multi) { return ShowItems(MasterData.GetPersons(company), code, mustShow, multi); }
        public List<FAPerson> GetSelectedPersons() { return SelectedAll(); }
        public FAPerson GetSelectedPerson() { return SelectedOne(); }
    }

    /// <summary>
    /// Offers only a multiple-selection getter; unlike its neighbours, it has no typed single
    /// getter.
    /// </summary>
    public class TVSelectInsuranceForm : TVSelectFAForm<Insurance>
    {
        public TVSelectInsuranceForm() : base("SelectInsuranceForm", "Versicherungen") { }
        public void SetInsurancesToIgnore(List<Insurance> ignore) { SetIgnore(ignore); }
        public DialogResult ShowInsurances(string code, CompanyShort company, bool mustShow, bool multi) { return ShowItems(MasterData.GetInsurances(company), code, mustShow, multi); }
        public List<Insurance> GetSelectedInsurances() { return SelectedAll(); }
    }

    public class TVSelectAccountGroupForm : TVSelectFAForm<AccountGroup>
    {
        public TVSelectAccountGroupForm() : base("SelectAccountGroupForm", "Kontengruppen") { }
        public void SetAccountGroupsToIgnore(List<AccountGroup> ignore) { SetIgnore(ignore); }
        public DialogResult ShowAccountGroups(string code, CompanyShort company, DepreciationArea area, bool mustShow, bool multi) { return ShowItems(MasterData.GetAccountGroups(company, area), code, mustShow, multi); }
        public List<AccountGroup> GetSelectedAccountGroups() { return SelectedAll(); }
        public AccountGroup GetSelectedAccountGroup() { return SelectedOne(); }
    }

    /// <summary>
    /// Search for depreciation, special-depreciation or interest methods of an area.
    /// </summary>
    public class TVSelectMethodForm : TVSelectFAForm<CalculationMethodShort>
    {
        /// <summary>
        /// The three Show methods differ only in the kind string passed to GetMethods; the ignore
        /// list applies to all three alike.
        /// </summary>
        public TVSelectMethodForm() : base("SelectMethodForm", "Methoden") { }
        public void SetMethodsToIgnore(List<CalculationMethodShort> ignore) { SetIgnore(ignore); }
        public DialogResult ShowDepreciationMethods(string code, CompanyShort company, DepreciationArea area, bool mustShow, bool multi) { return ShowItems(MasterData.GetMethods(company, area, "DEPR"), code, mustShow, multi); }
        public DialogResult ShowSpecDepreciationMethods(string code, CompanyShort company, DepreciationArea area, bool mustShow, bool multi) { return ShowItems(MasterData.GetMethods(company, area, "SPEC"), code, mustShow, multi); }
        public DialogResult ShowInterestMethods(string code, CompanyShort company, DepreciationArea area, bool mustShow, bool multi) { return ShowItems(MasterData.GetMethods(company, area, "INT"), code, mustShow, multi); }
        public List<CalculationMethodShort> GetSelectedMethods() { return SelectedAll(); }
        public CalculationMethodShort GetSelectedMethod() { return SelectedOne(); }
    }

    public class TVSelectSpecialReserveTypeForm : TVSelectFAForm<SpecialReserveType>
    {
        public TVSelectSpecialReserveTypeForm() : base("SelectSpecialReserveTypeForm", "Sonderposten-Arten") { }
        public void SetSpecialReserveTypesToIgnore(List<SpecialReserveType> ignore) { SetIgnore(ignore); }
        public DialogResult ShowSpecialReserveTypes(string code, CompanyShort company, bool mustShow, bool multi) { return ShowItems(MasterData.GetSpecialReserveTypes(company), code, mustShow, multi); }
        public List<SpecialReserveType> GetSelectedSpecialReserveTypes() { return SelectedAll(); }
    }

    /// <summary>
    /// Has no ignore setter, so mIgnore stays empty and every index series whose code matches is
    /// offered.
    /// </summary>
    public class TVSelectIndexForm : TVSelectFAForm<IndexSeries>
    {
        public TVSelectIndexForm() : base("SelectIndexForm", "Indexreihen") { }
        public DialogResult ShowReplacementSeriess(string code, bool mustShow, bool multi) { return ShowItems(MasterData.GetIndexSeries(), code, mustShow, multi); }
        public IndexSeries GetSelectedSeries() { return SelectedOne(); }
    }

    /// <summary>
    /// Loads its units from QuantityUnit itself rather than from MasterData, and needs no company.
    /// </summary>
    public class TVSelectQuantityUnitForm : TVSelectFAForm<QuantityUnit>
    {
        public TVSelectQuantityUnitForm() : base("SelectQuantityUnitForm", "Mengeneinheiten") { }
        public DialogResult ShowQuantityUnits(string code, bool mustShow, bool multi) { return ShowItems(QuantityUnit.GetQuantityUnits(), code, mustShow, multi); }
        public QuantityUnit GetSelectedQuantityUnit() { return SelectedOne(); }
    }

    /// <summary>
    /// Search for the offset accounts of additions and disposals of the setup's ledger.
    /// </summary>
    public class TVSelectOffsetAccountForm : TVSelectForm<NomledgerWrapper.NominalLedgerItemMedium>
    {
        /// <summary>
        /// Both are set by Show before the form opens, and Find reads them on each search, so they
        /// must be set first.
        /// </summary>
        private NomledgerWrapper.Ledger mLedger;
        private NomledgerWrapper.AssetEnum mKind;

        public TVSelectOffsetAccountForm() : base("SelectOffsetAccountForm", "Gegenkonto auswählen") { }

        public DialogResult ShowNewAdditionOffsetAccounts(string code, AssetaccountingSetup setup, bool mustShow) { return Show(code, setup, NomledgerWrapper.AssetEnum.NEW_ADDITION_OFFSET, mustShow); }
        public DialogResult ShowDisposalOffsetAccounts(string code, AssetaccountingSetup setup, bool mustShow) { return Show(code, setup, NomledgerWrapper.AssetEnum.DISPOSAL_OFFSET, mustShow); }

        /// <summary>
        /// Resolves the ledger through the finance setup of the setup's company, then opens the
        /// search with the typed code and without a multi flag.
        /// </summary>
        private DialogResult Show(string code, AssetaccountingSetup setup, NomledgerWrapper.AssetEnum kind, bool mustShow)
        {
            mLedger = NomledgerWrapper.FinanceSetup.GetFinanceSetup(CompanyShort.GetCompanyShort(setup.OidCompany)).GetLedger();
            mKind = kind;
            return ShowFor(code, mustShow);
        }

        /// <summary>
        /// Unlike the forms above, filters nothing locally: each search asks the ledger for
        /// accounts of the stored kind that start with the typed text.
        /// </summary>
        protected override List<NomledgerWrapper.NominalLedgerItemMedium> Find(string codeStart) { return NomledgerWrapper.AssetAccounts.GetAccounts(mLedger, mKind, codeStart); }
        protected override string Describe(NomledgerWrapper.NominalLedgerItemMedium item) { return item.GetCode() + "  " + item.GetName(); }
        /// <summary>
        /// Wraps the picked medium item in a short item, and returns null when nothing is picked.
        /// </summary>
        public NomledgerWrapper.NominalLedgerItemShort GetSelectedAccount() { return Selected() == null ? null : new NomledgerWrapper.NominalLedgerItemShort(Selected()); }
    }
}
