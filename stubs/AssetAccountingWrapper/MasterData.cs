// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A master record of asset accounting: object id, code, name.
    /// </summary>
    public class FAObject : IDisposable
    {
        public string ObjectID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        internal string OidCompany;

        public FAObject() { }

        public FAObject(FAObject other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            Name = other.Name;
            OidCompany = other.OidCompany;
        }

        public override string ToString() { return Code; }
        public void Dispose() { }
    }

    /// <summary>
    /// A fixed asset, a folder or an asset group (a folder is an asset with the folder flag).
    /// </summary>
    public class FixedAssetShort : FAObject
    {
        public bool IsFolder { get; set; }
        public FixedAssetShort() { }
        public FixedAssetShort(FixedAssetShort other) : base(other) { IsFolder = other.IsFolder; }

        /// <summary>
        /// Whether the asset was retired in the range (a bound left empty does not limit).
        /// </summary>
        public bool IsRetiredBetween(DateTime from, DateTime until)
        {
            AssetRecord asset = AssetStore.Assets.Find(a => a.ObjectID == ObjectID);
            DateTime retired = asset == null ? DateTime.MinValue : AssetStore.ParseDate(asset["FA.RETIREMENTDATE"]);
            return retired != DateTime.MinValue && (from == DateTime.MinValue || retired >= from) && (until == DateTime.MinValue || retired <= until);
        }

        public static FixedAssetShort GetFixedAssetShort(string oid)
        {
            AssetStore.EnsureLoaded();
            FixedAssetShort found = AssetStore.Assets.Find(a => a.ObjectID == oid);
            if (found == null)
                throw new VException("FixedAsset", "Anlage nicht gefunden: " + oid, 10001);
            return new FixedAssetShort(found);
        }
    }

    public class FALocation : FAObject
    {
        public FALocation() { }
        public FALocation(FALocation other) : base(other) { }
        public static FALocation GetFALocation(string oid) { return new FALocation(AssetStore.Find(AssetStore.Locations, oid)); }
    }

    public class FAProject : FAObject
    {
        public FAProject() { }
        public FAProject(FAProject other) : base(other) { }
        public static FAProject GetFAProject(string oid) { return new FAProject(AssetStore.Find(AssetStore.Projects, oid)); }
    }

    public class FAPerson : FAObject
    {
        public FAPerson() { }
        public FAPerson(FAPerson other) : base(other) { }
        public static FAPerson GetFAPerson(string oid) { return new FAPerson(AssetStore.Find(AssetStore.Persons, oid)); }
    }

    public class Insurance : FAObject
    {
        public Insurance() { }
        public Insurance(Insurance other) : base(other) { }
        public static Insurance GetInsurance(string oid) { return new Insurance(AssetStore.Find(AssetStore.Insurances, oid)); }
    }

    public class SpecialReserveType : FAObject
    {
        public SpecialReserveType() { }
        public SpecialReserveType(SpecialReserveType other) : base(other) { }
        public static SpecialReserveType GetSpecialReserveType(string oid) { return new SpecialReserveType(AssetStore.Find(AssetStore.SpecialReserveTypes, oid)); }
    }

    /// <summary>
    /// An account group of a depreciation area.
    /// </summary>
    public class AccountGroup : FAObject
    {
        internal string OidArea;
        public AccountGroup() { }
        public AccountGroup(AccountGroup other) : base(other) { OidArea = other.OidArea; }
        public static AccountGroup GetAccountGroup(string oid) { return new AccountGroup(AssetStore.Find(AssetStore.AccountGroups, oid)); }
    }

    /// <summary>
    /// A calculation method (depreciation, special depreciation or imputed interest) of an area.
    /// </summary>
    public class CalculationMethodShort : FAObject
    {
        internal string OidArea;
        internal string Kind;
        public CalculationMethodShort() { }
        public CalculationMethodShort(CalculationMethodShort other) : base(other) { OidArea = other.OidArea; Kind = other.Kind; }
        public static CalculationMethodShort GetCalcMethodShort(string oid) { return new CalculationMethodShort(AssetStore.Find(AssetStore.Methods, oid)); }
    }

    public class QuantityUnit : FAObject
    {
        public QuantityUnit() { }
        public QuantityUnit(QuantityUnit other) : base(other) { }
        public static QuantityUnit GetQuantityUnit(string oid) { return new QuantityUnit(AssetStore.Find(AssetStore.QuantityUnits, oid)); }
        public static List<QuantityUnit> GetQuantityUnits() { AssetStore.EnsureLoaded(); return AssetStore.QuantityUnits.ConvertAll(u => new QuantityUnit(u)); }
    }

    public class IndexSeries : FAObject
    {
        public IndexSeries() { }
        public IndexSeries(IndexSeries other) : base(other) { }
        public static IndexSeries GetIndexSeries(string oid) { return new IndexSeries(AssetStore.Find(AssetStore.IndexSeries, oid)); }
    }

    public class DepreciationAreaShort : FAObject
    {
        public bool SpecialDep { get; set; }
        public bool ImputedInterest { get; set; }
        public bool BalanceSheet { get; set; }
        public DepreciationAreaShort() { }
        public DepreciationAreaShort(DepreciationAreaShort other) : base(other)
        {
            SpecialDep = other.SpecialDep;
            ImputedInterest = other.ImputedInterest;
            BalanceSheet = other.BalanceSheet;
        }
    }

    /// <summary>
    /// A depreciation area of a company.
    /// </summary>
    public class DepreciationArea : IDisposable
    {
        public DepreciationAreaShort DepreciationAreaShortObject { get; set; }
        public string ObjectID { get { return DepreciationAreaShortObject.ObjectID; } }
        public string Code { get { return DepreciationAreaShortObject.Code; } }

        public DepreciationArea(DepreciationAreaShort area) { DepreciationAreaShortObject = new DepreciationAreaShort(area); }
        public DepreciationArea(DepreciationArea other) : this(other.DepreciationAreaShortObject) { }

        public bool IsEqual(DepreciationArea other) { return other != null && other.ObjectID == ObjectID; }

        public static List<DepreciationArea> GetDepreciationAreas(string oidCompany)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.Areas.FindAll(a => a.OidCompany == oidCompany).ConvertAll(a => new DepreciationArea(a));
        }

        public override string ToString() { return Code; }
        public void Dispose() { }
    }

    public class FAFinancialPeriod : IDisposable
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public override string ToString() { return StartDate.ToString("MM/yyyy"); }
        public void Dispose() { }
    }

    public class FAFinancialYearShort : FAObject
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool Closed { get; set; }
        public FAFinancialYearShort() { }
        public FAFinancialYearShort(FAFinancialYearShort other) : base(other)
        {
            StartDate = other.StartDate;
            EndDate = other.EndDate;
            Closed = other.Closed;
        }

        public bool IsNew() { return string.IsNullOrEmpty(ObjectID); }

        public bool CheckFinancialYear(DateTime date) { return date >= StartDate && date <= EndDate; }

        /// <summary>
        /// The twelve (or fewer) calendar-month periods of the year.
        /// </summary>
        public List<FAFinancialPeriod> GetPeriods()
        {
            List<FAFinancialPeriod> periods = new List<FAFinancialPeriod>();
            for (DateTime start = StartDate; start <= EndDate; start = start.AddMonths(1))
            {
                DateTime end = start.AddMonths(1).AddDays(-1);
                periods.Add(new FAFinancialPeriod { StartDate = start, EndDate = end > EndDate ? EndDate : end });
            }
            return periods;
        }
    }

    public class FAFinancialYear : IDisposable
    {
        public FAFinancialYearShort FAFinancialYearShort { get; set; }
        public FAFinancialYear(FAFinancialYearShort year) { FAFinancialYearShort = new FAFinancialYearShort(year); }

        public static List<FAFinancialYearShort> GetFAFinancialYears(string oidCompany)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.Years.FindAll(y => y.OidCompany == oidCompany).ConvertAll(y => new FAFinancialYearShort(y));
        }

        public static FAFinancialYear GetFAFinancialYear(string oid)
        {
            return new FAFinancialYear(AssetStore.Find(AssetStore.Years, oid));
        }

        public void Dispose() { }
    }

    /// <summary>
    /// The asset-accounting setup of a company.
    /// </summary>
    public class AssetaccountingSetup : IDisposable
    {
        public string OidCompany { get; set; }
        public string Jurisdiction { get; set; }

        public static List<CompanyShort> GetCompaniesWithExistingSetup()
        {
            AssetStore.EnsureLoaded();
            List<CompanyShort> result = new List<CompanyShort>();
            foreach (AssetaccountingSetup setup in AssetStore.Setups)
                result.Add(CompanyShort.GetCompanyShort(setup.OidCompany));
            return result;
        }

        public static AssetaccountingSetup GetSetup(string oidCompany)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.Setups.Find(s => s.OidCompany == oidCompany);
        }

        public void Dispose() { }
    }

    /// <summary>
    /// The master records of a company that the search dialogs offer.
    /// </summary>
    public static class MasterData
    {
        private static List<T> Of<T>(List<T> list, string oidCompany, Func<T, T> copy) where T : FAObject
        {
            AssetStore.EnsureLoaded();
            return list.FindAll(o => o.OidCompany == oidCompany).ConvertAll(o => copy(o));
        }

        public static List<FALocation> GetLocations(CompanyShort company) { return Of(AssetStore.Locations, company.ObjectID, o => new FALocation(o)); }
        public static List<FAProject> GetProjects(CompanyShort company) { return Of(AssetStore.Projects, company.ObjectID, o => new FAProject(o)); }
        public static List<FAPerson> GetPersons(CompanyShort company) { return Of(AssetStore.Persons, company.ObjectID, o => new FAPerson(o)); }
        public static List<Insurance> GetInsurances(CompanyShort company) { return Of(AssetStore.Insurances, company.ObjectID, o => new Insurance(o)); }
        public static List<SpecialReserveType> GetSpecialReserveTypes(CompanyShort company) { return Of(AssetStore.SpecialReserveTypes, company.ObjectID, o => new SpecialReserveType(o)); }
        public static List<IndexSeries> GetIndexSeries() { AssetStore.EnsureLoaded(); return AssetStore.IndexSeries.ConvertAll(o => new IndexSeries(o)); }

        public static List<AccountGroup> GetAccountGroups(CompanyShort company, DepreciationArea area)
        {
            return Of(AssetStore.AccountGroups, company.ObjectID, o => new AccountGroup(o)).FindAll(g => area == null || g.OidArea == area.ObjectID);
        }

        /// <summary>
        /// The calculation methods of a kind (DEPR, SPEC, INT) of the company in the area.
        /// </summary>
        public static List<CalculationMethodShort> GetMethods(CompanyShort company, DepreciationArea area, string kind)
        {
            return Of(AssetStore.Methods, company.ObjectID, o => new CalculationMethodShort(o)).FindAll(m => m.Kind == kind && (area == null || m.OidArea == area.ObjectID));
        }

        /// <summary>
        /// Folders (Folder_Criteria: the folders that group assets), assets or both, by code.
        /// </summary>
        public static List<FixedAssetShort> GetFixedAssets(FixedAssetFilter filter)
        {
            AssetStore.EnsureLoaded();
            List<FixedAssetShort> result = new List<FixedAssetShort>();
            foreach (AssetRecord asset in AssetStore.Assets)
            {
                if (asset.OidCompany != filter.Company.ObjectID || (filter.Type == FolderEnum.Folder_Criteria && !asset.IsFolder) || (filter.Type == FolderEnum.NonFolder_Criteria && asset.IsFolder))
                    continue;
                if (string.IsNullOrEmpty(filter.Code) || string.CompareOrdinal(asset.Code, filter.Code) >= 0)
                    result.Add(new FixedAssetShort(asset));
            }
            result.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return result;
        }
    }

    /// <summary>
    /// What the asset pickers list: folders, asset groups or assets of a company, from a code on.
    /// </summary>
    public class FixedAssetFilter : IDisposable
    {
        public CompanyShort Company { get; set; }
        public FolderEnum Type { get; set; }
        public string Code { get; set; }
        public void Dispose() { }
    }
}
