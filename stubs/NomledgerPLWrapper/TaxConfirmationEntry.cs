// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace NomledgerPLWrapper
{
    /// <summary>
    /// The confirmation of a tax entry: the date of the tax point, or the national tax code and
    /// sales account the unconfirmed supply is taxed with.
    /// </summary>
    public class TaxConfirmation
    {
        public TaxCodeShort TaxCode { get; set; }
        public NominalLedgerItemShort Account { get; set; }
        public DateTime Date { get; set; } = VDate.MINDATE.ToDateTime();

        public bool HasTaxCode { get { return TaxCode != null; } }
        public bool HasAccount { get { return Account != null; } }

        public void ClearTaxCode() { TaxCode = null; }
        public void ClearAccount() { Account = null; }

        internal static TaxConfirmation From(ConfirmationRecord record, string oidCompany)
        {
            if (record == null)
                return null;
            TaxConfirmation confirmation = new TaxConfirmation();
            TaxCodeRecordRef(oidCompany, record.TaxCode, confirmation);
            if (record.Account.Length > 0)
                confirmation.Account = new NominalLedgerItemShort(NominalLedgerItemShort.GetNominalAccountByCode(FinanceSetup.GetFinanceSetup(Company(oidCompany)).GetLedger(), new VString(record.Account)));
            confirmation.Date = record.Date.ToDateTime();
            return confirmation;
        }

        private static void TaxCodeRecordRef(string oidCompany, string code, TaxConfirmation confirmation)
        {
            foreach (NomledgerWrapper.TaxCode taxCode in NomledgerWrapper.TaxCode.GetValidTaxCodes(oidCompany, null))
            {
                if (taxCode.GetTaxCodeShort().GetCode().ToString() == code)
                    confirmation.TaxCode = taxCode.GetTaxCodeShort();
            }
        }

        internal static CompanyShort Company(string oid)
        {
            return new CompanyShort(Session.GetCompanies().Find(c => c.ObjectID == oid));
        }

        internal ConfirmationRecord ToRecord()
        {
            return new ConfirmationRecord
            {
                TaxCode = HasTaxCode ? TaxCode.GetCode().ToString() : "",
                Account = HasAccount ? Account.GetCode().ToString() : "",
                Date = Date <= VDate.MINDATE.ToDateTime() ? VDate.MINDATE : VDate.FromDateTime(Date)
            };
        }
    }

    /// <summary>
    /// The exchange of a foreign-currency invoice: its currency and its total in the base currency.
    /// </summary>
    public class ForeignCurrencyRate
    {
        private readonly TaxEntryRecord mRecord;

        internal ForeignCurrencyRate(TaxEntryRecord record)
        {
            mRecord = record;
        }

        public CurrencyShort GetCurrency() { return NomledgerStore.Currency(mRecord.Currency); }
        public VFixed GetBaseTotal() { return new VFixed(mRecord.BaseTotal); }
    }

    /// <summary>
    /// The invoice (transaction) a tax entry belongs to.
    /// </summary>
    public class TaxTransaction
    {
        private readonly TaxEntryRecord mRecord;

        internal TaxTransaction(TaxEntryRecord record)
        {
            mRecord = record;
        }

        public VString GetReferenceNumber() { return new VString(mRecord.Reference); }
        public VString GetSequenceNumber() { return new VString(mRecord.SequenceNo); }
        public VDate GetDocumentDate() { return new VDate(mRecord.DocumentDate); }
        public VDate GetTaxDate() { return new VDate(mRecord.TaxDate); }
        public VFixed GetTotal() { return new VFixed(mRecord.Total); }

        public bool HasForeignCurrencyRate()
        {
            NomledgerWrapper.FinanceSetup setup = NomledgerWrapper.FinanceSetup.GetFinanceSetup(TaxConfirmation.Company(mRecord.OidCompany));
            return mRecord.Currency != setup.GetBaseCurrency().Code;
        }

        public ForeignCurrencyRate GetForeignCurrencyRate() { return new ForeignCurrencyRate(mRecord); }
        public bool HasDocumentType() { return DocumentType.GetByOid(mRecord.OidDocumentType) != null; }
        public DocumentType GetDocumentType() { return DocumentType.GetByOid(mRecord.OidDocumentType); }
    }

    /// <summary>
    /// The tax line itself: amount, amount in the base currency, tax code.
    /// </summary>
    public class TaxEntry
    {
        private readonly TaxEntryRecord mRecord;

        internal TaxEntry(TaxEntryRecord record)
        {
            mRecord = record;
        }

        public VFixed GetAmount() { return new VFixed(mRecord.Amount); }
        public VFixed GetBaseAmount() { return new VFixed(mRecord.BaseAmount); }
        public bool HasTaxCode() { return GetTaxCode() != null; }

        public NomledgerWrapper.TaxCode GetTaxCode()
        {
            foreach (NomledgerWrapper.TaxCode taxCode in NomledgerWrapper.TaxCode.GetValidTaxCodes(mRecord.OidCompany, null))
            {
                if (taxCode.GetTaxCodeShort().GetCode().ToString() == mRecord.TaxCode)
                    return taxCode;
            }
            return null;
        }
    }

    /// <summary>
    /// The rows of a tax-entry query, handed over one by one.
    /// </summary>
    public class TaxConfirmationEntryCallback : VCallback<TaxConfirmationEntry>
    {
        internal TaxConfirmationEntryCallback(IEnumerable<TaxConfirmationEntry> rows) : base(rows)
        {
        }
    }

    /// <summary>
    /// Which tax entries a query lists: document dates and reference numbers (both ends
    /// included), corrections only, one tax code ("" = every code that needs a confirmation), one
    /// document type ("" = all).
    /// </summary>
    public class TaxConfirmationEntryFilter : IDisposable
    {
        public DateTime FromDocumentDate { get; set; } = DateTime.MinValue;
        public DateTime ToDocumentDate { get; set; } = DateTime.MaxValue;
        public string FromReferenceNo { get; set; } = "";
        public string ToReferenceNo { get; set; } = "";
        public bool Correction { get; set; }
        public string ChosenTaxCode { get; set; } = "";
        public string ChosenDocumentType { get; set; } = "";

        internal bool Matches(TaxEntryRecord record, NomledgerWrapper.TaxCode taxCode)
        {
            DateTime date = record.DocumentDate.ToDateTime();
            return !record.Posted && taxCode != null && taxCode.GetTaxCodeShort().GetConfirmation()
                && (ChosenTaxCode.Length == 0 || ChosenTaxCode == record.TaxCode)
                && (ChosenDocumentType.Length == 0 || ChosenDocumentType == record.OidDocumentType)
                && FromDocumentDate <= date && date <= ToDocumentDate
                && (string.IsNullOrEmpty(FromReferenceNo) || string.CompareOrdinal(FromReferenceNo, record.Reference) <= 0)
                && (string.IsNullOrEmpty(ToReferenceNo) || string.CompareOrdinal(record.Reference, ToReferenceNo) <= 0)
                && (!Correction || record.Correction);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A posting made from a confirmation: at the posting date, under the number range and
    /// document type of the company's options. A confirmed entry posts its own tax code and the
    /// tax date; an unconfirmed one posts the national tax code and sales account it was given.
    /// </summary>
    public class TaxConfirmationPosting
    {
        public string OidCompany;
        public string OidEntry;
        public string Reference;
        public VDate PostingDate;
        public string SequenceNo;
        public string DocumentType;
        public bool Confirmed;
        public VDate TaxDate;
        public string TaxCode;
        public string Account;
        public decimal Amount;

        /// <summary>
        /// The postings of the company, in the order they were made.
        /// </summary>
        public static List<TaxConfirmationPosting> GetPostings(CompanyShort company)
        {
            return TaxConfirmationStore.Postings.FindAll(p => p.OidCompany == company.ObjectID);
        }
    }

    /// <summary>
    /// A tax entry of an outgoing invoice that needs a confirmation, as the tax confirmation
    /// lists it. Commit stores its confirmation.
    /// </summary>
    public class TaxConfirmationEntry : IBo
    {
        private readonly TaxEntryRecord mRecord;

        internal TaxConfirmationEntry(TaxEntryRecord record)
        {
            mRecord = record;
            Confirmation = TaxConfirmation.From(record.Confirmation, record.OidCompany);
            LinkedConfirmation = TaxConfirmation.From(record.Linked, record.OidCompany);
        }

        public bool IsConfirmed { get { return HasConfirmation && Confirmation.Date > VDate.MINDATE.ToDateTime(); } }
        public bool IsInland { get { return mRecord.Inland; } }
        public string EcTaxNumber { get { return mRecord.EcTaxNumber; } }

        public bool HasCompanyAccount { get { return CompanyAccount != null; } }
        public PersonalAccount CompanyAccount { get { return PersonalAccount.Find(mRecord.OidCompany, mRecord.Account); } }
        public TaxTransaction Transaction { get { return new TaxTransaction(mRecord); } }
        public TaxEntry Entry { get { return new TaxEntry(mRecord); } }

        public TaxConfirmation Confirmation { get; set; }
        public bool HasConfirmation { get { return Confirmation != null; } }
        public TaxConfirmation LinkedConfirmation { get; private set; }
        public bool HasLinkedConfirmation { get { return LinkedConfirmation != null; } }

        public void InitConfirmationIf()
        {
            if (Confirmation == null)
                Confirmation = new TaxConfirmation();
        }

        public void Commit(CompanyShort company)
        {
            mRecord.Confirmation = HasConfirmation ? Confirmation.ToRecord() : null;
        }

        private static List<TaxEntryRecord> Select(CompanyShort company, TaxConfirmationEntryFilter filter)
        {
            FinanceSetup.GetFinanceSetup(company);
            List<TaxEntryRecord> result = TaxConfirmationStore.Entries.FindAll(e => e.OidCompany == company.ObjectID && filter.Matches(e, new TaxEntry(e).GetTaxCode()));
            result.Sort((a, b) => a.DocumentDate.CompareTo(b.DocumentDate) != 0 ? a.DocumentDate.CompareTo(b.DocumentDate) : string.CompareOrdinal(a.Reference, b.Reference));
            return result;
        }

        /// <summary>
        /// The company's entries that match the filter, by document date and reference; maxHits
        /// 0 lists all.
        /// </summary>
        public static TaxConfirmationEntryCallback GetTaxConfirmationEntries(CompanyShort company, TaxConfirmationEntryFilter filter, int maxHits)
        {
            List<TaxConfirmationEntry> rows = new List<TaxConfirmationEntry>();
            foreach (TaxEntryRecord record in Select(company, filter))
            {
                if (maxHits == 0 || rows.Count < maxHits)
                    rows.Add(new TaxConfirmationEntry(record));
            }
            return new TaxConfirmationEntryCallback(rows);
        }

        /// <summary>
        /// Posts the stored confirmations of the company's entries that match the filter at the
        /// posting date: confirmed entries, and unconfirmed ones with a national tax code and a
        /// sales account. Posted entries are no longer listed. Gives the number of postings.
        /// </summary>
        public static int PostTaxConfirmations(CompanyShort company, TaxConfirmationEntryFilter filter, VDate postingDate)
        {
            OptionsRecord options = TaxConfirmationStore.Options.Find(o => o.OidCompany == company.ObjectID) ?? new OptionsRecord();
            int count = 0;
            foreach (TaxEntryRecord record in Select(company, filter))
            {
                ConfirmationRecord confirmation = record.Confirmation;
                bool confirmed = confirmation != null && confirmation.Date > VDate.MINDATE;
                if (confirmation == null || !confirmed && (confirmation.TaxCode.Length == 0 || confirmation.Account.Length == 0))
                    continue;
                TaxConfirmationStore.Postings.Add(new TaxConfirmationPosting
                {
                    OidCompany = company.ObjectID, OidEntry = record.Oid, Reference = record.Reference,
                    PostingDate = new VDate(postingDate), SequenceNo = options.SequenceNo, DocumentType = options.DocumentTypeCode,
                    Confirmed = confirmed, TaxDate = confirmed ? confirmation.Date : null,
                    TaxCode = confirmed ? record.TaxCode : confirmation.TaxCode, Account = confirmation.Account,
                    Amount = record.BaseAmount != 0 ? record.BaseAmount : record.Amount
                });
                record.Posted = true;
                count++;
            }
            return count;
        }
    }

    /// <summary>
    /// The tax confirmation's options of a company: number range and document type of its
    /// postings.
    /// </summary>
    public class TaxConfirmationOptions : IBo, IDisposable
    {
        public SequenceNo SequenceNo { get; set; }
        public DocumentType DocumentTypeObject { get; set; }

        public bool HasSequenceNo { get { return SequenceNo != null; } }
        public bool HasDocumentType { get { return DocumentTypeObject != null; } }

        public TaxConfirmationOptions()
        {
        }

        public TaxConfirmationOptions(TaxConfirmationOptions other)
        {
            SequenceNo = other.SequenceNo;
            DocumentTypeObject = other.DocumentTypeObject;
        }

        public void ClearSequenceNo() { SequenceNo = null; }
        public void ClearDocumentType() { DocumentTypeObject = null; }

        public static TaxConfirmationOptions GetTaxConfirmationOptions(string oidCompany)
        {
            TaxConfirmationOptions options = new TaxConfirmationOptions();
            OptionsRecord record = TaxConfirmationStore.Options.Find(o => o.OidCompany == oidCompany);
            if (record != null)
            {
                options.SequenceNo = NomledgerWrapper.SequenceNo.Find(oidCompany, record.SequenceNo);
                if (record.DocumentTypeCode.Length > 0)
                    options.DocumentTypeObject = DocumentType.GetDocumentTypeByCode(new VString(record.DocumentTypeCode));
            }
            return options;
        }

        public void SetTaxConfirmationOptions(CompanyShort company)
        {
            FinanceSetup.GetFinanceSetup(company);
            OptionsRecord record = TaxConfirmationStore.Options.Find(o => o.OidCompany == company.ObjectID);
            if (record == null)
                TaxConfirmationStore.Options.Add(record = new OptionsRecord { OidCompany = company.ObjectID });
            record.SequenceNo = HasSequenceNo ? SequenceNo.Code : "";
            record.DocumentTypeCode = HasDocumentType ? DocumentTypeObject.GetCode().ToString() : "";
        }

        public void Dispose()
        {
        }
    }
}
