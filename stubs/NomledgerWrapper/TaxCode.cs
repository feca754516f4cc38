// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A tax code of a company; the empty one (code "") stands for "all".
    /// </summary>
    public class TaxCode
    {
        internal readonly TaxCodeRecord mRecord;

        internal TaxCode(TaxCodeRecord record)
        {
            mRecord = record;
        }

        public TaxCodeShort GetTaxCodeShort()
        {
            return new TaxCodeShort(this);
        }

        /// <summary>
        /// The tax codes of the company valid at the date (all of them without a date), in store
        /// order.
        /// </summary>
        public static List<TaxCode> GetValidTaxCodes(string oidCompany, VDate date)
        {
            NomledgerStore.EnsureLoaded();
            List<TaxCode> result = new List<TaxCode>();
            foreach (TaxCodeRecord record in NomledgerStore.TaxCodes)
            {
                if (record.OidCompany == oidCompany && (date == null || record.ValidFrom <= date && date <= record.ValidUntil))
                    result.Add(new TaxCode(record));
            }
            return result;
        }

        internal static TaxCodeRecord Find(string oidCompany, string code)
        {
            NomledgerStore.EnsureLoaded();
            return NomledgerStore.TaxCodes.Find(t => t.OidCompany == oidCompany && t.Code == code);
        }

        public static TaxCode Empty()
        {
            return new TaxCode(new TaxCodeRecord { Code = "", Description = "", Account = "" });
        }

        /// <summary>
        /// The account the tax code posts to, in the company's ledger.
        /// </summary>
        public NominalLedgerItemMedium GetAccount()
        {
            AccountRecord account = NomledgerStore.Account(NomledgerStore.OidLedgerOf(mRecord.OidCompany), mRecord.Account);
            if (account == null)
                throw new VException("NomledgerWrapper", "Der Steuerschlüssel " + mRecord.Code + " hat kein Sachkonto.", 102);
            return new NominalLedgerItemMedium(account);
        }
    }

    /// <summary>
    /// Reference to a tax code; GetConfirmation tells whether its supplies need a confirmation.
    /// </summary>
    public class TaxCodeShort : IDisposable
    {
        private readonly TaxCodeRecord mRecord;

        public TaxCodeShort(TaxCode taxCode)
        {
            mRecord = taxCode.mRecord;
        }

        public TaxCodeShort(TaxCodeShort other)
        {
            mRecord = other.mRecord;
        }

        public VString GetCode()
        {
            return new VString(mRecord.Code);
        }

        /// <summary>
        /// A tax code is known by its code within its company.
        /// </summary>
        public string GetObjectID()
        {
            return mRecord.Code;
        }

        public bool GetConfirmation()
        {
            return mRecord.NeedsConfirmation;
        }

        public void Dispose()
        {
        }
    }
}
