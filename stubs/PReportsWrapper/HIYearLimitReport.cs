// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// Which employees the report on the health-insurance annual earnings limit lists.
    /// </summary>
    public enum EmployeeSelectionEnum
    {
        ALL = 0,
        ABOVE_LIMIT = 1,
        STATUS_CHANGE = 2
    }

    /// <summary>
    /// The check of the employees' annual earnings (JAE) against the statutory health-insurance
    /// annual earnings limit (KV-JAE-Grenze) of the key date's year (seed file data/hiyearlimits.txt).
    /// The earnings are read from the 12 months before the key date's month, as far as the
    /// payroll had run on the view date: the first statistical value as the average of its
    /// months, each month with social-insurance-relevant reductions projected to the full month,
    /// times 12; the second one summed as it is. The rise by percent (of the first) and by a
    /// monthly amount counts for the months from its date within the 12 months from the key
    /// date on. The result says whether the earnings exceed the limit and which status the
    /// employee changes to. The password of the report is not applied to the text file.
    /// </summary>
    public static class HIYearLimitReport
    {
        private static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");
        private static Dictionary<int, decimal> mLimits;
        private static int mGeneration;

        public static VPrintCallback PrintHIYearLimitReportFirst(ReportFirstFilter filter, Sortierung sorts, VDate effectiveDate, VDate validDate, string oidStatisticalValue, string oidStatisticalValueOther, VFixed increasePercentage, VDate increasePercentageValidFrom, VFixed increaseAmount, VDate increaseAmountValidFrom, EmployeeSelectionEnum selection, string password, ReportExportFormatEnum format)
        {
            return Print(Employee.GetEmployeesFromReportFirst(filter), sorts, effectiveDate, validDate, oidStatisticalValue, oidStatisticalValueOther, increasePercentage, increasePercentageValidFrom, increaseAmount, increaseAmountValidFrom, selection);
        }

        public static VPrintCallback PrintHIYearLimitReportSecond(List<ReportSecondFilter> filter, Sortierung sorts, VDate effectiveDate, VDate validDate, string oidStatisticalValue, string oidStatisticalValueOther, VFixed increasePercentage, VDate increasePercentageValidFrom, VFixed increaseAmount, VDate increaseAmountValidFrom, EmployeeSelectionEnum selection, string password, ReportExportFormatEnum format)
        {
            return Print(Employee.GetEmployeesFromReportSecond(filter), sorts, effectiveDate, validDate, oidStatisticalValue, oidStatisticalValueOther, increasePercentage, increasePercentageValidFrom, increaseAmount, increaseAmountValidFrom, selection);
        }

        public static VPrintCallback PrintHIYearLimitReportThird(ReportThirdFilter filter, Sortierung sorts, VDate effectiveDate, VDate validDate, string oidStatisticalValue, string oidStatisticalValueOther, VFixed increasePercentage, VDate increasePercentageValidFrom, VFixed increaseAmount, VDate increaseAmountValidFrom, EmployeeSelectionEnum selection, string password, ReportExportFormatEnum format)
        {
            return Print(Employee.GetEmployeesFromReportThird(filter), sorts, effectiveDate, validDate, oidStatisticalValue, oidStatisticalValueOther, increasePercentage, increasePercentageValidFrom, increaseAmount, increaseAmountValidFrom, selection);
        }

        private static VPrintCallback Print(List<EmployeeShort> employees, Sortierung sorts, VDate effectiveDate, VDate validDate, string oidValue, string oidValueOther, VFixed percentage, VDate percentageFrom, VFixed amount, VDate amountFrom, EmployeeSelectionEnum selection)
        {
            if (validDate == null || validDate.IsEmpty())
                throw new VException("Priravio", "Das Datum \"gültig für\" ist kein gültiges Datum.", 0);
            decimal limit;
            if (!GetLimits().TryGetValue(validDate.GetYear(), out limit))
                throw new VException("Priravio", "Für das Jahr " + validDate.GetYear() + " ist keine KV-JAE-Grenze hinterlegt.", 0);
            Sort(employees, sorts);
            int keyMonth = validDate.GetYear() * 12 + validDate.GetMonth();
            int viewMonth = effectiveDate == null || effectiveDate.IsEmpty() ? int.MaxValue : effectiveDate.GetYear() * 12 + effectiveDate.GetMonth();
            decimal pct = percentage == null ? 0 : percentage.ToDecimal();
            decimal amt = amount == null ? 0 : amount.ToDecimal();
            List<string[]> rows = new List<string[]>();
            foreach (EmployeeShort employee in employees)
            {
                decimal projectedSum = 0, asIs = 0;
                int months = 0;
                for (int m = keyMonth - 12; m < keyMonth && m <= viewMonth; m++)
                {
                    decimal paid;
                    int svDays;
                    if (StatisticalValueShort.GetMonthAmount(oidValue ?? "", employee.GetObjectID(), m / 12, m % 12, out paid, out svDays) && svDays > 0)
                    {
                        projectedSum += paid * 30 / svDays;
                        months++;
                    }
                    if (StatisticalValueShort.GetMonthAmount(oidValueOther ?? "", employee.GetObjectID(), m / 12, m % 12, out paid, out svDays))
                        asIs += paid;
                }
                decimal projected = months == 0 ? 0 : Math.Round(projectedSum / months * 12, 2);
                decimal risePct = Math.Round(projected / 12 * pct / 100 * MonthsFrom(percentageFrom, keyMonth), 2);
                decimal riseAmt = amt * MonthsFrom(amountFrom, keyMonth);
                decimal total = projected + asIs + risePct + riseAmt;
                bool above = total > limit;
                EmployeeExtended extended = employee as EmployeeExtended;
                string status = extended == null ? "" : extended.GetHealthInsuranceStatus();
                string change = above && status == "GKV-PFLICHT" ? "versicherungsfrei" : !above && status != "GKV-PFLICHT" ? "versicherungspflichtig" : "";
                if ((selection == EmployeeSelectionEnum.ABOVE_LIMIT && !above) || (selection == EmployeeSelectionEnum.STATUS_CHANGE && change == ""))
                    continue;
                rows.Add(new[]
                {
                    employee.GetPersonnelNumber().ToString(), employee.GetSurname() + ", " + employee.GetFirstname(), status,
                    Amount(projected), Amount(asIs), Amount(risePct), Amount(riseAmt), Amount(total), Amount(limit),
                    above ? "über der Grenze" : "unter der Grenze", change
                });
            }
            string title = "Prüfung KV-JAE-Grenze: Stichtag " + validDate + (effectiveDate == null || effectiveDate.IsEmpty() ? "" : ", aus Sicht " + effectiveDate);
            string[] header = { "Personalnummer", "Name", "KV-Status", "JAE hochgerechnet", "JAE ohne Hochrechnung", "Erhöhung %", "Erhöhung Betrag", "JAE gesamt", "JAE-Grenze", "Ergebnis", "Statuswechsel" };
            return new VPrintCallback("HIYearLimitReport", title, header, rows);
        }

        /// <summary>
        /// The months of the 12 from the key date's month on that lie on or after the date; no
        /// date: all 12.
        /// </summary>
        private static int MonthsFrom(VDate from, int keyMonth)
        {
            if (from == null || from.IsEmpty())
                return 12;
            return Math.Max(0, Math.Min(12, keyMonth + 12 - (from.GetYear() * 12 + from.GetMonth())));
        }

        private static string Amount(decimal value)
        {
            return value.ToString("N2", sCulture);
        }

        private static void Sort(List<EmployeeShort> employees, Sortierung sorts)
        {
            List<SortierungElement> elements = sorts == null ? new List<SortierungElement>() : sorts.GetSortierungElements();
            Comparison<EmployeeShort> compare = (a, b) =>
            {
                foreach (SortierungElement element in elements)
                {
                    int result = Compare(element.GetField(), a, b);
                    if (result != 0)
                        return element.IsAscending() ? result : -result;
                }
                return a.GetPersonnelNumber().CompareTo(b.GetPersonnelNumber());
            };
            employees.Sort(compare);
        }

        private static int Compare(string field, EmployeeShort a, EmployeeShort b)
        {
            switch (field)
            {
                case "Name": return string.Compare(a.GetSurname(), b.GetSurname(), StringComparison.CurrentCultureIgnoreCase);
                case "Vorname": return string.Compare(a.GetFirstname(), b.GetFirstname(), StringComparison.CurrentCultureIgnoreCase);
                case "Eintrittsdatum": return a.GetDateOfEntry().CompareTo(b.GetDateOfEntry());
                default: return a.GetPersonnelNumber().CompareTo(b.GetPersonnelNumber());
            }
        }

        private static Dictionary<int, decimal> GetLimits()
        {
            if (mLimits == null || mGeneration != Store.Generation)
            {
                mGeneration = Store.Generation;
                mLimits = new Dictionary<int, decimal>();
                foreach (string[] f in Store.ReadRecords("hiyearlimits.txt"))
                    mLimits[int.Parse(f[1])] = decimal.Parse(f[2], CultureInfo.InvariantCulture);
            }
            return mLimits;
        }
    }
}
