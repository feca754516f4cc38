// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseWrapper;

namespace NomledgerPLWrapper
{
    /// <summary>
    /// A tax line of an outgoing invoice with its transaction data and its confirmation.
    /// </summary>
    internal class TaxEntryRecord
    {
        public string Oid;
        public string OidCompany;
        public string Account;
        public string Reference;
        public string SequenceNo;
        public VDate DocumentDate;
        public VDate TaxDate;
        public decimal Total;
        public string Currency;
        public decimal BaseTotal;
        public string OidDocumentType;
        public bool Correction;
        public decimal Amount;
        public decimal BaseAmount;
        public string TaxCode;
        public bool Inland;
        public string EcTaxNumber;
        public ConfirmationRecord Confirmation;
        public ConfirmationRecord Linked;
        public bool Posted;
    }

    /// <summary>
    /// A confirmation: the date of the tax point (MINDATE: not confirmed), or the national tax
    /// code and sales account of an unconfirmed supply.
    /// </summary>
    internal class ConfirmationRecord
    {
        public string TaxCode = "";
        public string Account = "";
        public VDate Date = VDate.MINDATE;
    }

    internal class OptionsRecord
    {
        public string OidCompany;
        public string SequenceNo = "";
        public string DocumentTypeCode = "";
    }

    /// <summary>
    /// The tax entries, options and postings of the tax confirmation, loaded from
    /// data/taxconfirmation.txt and loaded again whenever the store is reset.
    /// </summary>
    internal static class TaxConfirmationStore
    {
        private static int mGeneration;
        private static List<TaxEntryRecord> mEntries;
        private static List<OptionsRecord> mOptions;
        private static List<TaxConfirmationPosting> mPostings;

        public static List<TaxEntryRecord> Entries { get { EnsureLoaded(); return mEntries; } }
        public static List<OptionsRecord> Options { get { EnsureLoaded(); return mOptions; } }
        public static List<TaxConfirmationPosting> Postings { get { EnsureLoaded(); return mPostings; } }

        private static decimal Amount(string text)
        {
            return text.Length == 0 ? 0 : decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        private static void EnsureLoaded()
        {
            if (mGeneration == Store.Generation)
                return;
            mEntries = new List<TaxEntryRecord>();
            mOptions = new List<OptionsRecord>();
            mPostings = new List<TaxConfirmationPosting>();
            foreach (string[] f in Store.ReadRecords("taxconfirmation.txt"))
            {
                switch (f[0])
                {
                    case "TAXENTRY":
                        mEntries.Add(new TaxEntryRecord
                        {
                            Oid = f[1], OidCompany = f[2], Account = f[3], Reference = f[4], SequenceNo = f[5],
                            DocumentDate = Store.ParseDate(f[6]), TaxDate = Store.ParseDate(f[7]), Total = Amount(f[8]),
                            Currency = f[9], BaseTotal = Amount(f[10]), OidDocumentType = f[11], Correction = f[12] == "1",
                            Amount = Amount(f[13]), BaseAmount = Amount(f[14]), TaxCode = f[15], Inland = f[16] == "1", EcTaxNumber = f[17]
                        });
                        break;
                    case "CONFIRMATION":
                        mEntries.Find(e => e.Oid == f[1]).Confirmation = new ConfirmationRecord { TaxCode = f[2], Account = f[3], Date = Store.ParseDate(f[4]) ?? VDate.MINDATE };
                        break;
                    case "LINKED":
                        mEntries.Find(e => e.Oid == f[1]).Linked = new ConfirmationRecord { TaxCode = f[2], Account = f[3] };
                        break;
                    case "TAXOPTIONS":
                        mOptions.Add(new OptionsRecord { OidCompany = f[1], SequenceNo = f[2], DocumentTypeCode = f[3] });
                        break;
                    default:
                        throw new InvalidOperationException("Unknown record type in taxconfirmation.txt: " + string.Join("|", f));
                }
            }
            mGeneration = Store.Generation;
        }
    }
}
