// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    internal class FinanceSetupRecord
    {
        public string OidCompany;
        public string CompanyCode;
        public string OidLedger;
        public string BaseCurrency;
    }

    internal class AccountRecord
    {
        public string OidLedger;
        public string Code;
        public string Name;
        public bool ProfitLine;
    }

    internal class TaxCodeRecord
    {
        public string OidCompany;
        public string Code;
        public string Description;
        public bool NeedsConfirmation;
        public string Account;
        public VDate ValidFrom;
        public VDate ValidUntil;
    }

    internal class DocumentTypeRecord
    {
        public string OidCompany;
        public string Oid;
        public string Code;
        public string Name;
    }

    internal class SequenceNoRecord
    {
        public string OidCompany;
        public string Code;
        public string Name;
    }

    internal class PersonalAccountRecord
    {
        public string OidCompany;
        public string Code;
        public string ShortAddress;
        public bool Customer;
    }

    /// <summary>
    /// The nominal ledger's data: finance setups, currencies, accounts, tax codes, document
    /// types, sequence numbers and personal accounts, loaded from data/nomledger.txt and loaded
    /// again whenever the store is reset.
    /// </summary>
    internal static class NomledgerStore
    {
        private static int mGeneration;
        public static List<FinanceSetupRecord> FinanceSetups;
        public static Dictionary<string, CurrencyShort> Currencies;
        public static List<AccountRecord> Accounts;
        public static List<TaxCodeRecord> TaxCodes;
        public static List<DocumentTypeRecord> DocumentTypes;
        public static List<SequenceNoRecord> SequenceNos;
        public static List<PersonalAccountRecord> PersonalAccounts;

        public static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>
        /// Loads the seed when the store was (re)loaded since the last call.
        /// </summary>
        public static void EnsureLoaded()
        {
            if (mGeneration == Store.Generation)
                return;
            FinanceSetups = new List<FinanceSetupRecord>();
            Currencies = new Dictionary<string, CurrencyShort>();
            Accounts = new List<AccountRecord>();
            TaxCodes = new List<TaxCodeRecord>();
            DocumentTypes = new List<DocumentTypeRecord>();
            SequenceNos = new List<SequenceNoRecord>();
            PersonalAccounts = new List<PersonalAccountRecord>();
            foreach (string[] f in Store.ReadRecords("nomledger.txt"))
            {
                switch (f[0])
                {
                    case "FINANCESETUP":
                        FinanceSetups.Add(new FinanceSetupRecord { OidCompany = f[1], CompanyCode = f[2], OidLedger = f[3], BaseCurrency = f[4] });
                        break;
                    case "CURRENCY":
                        Currencies[f[1]] = new CurrencyShort(f[1], int.Parse(f[2], Invariant));
                        break;
                    case "ACCOUNT":
                        Accounts.Add(new AccountRecord { OidLedger = f[1], Code = f[2], Name = f[3], ProfitLine = f[4] == "1" });
                        break;
                    case "TAXCODE":
                        TaxCodes.Add(new TaxCodeRecord { OidCompany = f[1], Code = f[2], Description = f[3], NeedsConfirmation = f[4] == "1", Account = f[5], ValidFrom = Store.ParseDate(f[6]) ?? VDate.MINDATE, ValidUntil = Store.ParseDate(f[7]) ?? VDate.MAXDATE });
                        break;
                    case "DOCTYPE":
                        DocumentTypes.Add(new DocumentTypeRecord { OidCompany = f[1], Oid = f[2], Code = f[3], Name = f[4] });
                        break;
                    case "SEQNO":
                        SequenceNos.Add(new SequenceNoRecord { OidCompany = f[1], Code = f[2], Name = f[3] });
                        break;
                    case "PERSONALACC":
                        PersonalAccounts.Add(new PersonalAccountRecord { OidCompany = f[1], Code = f[2], ShortAddress = f[3], Customer = f[4] == "1" });
                        break;
                    default:
                        throw new InvalidOperationException("Unknown record type in nomledger.txt: " + string.Join("|", f));
                }
            }
            mGeneration = Store.Generation;
        }

        public static FinanceSetupRecord FinanceSetupOf(string oidCompany)
        {
            EnsureLoaded();
            return FinanceSetups.Find(s => s.OidCompany == oidCompany);
        }

        public static CurrencyShort Currency(string code)
        {
            EnsureLoaded();
            CurrencyShort currency;
            if (!Currencies.TryGetValue(code, out currency))
                throw new VException("NomledgerWrapper", "Unbekannte Währung " + code, 1);
            return currency;
        }

        public static AccountRecord Account(string oidLedger, string code)
        {
            EnsureLoaded();
            return Accounts.Find(a => a.OidLedger == oidLedger && a.Code == code);
        }

        public static string OidLedgerOf(string oidCompany)
        {
            FinanceSetupRecord setup = FinanceSetupOf(oidCompany);
            return setup == null ? "" : setup.OidLedger;
        }
    }
}
