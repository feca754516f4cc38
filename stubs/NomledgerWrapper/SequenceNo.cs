// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A number range of a company's postings.
    /// </summary>
    public class SequenceNo
    {
        public readonly string Code;
        public readonly string Name;

        internal SequenceNo(string code, string name)
        {
            Code = code;
            Name = name;
        }

        public static List<SequenceNo> GetSequenceNos(CompanyShort company)
        {
            NomledgerStore.EnsureLoaded();
            List<SequenceNo> result = new List<SequenceNo>();
            foreach (SequenceNoRecord record in NomledgerStore.SequenceNos)
            {
                if (company != null && record.OidCompany == company.ObjectID)
                    result.Add(new SequenceNo(record.Code, record.Name));
            }
            return result;
        }

        internal static SequenceNo Find(string oidCompany, string code)
        {
            NomledgerStore.EnsureLoaded();
            SequenceNoRecord record = NomledgerStore.SequenceNos.Find(s => s.OidCompany == oidCompany && s.Code == code);
            return record == null ? null : new SequenceNo(record.Code, record.Name);
        }
    }
}
