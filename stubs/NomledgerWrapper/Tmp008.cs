// TEMPORARY until p008 lands
using System;
using BaseWrapper;
namespace NomledgerWrapper
{
    public class CompanyShort : IDisposable
    {
        public string ObjectID { get; set; }
        public string Name { get; set; }
        public CompanyShort(string oid, string name) { ObjectID = oid; Name = name; }
        public static implicit operator CompanyShort(BWObjectStruct s) { return s == null ? null : new CompanyShort(s.ObjectID, s.Name); }
        public override string ToString() { return Name; }
        public void Dispose() { }
    }
    public class VCurrency : IDisposable
    {
        public string ObjectID { get; set; }
        public string Code { get; set; }
        public VCurrency(string oid, string code) { ObjectID = oid; Code = code; }
        public bool IsEqual(VCurrency o) { return o != null && o.ObjectID == ObjectID; }
        public static System.Collections.Generic.List<VCurrency> GetCurrencies() { return new System.Collections.Generic.List<VCurrency> { new VCurrency("EUR","EUR"), new VCurrency("USD","USD"), new VCurrency("CHF","CHF"), new VCurrency("GBP","GBP") }; }
        public override string ToString() { return Code; }
        public void Dispose() { }
    }
}
namespace NomledgerWrapper
{
    public enum DocumentCategoryEnum { INVOICE, CREDIT_NOTE, PAYMENT }
    public class DocumentType : System.IDisposable
    {
        public string Code = ""; public DocumentCategoryEnum Category;
        public DocumentType() { }
        public DocumentType(DocumentType o) { Code = o.Code; Category = o.Category; }
        public BaseWrapper.VString GetCode() { return new BaseWrapper.VString(Code); }
        public DocumentCategoryEnum GetDocumentCategory() { return Category; }
        public static DocumentCategoryEnum? CategoryOf(string company, string code) { return code == "AR" ? DocumentCategoryEnum.INVOICE : (DocumentCategoryEnum?)DocumentCategoryEnum.PAYMENT; }
        public static System.Collections.Generic.List<DocumentType> GetDocumentTypes(string company) { return new System.Collections.Generic.List<DocumentType> { new DocumentType { Code = "AR" }, new DocumentType { Code = "ER", Category = DocumentCategoryEnum.CREDIT_NOTE } }; }
        public void Dispose() { }
    }
    public class TaxCodeShort : System.IDisposable
    {
        public string Code;
        public TaxCodeShort(string c) { Code = c; }
        public TaxCodeShort(TaxCodeShort o) { Code = o.Code; }
        public string GetObjectID() { return Code; }
        public override string ToString() { return Code; }
        public static System.Collections.Generic.List<TaxCodeShort> GetTaxCodes(string company) { return new System.Collections.Generic.List<TaxCodeShort> { new TaxCodeShort("U19"), new TaxCodeShort("U7"), new TaxCodeShort("V19") }; }
        public void Dispose() { }
    }
    public class FinanceSetupShort : System.IDisposable
    {
        public string Company;
        public FinanceSetupShort(string c) { Company = c; }
        public FinanceSetupShort(FinanceSetupShort o) { Company = o.Company; }
        public VCurrency GetBaseCurrency() { return new VCurrency("EUR", "EUR"); }
        public System.Collections.Generic.List<VCurrency> GetSecondaryCurrencies() { return new System.Collections.Generic.List<VCurrency> { new VCurrency("USD", "USD"), new VCurrency("CHF", "CHF") }; }
        public void Dispose() { }
    }
}
namespace NomledgerHelpers { public class TmpA { } }
namespace VNomledgerHelpers { public class TmpB { } }
namespace VNomledgerDialogs { public class TmpC { } }
namespace VFrameworkStringLists { public class TmpD { } }
namespace VNomledgerStringLists { public class TmpE { } }
namespace NomledgerHelpers
{
    using BaseWrapper; using NomledgerWrapper;
    public class VAccountingStateHelperException : VException { public VAccountingStateHelperException(string m) : base("H", m, 0) { } }
    public class VAccountingStateHelper : System.IDisposable
    {
        public enum LedgerType { NOMINAL_LEDGER }
        CompanyShort mC; FinancialYear mY; VDate mDate = new VDate(Store.Today);
        public bool CheckCompany(CompanyShort c) { return c != null; }
        public void SetCompanyShort(CompanyShort c) { mC = c; mY = null; }
        public CompanyShort GetCompanyShort() { return mC; }
        public FinancialYear GetFinancialYear() { if (mY != null) return mY; var y = FinancialYear.GetFinancialYears(mC.ObjectID).Find(f => !(mDate < f.GetStartDate()) && !(mDate > f.GetYearEndDate())); if (y == null) throw new VException("H","kein Jahr",0); return y; }
        public void SetFinancialYear(FinancialYear y) { mY = new FinancialYear(y); }
        public FinancialYear GetLastOpenFinancialYear(LedgerType t) { var l = FinancialYear.GetFinancialYears(mC.ObjectID); return l[l.Count-1]; }
        public VCurrency GetBaseCurrency() { return new VCurrency("EUR","EUR"); }
        public FinanceSetupShort GetFinanceSetupShort() { return new FinanceSetupShort(mC.ObjectID); }
        public Jurisdiction GetJurisdiction() { return Jurisdiction.GetJurisdiction(mC.ObjectID); }
        public void SetDate(VDate d) { mDate = new VDate(d); mY = null; }
        public void Dispose() { }
    }
}
