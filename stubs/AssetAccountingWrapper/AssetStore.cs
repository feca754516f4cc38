// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A fixed asset with its master fields; Areas holds its data per depreciation area.
    /// </summary>
    internal class AssetRecord : FixedAssetShort
    {
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public List<AssetAreaRecord> Areas = new List<AssetAreaRecord>();

        public string this[string code]
        {
            get { string value; return Fields.TryGetValue(code, out value) ? value : ""; }
            set { Fields[code] = value ?? ""; }
        }
    }

    /// <summary>
    /// The data of an asset in one depreciation area, keyed by the attribute codes (FAA.*).
    /// </summary>
    internal class AssetAreaRecord
    {
        public string OidArea;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
    }

    internal class TransactionRecord
    {
        public string OidAsset;
        public string OidArea;
        public TransactionTypeEnum Type;
        public DateTime Date;
        public DateTime DocDate;
        public decimal Amount;
        public string Text;
    }

    /// <summary>
    /// The asset-accounting data of the stand-in, read from data/assetaccounting.txt and read
    /// again when the store was reset (Store.Generation).
    /// </summary>
    internal static class AssetStore
    {
        private static int mGeneration = -1;
        private static int mNextId;
        public static List<AssetaccountingSetup> Setups;
        public static List<DepreciationAreaShort> Areas;
        public static List<FAFinancialYearShort> Years;
        public static List<AssetRecord> Assets;
        public static List<TransactionRecord> Transactions;
        public static List<FALocation> Locations;
        public static List<FAProject> Projects;
        public static List<FAPerson> Persons;
        public static List<Insurance> Insurances;
        public static List<SpecialReserveType> SpecialReserveTypes;
        public static List<AccountGroup> AccountGroups;
        public static List<CalculationMethodShort> Methods;
        public static List<QuantityUnit> QuantityUnits;
        public static List<IndexSeries> IndexSeries;
        public static List<FAObject> CostUnits;
        public static List<FAObject> AnalysisCodes;
        public static List<FixedAssetReport> Reports;
        public static List<string[]> AccountKinds;
        public static List<string[]> IndexValues;

        public static readonly string[] AssetFields =
        {
            "FA.CODE", "FA.ASSETNAME", "TEXT", "FA.ASSETTYPE", "FA.MAINSUBASSET", "OIDFOLDER", "FA.OIDPARENT",
            "FA.ACQUISITIONDATE", "FA.COMMISSIONINGDATE", "FA.RETIREMENTDATE", "FA.INVENTORYNUMBER", "FA.INVENTORYDATE",
            "FA.SERIALNUMBER", "FA.OIDASSETACCOUNT", "FA.OIDVALUATIONACC", "FA.OIDCOSTCENTRE", "FA.OIDCOSTUNIT",
            "FA.OIDSUPPLIERACCOUNT", "FA.OIDLOCATION", "FA.OIDPROJECT", "FA.OIDPERSON", "FA.QUANTITY", "FA.OIDQUANTITYUNIT",
            "FAI.OIDINSURANCE", "FAS.OIDSPECRESTYPE", "FA.AC"
        };

        public static readonly string[] AreaFields =
        {
            "FAA.GSTATUS", "FAA.DEPRSTARTDATE", "FAA.LASTDEPRDATE", "FAA.PROCESSINGDATE", "FAA.RETIREMENTDATE",
            "FAA.LIFEINMONTH", "FAA.RESLIFEINMONTH", "FAA.OIDACCOUNTGROUP", "FAA.OIDDEPRECMETHOD", "FAA.DEPRECPERCENT",
            "FAA.OIDSPECDEPREMETHOD", "FAA.OIDIMPINTERESTMETH", "FAA.OIDREPLACEINDEX", "ACQUISITIONVALUE", "RESIDUALVALUE"
        };

        public static void EnsureLoaded()
        {
            if (mGeneration != Store.Generation)
                Load();
        }

        public static T Find<T>(List<T> list, string oid) where T : FAObject
        {
            EnsureLoaded();
            T found = list.Find(o => o.ObjectID == oid);
            if (found == null)
                throw new VException(typeof(T).Name, "Objekt nicht gefunden: " + oid, 10000);
            return found;
        }

        public static string NewOid(string prefix)
        {
            EnsureLoaded();
            mNextId++;
            return prefix + mNextId;
        }

        public static DateTime ParseDate(string text)
        {
            VDate date = Store.ParseDate(text);
            return date == null ? DateTime.MinValue : date.ToDateTime();
        }

        public static decimal ParseDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static T Obj<T>(string[] f) where T : FAObject, new()
        {
            return new T { ObjectID = f[1], OidCompany = f[2], Code = f[3], Name = f.Length > 4 ? f[4] : f[3] };
        }

        private static void Load()
        {
            int generation = Store.Generation;
            Setups = new List<AssetaccountingSetup>();
            Areas = new List<DepreciationAreaShort>();
            Years = new List<FAFinancialYearShort>();
            Assets = new List<AssetRecord>();
            Transactions = new List<TransactionRecord>();
            Locations = new List<FALocation>();
            Projects = new List<FAProject>();
            Persons = new List<FAPerson>();
            Insurances = new List<Insurance>();
            SpecialReserveTypes = new List<SpecialReserveType>();
            AccountGroups = new List<AccountGroup>();
            Methods = new List<CalculationMethodShort>();
            QuantityUnits = new List<QuantityUnit>();
            IndexSeries = new List<IndexSeries>();
            CostUnits = new List<FAObject>();
            AnalysisCodes = new List<FAObject>();
            Reports = new List<FixedAssetReport>();
            AccountKinds = new List<string[]>();
            IndexValues = new List<string[]>();
            mNextId = 1000;
            foreach (string[] f in Store.ReadRecords("assetaccounting.txt"))
            {
                switch (f[0])
                {
                    case "SETUP":
                        Setups.Add(new AssetaccountingSetup { OidCompany = f[1], Jurisdiction = f[2] });
                        break;
                    case "AREA":
                        Areas.Add(new DepreciationAreaShort { ObjectID = f[1], OidCompany = f[2], Code = f[3], Name = f[4], SpecialDep = f[5] == "1", ImputedInterest = f[6] == "1", BalanceSheet = f[7] == "1" });
                        break;
                    case "YEAR":
                        Years.Add(new FAFinancialYearShort { ObjectID = f[1], OidCompany = f[2], Code = f[3], Name = f[3], StartDate = ParseDate(f[4]), EndDate = ParseDate(f[5]), Closed = f[6] == "1" });
                        break;
                    case "FOLDER":
                        Assets.Add(new AssetRecord { ObjectID = f[1], OidCompany = f[2], Code = f[3], Name = f[4], IsFolder = true });
                        break;
                    case "ASSET":
                        AssetRecord asset = new AssetRecord { ObjectID = f[1], OidCompany = f[2] };
                        for (int i = 0; i < AssetFields.Length && i + 3 < f.Length; i++)
                            asset[AssetFields[i]] = f[i + 3];
                        foreach (string code in asset["FA.AC"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            asset["FA.AC" + code.Split(':')[0]] = code.Split(':')[1];
                        asset.Code = asset["FA.CODE"];
                        asset.Name = asset["FA.ASSETNAME"];
                        Assets.Add(asset);
                        break;
                    case "ASSETAREA":
                        AssetAreaRecord area = new AssetAreaRecord { OidArea = f[2] };
                        for (int i = 0; i < AreaFields.Length && i + 3 < f.Length; i++)
                            area.Fields[AreaFields[i]] = f[i + 3];
                        Assets.Find(a => a.ObjectID == f[1]).Areas.Add(area);
                        break;
                    case "TRANS":
                        Transactions.Add(new TransactionRecord { OidAsset = f[1], OidArea = f[2], Type = (TransactionTypeEnum)int.Parse(f[3]), Date = ParseDate(f[4]), DocDate = ParseDate(f[5]), Amount = ParseDecimal(f[6]), Text = f[7] });
                        break;
                    case "LOCATION": Locations.Add(Obj<FALocation>(f)); break;
                    case "PROJECT": Projects.Add(Obj<FAProject>(f)); break;
                    case "PERSON": Persons.Add(Obj<FAPerson>(f)); break;
                    case "INSURANCE": Insurances.Add(Obj<Insurance>(f)); break;
                    case "SPECRES": SpecialReserveTypes.Add(Obj<SpecialReserveType>(f)); break;
                    case "QUNIT": QuantityUnits.Add(Obj<QuantityUnit>(f)); break;
                    case "INDEX": IndexSeries.Add(Obj<IndexSeries>(f)); break;
                    case "COSTUNIT": CostUnits.Add(Obj<FAObject>(f)); break;
                    case "ANALYSISCODE": AnalysisCodes.Add(Obj<FAObject>(f)); break;
                    case "REPORT":
                        FixedAssetReport report = FixedAssetReport.FromSeed(f[1], f[2], (FixedAssetReportEnum)int.Parse(f[3]), f[4], f[5], f[6]);
                        report.ReportFilter.DepreciationAreasShortObject.Add(Areas.Find(a => a.ObjectID == f[7]));
                        Reports.Add(report);
                        break;
                    case "CRITERION":
                        FrameworkWrapper.ExtendedFilter criterion = new FrameworkWrapper.ExtendedFilter();
                        criterion.SetAttributeCode(f[2]);
                        criterion.SetOperation((FrameworkWrapper.AttributeOperationEnum)int.Parse(f[3]));
                        criterion.SetStringValue(f[4]);
                        Reports.Find(r => r.ObjectID == f[1]).ReportFilter.ReportFilters.Add(criterion);
                        break;
                    case "FAACCOUNT":
                        AccountKinds.Add(new[] { f[1], f[2], f[3] });
                        break;
                    case "ACCOUNTGROUP":
                        AccountGroups.Add(new AccountGroup { ObjectID = f[1], OidCompany = f[2], OidArea = f[3], Code = f[4], Name = f[5] });
                        break;
                    case "METHOD":
                        Methods.Add(new CalculationMethodShort { ObjectID = f[1], OidCompany = f[2], OidArea = f[3], Kind = f[4], Code = f[5], Name = f[6] });
                        break;
                    case "INDEXVALUE":
                        IndexValues.Add(new[] { f[1], f[2], f[3] });
                        break;
                    case "FIELD":
                        AssetRecord owner = Assets.Find(a => a.ObjectID == f[1]);
                        if (f[2].Length == 0)
                            owner[f[3]] = f[4];
                        else
                            owner.Areas.Find(a => a.OidArea == f[2]).Fields[f[3]] = f[4];
                        break;
                    default:
                        throw new System.IO.InvalidDataException("Unknown record type in assetaccounting.txt: " + string.Join("|", f));
                }
            }
            mGeneration = generation;
        }
    }
}
