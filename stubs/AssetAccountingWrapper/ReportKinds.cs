// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The depreciation report, the insurance report, the inventory list, the depreciation
    /// preview and the copy of asset data, computed from the stored assets, their transactions
    /// and the definition's filter.
    /// </summary>
    internal static class ReportKinds
    {
        /// <summary>
        /// The book value of the line at the end of the day: the residual value less what was
        /// booked after that day.
        /// </summary>
        private static decimal BookValue(AssetLine line, DateTime date)
        {
            decimal value = line.Amount("RESIDUALVALUE");
            foreach (TransactionRecord t in Transactions(line))
                if (t.Date > date)
                    value -= t.Amount;
            return value;
        }

        private static List<TransactionRecord> Transactions(AssetLine line)
        {
            return AssetStore.Transactions.FindAll(t => t.OidAsset == line.Asset.ObjectID && t.OidArea == line.AreaShort.ObjectID);
        }

        private static string Description(AssetLine line, AssetNameEnum type)
        {
            string text = line.Value("TEXT");
            if (type == AssetNameEnum.ShortName)
                return text.Length > 0 ? text : line.Asset.Name;
            return type == AssetNameEnum.NameAndShortName && text.Length > 0 ? line.Asset.Name + " / " + text : line.Asset.Name;
        }

        /// <summary>
        /// The company of the definition (of its filter while it is not saved).
        /// </summary>
        private static string Company(FixedAssetReport report)
        {
            return report.OidCompany ?? (report.ReportFilter.Company == null ? null : report.ReportFilter.Company.ObjectID);
        }

        private static string Date(DateTime date)
        {
            return date == DateTime.MinValue ? "" : date.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// The rows of the lines (left out when only group totals are asked), the group totals of
        /// the definition and the total; the amounts fill the columns from firstAmount on.
        /// </summary>
        private static List<string[]> Table(FixedAssetReport report, List<AssetLine> lines, bool totalsOnly, int width, int firstAmount, Func<AssetLine, string[]> row, Func<AssetLine, decimal[]> amounts)
        {
            List<string[]> rows = new List<string[]>();
            List<Attribute> groups = report.ReportFilter.GroupTotal;
            decimal[][] sums = new decimal[groups.Count][];
            for (int g = 0; g < groups.Count; g++)
                sums[g] = new decimal[width - firstAmount];
            decimal[] total = new decimal[width - firstAmount];
            for (int i = 0; i < lines.Count; i++)
            {
                string[] r = row(lines[i]);
                decimal[] a = amounts(lines[i]);
                for (int k = 0; k < a.Length; k++)
                {
                    r[firstAmount + k] = ReportBuilder.Money(a[k]);
                    total[k] += a[k];
                    foreach (decimal[] sum in sums)
                        sum[k] += a[k];
                }
                if (!totalsOnly)
                    rows.Add(r);
                ReportBuilder.GroupTotals(rows, groups, lines[i], i + 1 < lines.Count ? lines[i + 1] : null, sums, width, firstAmount);
            }
            string[] last = new string[width];
            for (int k = 0; k < width; k++)
                last[k] = k >= firstAmount ? ReportBuilder.Money(total[k - firstAmount]) : "";
            last[0] = "Gesamt";
            last[1] = lines.Count + " Anlagen";
            rows.Add(last);
            return rows;
        }

        private static VPrintCallback Callback(FixedAssetReport report, string name, string time, List<string> header, List<string[]> rows)
        {
            return new VPrintCallback(name, name + " " + ReportBuilder.CompanyName(Company(report)) + " - " + report.Name + " (" + time + ")", header.ToArray(), rows);
        }

        /// <summary>
        /// Per asset: book value at the start of the period, additions, disposals and
        /// depreciation booked in the period and the book value at its end.
        /// </summary>
        public static VPrintCallback Depreciation(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            DepreciationReportFilter f = report.ReportFilter.DepreciationFilter;
            DateTime from = f.FromProcessingDate, to = f.ToProcessingDate == DateTime.MinValue ? DateTime.MaxValue : f.ToProcessingDate;
            List<string> header = new List<string> { "Anlage", "Bezeichnung", "Bereich", "Kostenstelle", "Zuschuss", "Anschaffung", "Buchwert Beginn", "Zugänge", "Abgänge", "AfA", "Buchwert Ende" };
            List<string[]> rows = Table(report, lines, f.PrintGroupTotalOnly, header.Count, 6, line => new[] { line.Asset.Code, Description(line, f.AssetNameType), line.AreaShort.Code,
                f.WithCostCentres ? line.Code("FA.OIDCOSTCENTRE") : "", f.WithGrants ? line.Code("FAS.OIDSPECRESTYPE") : "", f.WithTrunk ? line.Value("FA.ACQUISITIONDATE") : "", "", "", "", "", "" }, line =>
            {
                decimal[] a = { BookValue(line, from == DateTime.MinValue ? from : from.AddDays(-1)), 0, 0, 0, 0 };
                foreach (TransactionRecord t in Transactions(line))
                {
                    if (t.Date < from || t.Date > to)
                        continue;
                    int column = t.Type == TransactionTypeEnum.TT_ADDITION || t.Type == TransactionTypeEnum.TT_TRANSFERON ? 1 : t.Type == TransactionTypeEnum.TT_DISPOSAL || t.Type == TransactionTypeEnum.TT_TRANSFEROFF ? 2 : 3;
                    a[column] += t.Amount;
                }
                a[4] = BookValue(line, to);
                return a;
            });
            return Callback(report, "AfA-Liste", time, header, rows);
        }

        /// <summary>
        /// The index of the series for the year: the value of the latest year up to it (0: none).
        /// </summary>
        private static decimal IndexValue(string oidSeries, int year)
        {
            string[] found = null;
            foreach (string[] value in AssetStore.IndexValues)
                if (value[0] == oidSeries && int.Parse(value[1]) <= year && (found == null || int.Parse(value[1]) > int.Parse(found[1])))
                    found = value;
            return found == null ? 0 : AssetStore.ParseDecimal(found[2]);
        }

        /// <summary>
        /// Per asset: its insurance, acquisition value, book value at the end of the chosen year
        /// and, when asked, the replacement value (acquisition value raised by the area's index
        /// series from the acquisition year to that year).
        /// </summary>
        public static VPrintCallback Insurance(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            InsuranceReportFilter f = report.ReportFilter.InsuranceFilter;
            DateTime date = report.ReportFilter.HasFinancialYear && !report.ReportFilter.FinancialYear.IsNew() ? report.ReportFilter.FinancialYear.EndDate : DateTime.Today;
            List<string> header = new List<string> { "Anlage", "Bezeichnung", "Bereich", "Versicherung", "Anschaffungswert", "Buchwert " + Date(date) };
            if (f.IsCalculateRepValue)
                header.Add("Wiederbeschaffungswert");
            List<string[]> rows = Table(report, lines, f.PrintGroupTotalOnly, header.Count, 4, line =>
            {
                string insurance = line.Value("FAI.OIDINSURANCE");
                string[] row = new string[header.Count];
                row[0] = line.Asset.Code;
                row[1] = Description(line, f.AssetNameType);
                row[2] = line.AreaShort.Code;
                row[3] = insurance.Length == 0 ? "" : AssetStore.Find(AssetStore.Insurances, insurance).Name;
                return row;
            }, line =>
            {
                decimal acquisition = line.Amount("ACQUISITIONVALUE");
                if (!f.IsCalculateRepValue)
                    return new[] { acquisition, BookValue(line, date) };
                string series = line.Value("FAA.OIDREPLACEINDEX");
                decimal baseIndex = series.Length > 0 ? IndexValue(series, AssetStore.ParseDate(line.Value("FA.ACQUISITIONDATE")).Year) : 0;
                decimal replacement = baseIndex == 0 ? acquisition : Math.Round(acquisition * IndexValue(series, date.Year) / baseIndex, 2);
                return new[] { acquisition, BookValue(line, date), replacement };
            });
            return Callback(report, "Versicherungsliste", time, header, rows);
        }

        /// <summary>
        /// The assets held at the end of the chosen period (fully retired ones only when asked):
        /// inventory data, location, the ticked analysis codes and, when asked, the values; a
        /// form feed (a row with the form-feed character) per group or per asset.
        /// </summary>
        public static VPrintCallback Inventory(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            InventoryReportFilter f = report.ReportFilter.InventoryFilter;
            DateTime date = f.ToProcessingDate == DateTime.MinValue ? DateTime.Today : f.ToProcessingDate;
            lines = lines.FindAll(line =>
            {
                DateTime retired = AssetStore.ParseDate(line.Value("FA.RETIREMENTDATE"));
                return AssetStore.ParseDate(line.Value("FA.ACQUISITIONDATE")) <= date && (f.WithFullDisposal || retired == DateTime.MinValue || retired > date);
            });
            List<FAObject> categories = AssetStore.AnalysisCodes.FindAll(c => c.OidCompany == Company(report));
            List<FAObject> printed = categories.FindAll(c => categories.IndexOf(c) < f.PrintAnalysisCodesObject.Count && f.PrintAnalysisCodesObject[categories.IndexOf(c)]);
            List<string> header = new List<string> { "Anlage", "Bezeichnung", "Inventarnr.", "Inventurdatum", "Standort" };
            if (f.WithCostCentres)
                header.Add("Kostenstelle");
            header.AddRange(printed.ConvertAll(c => c.Name));
            int firstAmount = header.Count;
            if (f.WithValues)
                header.AddRange(new[] { "Anschaffungswert", "Buchwert " + Date(date) });
            List<string[]> rows = Table(report, lines, false, header.Count, firstAmount, line =>
            {
                List<string> row = new List<string> { line.Asset.Code, Description(line, f.AssetNameType), line.Value("FA.INVENTORYNUMBER"), line.Value("FA.INVENTORYDATE") };
                string location = line.Value("FA.OIDLOCATION");
                row.Add(location.Length == 0 ? "" : AssetStore.Find(AssetStore.Locations, location).Name);
                if (f.WithCostCentres)
                    row.Add(line.Code("FA.OIDCOSTCENTRE"));
                row.AddRange(printed.ConvertAll(c => line.Value("FA.AC" + c.Code)));
                row.AddRange(new string[header.Count - row.Count]);
                return row.ToArray();
            }, line => f.WithValues ? new[] { line.Amount("ACQUISITIONVALUE"), BookValue(line, date) } : new decimal[0]);
            for (int i = rows.Count - 2; i >= 0 && f.WithValues && f.FormFeedType != FormFeedEnum.None; i--)
            {
                if ((f.FormFeedType == FormFeedEnum.PerGroup) == rows[i][0].StartsWith("Summe "))
                    rows.Insert(i + 1, new[] { "\f" });
            }
            return Callback(report, "Inventurliste", time, header, rows);
        }

        /// <summary>
        /// The depreciation planned for the line between the dates: the residual value at the
        /// last processing date spread evenly over the months of the residual life that follow.
        /// </summary>
        private static decimal Planned(AssetLine line, DateTime from, DateTime to)
        {
            DateTime start = AssetStore.ParseDate(line.Value("FAA.PROCESSINGDATE"));
            int life = (int)line.Amount("FAA.RESLIFEINMONTH");
            decimal residual = line.Amount("RESIDUALVALUE"), sum = 0;
            if (start == DateTime.MinValue || life <= 0)
                return 0;
            start = new DateTime(start.Year, start.Month, 1).AddMonths(1);
            decimal rate = Math.Round(residual / life, 2);
            for (int i = 0; i < life; i++)
            {
                DateTime month = start.AddMonths(i);
                if (month.AddMonths(1) > from && month <= to)
                    sum += i == life - 1 ? residual - rate * (life - 1) : rate;
            }
            return sum;
        }

        /// <summary>
        /// The depreciation planned per year from the from-date (default: the start of this year)
        /// for the number of years or up to the to-date, in the chosen order; the comparison sets
        /// the plan of the balance-sheet area beside it.
        /// </summary>
        public static VPrintCallback Preview(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            DepreciationPreviewReportFilter f = report.ReportFilter.DepreciationPreviewFilter;
            DateTime from = f.FromDate != DateTime.MinValue ? f.FromDate : new DateTime(DateTime.Today.Year, 1, 1);
            DateTime to = f.ToDate != DateTime.MinValue ? f.ToDate : new DateTime(from.Year + Math.Max(1, (int)f.NumberOfYears) - 1, 12, 31);
            bool comparison = f.Version == PreviewVersionEnum.ecafiComparison;
            string key = f.PreviewSort == SortEnum.AssetAccount ? "FA.OIDASSETACCOUNT" : f.PreviewSort == SortEnum.CostCentre ? "FA.OIDCOSTCENTRE" : "FA.CODE";
            List<AssetLine> sorted = new List<AssetLine>(lines);
            sorted.Sort((a, b) => { int r = string.CompareOrdinal(a.Value(key), b.Value(key)); return r != 0 ? r : lines.IndexOf(a) - lines.IndexOf(b); });
            List<string> header = new List<string> { "Anlage", "Bezeichnung", "Bereich", "Kostenstelle", "Buchwert " + Date(from.AddDays(-1)) };
            for (int year = from.Year; year <= to.Year; year++)
                header.Add("AfA " + year);
            header.Add("Buchwert " + Date(to));
            if (comparison)
                header.AddRange(new[] { "AfA Bilanzbereich", "Differenz" });
            List<string[]> rows = Table(report, sorted, f.PrintGroupTotalOnly, header.Count, 4, line => new[] { line.Asset.Code, Description(line, f.AssetNameType), line.AreaShort.Code, f.WithCostCentres ? line.Code("FA.OIDCOSTCENTRE") : "" }.Widen(header.Count - 4), line =>
            {
                List<decimal> a = new List<decimal> { line.Amount("RESIDUALVALUE") - Planned(line, DateTime.MinValue, from.AddDays(-1)) };
                for (int year = from.Year; year <= to.Year; year++)
                    a.Add(Planned(line, year == from.Year ? from : new DateTime(year, 1, 1), year == to.Year ? to : new DateTime(year, 12, 31)));
                decimal sum = Planned(line, from, to);
                a.Add(a[0] - sum);
                if (comparison)
                {
                    AssetAreaRecord other = line.Asset.Areas.Find(r => AssetStore.Areas.Exists(x => x.ObjectID == r.OidArea && x.BalanceSheet));
                    decimal planned = other == null ? 0 : Planned(new AssetLine { Asset = line.Asset, Area = other, AreaShort = line.AreaShort }, from, to);
                    a.AddRange(new[] { planned, sum - planned });
                }
                return a.ToArray();
            });
            return Callback(report, comparison ? "AfA-Vergleich" : "AfA-Vorschau", time, header, rows);
        }

        private static string[] Widen(this string[] row, int more)
        {
            string[] result = new string[row.Length + more];
            row.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Copies the ticked company fields, or the selected assets with the mapped areas, to the
        /// target company (what it already holds by code is left); the rows are the protocol.
        /// </summary>
        public static VPrintCallback CopyData(FixedAssetReport report, List<AssetLine> lines, string time)
        {
            CopyData c = report.ReportFilter.CopyDataObject;
            string target = c.OidToCompany;
            if (string.IsNullOrEmpty(target) || AssetaccountingSetup.GetSetup(target) == null)
                throw new VException("FixedAssetReport", "Bitte eine Zielfirma mit Anlagenbuchhaltung wählen.", 10000);
            List<string[]> rows = new List<string[]>();
            if (c.CopyType == CopyTypeEnum.CompanyFields)
            {
                if (c.CopyLocations) CopyFields(AssetStore.Locations, "Standort", Company(report), target, o => new FALocation(o), rows);
                if (c.CopyProjects) CopyFields(AssetStore.Projects, "Projekt", Company(report), target, o => new FAProject(o), rows);
                if (c.CopyPersons) CopyFields(AssetStore.Persons, "Person", Company(report), target, o => new FAPerson(o), rows);
                if (c.CopyInsurances) CopyFields(AssetStore.Insurances, "Versicherung", Company(report), target, o => new Insurance(o), rows);
            }
            else
            {
                DateTime until = DateTime.MaxValue;
                if (c.DepreciationStatusType == StatusOfDepreciationEnum.Historical && !string.IsNullOrEmpty(c.FAFinancialYear))
                    until = AssetStore.Find(AssetStore.Years, c.FAFinancialYear).EndDate;
                List<AssetRecord> copied = new List<AssetRecord>();
                foreach (AssetLine line in lines)
                {
                    if (copied.Contains(line.Asset))
                        continue;
                    copied.Add(line.Asset);
                    rows.Add(new[] { "Anlage", line.Asset.Code, line.Asset.Name, CopyAsset(line.Asset, c, target, until) });
                }
            }
            rows.Add(new[] { "Gesamt", rows.FindAll(r => r[3] == "kopiert").Count + " kopiert", "", "" });
            return Callback(report, "Protokoll Anlagendaten kopieren", time, new List<string> { "Objekt", "Code", "Bezeichnung", "Ergebnis" }, rows);
        }

        private static void CopyFields<T>(List<T> list, string kind, string source, string target, Func<T, T> copy, List<string[]> rows) where T : FAObject
        {
            foreach (T item in list.FindAll(o => o.OidCompany == source))
            {
                bool exists = list.Exists(o => o.OidCompany == target && o.Code == item.Code);
                if (!exists)
                {
                    T added = copy(item);
                    added.ObjectID = AssetStore.NewOid(typeof(T).Name);
                    added.OidCompany = target;
                    list.Add(added);
                }
                rows.Add(new[] { kind, item.Code, item.Name, exists ? "bereits vorhanden" : "kopiert" });
            }
        }

        /// <summary>
        /// The object of the target company with the code of the source object (empty: none).
        /// </summary>
        private static string Mapped<T>(List<T> list, string oid, string target) where T : FAObject
        {
            T source = list.Find(o => o.ObjectID == oid);
            T found = source == null ? null : list.Find(o => o.OidCompany == target && o.Code == source.Code);
            return found == null ? "" : found.ObjectID;
        }

        private static string CopyAsset(AssetRecord asset, CopyData c, string target, DateTime until)
        {
            if (asset["FA.RETIREMENTDATE"].Length > 0 && !c.WithFullDisposals)
                return "Abgang, nicht kopiert";
            if (AssetStore.Assets.Exists(a => a.OidCompany == target && !a.IsFolder && a.Code == asset.Code))
                return "bereits vorhanden";
            AssetRecord copy = new AssetRecord { ObjectID = AssetStore.NewOid("FA"), OidCompany = target, Code = asset.Code, Name = asset.Name, Fields = new Dictionary<string, string>(asset.Fields) };
            copy["OIDFOLDER"] = Mapped(AssetStore.Assets, asset["OIDFOLDER"], target);
            copy["FA.OIDPARENT"] = Mapped(AssetStore.Assets, asset["FA.OIDPARENT"], target);
            copy["FA.OIDLOCATION"] = Mapped(AssetStore.Locations, asset["FA.OIDLOCATION"], target);
            copy["FA.OIDPROJECT"] = Mapped(AssetStore.Projects, asset["FA.OIDPROJECT"], target);
            copy["FA.OIDPERSON"] = Mapped(AssetStore.Persons, asset["FA.OIDPERSON"], target);
            copy["FAI.OIDINSURANCE"] = Mapped(AssetStore.Insurances, asset["FAI.OIDINSURANCE"], target);
            foreach (CopyDepreciationArea map in c.CopyAreasSeq)
            {
                AssetAreaRecord area = asset.Areas.Find(a => a.OidArea == map.OidFromArea);
                if (area == null || string.IsNullOrEmpty(map.OidToArea))
                    continue;
                AssetAreaRecord added = new AssetAreaRecord { OidArea = map.OidToArea, Fields = new Dictionary<string, string>(area.Fields) };
                List<TransactionRecord> booked = AssetStore.Transactions.FindAll(t => t.OidAsset == asset.ObjectID && t.OidArea == area.OidArea);
                if (c.AssetData == CopyAssetDataEnum.AssetDataOnly)
                {
                    added.Fields["ACQUISITIONVALUE"] = "0.00";
                    added.Fields["RESIDUALVALUE"] = "0.00";
                }
                else if (until != DateTime.MaxValue)
                {
                    decimal value = AssetStore.ParseDecimal(area.Fields["RESIDUALVALUE"]);
                    foreach (TransactionRecord t in booked.FindAll(t => t.Date > until))
                        value -= t.Amount;
                    added.Fields["RESIDUALVALUE"] = value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                copy.Areas.Add(added);
                if (c.HistoricTransactions && c.AssetData == CopyAssetDataEnum.AcquisitionValue)
                {
                    foreach (TransactionRecord t in booked.FindAll(t => t.Date <= until))
                        AssetStore.Transactions.Add(new TransactionRecord { OidAsset = copy.ObjectID, OidArea = map.OidToArea, Type = t.Type, Date = t.Date, DocDate = t.DocDate, Amount = t.Amount, Text = t.Text });
                }
            }
            AssetStore.Assets.Add(copy);
            return "kopiert";
        }
    }
}
