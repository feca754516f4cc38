// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;

namespace NomledgerWrapper
{
    internal class NLAccountRecord
    {
        public string Company, Number, Name, Category, Block, AnalysisCode, TaxCode, Note;
    }

    internal class NLPostingRecord
    {
        public string Company, Account, AnalysisCode;
        public VDate Date;
        public decimal Amount;
    }

    internal class NLOpenItemRecord
    {
        public string Company, Account, Reference, Sequence, Order, DocumentType, TaxCode, Currency;
        public VDate DocumentDate, DueDate, TaxDate;
        public decimal Original, Open;
    }

    internal class NLBalanceRecord
    {
        public string Project, Client, Ledger, Period, Account;
        public decimal Amount;
    }

    /// <summary>
    /// The nominal-ledger data of the account reports, loaded from data/nlreports.txt and again
    /// whenever the store is reset.
    /// </summary>
    internal static class NLReportStore
    {
        private static int mGeneration = -1;
        private static List<string[]> mRecords;
        private static List<NLAccountRecord> mAccounts;
        private static List<NLPostingRecord> mPostings;
        private static List<NLOpenItemRecord> mOpenItems;
        private static List<NLBalanceRecord> mFactoryBalances;
        private static List<NLAccountReport> mReports;
        private static int mNextId;

        private static void EnsureLoaded()
        {
            if (mGeneration == Store.Generation)
                return;
            mGeneration = Store.Generation;
            mRecords = Store.ReadRecords("nlreports.txt");
            mAccounts = new List<NLAccountRecord>();
            mPostings = new List<NLPostingRecord>();
            mOpenItems = new List<NLOpenItemRecord>();
            mFactoryBalances = new List<NLBalanceRecord>();
            mReports = new List<NLAccountReport>();
            mNextId = 0;
            foreach (string[] f in mRecords)
            {
                switch (f[0])
                {
                    case "ACC":
                        mAccounts.Add(new NLAccountRecord { Company = f[1], Number = f[2], Name = f[3], Category = f[4], Block = f[5], AnalysisCode = f[6], TaxCode = f[7], Note = f[8] });
                        break;
                    case "POST":
                        mPostings.Add(new NLPostingRecord { Company = f[1], Account = f[2], Date = Store.ParseDate(f[3]), Amount = Amount(f[4]), AnalysisCode = f[5] });
                        break;
                    case "OI":
                        mOpenItems.Add(new NLOpenItemRecord
                        {
                            Company = f[1], Account = f[2], DocumentDate = Store.ParseDate(f[3]), DueDate = Store.ParseDate(f[4]),
                            Reference = f[5], Sequence = f[6], Order = f[7], DocumentType = f[8], TaxCode = f[9], Currency = f[10],
                            Original = Amount(f[11]), Open = Amount(f[12]), TaxDate = Store.ParseDate(f[13])
                        });
                        break;
                    case "RFBAL":
                        mFactoryBalances.Add(new NLBalanceRecord { Project = f[1], Client = f[2], Ledger = f[3], Period = f[4], Account = f[5], Amount = Amount(f[6]) });
                        break;
                    case "REPORT":
                        mReports.Add(NLAccountReport.FromSeed(f));
                        break;
                }
            }
        }

        public static decimal Amount(string text)
        {
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The seed records of one kind.
        /// </summary>
        public static List<string[]> Records(string kind)
        {
            EnsureLoaded();
            return mRecords.FindAll(f => f[0] == kind);
        }

        public static List<NLAccountRecord> Accounts { get { EnsureLoaded(); return mAccounts; } }
        public static List<NLPostingRecord> Postings { get { EnsureLoaded(); return mPostings; } }
        public static List<NLOpenItemRecord> OpenItems { get { EnsureLoaded(); return mOpenItems; } }
        public static List<NLBalanceRecord> FactoryBalances { get { EnsureLoaded(); return mFactoryBalances; } }
        public static List<NLAccountReport> Reports { get { EnsureLoaded(); return mReports; } }

        public static string NewReportOid()
        {
            EnsureLoaded();
            return "NLR" + (++mNextId);
        }
    }

    /// <summary>
    /// A financial year of a company.
    /// </summary>
    public class FinancialYear : IDisposable
    {
        private readonly string mOid, mCompany;
        private readonly VDate mStart, mEnd;

        internal FinancialYear(string[] f)
        {
            mCompany = f[1];
            mOid = f[2];
            mStart = Store.ParseDate(f[3]);
            mEnd = Store.ParseDate(f[4]);
        }

