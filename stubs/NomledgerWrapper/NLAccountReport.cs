// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace NomledgerWrapper
{
    /// <summary>
    /// Name, note, creator and kind of a report definition.
    /// </summary>
    public class NLAccountReportShort : IDisposable
    {
        internal string Name = "", Note = "", CreatedBy = "";
        internal NLAccountReportTypeEnum ReportType;
        internal BalanceReportTypeEnum BalanceReportType;

        public NLAccountReportShort()
        {
        }

        public NLAccountReportShort(NLAccountReportShort other)
        {
            Name = other.Name;
            Note = other.Note;
            CreatedBy = other.CreatedBy;
            ReportType = other.ReportType;
            BalanceReportType = other.BalanceReportType;
        }

        public VString GetName() { return new VString(Name); }
        public void SetName(VString name) { Name = name.ToString(); }
        public VString GetNote() { return new VString(Note); }
        public void SetNote(VString note) { Note = note.ToString(); }
        public string GetCreatedBy() { return CreatedBy; }
        public void SetCreatedBy(string user) { CreatedBy = user; }
        public NLAccountReportTypeEnum GetReportType() { return ReportType; }
        public void SetReportType(NLAccountReportTypeEnum type) { ReportType = type; }
        public BalanceReportTypeEnum GetBalanceReportType() { return BalanceReportType; }
        public void SetBalanceReportType(BalanceReportTypeEnum type) { BalanceReportType = type; }

        /// <summary>
        /// The stored definitions of one kind for a company, by name.
        /// </summary>
        public static List<NLAccountReport> GetNLAccountReportShorts(CompanyShort company, NLAccountReportTypeEnum type)
        {
            NomledgerStore.EnsureLoaded();
            if (NomledgerStore.FinanceSetupOf(company.ObjectID) == null)
                throw new VAccountingStateHelperException("Die Firma " + company.Name + " hat keine Finanzbuchhaltung.");
            List<NLAccountReport> result = new List<NLAccountReport>();
            foreach (NLAccountReport stored in NLReportStore.Reports)
            {
                if (stored.mCompany == company.ObjectID && stored.mShort.ReportType == type)
                    result.Add(new NLAccountReport(stored));
            }
            result.Sort((a, b) => string.Compare(a.mShort.Name, b.mShort.Name, StringComparison.CurrentCultureIgnoreCase));
            return result;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The account selection of a report: account range, account analysis codes, tax codes,
    /// category and single accounts (empty = no restriction).
    /// </summary>
    public class NominalAccountSelection : IDisposable
    {
        internal string From = "", To = "", Category = "";
        internal List<string> AnalysisCodes = new List<string>(), TaxCodes = new List<string>(), Accounts = new List<string>();

        public string GetNominalAccountFrom() { return From; }
        public void SetNominalAccountFrom(string value) { From = value ?? ""; }
        public string GetNominalAccountTo() { return To; }
        public void SetNominalAccountTo(string value) { To = value ?? ""; }
        public List<string> GetAnalysisCodesNLA() { return new List<string>(AnalysisCodes); }
        public void SetAnalysisCodesNLA(List<string> value) { AnalysisCodes = new List<string>(value); }
        public List<string> GetTaxCodesAccount() { return new List<string>(TaxCodes); }
        public void SetTaxCodesAccount(List<string> value) { TaxCodes = new List<string>(value); }
        public string GetCategory() { return Category; }
        public void SetCategory(string value) { Category = value ?? ""; }
        public List<string> GetNLAccounts() { return new List<string>(Accounts); }
        public void SetNLAccounts(List<string> value) { Accounts = new List<string>(value); }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The filter of a report definition: year, blocked accounts, account selection, transaction
    /// analysis codes, sort and totals, and the kind's own filter.
    /// </summary>
    public class NLAccountReportFilter : NominalAccountSelection
    {
        internal string FinancialYear = "";
        internal NLAccountPostingBlockEnum? Blocked;
        internal List<string> AnalysisCodesNLT = new List<string>();
        internal List<Attribute> Sort = new List<Attribute>(), Totals = new List<Attribute>();
        internal NLAccountBalanceReportFilter Balance = new NLAccountBalanceReportFilter();
        internal NLAccountOIReportFilter OpenItems = new NLAccountOIReportFilter();

        public NLAccountReportFilter()
        {
        }

        public NLAccountReportFilter(NLAccountReportFilter other)
        {
            From = other.From;
            To = other.To;
            Category = other.Category;
            AnalysisCodes = new List<string>(other.AnalysisCodes);
            TaxCodes = new List<string>(other.TaxCodes);
            Accounts = new List<string>(other.Accounts);
            FinancialYear = other.FinancialYear;
            Blocked = other.Blocked;
            AnalysisCodesNLT = new List<string>(other.AnalysisCodesNLT);
            Sort = new List<Attribute>(other.Sort);
            Totals = new List<Attribute>(other.Totals);
            Balance = new NLAccountBalanceReportFilter(other.Balance);
            OpenItems = new NLAccountOIReportFilter(other.OpenItems);
        }

        public FinancialYear GetFinancialYear()
        {
            FinancialYear year = NomledgerWrapper.FinancialYear.Find(FinancialYear);
            if (year == null)
                throw new InternalException("NLAccountReportFilter", "Kein Geschäftsjahr gesetzt.", 0);
            return year;
        }

        public void SetFinancialYear(FinancialYear year) { FinancialYear = year.GetObjectID(); }

        public NLAccountPostingBlockEnum GetBlockedAccounts()
        {
            if (Blocked == null)
                throw new InternalException("NLAccountReportFilter", "Keine Angabe zu gesperrten Konten.", 0);
            return Blocked.Value;
        }

        public void SetBlockedAccounts(NLAccountPostingBlockEnum value) { Blocked = value; }
        public string GetAccountFrom() { return From; }
        public void SetAccountFrom(string value) { SetNominalAccountFrom(value); }
        public string GetAccountTo() { return To; }
        public void SetAccountTo(string value) { SetNominalAccountTo(value); }
        public List<string> GetAnalysisCodesNLT() { return new List<string>(AnalysisCodesNLT); }
        public void SetAnalysisCodesNLT(List<string> value) { AnalysisCodesNLT = new List<string>(value); }
        public List<Attribute> GetSortNLAccount() { return new List<Attribute>(Sort); }
        public void SetSortNLAccount(List<Attribute> value) { Sort = new List<Attribute>(value); }
        public List<Attribute> GetGroupTotalNLAccount() { return new List<Attribute>(Totals); }
        public void SetGroupTotalNLAccount(List<Attribute> value) { Totals = new List<Attribute>(value); }
        public NLAccountBalanceReportFilter GetNLAccountBalanceReportFilter() { return new NLAccountBalanceReportFilter(Balance); }
        public void SetNLAccountBalanceReportFilter(NLAccountBalanceReportFilter value) { Balance = new NLAccountBalanceReportFilter(value); }
        public NLAccountOIReportFilter GetNLAccountOIReportFilter() { return new NLAccountOIReportFilter(OpenItems); }
        public void SetNLAccountOIReportFilter(NLAccountOIReportFilter value) { OpenItems = new NLAccountOIReportFilter(value); }
    }

    /// <summary>
    /// One balance column: period (or free dates), conversion rate and what it leaves out.
    /// </summary>
    public class NLAccountBalanceReportColumn : IDisposable
    {
        internal string OidPeriod = "";
        internal VDate Start, End;
        internal VFixed Rate = new VFixed(0);
        internal bool WithoutCarryOver, WithoutClosingBalance;

        public NLAccountBalanceReportColumn()
        {
        }

        public NLAccountBalanceReportColumn(NLAccountBalanceReportColumn other)
        {
            OidPeriod = other.OidPeriod;
            Start = other.Start;
            End = other.End;
            Rate = other.Rate;
            WithoutCarryOver = other.WithoutCarryOver;
            WithoutClosingBalance = other.WithoutClosingBalance;
        }

        public string GetOidFinancialPeriod() { return OidPeriod; }
        public void SetOidFinancialPeriod(string oid) { OidPeriod = oid ?? ""; }
        public VDate GetPeriodStartDate() { return Start; }
        public void SetPeriodStartDate(VDate date) { Start = date; }
        public VDate GetPeriodEndDate() { return End; }
        public void SetPeriodEndDate(VDate date) { End = date; }

        public void SetTimePeriod(TimePeriod period)
        {
            Start = VDate.FromDateTime(period.ValidFrom);
            End = VDate.FromDateTime(period.ValidUntil);
        }

        public VFixed GetConversionRate() { return Rate; }
        public void SetConversionRate(VFixed rate) { Rate = new VFixed(rate); }
        public bool GetWithoutCarryOver() { return WithoutCarryOver; }
        public void SetWithoutCarryOver(bool value) { WithoutCarryOver = value; }
        public bool GetWithoutClosingBalance() { return WithoutClosingBalance; }
        public void SetWithoutClosingBalance(bool value) { WithoutClosingBalance = value; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The comparison column: another year/period, or a budget, and the variance shown.
    /// </summary>
    public class NLAccountBalanceReportComparisonColumn : IDisposable
    {
        internal string FinancialYear = "", OidBudget = "";
        internal NLAccountBalanceReportColumn Column = new NLAccountBalanceReportColumn();
        internal BalanceReportVarianceEnum Variance = BalanceReportVarianceEnum.ABSOLUTE;

        public NLAccountBalanceReportComparisonColumn()
        {
        }

        public NLAccountBalanceReportComparisonColumn(NLAccountBalanceReportComparisonColumn other)
        {
            Assign(other);
        }

        public void Assign(NLAccountBalanceReportComparisonColumn other)
        {
            FinancialYear = other.FinancialYear;
            OidBudget = other.OidBudget;
            Column = new NLAccountBalanceReportColumn(other.Column);
            Variance = other.Variance;
        }

        public FinancialYear GetFinancialYear()
        {
            FinancialYear year = NomledgerWrapper.FinancialYear.Find(FinancialYear);
            if (year == null)
                throw new InternalException("NLAccountBalanceReportComparisonColumn", "Kein Vergleichsjahr gesetzt.", 0);
            return year;
        }

        public void SetFinancialYear(FinancialYear year) { FinancialYear = year.GetObjectID(); }
        public NLAccountBalanceReportColumn GetBalanceReportColumn() { return new NLAccountBalanceReportColumn(Column); }
        public void SetBalanceReportColumn(NLAccountBalanceReportColumn column) { Column = new NLAccountBalanceReportColumn(column); }
        public string GetOidBudget() { return OidBudget; }
        public void SetOidBudget(string oid) { OidBudget = oid ?? ""; }
        public BalanceReportVarianceEnum GetBalanceReportVariances() { return Variance; }
        public void SetBalanceReportVariances(BalanceReportVarianceEnum value) { Variance = value; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The settings of the account balance (and of the report-factory transfer).
    /// </summary>
    public class NLAccountBalanceReportFilter : IDisposable
    {
        internal VCurrency Currency;
        internal NLAccountBalanceReportColumn Current = new NLAccountBalanceReportColumn();
        internal NLAccountBalanceReportComparisonColumn Comparison;
        internal bool MultiLine, AccountNotes, ForeignCurrency, CheckAccounts, TotalsByLedger;
        internal NLAccountZeroBalancedEnum ZeroBalanced = NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_ALL;
        internal NominalLedgerLink Link;
        internal PaperFormatEnum PaperFormat = PaperFormatEnum.PORTRAIT;

        public NLAccountBalanceReportFilter()
        {
        }

        public NLAccountBalanceReportFilter(NLAccountBalanceReportFilter other)
        {
            Currency = other.Currency;
            Current = new NLAccountBalanceReportColumn(other.Current);
            Comparison = other.Comparison == null ? null : new NLAccountBalanceReportComparisonColumn(other.Comparison);
            MultiLine = other.MultiLine;
            AccountNotes = other.AccountNotes;
            ForeignCurrency = other.ForeignCurrency;
            CheckAccounts = other.CheckAccounts;
            TotalsByLedger = other.TotalsByLedger;
            ZeroBalanced = other.ZeroBalanced;
            Link = other.Link;
            PaperFormat = other.PaperFormat;
        }

        public VCurrency GetCurrency()
        {
            if (Currency == null)
                throw new InternalException("NLAccountBalanceReportFilter", "Keine Währung gesetzt.", 0);
            return Currency;
        }

        public void SetCurrency(VCurrency currency) { Currency = currency; }
        public NLAccountBalanceReportColumn GetCurrentColumn() { return new NLAccountBalanceReportColumn(Current); }
        public void SetCurrentColumn(NLAccountBalanceReportColumn column) { Current = new NLAccountBalanceReportColumn(column); }
        public bool HasComparisonColumn() { return Comparison != null; }
        public NLAccountBalanceReportComparisonColumn GetComparisonColumn() { return new NLAccountBalanceReportComparisonColumn(Comparison); }
        public void SetComparisonColumn(NLAccountBalanceReportComparisonColumn column) { Comparison = new NLAccountBalanceReportComparisonColumn(column); }
        public void ClearComparisonColumn() { Comparison = null; }
        public bool GetMultiLineDescription() { return MultiLine; }
        public void SetMultiLineDescription(bool value) { MultiLine = value; }
        public NLAccountZeroBalancedEnum GetZeroBalancedAccounts() { return ZeroBalanced; }
        public void SetZeroBalancedAccounts(NLAccountZeroBalancedEnum value) { ZeroBalanced = value; }
        public bool GetPrintAccountNotes() { return AccountNotes; }
        public void SetPrintAccountNotes(bool value) { AccountNotes = value; }
        public bool GetWithForeignCurrency() { return ForeignCurrency; }
        public void SetWithForeignCurrency(bool value) { ForeignCurrency = value; }
        public bool HasNominalLedgerLink() { return Link != null; }
        public NominalLedgerLink GetNominalLedgerLink() { return Link; }
        public void SetNominalLedgerLink(NominalLedgerLink link) { Link = link; }
        public void ClearNominalLedgerLink() { Link = null; }
        public bool GetCheckAccounts() { return CheckAccounts; }
        public void SetCheckAccounts(bool value) { CheckAccounts = value; }
        public PaperFormatEnum GetPaperFormat() { return PaperFormat; }
        public void SetPaperFormat(PaperFormatEnum value) { PaperFormat = value; }
        public bool GetTotalsAccordingToLedger() { return TotalsByLedger; }
        public void SetTotalsAccordingToLedger(bool value) { TotalsByLedger = value; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Where the report factory transfer goes: project, client, ledger, periods and balance-sheet
    /// type ("" = none).
    /// </summary>
    public class ReportFactoryPreset : IDisposable
    {
        internal string Project = "", CurrentPeriod = "", Client = "", Ledger = "", ComparisonPeriod = "";
        internal BalanceSheetTypeEnum BalanceSheetType;

        public ReportFactoryPreset()
        {
        }

        public ReportFactoryPreset(ReportFactoryPreset other)
        {
            Assign(other);
        }

        public void Assign(ReportFactoryPreset other)
        {
            Project = other.Project;
            CurrentPeriod = other.CurrentPeriod;
            Client = other.Client;
            Ledger = other.Ledger;
            ComparisonPeriod = other.ComparisonPeriod;
            BalanceSheetType = other.BalanceSheetType;
        }

        public string GetProjectID() { return Project; }
        public void SetProjectID(string value) { Project = value; }
        public void SetCurrentPeriodID(string value) { CurrentPeriod = value; }
        public string GetClientID() { return Client; }
        public void SetClientID(string value) { Client = value; }
        public string GetLedgerID() { return Ledger; }
        public void SetLedgerID(string value) { Ledger = value; }
        public string GetComparisonPeriodID() { return ComparisonPeriod; }
        public void SetComparisonPeriodID(string value) { ComparisonPeriod = value; }
        public BalanceSheetTypeEnum GetBalanceSheetType() { return BalanceSheetType; }
        public void SetBalanceSheetType(BalanceSheetTypeEnum value) { BalanceSheetType = value; }

        public void Dispose()
        {
        }
    }
}
