// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    public enum DocumentCategoryEnum
    {
        doccat_NotUsed,
        doccat_Invoice,
        doccat_CreditNote,
        doccat_Transfer
    }

    /// <summary>
    /// A document type of a company (invoice, credit note ...); the empty one has no object id.
    /// </summary>
    public class DocumentType : IDisposable
    {
        private DocumentTypeRecord mRecord;

        public DocumentType()
        {
            mRecord = new DocumentTypeRecord { OidCompany = "", Oid = "", Code = "", Name = "" };
        }

        internal DocumentType(DocumentTypeRecord record)
        {
            mRecord = record;
        }

        public DocumentType(DocumentType other)
        {
            mRecord = other.mRecord;
        }

        /// <summary>
        /// The category of the document type (data/nlreports.txt, DOCCAT).
        /// </summary>
        public DocumentCategoryEnum GetDocumentCategory()
        {
            return CategoryOf(mRecord.OidCompany, mRecord.Code);
        }

        public static DocumentCategoryEnum CategoryOf(string oidCompany, string code)
        {
            DocumentTypeRecord record = NomledgerStore.DocumentTypes.Find(d => d.OidCompany == oidCompany && d.Code == code);
            string[] f = record == null ? null : NLReportStore.Records("DOCCAT").Find(r => r[1] == record.Oid);
            return f == null ? DocumentCategoryEnum.doccat_NotUsed : (DocumentCategoryEnum)Enum.Parse(typeof(DocumentCategoryEnum), f[2]);
        }

        public string GetObjectID()
        {
            return mRecord.Oid;
        }

        public VString GetCode()
        {
            return new VString(mRecord.Code);
        }

        public VString GetName()
        {
            return new VString(mRecord.Name);
        }

        public bool IsEqual(DocumentType other)
        {
            return other != null && other.mRecord.Oid == mRecord.Oid;
        }

        public void Assign(DocumentType other)
        {
            mRecord = other.mRecord;
        }

        /// <summary>
        /// The document types of the company whose code starts with the text, in store order.
        /// </summary>
        public static List<DocumentType> GetDocumentTypes(CompanyShort company, string codeStart)
        {
            NomledgerStore.EnsureLoaded();
            List<DocumentType> result = new List<DocumentType>();
            foreach (DocumentTypeRecord record in NomledgerStore.DocumentTypes)
            {
                if (company != null && record.OidCompany == company.ObjectID && record.Code.StartsWith(codeStart ?? "", StringComparison.OrdinalIgnoreCase))
                    result.Add(new DocumentType(record));
            }
            return result;
        }

        internal static DocumentType GetByOid(string oid)
        {
            NomledgerStore.EnsureLoaded();
            DocumentTypeRecord record = NomledgerStore.DocumentTypes.Find(d => d.Oid == oid);
            return record == null ? null : new DocumentType(record);
        }

        /// <summary>
        /// The document type with that code (the first one in the store); an unknown code throws.
        /// </summary>
        public static DocumentType GetDocumentTypeByCode(VString code)
        {
            NomledgerStore.EnsureLoaded();
            DocumentTypeRecord record = NomledgerStore.DocumentTypes.Find(d => d.Code == code.ToString().Trim());
            if (record == null)
                throw new VException("NomledgerWrapper", "Die Belegart " + code + " existiert nicht.", 103);
            return new DocumentType(record);
        }

        public void Dispose()
        {
        }
    }
}
