// Part of the in-memory stand-in for the business kernel and its database.
namespace NomledgerWrapper
{
    /// <summary>
    /// The kinds of nominal-ledger report definitions; the account balance is the trial balance.
    /// </summary>
    public enum NLAccountReportTypeEnum
    {
        BALANCE_SHEET = 0,
        PROFIT_LOSS = 1,
        NLARTE_ACCOUNT_BALANCE = 2,
        TRIAL_BALANCE = 2,
        NLARTE_OPEN_ITEM = 3,
        NLARTE_FACTORY = 4
    }

    /// <summary>
    /// Single column, comparison with another year/period, or comparison with a budget.
    /// </summary>
    public enum BalanceReportTypeEnum
    {
        BALANCEREPORTTYPE_LEFT = 0,
        ART_SINGLE = 0,
        BALANCEREPORTTYPE_COMPARISON = 1,
        ART_COMPARISON = 1,
        BALANCEREPORTTYPE_BUDGET = 2,
        ART_WORKSHEETCLOSED = 2
    }

    public enum BalanceReportPeriodSplitEnum
    {
        BALANCEREPORTPERIODSPLIT_NONE,
        BALANCEREPORTPERIODSPLIT_MONTH,
        BALANCEREPORTPERIODSPLIT_QUARTER
    }

    public enum BalanceReportFormRepTypeEnum
    {
        BALANCE,
        PROFITLOSS,
        BALANCE_AND_PROFITLOSS
    }

    /// <summary>
    /// Which blocked accounts a report lists: all, none that are closed, none that are closed or
    /// blocked for posting.
    /// </summary>
    public enum NLAccountPostingBlockEnum
    {
        NLAPBE_ALL,
        NLAPBE_CLOSET,
        NLAPBE_NOPOSTING
    }

    public enum NLAccountZeroBalancedEnum
    {
        NLACCOUNTZEROBALANCED_ALL,
        NLACCOUNTZEROBALANCED_NONZERO,
        NLACCOUNTZEROBALANCED_NONZEROSTARTEND
    }

    public enum PaperFormatEnum
    {
        PIXFORMAT_PORTRAIT = 0,
        PORTRAIT = 0,
        PIXFORMAT_LANDSCAPE = 1,
        LANDSCAPE = 1
    }

    public enum NominalAccountNameModeEnum
    {
        NUMBER_AND_NAME,
        NAME_ONLY,
        NUMBER_ONLY
    }

    public enum BalanceReportVarianceEnum
    {
        NONE,
        ABSOLUTE,
        PERCENT,
        ABSOLUTE_AND_PERCENT
    }

    public enum BalanceSheetTypeEnum
    {
        COMMERCIAL,
        TAX
    }

    /// <summary>
    /// Open items: all, due, or not yet due as of the report's date.
    /// </summary>
    public enum NLAccountOITimeFilterEnum
    {
        ALL,
        DUE,
        NOT_DUE
    }

    public enum AgingPresentationEnum
    {
        None,
        Days,
        Alphabetical
    }

    public enum PAAgingReportAgingEnum
    {
        Current,
        Original
    }
}
