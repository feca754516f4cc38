/*
 * Builds two pick lists for nominal-ledger reports. One holds the document categories with fixed
 * German texts, optionally headed by a blank entry that holds null. The other holds the company's
 * valid tax codes, each shown and keyed by the object ID of its short form.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The document categories; with the flag, entry 0 is "none".
    /// </summary>
    public class DocumentCategoryEnumStringList : VNewObjectStringList<DocumentCategoryEnum?>
    {
        public DocumentCategoryEnumStringList(bool withEmpty)
        {
            if (withEmpty)
                Add("", null);
            Add("Nicht verwendet", DocumentCategoryEnum.doccat_NotUsed);
            Add("Rechnung", DocumentCategoryEnum.doccat_Invoice);
            Add("Gutschrift", DocumentCategoryEnum.doccat_CreditNote);
            Add("Umbuchung", DocumentCategoryEnum.doccat_Transfer);
        }

        /// <summary>
        /// Hides the base GetEnum and unwraps the nullable value stored at index, so the caller
        /// gets a plain DocumentCategoryEnum.
        /// </summary>
        public new DocumentCategoryEnum GetEnum(int index)
        {
            return GetObject(index).Value;
        }
    }

    /// <summary>
    /// The tax codes valid for a company, by code.
    /// </summary>
    public class ValidTaxCodeStringList : VNewObjectStringList<TaxCodeShort>
    {
        public ValidTaxCodeStringList(string companyOid, bool withEmpty) : base(t => t.GetObjectID())
        {
            foreach (TaxCode code in TaxCode.GetValidTaxCodes(companyOid, null))
                Add(code.GetTaxCodeShort().GetObjectID(), code.GetTaxCodeShort());
        }
    }
}
