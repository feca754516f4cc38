// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    public enum ProfitEnum
    {
        ACCOUNT_IS_PROFIT_LINE,
        ALL_ACCOUNTS
    }

    /// <summary>
    /// A nominal account of a ledger.
    /// </summary>
    public class NominalLedgerItemMedium : IDisposable
    {
        internal readonly AccountRecord mRecord;

        internal NominalLedgerItemMedium(AccountRecord record)
        {
            mRecord = record;
        }

        public VString GetCode()
        {
            return new VString(mRecord.Code);
        }

        public VString GetName()
        {
            return new VString(mRecord.Name);
        }

        /// <summary>
        /// The accounts of the ledger of that kind whose code starts with the text, by code.
        /// </summary>
        public static List<NominalLedgerItemMedium> GetNominalAccounts(Ledger ledger, ProfitEnum kind, string codeStart)
        {
            NomledgerStore.EnsureLoaded();
            List<NominalLedgerItemMedium> result = new List<NominalLedgerItemMedium>();
            foreach (AccountRecord account in NomledgerStore.Accounts)
            {
                if (account.OidLedger == ledger.GetObjectID() && (kind != ProfitEnum.ACCOUNT_IS_PROFIT_LINE || account.ProfitLine) && account.Code.StartsWith(codeStart ?? "", StringComparison.OrdinalIgnoreCase))
                    result.Add(new NominalLedgerItemMedium(account));
            }
            result.Sort((a, b) => string.CompareOrdinal(a.mRecord.Code, b.mRecord.Code));
            return result;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Reference to a nominal account.
    /// </summary>
    public class NominalLedgerItemShort : IDisposable
    {
        private readonly AccountRecord mRecord;

        public NominalLedgerItemShort(NominalLedgerItemMedium account)
        {
            mRecord = account.mRecord;
        }

        public NominalLedgerItemShort(NominalLedgerItemShort other)
        {
            mRecord = other.mRecord;
        }

        public VString GetCode()
        {
            return new VString(mRecord.Code);
        }

        public VString GetName()
        {
            return new VString(mRecord.Name);
        }

        /// <summary>
        /// Ledger and code make the account's object id.
        /// </summary>
        public string GetObjectID()
        {
            return mRecord.OidLedger + "/" + mRecord.Code;
        }

        public static NominalLedgerItemShort GetNominalLedgerItemShort(string oid)
        {
            string[] parts = (oid ?? "").Split('/');
            return new NominalLedgerItemShort(GetNominalAccountByCode(new Ledger(parts[0]), new VString(parts.Length > 1 ? parts[1] : "")));
        }

        /// <summary>
        /// The account of the ledger with that code; an unknown code throws.
        /// </summary>
        public static NominalLedgerItemMedium GetNominalAccountByCode(Ledger ledger, VString code)
        {
            AccountRecord record = NomledgerStore.Account(ledger.GetObjectID(), code.ToString().Trim());
            if (record == null)
                throw new VException("NomledgerWrapper", "Das Sachkonto " + code + " existiert nicht.", 101);
            return new NominalLedgerItemMedium(record);
        }

        public void Dispose()
        {
        }
    }
}
