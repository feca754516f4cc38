// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The report kinds besides the register, and the batch jobs run through printing.
    /// </summary>
    internal static partial class ReportBuilder
    {
        private static readonly string[] sTransactionNames = { "Zugang", "Abgang", "Abschreibung", "Zuschreibung", "Freie Buchung", "Umbuchung Abgang", "Umbuchung Zugang" };

        private static bool InPeriod(DateTime date, DateTime from, DateTime to)
        {
            return (from == DateTime.MinValue || date >= from) && (to == DateTime.MinValue || date <= to);
        }

        private static bool IsAddition(TransactionRecord t)
        {
            return t.Type == TransactionTypeEnum.TT_ADDITION || t.Type == TransactionTypeEnum.TT_TRANSFERON;
        }

        private static List<TransactionRecord> TransactionsOf(AssetLine line)
        {
            return AssetStore.Transactions.FindAll(t => t.OidAsset == line.Asset.ObjectID && t.OidArea == line.AreaShort.ObjectID);
        }

        /// <summary>
        /// The transaction types the filter's FAT.TRANSACTENUM condition lists; all without one.
        /// </summary>
        private static List<TransactionTypeEnum> TransactionTypes(FixedAssetReportFilter filter)
        {
            ExtendedFilter types = filter.ReportFilters.Find(f => f.GetAttributeCode() == "FAT.TRANSACTENUM");
            if (types == null)
                return Enum.GetValues(typeof(TransactionTypeEnum)).Cast<TransactionTypeEnum>().ToList();
            return types.GetStringValue().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => (TransactionTypeEnum)int.Parse(v)).ToList();
        }

        private static string Name(AssetLine line, AssetNameEnum type)
        {
            string shortName = line.Value("TEXT");
            return type == AssetNameEnum.ShortName && shortName.Length > 0 ? shortName : type == AssetNameEnum.NameAndShortName && shortName.Length > 0 ? line.Asset.Name + " / " + shortName : line.Asset.Name;
        }

        /// <summary>
        /// Rows per asset (unless only group totals are asked), group totals and the total over
        /// the amount columns from firstAmount on.
        /// </summary>
        private static VPrintCallback Table(string name, string title, FixedAssetReport report, string[] header, List<AssetLine> lines, Func<AssetLine, List<string[]>> rowsOf, int firstAmount, bool groupTotalOnly)
        {
            List<string[]> rows = new List<string[]>();
            List<FrameworkWrapper.Attribute> groups = report.ReportFilter.GroupTotal;
            int amounts = header.Length - firstAmount;
            decimal[][] sums = new decimal[groups.Count][];
            for (int g = 0; g < groups.Count; g++)
                sums[g] = new decimal[amounts];
            decimal[] total = new decimal[amounts];
            for (int i = 0; i < lines.Count; i++)
            {
                foreach (string[] row in rowsOf(lines[i]))
                {
                    if (!groupTotalOnly)
                        rows.Add(row);
                    for (int a = 0; a < amounts; a++)
                    {
                        decimal value = ParseMoney(row[firstAmount + a]);
                        total[a] += value;
                        foreach (decimal[] sum in sums)
                            sum[a] += value;
                    }
                }
                GroupTotals(rows, groups, lines[i], i + 1 < lines.Count ? lines[i + 1] : null, sums, header.Length, firstAmount);
            }
            string[] last = new string[header.Length];
            for (int i = 0; i < last.Length; i++)
                last[i] = i >= firstAmount ? Money(total[i - firstAmount]) : "";
            last[0] = "Gesamt";
            rows.Add(last);
            return new VPrintCallback(name, title + " " + CompanyName(CompanyOf(report)) + " - " + report.Name, header, rows);
        }

        private static decimal ParseMoney(string text)
        {
            decimal value;
            return decimal.TryParse(text, System.Globalization.NumberStyles.Number, sGerman, out value) ? value : 0;
        }

        /// <summary>
        /// Additions and disposals (or, for the journal, all transactions) of the period by the
        /// chosen transaction types; by processing or document date.
        /// </summary>
        private static VPrintCallback AdditionDisposal(FixedAssetReport report, List<AssetLine> lines, bool journal)
        {
            AssetAdditionDisposalReportFilter f = report.ReportFilter.AssetAdditionDisposalFilter;
            List<TransactionTypeEnum> types = TransactionTypes(report.ReportFilter);
            string[] header = { "Anlage", "Bezeichnung", "Datum", "Bewegungsart", "Betrag" };
            return Table(journal ? "Bewegungsjournal" : "ZugangAbgang", journal ? "Bewegungsjournal" : "Zugangs-/Abgangsliste", report, header, lines, line =>
            {
                List<string[]> rows = new List<string[]>();
                List<TransactionRecord> transactions = TransactionsOf(line).FindAll(t => types.Contains(t.Type) && InPeriod(f.IsSelectDocDate ? t.DocDate : t.Date, f.FromProcessingDate, f.ToProcessingDate));
                if (!journal && !f.WithSingleTransactions && transactions.Count > 0)
                    rows.Add(new[] { line.Asset.Code, Name(line, f.AssetNameType), "", "Summe", Money(transactions.Sum(t => t.Amount)) });
                else
                {
                    foreach (TransactionRecord t in transactions)
                        rows.Add(new[] { line.Asset.Code, Name(line, f.AssetNameType), t.Date.ToString("dd.MM.yyyy"), sTransactionNames[(int)t.Type], Money(t.Amount) });
                }
                return rows;
            }, 4, f.PrintGroupTotalOnly);
        }

        /// <summary>
        /// The development of each asset in the period: value at the start, additions,
        /// disposals, depreciation, value at the end (also over several companies).
        /// </summary>
        private static VPrintCallback Analysis(FixedAssetReport report, List<AssetLine> lines, bool specialReserve)
        {
            AssetsAnalysisReportFilter f = report.ReportFilter.AssetsAnalysisFilter;
            if (f.CompareDepreciationArea && !string.IsNullOrEmpty(f.DepreciationAreaComp))
                return Comparison(report, lines, f.DepreciationAreaComp);
            string[] header = { "Firma", "Anlage", "Bezeichnung", "Stand Beginn", "Zugänge", "Abgänge", "Abschreibung", "Stand Ende" };
            return Table(specialReserve ? "Sonderposten" : "Anlagenspiegel", specialReserve ? "Sonderposten" : "Anlagenspiegel", report, header, lines, line =>
            {
                List<TransactionRecord> all = TransactionsOf(line);
                decimal start = all.Where(t => f.FromProcessingDate != DateTime.MinValue && t.Date < f.FromProcessingDate).Sum(t => t.Amount);
                List<TransactionRecord> period = all.FindAll(t => InPeriod(t.Date, f.FromProcessingDate, f.ToProcessingDate));
                decimal additions = period.Where(IsAddition).Sum(t => t.Amount);
                decimal disposals = period.Where(t => t.Type == TransactionTypeEnum.TT_DISPOSAL || t.Type == TransactionTypeEnum.TT_TRANSFEROFF).Sum(t => t.Amount);
                decimal depreciation = period.Where(t => t.Type == TransactionTypeEnum.TT_DEPRECIATION || t.Type == TransactionTypeEnum.TT_WRITEUP).Sum(t => t.Amount);
                return new List<string[]> { new[] { CompanyName(line.Asset.OidCompany), line.Asset.Code, Name(line, f.AssetNameType), Money(start), Money(additions), Money(disposals), Money(depreciation), Money(start + additions + disposals + depreciation) } };
            }, 3, f.PrintGroupTotalOnly);
        }

        /// <summary>
        /// The values of each asset in the report area beside those in the comparison area.
        /// </summary>
        private static VPrintCallback Comparison(FixedAssetReport report, List<AssetLine> lines, string oidCompareArea)
        {
            DepreciationAreaShort other = AssetStore.Areas.Find(a => a.ObjectID == oidCompareArea);
            string[] header = { "Anlage", "Bezeichnung", "Restbuchwert " + lines.Select(l => l.AreaShort.Code).FirstOrDefault(), "Restbuchwert " + other.Code, "Differenz" };
            List<string[]> rows = new List<string[]>();
            foreach (AssetLine line in lines)
            {
                AssetAreaRecord data = line.Asset.Areas.Find(a => a.OidArea == oidCompareArea);
                decimal mine = line.Amount("RESIDUALVALUE"), theirs = data == null ? 0 : AssetStore.ParseDecimal(data.Fields["RESIDUALVALUE"]);
                rows.Add(new[] { line.Asset.Code, line.Asset.Name, Money(mine), Money(theirs), Money(mine - theirs) });
            }
            return new VPrintCallback("Bereichsvergleich", "Bereichsvergleich " + CompanyName(CompanyOf(report)) + " - " + report.Name, header, rows) { CsvOnly = true };
        }

        /// <summary>
        /// The expenses of the period per asset: depreciation and the book value of disposals.
        /// </summary>
        private static VPrintCallback ProfitLoss(FixedAssetReport report, List<AssetLine> lines)
        {
            ProfitLossReportFilter f = report.ReportFilter.ProfitLossFilter;
            string[] header = { "Anlage", "Bezeichnung", "Abschreibung", "Buchwert Abgang", "Ergebnis" };
            return Table("GuV", "GuV-Liste", report, header, lines, line =>
            {
                List<TransactionRecord> period = TransactionsOf(line).FindAll(t => InPeriod(t.Date, f.FromProcessingDate, f.ToProcessingDate));
                decimal depreciation = period.Where(t => t.Type == TransactionTypeEnum.TT_DEPRECIATION).Sum(t => t.Amount);
                decimal disposal = period.Where(t => t.Type == TransactionTypeEnum.TT_DISPOSAL).Sum(t => t.Amount);
                if (f.WithoutNullPositions && depreciation == 0 && disposal == 0)
                    return new List<string[]>();
                return new List<string[]> { new[] { line.Asset.Code, Name(line, f.AssetNameType), Money(depreciation), Money(disposal), Money(depreciation + disposal) } };
            }, 2, f.PrintGroupTotalOnly);
        }

        /// <summary>
        /// The quantities of the assets (of the chosen unit) with their acquisition values.
        /// </summary>
        private static VPrintCallback Quantity(FixedAssetReport report, List<AssetLine> lines)
        {
            QuantityReportFilter f = report.ReportFilter.QuantityFilter;
            if (f.QuantityUnitObject != null)
                lines = lines.FindAll(l => l.Value("FA.OIDQUANTITYUNIT") == f.QuantityUnitObject.ObjectID);
            string[] header = { "Anlage", "Bezeichnung", "Einheit", "Menge", "Anschaffungswert" };
            return Table("Mengen", "Mengenliste", report, header, lines, line =>
            {
                QuantityUnit unit = AssetStore.QuantityUnits.Find(u => u.ObjectID == line.Value("FA.OIDQUANTITYUNIT"));
                return new List<string[]> { new[] { line.Asset.Code, Name(line, f.AssetNameType), unit == null ? "" : unit.Code, Money(line.Amount("FA.QUANTITY")), Money(line.Amount("ACQUISITIONVALUE")) } };
            }, 3, f.PrintGroupTotalOnly);
        }

        /// <summary>
        /// Moves the selected assets retired in the range to the target company on the transfer
        /// date, their area data into the mapped target areas, and lists what was moved.
        /// </summary>
        private static VPrintCallback Transfer(FixedAssetReport report, List<AssetLine> lines)
        {
            InterchangeAsset f = report.ReportFilter.InterchangeAssetObject;
            string[] header = { "Anlage", "Bezeichnung", "Abgang", "Von Bereich", "Nach Bereich", "Restbuchwert" };
            List<string[]> rows = new List<string[]>();
            foreach (AssetRecord asset in lines.Select(l => l.Asset).Distinct().ToList())
            {
                DateTime retired = AssetStore.ParseDate(asset["FA.RETIREMENTDATE"]);
                if (retired == DateTime.MinValue || !InPeriod(retired, f.FromRetirementDate, f.ToRetirementDate))
                    continue;
                foreach (CopyDepreciationArea map in f.CopyAreasSeq.FindAll(m => !string.IsNullOrEmpty(m.OidFromArea)))
                {
                    AssetAreaRecord data = asset.Areas.Find(a => a.OidArea == map.OidFromArea);
                    if (data == null)
                        continue;
                    string value = data.Fields["RESIDUALVALUE"];
                    AssetStore.Transactions.Add(new TransactionRecord { OidAsset = asset.ObjectID, OidArea = map.OidFromArea, Type = TransactionTypeEnum.TT_TRANSFEROFF, Date = f.InterchangeDate, DocDate = f.InterchangeDate, Amount = -AssetStore.ParseDecimal(value), Text = "Übertragung an " + CompanyName(f.OidToCompany) });
                    AssetStore.Transactions.Add(new TransactionRecord { OidAsset = asset.ObjectID, OidArea = map.OidToArea, Type = TransactionTypeEnum.TT_TRANSFERON, Date = f.InterchangeDate, DocDate = f.InterchangeDate, Amount = AssetStore.ParseDecimal(value), Text = "Übernahme von " + CompanyName(asset.OidCompany) });
                    data.OidArea = map.OidToArea;
                    rows.Add(new[] { asset.Code, asset.Name, retired.ToString("dd.MM.yyyy"), AreaCode(map.OidFromArea), AreaCode(map.OidToArea), Money(AssetStore.ParseDecimal(value)) });
                }
                asset.Areas.RemoveAll(a => !f.CopyAreasSeq.Exists(m => m.OidToArea == a.OidArea));
                asset.OidCompany = f.OidToCompany;
            }
            return new VPrintCallback("Anlagenuebertragung", "Übertragung an " + CompanyName(f.OidToCompany) + " zum " + f.InterchangeDate.ToString("dd.MM.yyyy"), header, rows);
        }

        private static string AreaCode(string oid)
        {
            DepreciationAreaShort area = AssetStore.Areas.Find(a => a.ObjectID == oid);
            return area == null ? "" : area.Code;
        }

        /// <summary>
        /// Sets the attributes of the selected assets as the change rows say (with replace only
        /// where the old value matches); a dry run only lists the changes.
        /// </summary>
        private static VPrintCallback QuickChange(FixedAssetReport report, List<AssetLine> lines)
        {
            QuickChangeTopic f = report.ReportFilter.QuickChangeTopicObject;
            string[] header = { "Anlage", "Bereich", "Attribut", "Alter Wert", "Neuer Wert" };
            List<string[]> rows = new List<string[]>();
            foreach (AssetLine line in lines)
            {
                foreach (QuickChangeValue change in f.ChangeSeq.FindAll(c => c.Attrib != null && c.Attrib.Code.Length > 0))
                {
                    string code = change.Attrib.Code;
                    bool boolean = change.Attrib.Type == AttributeTypeEnum.BOOLEAN;
                    bool number = change.Attrib.Type == AttributeTypeEnum.FIXED;
                    string old = line.Value(code);
                    string wanted = boolean ? (change.NewBooleanValue ? "1" : "0") : number ? StoreNumber(change.NewStringValue) : change.NewStringValue;
                    if (change.Replace && !Same(old, boolean ? (change.OldBooleanValue ? "1" : "0") : number ? StoreNumber(change.OldStringValue) : change.OldStringValue, number))
                        continue;
                    if (Same(old, wanted, number))
                        continue;
                    if (!f.Preview)
                    {
                        if (code.StartsWith("FAA.") || code == "ACQUISITIONVALUE" || code == "RESIDUALVALUE")
                            line.Area.Fields[code] = wanted;
                        else
                            line.Asset[code] = wanted;
                    }
                    rows.Add(new[] { line.Asset.Code, line.AreaShort.Code, change.Attrib.Name, old, wanted });
                }
            }
            return new VPrintCallback("Schnellaenderung", (f.Preview ? "Testlauf " : "") + "Schnelländerung gültig ab " + f.ValidFromDate.ToString("dd.MM.yyyy") + " " + CompanyName(CompanyOf(report)), header, rows);
        }

        /// <summary>
        /// A number of a change (as the grid gives it: 10,5) in the form of the store (10.5).
        /// </summary>
        private static string StoreNumber(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, sGerman, out value) ? value.ToString(CultureInfo.InvariantCulture) : text;
        }

        /// <summary>
        /// Numbers are the same by value (10 and 10.00), other values by their text.
        /// </summary>
        private static bool Same(string a, string b, bool number)
        {
            return number ? AssetStore.ParseDecimal(a) == AssetStore.ParseDecimal(b) : a == b;
        }
    }
}
