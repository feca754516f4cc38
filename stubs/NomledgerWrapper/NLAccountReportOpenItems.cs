// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// Currencies, their rates per euro, and the base currency of a company.
    /// </summary>
    internal static class NLCurrencies
    {
        public static string BaseCurrency(string company)
        {
            NomledgerStore.EnsureLoaded();
            FinanceSetupRecord setup = NomledgerStore.FinanceSetupOf(company);
            return setup == null ? "EUR" : setup.BaseCurrency;
        }

        public static decimal Rate(string currency)
        {
            string[] f = NLReportStore.Records("RATE").Find(r => r[1] == currency);
            return f == null ? 1 : NLReportStore.Amount(f[2]);
        }
    }

    /// <summary>
    /// A company the nominal ledger cannot work with.
    /// </summary>
    public class VAccountingStateHelperException : VException
    {
        public VAccountingStateHelperException(string message) : base("NomledgerWrapper", message, 110)
        {
        }
    }

    /// <summary>
    /// The currencies of a company's finance setup: base currency and secondary currencies
    /// (data/nlreports.txt, SECONDARY).
    /// </summary>
    public class FinanceSetupShort : IDisposable
    {
        private readonly string mCompany;

        public FinanceSetupShort(CompanyShort company)
        {
            mCompany = company.ObjectID;
        }

        public FinanceSetupShort(FinanceSetupShort other)
        {
            mCompany = other.mCompany;
        }

        public VCurrency GetBaseCurrency()
        {
            return NomledgerStore.Currency(NLCurrencies.BaseCurrency(mCompany));
        }

        public List<VCurrency> GetSecondaryCurrencies()
        {
            string[] f = NLReportStore.Records("SECONDARY").Find(r => r[1] == mCompany);
            return f == null ? new List<VCurrency>() : new List<string>(f[2].Split(',')).ConvertAll(c => (VCurrency)NomledgerStore.Currency(c));
        }

        public void Dispose()
        {
        }
    }

    public partial class NLAccountReport
    {
        /// <summary>
        /// The open items of the chosen accounts as of the report's date that pass every range and
        /// list of the filter; an item booked after that date is not yet there.
        /// </summary>
        private List<NLOpenItemRecord> OpenItems(NLAccountOIReportFilter f)
        {
            List<NLOpenItemRecord> items = new List<NLOpenItemRecord>();
            foreach (string company in Companies())
            {
                List<string> accounts = Accounts(company).ConvertAll(a => a.Number);
                items.AddRange(NLReportStore.OpenItems.Where(i => i.Company == company && accounts.Contains(i.Account)
                    && (f.AmountsAsOf == null || i.DocumentDate <= f.AmountsAsOf)
                    && (f.WithBalanced || i.Open != 0)
                    && (f.TimeFilter == NLAccountOITimeFilterEnum.ALL || (f.TimeFilter == NLAccountOITimeFilterEnum.DUE) == (i.DueDate <= (f.AmountsAsOf ?? Store.Today)))
                    && (f.DocumentDateFrom == null || i.DocumentDate >= f.DocumentDateFrom) && (f.DocumentDateTo == null || i.DocumentDate <= f.DocumentDateTo)
                    && (f.TaxDateFrom == null || i.TaxDate >= f.TaxDateFrom) && (f.TaxDateTo == null || i.TaxDate <= f.TaxDateTo)
                    && Between(i.Reference, f.ReferenceFrom, f.ReferenceTo) && Between(i.Sequence, f.SequenceFrom, f.SequenceTo) && Between(i.Order, f.OrderFrom, f.OrderTo)
                    && i.Open >= f.AmountFrom.ToDecimal() && i.Open <= f.AmountTo.ToDecimal()
                    && (f.Currencies.Count == 0 || f.Currencies.Exists(c => c.ObjectID == i.Currency))
                    && (f.DocumentTypes.Count == 0 || f.DocumentTypes.Exists(d => d.GetCode().ToString() == i.DocumentType))
                    && (f.TaxCodes.Count == 0 || f.TaxCodes.Exists(t => t.GetObjectID() == i.TaxCode))
                    && (f.DocumentCategory == null || DocumentType.CategoryOf(company, i.DocumentType) == f.DocumentCategory)));
            }
            return items;
        }

        /// <summary>
        /// The aging class of an item: the days since its due date against the day limits.
        /// </summary>
        private static string AgingClass(int days, List<int> limits)
        {
            for (int i = 0; i < limits.Count; i++)
            {
                if (days <= limits[i])
                    return i == 0 ? "bis " + limits[0] : (limits[i - 1] + 1) + " bis " + limits[i];
            }
            return "über " + limits[limits.Count - 1];
        }

        private VPrintCallback OpenItemReport()
        {
            NLAccountOIReportFilter f = mFilter.OpenItems;
            VDate asOf = f.AmountsAsOf ?? Store.Today;
            bool aging = f.AgingPresentation == AgingPresentationEnum.Days;
            List<int> limits = f.Days.Where(d => d != null).Select(d => (int)d.Value).ToList();
            aging = aging && limits.Count > 0;
            Dictionary<string, NLAccountRecord> accounts = NLReportStore.Accounts.ToDictionary(a => a.Company + "|" + a.Number);
            List<NLOpenItemRecord> items = OpenItems(f);
            if (f.AgingPresentation == AgingPresentationEnum.Alphabetical)
                items = items.OrderBy(i => accounts[i.Company + "|" + i.Account].Name).ThenBy(i => i.DueDate).ToList();
            else
                items = Sorted(items, f.Sort, (i, code) => code == "DOCDATE" ? (IComparable)i.DocumentDate : code == "DUEDATE" ? (IComparable)i.DueDate
                    : code == "REFERENCE" ? i.Reference : code == "DOCTYPE" ? i.DocumentType : code == "AMOUNT" ? (IComparable)i.Open : i.Account + i.DueDate.ToDateTime().ToString("yyyyMMdd"));
            List<string> header = new List<string> { "Konto", "Belegdatum", "Fällig", "Referenz", "Lfd. Nr.", "Auftrag", "Belegart", "Währung" };
            if (f.OriginalColumn)
                header.Add("Ursprungsbetrag");
            if (f.CurrentColumn || !f.OriginalColumn)
                header.Add("Offener Betrag");
            if (f.PrintHistory)
                header.Add("Ausgeglichen");
            if (aging)
                header.AddRange(new[] { "Tage", "Altersklasse" });
            if (f.PrintNotes)
                header.Add("Notiz");
            List<string[]> rows = new List<string[]>();
            decimal total = 0;
            if (aging && f.AgingPerAccount)
            {
                header = new List<string> { "Konto", "Altersklasse", "Offener Betrag" };
                foreach (var group in items.GroupBy(i => new { i.Company, i.Account, Class = AgingClass((int)(asOf.ToDateTime() - i.DueDate.ToDateTime()).TotalDays, limits) }))
                {
                    decimal sum = group.Sum(i => i.Open);
                    total += sum;
                    if (!(f.SuppressZero && sum == 0))
                        rows.Add(new[] { AccountText(accounts[group.Key.Company + "|" + group.Key.Account]), group.Key.Class, Money(sum) });
                }
            }
            else
            {
                foreach (NLOpenItemRecord i in items)
                {
                    NLAccountRecord account = accounts[i.Company + "|" + i.Account];
                    List<string> row = new List<string> { AccountText(account), i.DocumentDate.ToString(), i.DueDate.ToString(), i.Reference, i.Sequence, i.Order, i.DocumentType, i.Currency };
                    if (f.OriginalColumn)
                        row.Add(f.SuppressZero && i.Original == 0 ? "" : Money(i.Original));
                    if (f.CurrentColumn || !f.OriginalColumn)
                        row.Add(f.SuppressZero && i.Open == 0 ? "" : Money(i.Open));
                    if (f.PrintHistory)
                        row.Add(Money(i.Original - i.Open));
                    if (aging)
                    {
                        int days = (int)(asOf.ToDateTime() - i.DueDate.ToDateTime()).TotalDays;
                        row.AddRange(new[] { days.ToString(), AgingClass(days, limits) });
                    }
                    if (f.PrintNotes)
                        row.Add(account.Note);
                    rows.Add(row.ToArray());
                    total += i.Open;
                }
            }
            string[] totalRow = Enumerable.Repeat("", header.Count).ToArray();
            totalRow[0] = "Summe";
            totalRow[header.IndexOf("Offener Betrag") < 0 ? header.Count - 1 : header.IndexOf("Offener Betrag")] = Money(total);
            rows.Add(totalRow);
            return new VPrintCallback("OffenePosten", "Offene Posten " + mShort.Name + " per " + asOf, header.ToArray(), rows);
        }

        /// <summary>
        /// True when the report factory holds balances for the preset's project, client, ledger and
        /// current period already.
        /// </summary>
        public bool CheckForExistingDataInReportFactory()
        {
            ReportFactoryPreset p = GetReportFactoryPreset();
            return NLReportStore.FactoryBalances.Exists(r => r.Project == p.Project && r.Client == p.Client && r.Ledger == p.Ledger && r.Period == p.CurrentPeriod);
        }

        /// <summary>
        /// Computes the closing balances of the chosen accounts for the current (and comparison)
        /// column. The transfer format (REFORP_REPWDEV) writes them into the report factory's
        /// project, client, ledger and periods, replacing what was there; every format lists them.
        /// </summary>
        public VPrintCallback PrintABZReportFactoryReport(Language language, ReportExportFormatEnum format, string time, VString fileName)
        {
            ReportFactoryPreset p = GetReportFactoryPreset();
            if (p.Project.Length == 0 || p.Client.Length == 0 || p.Ledger.Length == 0)
                throw new VException("NLAccountReport", "Projekt, Mandant und Saldenliste der ReportFactory müssen gewählt sein.", 1);
            List<Line> lines = BalanceLines();
            bool comparison = mFilter.Balance.Comparison != null && p.ComparisonPeriod.Length > 0;
            if (format == ReportExportFormatEnum.REFORP_REPWDEV)
            {
                NLReportStore.FactoryBalances.RemoveAll(r => r.Project == p.Project && r.Client == p.Client && r.Ledger == p.Ledger
                    && (r.Period == p.CurrentPeriod || comparison && r.Period == p.ComparisonPeriod));
                foreach (Line line in lines)
                {
                    NLReportStore.FactoryBalances.Add(new NLBalanceRecord { Project = p.Project, Client = p.Client, Ledger = p.Ledger, Period = p.CurrentPeriod, Account = line.Account.Number, Amount = line.Closing });
                    if (comparison)
                        NLReportStore.FactoryBalances.Add(new NLBalanceRecord { Project = p.Project, Client = p.Client, Ledger = p.Ledger, Period = p.ComparisonPeriod, Account = line.Account.Number, Amount = line.Comparison.Value });
                }
            }
            List<string> header = new List<string> { "Konto", "Bezeichnung", "Saldo " + p.CurrentPeriod };
            if (comparison)
                header.Add("Saldo " + p.ComparisonPeriod);
            List<string[]> rows = lines.ConvertAll(l => comparison ? new[] { l.Account.Number, l.Account.Name, Money(l.Closing), Money(l.Comparison.Value) } : new[] { l.Account.Number, l.Account.Name, Money(l.Closing) });
            return new VPrintCallback("ReportFactory", "ReportFactory " + p.Project + " / " + p.Client + " / " + p.Ledger + " (" + mShort.Name + ", " + time + ")", header.ToArray(), rows);
        }
    }
}
