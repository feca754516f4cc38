// Part of the in-memory stand-in for the business kernel and its database.
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A nominal ledger (one per company with a finance setup).
    /// </summary>
    public class Ledger
    {
        private readonly string mOid;

        public Ledger(string oid)
        {
            mOid = oid;
        }

        public string GetObjectID()
        {
            return mOid;
        }
    }

    /// <summary>
    /// A company as the nominal ledger knows it: its code (as in imported files) and name.
    /// </summary>
    public class AccountingCompany
    {
        public string ObjectID;
        public string Code;
        public string Name;
    }

    /// <summary>
    /// The finance setup of a company: its ledger and base currency.
    /// </summary>
    public class FinanceSetup
    {
        private readonly FinanceSetupRecord mRecord;
        private readonly string mName;

        private FinanceSetup(FinanceSetupRecord record, string name)
        {
            mRecord = record;
            mName = name;
        }

        /// <summary>
        /// The finance setup of the company; a company without one (or no company) throws.
        /// </summary>
        public static FinanceSetup GetFinanceSetup(CompanyShort company)
        {
            FinanceSetupRecord record = company == null ? null : NomledgerStore.FinanceSetupOf(company.ObjectID);
            if (record == null)
                throw new VException("NomledgerWrapper", "Für die Firma " + (company == null ? "" : company.Name) + " ist keine Finanzbuchhaltung eingerichtet.", 100);
            return new FinanceSetup(record, company.Name);
        }

        public Ledger GetLedger()
        {
            return new Ledger(mRecord.OidLedger);
        }

        public CurrencyShort GetBaseCurrency()
        {
            return NomledgerStore.Currency(mRecord.BaseCurrency);
        }

        public AccountingCompany GetCompany()
        {
            return new AccountingCompany { ObjectID = mRecord.OidCompany, Code = mRecord.CompanyCode, Name = mName };
        }
    }
}
