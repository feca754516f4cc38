using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// A tax code of an invoice list together with the account it posts to.
    /// </summary>
    public class TaxCodeWithAccount
    {
        private readonly TaxCode mTaxCode;

        public TaxCodeWithAccount(TaxCode taxCode)
        {
            mTaxCode = taxCode;
        }

        public TaxCode GetTaxCode()
        {
            return mTaxCode;
        }
    }

    /// <summary>
    /// The company's tax codes valid at the date (the texts are the codes), each with its
    /// account; withEmpty puts a blank text (" ") first, whose tax code is the empty one.
    /// </summary>
    public class InvoiceTaxCodeWithAccountStringList : TTntStringList
    {
        public InvoiceTaxCodeWithAccountStringList(bool validOnly, VDate date, string oidCompany, string oidLedger, bool withEmpty)
        {
            if (withEmpty)
                AddObject(" ", new TaxCodeWithAccount(TaxCode.Empty()));
            foreach (TaxCode taxCode in TaxCode.GetValidTaxCodes(oidCompany, validOnly ? date : null))
                AddObject(taxCode.GetTaxCodeShort().GetCode().ToString(), new TaxCodeWithAccount(taxCode));
        }

        public TaxCodeWithAccount GetObject(string key)
        {
            int index = IndexOf(key);
            if (index < 0 || Objects[index] == null)
                throw new VException("NomledgerStringLists", "Unbekannter Steuerschlüssel " + key, 200);
            return (TaxCodeWithAccount)Objects[index];
        }

        public void GetTaxAccount(ref NominalLedgerItemMedium account, int index)
        {
            account = ((TaxCodeWithAccount)Objects[index]).GetTaxCode().GetAccount();
        }

        public IEnumerable<string> ToList()
        {
            return new List<string>(Strings);
        }
    }

    /// <summary>
    /// The company's tax codes valid today whose supplies need a confirmation; withAll puts a
    /// blank text first that stands for all of them (its tax code has the code "").
    /// </summary>
    public class ValidConfirmationTaxCodeStringList : TTntStringList
    {
        public ValidConfirmationTaxCodeStringList(string oidCompany, bool withAll)
        {
            if (withAll)
                AddObject("", TaxCode.Empty());
            foreach (TaxCode taxCode in TaxCode.GetValidTaxCodes(oidCompany, Store.Today))
            {
                if (taxCode.GetTaxCodeShort().GetConfirmation())
                    AddObject(taxCode.GetTaxCodeShort().GetCode().ToString(), taxCode);
            }
        }

        public TaxCode GetObject(ref int index)
        {
            return index < 0 || index >= Count ? TaxCode.Empty() : (TaxCode)Objects[index];
        }
    }

    /// <summary>
    /// The company's document types by code; withEmpty puts a blank text first (an empty
    /// document type, for "all").
    /// </summary>
    public class DocumentTypeStringList : TTntStringList
    {
        public DocumentTypeStringList(CompanyShort company, bool withEmpty)
        {
            if (withEmpty)
                AddObject("", new DocumentType());
            foreach (DocumentType documentType in DocumentType.GetDocumentTypes(company, ""))
                AddObject(documentType.GetCode().ToString(), documentType);
        }

        public DocumentType GetObject(ref int index)
        {
            return index < 0 || index >= Count ? new DocumentType() : (DocumentType)Objects[index];
        }

        /// <summary>
        /// The document type with that code; an unknown code throws.
        /// </summary>
        public DocumentType GetObject(string code)
        {
            int index = IndexOf(code.Trim());
            if (index < 0 || code.Trim().Length == 0)
                throw new VException("NomledgerStringLists", "Die Belegart " + code + " existiert nicht.", 202);
            return (DocumentType)Objects[index];
        }
    }

    /// <summary>
    /// The company's sequence numbers; withEmpty puts a blank text first.
    /// </summary>
    public class SequenceNoStringList : TTntStringList
    {
        public SequenceNoStringList(CompanyShort company, bool withEmpty)
        {
            if (withEmpty)
                AddObject("", null);
            foreach (SequenceNo sequenceNo in SequenceNo.GetSequenceNos(company))
                AddObject(sequenceNo.Code, sequenceNo);
        }

        public int GetIndex(SequenceNo sequenceNo)
        {
            int index = sequenceNo == null ? -1 : IndexOf(sequenceNo.Code);
            if (index < 0 || Objects[index] == null)
                throw new InternalException("NomledgerStringLists", "Der Nummernkreis " + (sequenceNo == null ? "" : sequenceNo.Code) + " ist nicht in der Liste.", 201);
            return index;
        }

        public SequenceNo GetObject(ref int index)
        {
            return (SequenceNo)Objects[index];
        }
    }
}
