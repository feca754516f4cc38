// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// One line of a report's selection: an asset in one depreciation area.
    /// </summary>
    internal class AssetLine
    {
        public AssetRecord Asset;
        public AssetAreaRecord Area;
        public DepreciationAreaShort AreaShort;

        public string Value(string code)
        {
            if (code == "FA.OIDFIXEDASSET" || code == "FA.OBJECTID")
                return Asset.ObjectID;
            string value;
            if (Area != null && Area.Fields.TryGetValue(code, out value))
                return value;
            return Asset[code];
        }

        public decimal Amount(string code)
        {
            return AssetStore.ParseDecimal(Value(code));
        }

        /// <summary>
        /// The value as the user knows it: of an attribute that refers to an object (folder,
        /// cost centre, account, location ...), the object's code instead of its id.
        /// </summary>
        public string Code(string code)
        {
            string value = Value(code);
            if (value.Length == 0 || ReportBuilder.TypeOf(code) != AttributeTypeEnum.INSTANCE)
                return value;
            // Accounts, cost centres and suppliers: company or ledger and code make the id.
            if (value.Contains("/"))
                return value.Substring(value.IndexOf('/') + 1);
            FAObject found = new IEnumerable<FAObject>[] { AssetStore.Assets, AssetStore.Locations, AssetStore.Projects, AssetStore.Persons, AssetStore.Insurances, AssetStore.SpecialReserveTypes,
                AssetStore.AccountGroups, AssetStore.Methods, AssetStore.QuantityUnits, AssetStore.IndexSeries, AssetStore.CostUnits }.SelectMany(l => l).FirstOrDefault(o => o.ObjectID == value);
            return found == null ? value : found.Code;
        }
    }

    /// <summary>
    /// Computes the reports from the stored assets and the definition's filter.
    /// </summary>
    internal static partial class ReportBuilder
    {
        private static readonly CultureInfo sGerman = CultureInfo.GetCultureInfo("de-DE");

        public static string Money(decimal value)
        {
            return value.ToString("N2", sGerman);
        }

        public static VPrintCallback Build(FixedAssetReport report, FixedAssetReportEnum type, string time)
        {
            AssetStore.EnsureLoaded();
            FixedAssetReportFilter filter = report.ReportFilter;
            List<AssetLine> lines = Select(CompanyOf(report), filter);
            if ((type == FixedAssetReportEnum.AssetsAnalysis || type == FixedAssetReportEnum.FAValuation) && filter.AssetsAnalysisFilter.Consolidation)
            {
                lines = new List<AssetLine>();
                foreach (CompanyShort company in filter.AssetsAnalysisFilter.CompanyShortsObject)
                    lines.AddRange(Select(company.ObjectID, filter, true));
            }
            switch (type)
            {
                case FixedAssetReportEnum.Depreciation: return ReportKinds.Depreciation(report, lines, time);
                case FixedAssetReportEnum.Insurance: return ReportKinds.Insurance(report, lines, time);
                case FixedAssetReportEnum.Inventory: return ReportKinds.Inventory(report, lines, time);
                case FixedAssetReportEnum.Preview: return ReportKinds.Preview(report, lines, time);
                case FixedAssetReportEnum.CopyData: return ReportKinds.CopyData(report, lines, time);
                case FixedAssetReportEnum.AdditionDisposal:
                    return AdditionDisposal(report, lines, false);
                case FixedAssetReportEnum.FixedAssetAdditionDisposalAndRalationship:
                    return AdditionDisposal(report, lines, true);
                case FixedAssetReportEnum.AssetsAnalysis:
                case FixedAssetReportEnum.FAValuation:
                    return Analysis(report, lines, type == FixedAssetReportEnum.FAValuation);
                case FixedAssetReportEnum.ProfitLoss:
                    return ProfitLoss(report, lines);
                case FixedAssetReportEnum.Quantity:
                    return Quantity(report, lines);
                case FixedAssetReportEnum.ChangeFixedAssets:
                    return Transfer(report, lines);
                case FixedAssetReportEnum.QuickChange:
                    return QuickChange(report, lines);
                default:
                    return Register(report, lines, time);
            }
        }

        /// <summary>
        /// The assets of the company in the filter's areas that pass every condition of the filter
        /// and, when single assets are chosen, are among them; in the filter's sort order.
        /// </summary>
        public static List<AssetLine> Select(string oidCompany, FixedAssetReportFilter filter)
        {
            return Select(oidCompany, filter, false);
        }

        /// <summary>
        /// As Select; byBalanceSheet takes the company's balance-sheet area (consolidation).
        /// </summary>
        public static List<AssetLine> Select(string oidCompany, FixedAssetReportFilter filter, bool byBalanceSheet)
        {
            List<DepreciationAreaShort> areas = new List<DepreciationAreaShort>();
            foreach (DepreciationAreaShort area in filter.DepreciationAreasShortObject)
                areas.Add(AssetStore.Areas.Find(a => a.ObjectID == area.ObjectID) ?? area);
            if (byBalanceSheet)
                areas = AssetStore.Areas.FindAll(a => a.OidCompany == oidCompany && a.BalanceSheet);
            if (areas.Count == 0)
                areas = AssetStore.Areas.FindAll(a => a.OidCompany == oidCompany).GetRange(0, Math.Min(1, AssetStore.Areas.FindAll(a => a.OidCompany == oidCompany).Count));
            List<AssetLine> lines = new List<AssetLine>();
            foreach (AssetRecord asset in AssetStore.Assets)
            {
                if (asset.IsFolder || asset.OidCompany != oidCompany)
                    continue;
                if (filter.FixedAssetsShortObject.Count > 0 && !filter.FixedAssetsShortObject.Exists(a => a.ObjectID == asset.ObjectID))
                    continue;
                foreach (DepreciationAreaShort area in areas)
                {
                    AssetAreaRecord data = asset.Areas.Find(a => a.OidArea == area.ObjectID);
                    if (data == null)
                        continue;
                    AssetLine line = new AssetLine { Asset = asset, Area = data, AreaShort = area };
                    if (Matches(line, filter.ReportFilters))
                        lines.Add(line);
                }
            }
            lines.Sort((a, b) => Compare(a, b, filter.Sort));
            return lines;
        }

        private static int Compare(AssetLine a, AssetLine b, List<Attribute> sort)
        {
            foreach (Attribute attribute in sort)
            {
                int result = CompareValues(a.Value(attribute.Code), b.Value(attribute.Code), attribute.Type);
                if (result != 0)
                    return result;
            }
            int byCode = string.CompareOrdinal(a.Asset.Code, b.Asset.Code);
            return byCode != 0 ? byCode : string.CompareOrdinal(a.AreaShort.Code, b.AreaShort.Code);
        }

        internal static AttributeTypeEnum TypeOf(string code)
        {
            Attribute attribute = ReportAttributes.All.Find(a => a.Code == code);
            return attribute == null ? AttributeTypeEnum.String : attribute.Type;
        }

        /// <summary>
        /// Compares as the attribute's type says: dates (stored d.M.yyyy, filtered yyyyMMdd) and
        /// numbers by value, texts without case.
        /// </summary>
        private static int CompareValues(string x, string y, AttributeTypeEnum type)
        {
            if (type == AttributeTypeEnum.DATE)
                return ToDate(x).CompareTo(ToDate(y));
            if (type == AttributeTypeEnum.FIXED)
                return AssetStore.ParseDecimal(x).CompareTo(AssetStore.ParseDecimal(y));
            return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime ToDate(string text)
        {
            VDate date = VDate.FromIdl(text) ?? Store.ParseDate(text);
            return date == null ? DateTime.MinValue : date.ToDateTime();
        }

        /// <summary>
        /// Whether the asset line passes the conditions; those on transactions (FAT.*) are the
        /// report kind's to apply.
        /// </summary>
        public static bool Matches(AssetLine line, List<ExtendedFilter> filters)
        {
            bool result = true;
            filters = filters.FindAll(f => !f.GetAttributeCode().StartsWith("FAT."));
            for (int i = 0; i < filters.Count; i++)
            {
                bool match = Matches(line, filters[i]);
                result = i > 0 && filters[i].GetJoin() == ExtendedFilterJoinEnum.EFJ_OR ? result || match : result && match;
            }
            return result;
        }

        private static bool Matches(AssetLine line, ExtendedFilter filter)
        {
            string code = filter.GetAttributeCode();
            string value = line.Value(code);
            string wanted = filter.GetStringValue();
            AttributeTypeEnum type = TypeOf(code);
            List<string> list = new List<string>(wanted.TrimEnd(',').Split(','));
            switch (filter.GetOperation())
            {
                case AttributeOperationEnum.AT_GREATER_EQUAL:
                    return value.Length > 0 && CompareValues(value, wanted, type) >= 0;
                case AttributeOperationEnum.AT_LESS_EQUAL:
                    return value.Length > 0 && CompareValues(value, wanted, type) <= 0;
                case AttributeOperationEnum.Begins:
                    return value.StartsWith(wanted, StringComparison.OrdinalIgnoreCase);
                case AttributeOperationEnum.FATTR_OPERATION_ENUM_CONTAINS:
                    return value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
                case AttributeOperationEnum.Excluding:
                    return !list.Contains(value);
                case AttributeOperationEnum.AT_EQUAL:
                    return type == AttributeTypeEnum.String && list.Count == 1 ? string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase) : list.Contains(value);
                default:
                    return list.Contains(value);
            }
        }

        /// <summary>
        /// The company of the definition; a new one's is the company of its filter.
        /// </summary>
        private static string CompanyOf(FixedAssetReport report)
        {
            return report.OidCompany ?? (report.ReportFilter.Company == null ? null : report.ReportFilter.Company.ObjectID);
        }

        internal static string CompanyName(string oidCompany)
        {
            CompanyShort company = CompanyShort.GetCompanyShort(oidCompany);
            return company == null ? oidCompany : company.ShortName;
        }

        /// <summary>
        /// Adds the total rows of the groups that end before next (or of all groups at the end).
        /// </summary>
        internal static void GroupTotals(List<string[]> rows, List<Attribute> groups, AssetLine current, AssetLine next, decimal[][] sums, int width, int firstAmount)
        {
            for (int g = groups.Count - 1; g >= 0; g--)
            {
                bool ends = next == null;
                for (int h = 0; h <= g && !ends; h++)
                    ends = current.Value(groups[h].Code) != next.Value(groups[h].Code);
                if (!ends)
                    continue;
                string[] row = new string[width];
                for (int i = 0; i < width; i++)
                    row[i] = "";
                row[0] = "Summe " + groups[g].Name;
                row[1] = current.Code(groups[g].Code);
                for (int i = 0; i < sums[g].Length; i++)
                {
                    row[firstAmount + i] = Money(sums[g][i]);
                    sums[g][i] = 0;
                }
                rows.Add(row);
            }
        }

        /// <summary>
        /// The asset register: one row per asset and area with acquisition and residual value,
        /// the detail lines asked (notes, analysis codes, transactions), sub assets (which carry
        /// their main asset's number) under their main asset when asked, group totals and the
        /// total. The Polish print types other than Complete (whose window clears the detail
        /// options) take the period: the values at its end; Summarized prints no detail lines but
        /// one line of the period's additions per asset with summarized additions, Additions only
        /// the assets with additions in the period and these.
        /// </summary>
        private static VPrintCallback Register(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            AssetRegisterReportFilter reg = report.ReportFilter.AssetRegisterFilter;
            bool complete = reg.PrintType == PrintTypePLEnum.Complete;
            // Complete chooses no period (its definition may keep the dates of another print type).
            DateTime from = complete ? DateTime.MinValue : reg.FromProcessingDate, to = complete || reg.ToProcessingDate == DateTime.MinValue ? DateTime.MaxValue : reg.ToProcessingDate;
            List<AssetLine> subs = lines.FindAll(l => l.Value("FA.MAINSUBASSET") == "1");
            lines = lines.FindAll(l => !subs.Contains(l) && AssetStore.ParseDate(l.Value("FA.ACQUISITIONDATE")) <= to && (reg.PrintType != PrintTypePLEnum.Additions || TransactionsOf(l).Exists(t => IsAddition(t) && InPeriod(t.Date, from, to))));
            if (reg.WithSubAssets)
                lines = lines.SelectMany(l => new[] { l }.Concat(subs.FindAll(s => s.Asset.Code == l.Asset.Code && s.AreaShort.ObjectID == l.AreaShort.ObjectID))).ToList();
            string[] header = { "Anlage", "Bezeichnung", "Bereich", "Inventarnr.", "Kostenstelle", "Aktivierung", "Anschaffungswert", "Restbuchwert" };
            List<string[]> rows = new List<string[]>();
            List<Attribute> groups = report.ReportFilter.GroupTotal;
            decimal[][] sums = new decimal[groups.Count][];
            for (int g = 0; g < groups.Count; g++)
                sums[g] = new decimal[2];
            decimal acquisition = 0, residual = 0;
            for (int i = 0; i < lines.Count; i++)
            {
                AssetLine line = lines[i];
                List<TransactionRecord> all = TransactionsOf(line), after = all.FindAll(t => t.Date > to);
                decimal acq = line.Amount("ACQUISITIONVALUE") - after.Where(IsAddition).Sum(t => t.Amount), res = line.Amount("RESIDUALVALUE") - after.Sum(t => t.Amount);
                rows.Add(new[] { line.Asset.Code, (subs.Contains(line) ? "  " : "") + line.Asset.Name, line.AreaShort.Code, reg.PrintInventoryData ? line.Value("FA.INVENTORYNUMBER") : "",
                    reg.WithCostCentres ? line.Code("FA.OIDCOSTCENTRE") : "", line.Value("FA.COMMISSIONINGDATE"), Money(acq), Money(res) });
                if (reg.PrintAssetNotes && line.Value("TEXT").Length > 0)
                    rows.Add(new[] { "", "  " + line.Value("TEXT"), "", "", "", "", "", "" });
                string codes = string.Join(", ", AssetStore.AnalysisCodes.FindAll(c => c.OidCompany == line.Asset.OidCompany && line.Value("FA.AC" + c.Code).Length > 0).Select(c => c.Name + " " + line.Value("FA.AC" + c.Code)));
                if (reg.PrintAnalysisCodes && codes.Length > 0)
                    rows.Add(new[] { "", "  " + codes, "", "", "", "", "", "" });
                List<TransactionRecord> shown = all.FindAll(t => complete ? reg.PrintTransactions : IsAddition(t) && InPeriod(t.Date, from, to));
                if (reg.PrintType == PrintTypePLEnum.Summarized)
                {
                    if (reg.WithSummarizedAdditions && shown.Count > 0)
                        rows.Add(new[] { "", "  Zugänge", "", "", "", "", Money(shown.Sum(t => t.Amount)), "" });
                }
                else
                {
                    foreach (TransactionRecord t in shown)
                        rows.Add(new[] { "", "  " + t.Text, "", "", "", t.Date.ToString("dd.MM.yyyy"), Money(t.Amount), "" });
                }
                acquisition += acq;
                residual += res;
                foreach (decimal[] sum in sums)
                {
                    sum[0] += acq;
                    sum[1] += res;
                }
                GroupTotals(rows, groups, line, i + 1 < lines.Count ? lines[i + 1] : null, sums, header.Length, 6);
            }
            rows.Add(new[] { "Gesamt", lines.Count + " Anlagen", "", "", "", "", Money(acquisition), Money(residual) });
            return new VPrintCallback("Anlagenverzeichnis", "Anlagenverzeichnis " + CompanyName(CompanyOf(report)) + " - " + report.Name + " (" + time + ")", header, rows);
        }
    }
}
