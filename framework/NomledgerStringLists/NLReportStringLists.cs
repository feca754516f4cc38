/*
 * Supplies the pick lists behind nominal-ledger report options. Each class derives from
 * VNewObjectStringList and adds one display text and one object per entry in its constructor; most
 * pass the base a selector that returns an entry's object ID. Lists read from the business layer
 * (years, periods, links, projects, clients, ledgers, comparison periods, forms) are filled once
 * at construction. The budget list is the exception: it reads its budgets again whenever its
 * currency or year narrowing changes. The enum lists pair fixed German texts with enum values in a
 * fixed order, so a list index maps straight to one value.
 */
using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The financial years of a company, oldest first.
    /// </summary>
    public class FinancialYearStringList : VNewObjectStringList<FinancialYear>
    {
        public FinancialYearStringList(CompanyShort company, bool withEmpty) : base(y => y.GetObjectID())
        {
            foreach (FinancialYear year in FinancialYear.GetFinancialYears(company.ObjectID))
                Add(year.ToString(), year);
        }
    }

    /// <summary>
    /// The periods of a year; with the first flag, entry 0 is the whole year (free dates).
    /// </summary>
    public class FinancialYearPeriodStringList : VNewObjectStringList<FinancialPeriod>
    {
        public FinancialYearPeriodStringList(FinancialYear year, bool withYear) : base(p => p.GetObjectID())
        {
            // The whole-year entry is a FinancialPeriod built here, running from the year's start
            // date to its year-end date; it is not one of the periods returned by
            // year.GetPeriods().
            if (withYear)
                Add("Ganzes Jahr / freier Zeitraum", new FinancialPeriod("", "", year.GetStartDate(), year.GetYearEndDate()));
            foreach (FinancialPeriod period in year.GetPeriods())
                Add(period + " (" + period.GetStartDate() + " - " + period.GetEndDate() + ")", period);
        }

        /// <summary>
        /// The index of the period (not the whole-year entry) that holds date, or -1.
        /// </summary>
        public int GetIndexOfPeriod(VDate date)
        {
            // Both bounds count, so a date equal to a period's start or end date matches, and the
            // first matching entry wins. Entries with an empty object ID are passed over, and a
            // null date never matches. Example with withYear: index 0 is the whole year and the
            // first period is index 1, so a date equal to that period's end date gives 1.
            for (int i = 0; i < Objects.Count; i++)
            {
                if (Objects[i].GetObjectID().Length > 0 && date != null && !(date < Objects[i].GetStartDate()) && !(date > Objects[i].GetEndDate()))
                    return i;
            }
            return -1;
        }
    }

    /// <summary>
    /// The chart-of-accounts links of a company; entry 0 is "no link".
    /// </summary>
    public class NominalLedgerLinkStringList : VNewObjectStringList<NominalLedgerLink>
    {
        /// <summary>
        /// The selector maps the null entry to "", so the "&lt;keine Zuordnung&gt;" entry gets a
        /// key like every other entry.
        /// </summary>
        public NominalLedgerLinkStringList(CompanyShort company, bool withEmpty) : base(l => l == null ? "" : l.GetObjectID())
        {
            if (withEmpty)
                Add("<keine Zuordnung>", null);
            foreach (NominalLedgerLink link in NominalLedgerLink.GetLinks(company.ObjectID))
                Add(link.ToString(), link);
        }
    }

    /// <summary>
    /// The budgets of a company, narrowed to a currency and a financial year.
    /// </summary>
    public class AccountingBudgetShortStringList : VNewObjectStringList<AccountingBudgetShort>
    {
        /// <summary>
        /// The company stays fixed for the list's life. Currency and year hold oids that narrow the
        /// list; null means that field is not narrowed.
        /// </summary>
        private readonly string mCompany;
        private string mCurrency, mYear;

        /// <summary>
        /// Fill runs only after mCompany is set. With both narrowings still null, it lists every
        /// budget of the company.
        /// </summary>
        public AccountingBudgetShortStringList(string companyOid, bool withEmpty) : base(b => b.GetObjectID())
        {
            mCompany = companyOid;
            Fill();
        }

        /// <summary>
        /// Each setter reads the budgets again, so setting the currency and then the year makes two
        /// reads. Passing null lifts that narrowing.
        /// </summary>
        public void SetOidCurrency(string oid) { mCurrency = oid; Fill(); }
        public void SetOidFinancialYear(string oid) { mYear = oid; Fill(); }

        private void Fill()
        {
            // The list is cleared first; otherwise each refill would append a second copy of every
            // budget that passes.
            Clear();
            foreach (AccountingBudgetShort budget in AccountingBudgetShort.GetBudgets(mCompany))
            {
                // The oids are compared as plain strings. Example: with a currency set and the
                // year null, a budget passes when its OidCurrency equals mCurrency, whatever its
                // financial year.
                if ((mCurrency == null || budget.OidCurrency == mCurrency) && (mYear == null || budget.OidFinancialYear == mYear))
                    Add(budget.ToString(), budget);
            }
        }

        public int GetIndexOfActiveBudget()
        {
            // Returns the index of the first active budget among those left after narrowing, or -1
            // when none is active or the list is empty.
            return Objects.FindIndex(b => b.Active);
        }
    }

    public class ProjectStringList : VNewObjectStringList<Project>
    {
        public ProjectStringList(bool withEmpty) : base(p => p.GetObjectID())
        {
            foreach (Project project in Project.GetProjects())
                Add(project.ToString(), project);
        }
    }

    public class ClientStringList : VNewObjectStringList<NLObjectShort>
    {
        /// <summary>
        /// Clients are read from the project passed in, so a project must be chosen first; a null
        /// project throws on GetClients.
        /// </summary>
        public ClientStringList(Project project, bool withEmpty) : base(c => c.GetObjectID())
        {
            foreach (NLObjectShort client in project.GetClients())
                Add(client.ToString(), client);
        }
    }

    public class LedgerStringList : VNewObjectStringList<NLObjectShort>
    {
        public LedgerStringList(Project project, bool withEmpty) : base(l => l.GetObjectID())
        {
            foreach (NLObjectShort ledger in project.GetLedgers())
                Add(ledger.ToString(), ledger);
        }
    }

    public class ComparisonPeriodStringList : VNewObjectStringList<Period>
    {
        public ComparisonPeriodStringList(Project project, bool withEmpty) : base(p => p.GetObjectID())
        {
            // Comparison periods are looked up by the project's object ID, not by the project
            // object.
            foreach (Period period in Period.GetComparisonPeriods(project.GetObjectID()))
                Add(period.ToString(), period);
        }
    }

    public class BalanceReportFormStringList : VNewObjectStringList<BalanceReportFormShort>
    {
        public BalanceReportFormStringList(CompanyShort company, bool withEmpty) : base(f => f.GetObjectID())
        {
            // Forms are read by the company's ObjectID, so a null company throws here.
            foreach (BalanceReportFormShort form in BalanceReportFormShort.GetForms(company.ObjectID))
                Add(form.ToString(), form);
        }
    }

    /// <summary>
    /// A list of enum values with their German texts.
    /// </summary>
    public class EnumStringList<T> : VNewObjectStringList<T>
    {
        /// <summary>
        /// Entries come as text/value pairs: even positions are cast to string and odd positions to
        /// T, and list order follows the pairs, so index n holds the n-th pair. An odd count makes
        /// entries[i + 1] run past the end of the array and throws IndexOutOfRangeException; a
        /// value of the wrong type fails the cast.
        /// </summary>
        protected EnumStringList(params object[] entries)
        {
            for (int i = 0; i < entries.Length; i += 2)
                Add((string)entries[i], (T)entries[i + 1]);
        }
    }

    public class BalanceReportTypeStringList : EnumStringList<BalanceReportTypeEnum>
    {
        /// <summary>
        /// Index 0 is the single-column report, 1 the comparison and 2 the budget comparison;
        /// callers that select by index depend on this order.
        /// </summary>
        public BalanceReportTypeStringList() : base("Einspaltig", BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT, "Vergleich", BalanceReportTypeEnum.BALANCEREPORTTYPE_COMPARISON, "Budgetvergleich", BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET) { }
    }

    public class BalanceReportPeriodSplitEnumStringList : EnumStringList<BalanceReportPeriodSplitEnum>
    {
        public BalanceReportPeriodSplitEnumStringList() : base("Keine", BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_NONE, "Monate", BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_MONTH, "Quartale", BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_QUARTER) { }
    }

    public class BalanceSheetTypeStringList : EnumStringList<BalanceSheetTypeEnum>
    {
        public BalanceSheetTypeStringList() : base("Handelsbilanz", BalanceSheetTypeEnum.COMMERCIAL, "Steuerbilanz", BalanceSheetTypeEnum.TAX) { }
    }

    public class NLAccountPostingBlockEnumStringList : EnumStringList<NLAccountPostingBlockEnum>
    {
        public NLAccountPostingBlockEnumStringList() : base("Alle Konten", NLAccountPostingBlockEnum.NLAPBE_ALL, "Ohne geschlossene Konten", NLAccountPostingBlockEnum.NLAPBE_CLOSET, "Ohne gesperrte Konten", NLAccountPostingBlockEnum.NLAPBE_NOPOSTING) { }
    }

    public class NLAccountZeroBalancedStringList : EnumStringList<NLAccountZeroBalancedEnum>
    {
        public NLAccountZeroBalancedStringList() : base("Alle Konten", NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_ALL, "Ohne Konten mit Endsaldo null", NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_NONZERO, "Ohne Konten mit Anfangs- und Endsaldo null", NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_NONZEROSTARTEND) { }
    }

    public class NominalAccountNameModeEnumStringList : EnumStringList<NominalAccountNameModeEnum>
    {
        public NominalAccountNameModeEnumStringList() : base("Nummer und Name", NominalAccountNameModeEnum.NUMBER_AND_NAME, "Nur Name", NominalAccountNameModeEnum.NAME_ONLY, "Nur Nummer", NominalAccountNameModeEnum.NUMBER_ONLY) { }
    }

    public class VarianceEnumStringList : EnumStringList<BalanceReportVarianceEnum>
    {
        /// <summary>
        /// Four entries here: index 3 is ABSOLUTE_AND_PERCENT.
        /// </summary>
        public VarianceEnumStringList() : base("Keine", BalanceReportVarianceEnum.NONE, "Absolut", BalanceReportVarianceEnum.ABSOLUTE, "Prozent", BalanceReportVarianceEnum.PERCENT, "Absolut und Prozent", BalanceReportVarianceEnum.ABSOLUTE_AND_PERCENT) { }
    }

    public class NLAccountOIFilterStringList : EnumStringList<NLAccountOITimeFilterEnum>
    {
        public NLAccountOIFilterStringList() : base("Alle", NLAccountOITimeFilterEnum.ALL, "Fällige", NLAccountOITimeFilterEnum.DUE, "Nicht fällige", NLAccountOITimeFilterEnum.NOT_DUE) { }
    }

    public class AgingPresentationEnumStringList : EnumStringList<AgingPresentationEnum>
    {
        public AgingPresentationEnumStringList() : base("Keine", AgingPresentationEnum.None, "Tage", AgingPresentationEnum.Days, "Alphabetisch", AgingPresentationEnum.Alphabetical) { }
    }

    public class AgingModeEnumStringList : EnumStringList<PAAgingReportAgingEnum>
    {
        public AgingModeEnumStringList() : base("Aktuell", PAAgingReportAgingEnum.Current, "Ursprünglich", PAAgingReportAgingEnum.Original) { }
    }
}
