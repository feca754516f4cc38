// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace NomledgerWrapper
{
    /// <summary>
    /// The settings of the open-items report: ranges, lists, sort and aging.
    /// </summary>
    public class NLAccountOIReportFilter : IDisposable
    {
        internal bool PrintHistory, PrintNotes, WithBalanced, AgingPerAccount, SuppressZero, OriginalColumn, CurrentColumn = true;
        internal VDate AmountsAsOf = new VDate(Store.Today), DocumentDateFrom, DocumentDateTo, TaxDateFrom, TaxDateTo;
        internal NLAccountOITimeFilterEnum TimeFilter;
        internal List<VCurrency> Currencies = new List<VCurrency>();
        internal string ReferenceFrom = "", ReferenceTo = "", SequenceFrom = "", SequenceTo = "", OrderFrom = "", OrderTo = "";
        internal VFixed AmountFrom = new VFixed("-999999999999"), AmountTo = new VFixed("999999999999");
        internal List<TaxCodeShort> TaxCodes = new List<TaxCodeShort>();
        internal List<DocumentType> DocumentTypes = new List<DocumentType>();
        internal DocumentCategoryEnum? DocumentCategory;
        internal List<Attribute> Sort = new List<Attribute>(), Totals = new List<Attribute>();
        internal AgingPresentationEnum AgingPresentation = AgingPresentationEnum.None;
        internal PAAgingReportAgingEnum AgingMode = PAAgingReportAgingEnum.Current;
        internal short?[] Days = new short?[5];

        public NLAccountOIReportFilter()
        {
        }

        public NLAccountOIReportFilter(NLAccountOIReportFilter other)
        {
            PrintHistory = other.PrintHistory;
            PrintNotes = other.PrintNotes;
            WithBalanced = other.WithBalanced;
            AgingPerAccount = other.AgingPerAccount;
            SuppressZero = other.SuppressZero;
            OriginalColumn = other.OriginalColumn;
            CurrentColumn = other.CurrentColumn;
            AmountsAsOf = other.AmountsAsOf;
            DocumentDateFrom = other.DocumentDateFrom;
            DocumentDateTo = other.DocumentDateTo;
            TaxDateFrom = other.TaxDateFrom;
            TaxDateTo = other.TaxDateTo;
            TimeFilter = other.TimeFilter;
            Currencies = new List<VCurrency>(other.Currencies);
            ReferenceFrom = other.ReferenceFrom;
            ReferenceTo = other.ReferenceTo;
            SequenceFrom = other.SequenceFrom;
            SequenceTo = other.SequenceTo;
            OrderFrom = other.OrderFrom;
            OrderTo = other.OrderTo;
            AmountFrom = other.AmountFrom;
            AmountTo = other.AmountTo;
            TaxCodes = new List<TaxCodeShort>(other.TaxCodes);
            DocumentTypes = new List<DocumentType>(other.DocumentTypes);
            DocumentCategory = other.DocumentCategory;
            Sort = new List<Attribute>(other.Sort);
            Totals = new List<Attribute>(other.Totals);
            AgingPresentation = other.AgingPresentation;
            AgingMode = other.AgingMode;
            Days = (short?[])other.Days.Clone();
        }

        public bool GetPrintOIHistory() { return PrintHistory; }
        public void SetPrintOIHistory(bool value) { PrintHistory = value; }
        public bool GetPrintOINotes() { return PrintNotes; }
        public void SetPrintOINotes(bool value) { PrintNotes = value; }
        public VDate GetAmountsAsOfDate() { return AmountsAsOf; }
        public void SetAmountsAsOfDate(VDate value) { AmountsAsOf = value; }
        public NLAccountOITimeFilterEnum GetTimeFilter() { return TimeFilter; }
        public void SetTimeFilter(NLAccountOITimeFilterEnum value) { TimeFilter = value; }
        public List<VCurrency> GetCurrencies() { return new List<VCurrency>(Currencies); }
        public void SetCurrencies(List<VCurrency> value) { Currencies = new List<VCurrency>(value); }
        public VString GetReferenceNumberFrom() { return new VString(ReferenceFrom); }
        public void SetReferenceNumberFrom(VString value) { ReferenceFrom = value.ToString(); }
        public VString GetReferenceNumberTo() { return new VString(ReferenceTo); }
        public void SetReferenceNumberTo(VString value) { ReferenceTo = value.ToString(); }
        public VDate GetDocumentDateFrom() { return DocumentDateFrom; }
        public void SetDocumentDateFrom(VDate value) { DocumentDateFrom = value; }
        public VDate GetDocumentDateTo() { return DocumentDateTo; }
        public void SetDocumentDateTo(VDate value) { DocumentDateTo = value; }
        public VString GetSequenceNumberFrom() { return new VString(SequenceFrom); }
        public void SetSequenceNumberFrom(VString value) { SequenceFrom = value.ToString(); }
        public VString GetSequenceNumberTo() { return new VString(SequenceTo); }
        public void SetSequenceNumberTo(VString value) { SequenceTo = value.ToString(); }
        public VString GetOrderNumberFrom() { return new VString(OrderFrom); }
        public void SetOrderNumberFrom(VString value) { OrderFrom = value.ToString(); }
        public VString GetOrderNumberTo() { return new VString(OrderTo); }
        public void SetOrderNumberTo(VString value) { OrderTo = value.ToString(); }
        public VFixed GetAmountFrom() { return AmountFrom; }
        public void SetAmountFrom(VFixed value) { AmountFrom = new VFixed(value); }
        public VFixed GetAmountTo() { return AmountTo; }
        public void SetAmountTo(VFixed value) { AmountTo = new VFixed(value); }
        public VDate GetTaxDateFrom() { return TaxDateFrom; }
        public void SetTaxDateFrom(VDate value) { TaxDateFrom = value; }
        public VDate GetTaxDateTo() { return TaxDateTo; }
        public void SetTaxDateTo(VDate value) { TaxDateTo = value; }
        public List<TaxCodeShort> GetTaxCodesOI() { return new List<TaxCodeShort>(TaxCodes); }
        public void SetTaxCodesOI(List<TaxCodeShort> value) { TaxCodes = new List<TaxCodeShort>(value); }
        public List<DocumentType> GetDocumentTypes() { return new List<DocumentType>(DocumentTypes); }
        public void SetDocumentTypes(List<DocumentType> value) { DocumentTypes = new List<DocumentType>(value); }
        public bool HasDocumentCategory() { return DocumentCategory != null; }
        public DocumentCategoryEnum GetDocumentCategory() { return DocumentCategory.Value; }
        public void SetDocumentCategory(DocumentCategoryEnum value) { DocumentCategory = value; }
        public void ClearDocumentCategory() { DocumentCategory = null; }
        public bool GetWithBalancedOI() { return WithBalanced; }
        public void SetWithBalancedOI(bool value) { WithBalanced = value; }
        public List<Attribute> GetSortOI() { return new List<Attribute>(Sort); }
        public void SetSortOI(List<Attribute> value) { Sort = new List<Attribute>(value); }
        public List<Attribute> GetGroupTotalOI() { return new List<Attribute>(Totals); }
        public void SetGroupTotalOI(List<Attribute> value) { Totals = new List<Attribute>(value); }
        public AgingPresentationEnum GetAgingPresentation() { return AgingPresentation; }
        public void SetAgingPresentation(AgingPresentationEnum value) { AgingPresentation = value; }
        public PAAgingReportAgingEnum GetAgingMode() { return AgingMode; }
        public void SetAgingMode(PAAgingReportAgingEnum value) { AgingMode = value; }
        public bool HasDays1() { return Days[0] != null; }
        public bool HasDays2() { return Days[1] != null; }
        public bool HasDays3() { return Days[2] != null; }
        public bool HasDays4() { return Days[3] != null; }
        public bool HasDays5() { return Days[4] != null; }
        public short GetDays1() { return Days[0].Value; }
        public short GetDays2() { return Days[1].Value; }
        public short GetDays3() { return Days[2].Value; }
        public short GetDays4() { return Days[3].Value; }
        public short GetDays5() { return Days[4].Value; }
        public void SetDays1(ref short value) { Days[0] = value; }
        public void SetDays2(ref short value) { Days[1] = value; }
        public void SetDays3(ref short value) { Days[2] = value; }
        public void SetDays4(ref short value) { Days[3] = value; }
        public void SetDays5(ref short value) { Days[4] = value; }
        public void ClearDays1() { Days[0] = null; }
        public void ClearDays2() { Days[1] = null; }
        public void ClearDays3() { Days[2] = null; }
        public void ClearDays4() { Days[3] = null; }
        public void ClearDays5() { Days[4] = null; }
        public bool GetIsAgingPerAccount() { return AgingPerAccount; }
        public void SetIsAgingPerAccount(bool value) { AgingPerAccount = value; }
        public bool GetSuppressZeroValues() { return SuppressZero; }
        public void SetSuppressZeroValues(ref bool value) { SuppressZero = value; }
        public bool IsOriginalColumn() { return OriginalColumn; }
        public void SetOriginalColumn(bool value) { OriginalColumn = value; }
        public bool IsCurrentColumn() { return CurrentColumn; }
        public void SetCurrentColumn(bool value) { CurrentColumn = value; }

        public void Dispose()
        {
        }
    }
}