        public FinancialYear(FinancialYear other)
        {
            mOid = other.mOid;
            mCompany = other.mCompany;
            mStart = other.mStart;
            mEnd = other.mEnd;
        }

        public string GetObjectID() { return mOid; }
        public string GetCompany() { return mCompany; }
        public VDate GetStartDate() { return mStart; }
        public VDate GetYearEndDate() { return mEnd; }

        public override string ToString()
        {
            return mStart.ToString() + " - " + mEnd.ToString();
        }

        /// <summary>
        /// The years of a company, oldest first.
        /// </summary>
        public static List<FinancialYear> GetFinancialYears(string companyOid)
        {
            return NLReportStore.Records("FY").FindAll(f => f[1] == companyOid).ConvertAll(f => new FinancialYear(f));
        }

        public static FinancialYear Find(string oid)
        {
            string[] f = NLReportStore.Records("FY").Find(r => r[2] == oid);
            return f == null ? null : new FinancialYear(f);
        }

        /// <summary>
        /// The year's monthly periods.
        /// </summary>
        public List<FinancialPeriod> GetPeriods()
        {
            List<FinancialPeriod> periods = new List<FinancialPeriod>();
            DateTime start = mStart;
            for (int i = 1; start <= (DateTime)mEnd; i++, start = start.AddMonths(1))
                periods.Add(new FinancialPeriod(mOid + "-" + i.ToString("00"), "Periode " + i, VDate.FromDateTime(start), VDate.FromDateTime(start.AddMonths(1).AddDays(-1))));
            return periods;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A period of a financial year.
    /// </summary>
    public class FinancialPeriod : IDisposable
    {
        private readonly string mOid, mName;
        private readonly VDate mStart, mEnd;

        public FinancialPeriod(string oid, string name, VDate start, VDate end)
        {
            mOid = oid;
            mName = name;
            mStart = start;
            mEnd = end;
        }

        public FinancialPeriod(FinancialPeriod other) : this(other.mOid, other.mName, other.mStart, other.mEnd)
        {
        }

        public string GetObjectID() { return mOid; }
        public VDate GetStartDate() { return mStart; }
        public VDate GetEndDate() { return mEnd; }

        public override string ToString()
        {
            return mName;
        }

        public void Dispose()
        {
        }
    }

    public class TimePeriod
    {
        public DateTime ValidFrom;
        public DateTime ValidUntil;
    }

    /// <summary>
    /// The legal system of a company: its country code and whether years are closed with closing
    /// and opening entries.
    /// </summary>
    public class Jurisdiction
    {
        private readonly string mCode;
        public bool UsesClosingAndOpeningEntries { get; private set; }

        public Jurisdiction(string code, bool usesClosingAndOpeningEntries)
        {
            mCode = code;
            UsesClosingAndOpeningEntries = usesClosingAndOpeningEntries;
        }

        public static Jurisdiction GetJurisdiction(string companyOid)
        {
            string[] f = NLReportStore.Records("JURIS").Find(r => r[1] == companyOid);
            return f == null ? new Jurisdiction("DE", false) : new Jurisdiction(f[2], f[3] == "1");
        }

        public override string ToString()
        {
            return mCode;
        }
    }

    /// <summary>
    /// A named object of the nominal ledger or the report factory: budget, chart-of-accounts link,
    /// analysis code, report-factory client or ledger.
    /// </summary>
    public class NLObjectShort : IDisposable
    {
        private readonly string mOid, mName;

        public NLObjectShort(string oid, string name)
        {
            mOid = oid;
            mName = name;
        }

        public string GetObjectID() { return mOid; }

        public override string ToString()
        {
            return mName;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The analysis codes of a company for an attribute (account or transaction codes).
        /// </summary>
        public static List<NLObjectShort> GetAnalysisCodes(string companyOid, string attribute)
        {
            return NLReportStore.Records("AC").FindAll(f => f[1] == companyOid && f[2] == attribute).ConvertAll(f => new NLObjectShort(f[3], f[3] + " " + f[4]));
        }

        internal static List<NLObjectShort> Query(string kind, int keyField, string key)
        {
            return NLReportStore.Records(kind).FindAll(f => f[keyField] == key).ConvertAll(f => new NLObjectShort(f[keyField + 1], f[keyField + 2]));
        }
    }

    /// <summary>
    /// A budget of a company in one currency and financial year.
    /// </summary>
    public class AccountingBudgetShort : NLObjectShort
    {
        public readonly string OidCurrency, OidFinancialYear;
        public readonly bool Active;

        internal AccountingBudgetShort(string[] f) : base(f[2], f[3])
        {
            OidCurrency = f[4];
            OidFinancialYear = f[5];
            Active = f[6] == "1";
        }

        public static List<AccountingBudgetShort> GetBudgets(string companyOid)
        {
            return NLReportStore.Records("BUDGET").FindAll(f => f[1] == companyOid).ConvertAll(f => new AccountingBudgetShort(f));
        }

        /// <summary>
        /// The budget of an account for the months from..until.
        /// </summary>
        public static decimal GetAmount(string budgetOid, string account, VDate from, VDate until)
        {
            decimal sum = 0;
            foreach (string[] f in NLReportStore.Records("BL"))
            {
                if (f[1] != budgetOid || f[2] != account)
                    continue;
                int month = int.Parse(f[3]) - 1;
                if (from != null && until != null && month >= from.GetMonth() && month <= until.GetMonth())
                    sum += NLReportStore.Amount(f[4]);
            }
            return sum;
        }
    }

    /// <summary>
    /// A chart-of-accounts link: the accounts it assigns.
    /// </summary>
    public class NominalLedgerLink : NLObjectShort
    {
        public readonly List<string> Accounts;

        internal NominalLedgerLink(string[] f) : base(f[2], f[3])
        {
            Accounts = new List<string>(f[4].Split(','));
        }

        public static List<NominalLedgerLink> GetLinks(string companyOid)
        {
            return NLReportStore.Records("LINK").FindAll(f => f[1] == companyOid).ConvertAll(f => new NominalLedgerLink(f));
        }
    }

    /// <summary>
    /// A period of the report factory.
    /// </summary>
    public class Period : IDisposable
    {
        private readonly string mOid, mName;
        private readonly VDate mFrom, mTo;

        public Period(string oid, string name, VDate from, VDate to)
        {
            mOid = oid;
            mName = name;
            mFrom = from;
            mTo = to;
        }

        public Period(Period other) : this(other.mOid, other.mName, other.mFrom, other.mTo)
        {
        }

        public string GetObjectID() { return mOid; }
        public VString GetPeriodName() { return new VString(mName); }
        public VDate GetPeriodFromDate() { return mFrom; }
        public VDate GetPeriodToDate() { return mTo; }

        public override string ToString()
        {
            return mName;
        }

        public void Dispose()
        {
        }

        public static List<Period> GetComparisonPeriods(string projectOid)
        {
            return NLReportStore.Records("RFPERIOD").FindAll(f => f[1] == projectOid).ConvertAll(f => new Period(f[2], f[3], Store.ParseDate(f[4]), Store.ParseDate(f[5])));
        }
    }

    /// <summary>
    /// A project of the report factory with its current period.
    /// </summary>
    public class Project : IDisposable
    {
        private readonly string mOid, mName;
        private readonly Period mCurrentPeriod;

        internal Project(string[] f)
        {
            mOid = f[1];
            mName = f[2];
            mCurrentPeriod = new Period(f[3], f[4], Store.ParseDate(f[5]), Store.ParseDate(f[6]));
        }

        public Project(Project other)
        {
            mOid = other.mOid;
            mName = other.mName;
            mCurrentPeriod = other.mCurrentPeriod;
        }

        public string GetObjectID() { return mOid; }
        public Period GetCurrentPeriod() { return mCurrentPeriod; }

        public override string ToString()
        {
            return mName;
        }

        public void Dispose()
        {
        }

        public static List<Project> GetProjects()
        {
            return NLReportStore.Records("PROJECT").ConvertAll(f => new Project(f));
        }

        public List<NLObjectShort> GetClients() { return NLObjectShort.Query("CLIENT", 1, mOid); }
        public List<NLObjectShort> GetLedgers() { return NLObjectShort.Query("LEDGER", 1, mOid); }
    }

    /// <summary>
    /// A form (sample) of a balance sheet and/or profit-and-loss statement.
    /// </summary>
    public class BalanceReportFormShort
    {
        private readonly string mOid, mName;
        private readonly BalanceReportFormRepTypeEnum mType;

        internal BalanceReportFormShort(string[] f)
        {
            mOid = f[2];
            mName = f[3];
            mType = (BalanceReportFormRepTypeEnum)Enum.Parse(typeof(BalanceReportFormRepTypeEnum), f[4]);
        }

        public string GetObjectID() { return mOid; }
        public BalanceReportFormRepTypeEnum GetReportart() { return mType; }

        public override string ToString()
        {
            return mName;
        }

        public static List<BalanceReportFormShort> GetForms(string companyOid)
        {
            return NLReportStore.Records("FORM").FindAll(f => f[1] == companyOid).ConvertAll(f => new BalanceReportFormShort(f));
        }
    }
}
