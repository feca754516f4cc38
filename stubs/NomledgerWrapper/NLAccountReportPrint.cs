// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace NomledgerWrapper
{
    /// <summary>
    /// The report calls of a definition: account balance and open items (through the print
    /// scheduler's job) and the report-factory transfer. The rows are computed from the stored
    /// postings and open items and the definition's filter.
    /// </summary>
    public partial class NLAccountReport
    {
        private static readonly CultureInfo sCulture = CultureInfo.GetCultureInfo("de-DE");

        private class Line
        {
            public NLAccountRecord Account;
            public string Period = "";
            public decimal Opening, Debit, Credit, Closing;
            public decimal? Comparison;
            public decimal Factor = 1;
        }

        internal static string Money(decimal value)
        {
            return value.ToString("N2", sCulture);
        }

        /// <summary>
        /// Prints the definition into the scheduler's job.
        /// </summary>
        public void PrintReportScheduler(int copies, int printer, Language language, PrintJob printJob)
        {
            printJob.Run(mShort.ReportType == NLAccountReportTypeEnum.NLARTE_OPEN_ITEM ? OpenItemReport() : BalanceReport());
        }

        private List<string> Companies()
        {
            List<string> companies = mCompanies.ConvertAll(c => c.ObjectID);
            if (companies.Count == 0)
                companies.Add(mCompany);
            return companies;
        }

        private static bool Between(string value, string from, string to)
        {
            return (from.Length == 0 || string.CompareOrdinal(value, from) >= 0) && (to.Length == 0 || string.CompareOrdinal(value, to) <= 0);
        }

        /// <summary>
        /// The accounts of a company that the account selection and the blocked-accounts choice let through.
        /// </summary>
        private List<NLAccountRecord> Accounts(string company)
        {
            NLAccountReportFilter f = mFilter;
            NLAccountPostingBlockEnum blocked = f.Blocked ?? NLAccountPostingBlockEnum.NLAPBE_CLOSET;
            return NLReportStore.Accounts.FindAll(a => a.Company == company
                && Between(a.Number, f.From, f.To)
                && (f.AnalysisCodes.Count == 0 || f.AnalysisCodes.Contains(a.AnalysisCode))
                && (f.TaxCodes.Count == 0 || f.TaxCodes.Contains(a.TaxCode))
                && (f.Category.Length == 0 || f.Category == a.Category)
                && (f.Accounts.Count == 0 || f.Accounts.Contains(a.Number))
                && !(a.Block == "C" && blocked != NLAccountPostingBlockEnum.NLAPBE_ALL)
                && !(a.Block == "P" && blocked == NLAccountPostingBlockEnum.NLAPBE_NOPOSTING));
        }

        /// <summary>
        /// The postings of an account with the transaction analysis codes chosen.
        /// </summary>
        private IEnumerable<NLPostingRecord> Postings(NLAccountRecord account)
        {
            return NLReportStore.Postings.Where(p => p.Company == account.Company && p.Account == account.Number
                && (mFilter.AnalysisCodesNLT.Count == 0 || mFilter.AnalysisCodesNLT.Contains(p.AnalysisCode)));
        }

        /// <summary>
        /// Opening balance, debit, credit and closing balance of an account for a column's dates;
        /// "without carry-over" leaves out the balance brought forward, "without closing balance"
        /// the closing entries booked on the column's last day.
        /// </summary>
        private Line Compute(NLAccountRecord account, NLAccountBalanceReportColumn column, VDate from, VDate until, decimal factor)
        {
            Line line = new Line { Account = account, Factor = factor };
            foreach (NLPostingRecord p in Postings(account))
            {
                if (p.Date < from)
                {
                    if (!column.WithoutCarryOver)
                        line.Opening += p.Amount * factor;
                }
                else if (p.Date <= until && !(column.WithoutClosingBalance && p.Date == until))
                {
                    if (p.Amount > 0)
                        line.Debit += p.Amount * factor;
                    else
                        line.Credit -= p.Amount * factor;
                }
            }
            line.Closing = line.Opening + line.Debit - line.Credit;
            return line;
        }

        /// <summary>
        /// The factor from the base currency into the report's currency: the column's rate, or
        /// the currency's stored rate when none is given.
        /// </summary>
        private decimal Factor(string company, NLAccountBalanceReportColumn column)
        {
            VCurrency currency = mFilter.Balance.Currency;
            if (currency == null || currency.ObjectID == NLCurrencies.BaseCurrency(company))
                return 1;
            decimal rate = column.Rate == null ? 0 : column.Rate.ToDecimal();
            return rate != 0 ? rate : NLCurrencies.Rate(currency.ObjectID);
        }

        private VDate Start(NLAccountBalanceReportColumn column)
        {
            return column.Start ?? (FinancialYear.Find(mFilter.FinancialYear) ?? throw new VException("NLAccountReport", "Kein Geschäftsjahr gewählt.", 1)).GetStartDate();
        }

        private VDate End(NLAccountBalanceReportColumn column)
        {
            return column.End ?? (FinancialYear.Find(mFilter.FinancialYear) ?? throw new VException("NLAccountReport", "Kein Geschäftsjahr gewählt.", 1)).GetYearEndDate();
        }

        /// <summary>
        /// The balance lines of all chosen accounts of the chosen companies, split by period where
        /// asked, with the comparison (another period or a budget), zero-balanced accounts left
        /// out as chosen, in the chosen order.
        /// </summary>
        private List<Line> BalanceLines()
        {
            NLAccountBalanceReportFilter b = mFilter.Balance;
            VDate from = Start(b.Current), until = End(b.Current);
            if (from > until)
                throw new VException("NLAccountReport", "Das Von-Datum liegt nach dem Bis-Datum.", 1);
            List<Line> lines = new List<Line>();
            foreach (string company in Companies())
            {
                decimal factor = Factor(company, b.Current);
                foreach (NLAccountRecord account in Accounts(company))
                {
                    Line line = Compute(account, b.Current, from, until, factor);
                    if (b.Comparison != null)
                    {
                        NLAccountBalanceReportColumn c = b.Comparison.Column;
                        FinancialYear year = FinancialYear.Find(b.Comparison.FinancialYear);
                        VDate cFrom = c.Start ?? (year == null ? from : year.GetStartDate()), cUntil = c.End ?? (year == null ? until : year.GetYearEndDate());
                        line.Comparison = b.Comparison.OidBudget.Length > 0
                            ? AccountingBudgetShort.GetAmount(b.Comparison.OidBudget, account.Number, cFrom, cUntil) * factor
                            : Compute(account, c, cFrom, cUntil, Factor(company, c)).Closing;
                    }
                    bool zero = b.ZeroBalanced == NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_NONZERO ? line.Closing == 0
                        : b.ZeroBalanced == NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_NONZEROSTARTEND && line.Opening == 0 && line.Closing == 0;
                    if (zero)
                        continue;
                    if (mPeriodSplit == BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_NONE || b.Comparison != null)
                        lines.Add(line);
                    else
                        lines.AddRange(Split(account, b.Current, from, until, factor));
                }
            }
            // Over several companies the report is consolidated: one line per account number.
            lines = lines.GroupBy(l => l.Account.Number + "|" + l.Period).Select(g => new Line
            {
                Account = g.First().Account, Period = g.First().Period, Factor = g.First().Factor, Opening = g.Sum(l => l.Opening), Debit = g.Sum(l => l.Debit),
                Credit = g.Sum(l => l.Credit), Closing = g.Sum(l => l.Closing), Comparison = g.First().Comparison == null ? (decimal?)null : g.Sum(l => l.Comparison.Value)
            }).ToList();
            return Sorted(lines, mFilter.Sort, (l, code) => code == "NAME" ? l.Account.Name : code == "CATEGORY" ? l.Account.Category : l.Account.Number);
        }

        private IEnumerable<Line> Split(NLAccountRecord account, NLAccountBalanceReportColumn column, VDate from, VDate until, decimal factor)
        {
            int months = mPeriodSplit == BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_QUARTER ? 3 : 1;
            for (DateTime start = from; start <= (DateTime)until; start = start.AddMonths(months))
            {
                DateTime end = start.AddMonths(months).AddDays(-1);
                Line line = Compute(account, column, VDate.FromDateTime(start), end > (DateTime)until ? until : VDate.FromDateTime(end), factor);
                line.Period = start.ToString("MM.yyyy");
                yield return line;
            }
        }

        private static List<T> Sorted<T>(List<T> items, List<Attribute> sort, Func<T, string, IComparable> key)
        {
            IOrderedEnumerable<T> ordered = items.OrderBy(i => 0);
            foreach (Attribute attribute in sort)
            {
                string code = attribute.Code;
                ordered = ordered.ThenBy(i => key(i, code));
            }
            return ordered.ThenBy(i => key(i, "")).ToList();
        }

        /// <summary>
        /// The total of the lines; balances of different periods do not add up, so with a period
        /// split there is one total per period.
        /// </summary>
        private static IEnumerable<string[]> TotalRows(string label, IEnumerable<Line> all, bool split, bool comparison, bool absolute, int columns)
        {
            foreach (string period in split ? all.Select(l => l.Period).Distinct() : new[] { "" })
            {
                IEnumerable<Line> lines = all.Where(l => l.Period == period);
                List<string> total = new List<string> { label };
                if (split)
                    total.Add(period);
                total.AddRange(new[] { Money(lines.Sum(l => l.Opening)), Money(lines.Sum(l => l.Debit)), Money(lines.Sum(l => l.Credit)), Money(lines.Sum(l => l.Closing)) });
                if (comparison)
                    total.Add(Money(lines.Sum(l => l.Comparison.Value)));
                if (absolute)
                    total.Add(Money(lines.Sum(l => l.Closing - l.Comparison.Value)));
                while (total.Count < columns)
                    total.Add("");
                yield return total.ToArray();
            }
        }

        private string AccountText(NLAccountRecord account)
        {
            return mNameMode == NominalAccountNameModeEnum.NAME_ONLY ? account.Name
                : mNameMode == NominalAccountNameModeEnum.NUMBER_ONLY ? account.Number : account.Number + " " + account.Name;
        }

        private VPrintCallback BalanceReport()
        {
            NLAccountBalanceReportFilter b = mFilter.Balance;
            bool comparison = b.Comparison != null;
            bool split = mPeriodSplit != BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_NONE && !comparison;
            List<string> header = new List<string> { "Konto" };
            if (split)
                header.Add("Periode");
            header.AddRange(new[] { "Anfangssaldo", "Soll", "Haben", "Endsaldo" });
            BalanceReportVarianceEnum variance = comparison ? b.Comparison.Variance : BalanceReportVarianceEnum.NONE;
            bool absolute = variance == BalanceReportVarianceEnum.ABSOLUTE || variance == BalanceReportVarianceEnum.ABSOLUTE_AND_PERCENT;
            if (comparison)
                header.Add(b.Comparison.OidBudget.Length > 0 ? "Budget" : "Vergleich");
            if (absolute)
                header.Add("Abweichung");
            if (variance == BalanceReportVarianceEnum.ABSOLUTE_AND_PERCENT || variance == BalanceReportVarianceEnum.PERCENT)
                header.Add("Abweichung %");
            if (b.AccountNotes)
                header.Add("Notiz");
            if (b.ForeignCurrency)
                header.Add("Endsaldo " + NLCurrencies.BaseCurrency(mCompany));
            List<string[]> rows = new List<string[]>();
            List<Line> lines = BalanceLines();
            // Group totals: by account class ("account groups") or by the first total attribute.
            Func<Line, string> group = b.TotalsByLedger ? l => l.Account.Number.Substring(0, 1)
                : mFilter.Totals.Count > 0 ? l => mFilter.Totals[0].Code == "NAME" ? l.Account.Name : mFilter.Totals[0].Code == "CATEGORY" ? l.Account.Category : l.Account.Number
                : (Func<Line, string>)null;
            for (int i = 0; i < lines.Count; i++)
            {
                Line line = lines[i];
                List<string> row = new List<string> { AccountText(line.Account) };
                if (split)
                    row.Add(line.Period);
                row.AddRange(new[] { Money(line.Opening), Money(line.Debit), Money(line.Credit), Money(line.Closing) });
                if (comparison)
                    row.Add(Money(line.Comparison.Value));
                if (absolute)
                    row.Add(Money(line.Closing - line.Comparison.Value));
                if (header.Contains("Abweichung %"))
                    row.Add(line.Comparison.Value == 0 ? "" : (100 * (line.Closing - line.Comparison.Value) / Math.Abs(line.Comparison.Value)).ToString("N1", sCulture));
                if (b.AccountNotes)
                    row.Add(line.Account.Note);
                if (b.ForeignCurrency)
                    row.Add(Money(line.Factor == 0 ? 0 : line.Closing / line.Factor));
                rows.Add(row.ToArray());
                if (group != null && (i == lines.Count - 1 || group(lines[i + 1]) != group(line)))
                    rows.AddRange(TotalRows("Summe " + group(line), lines.Where(l => group(l) == group(line)), split, comparison, absolute, header.Count));
            }
            rows.AddRange(TotalRows("Summe", lines, split, comparison, absolute, header.Count));
            if (mPrintProtocol && b.CheckAccounts && b.Link != null)
            {
                foreach (NLAccountRecord account in Accounts(mCompany).Where(a => !b.Link.Accounts.Contains(a.Number)))
                {
                    string[] row = new string[header.Count];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = "";
                    row[0] = "Protokoll: " + account.Number + " fehlt in " + b.Link;
                    rows.Add(row);
                }
            }
            string currency = b.Currency == null ? NLCurrencies.BaseCurrency(mCompany) : b.Currency.ObjectID;
            return new VPrintCallback("Saldenliste", "Saldenliste " + mShort.Name + " " + Start(b.Current) + " - " + End(b.Current) + " (" + currency + ")", header.ToArray(), rows);
        }
    }
}
