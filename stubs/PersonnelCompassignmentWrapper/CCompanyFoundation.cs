// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// Payroll master record of a company; only payroll companies have one.
    /// </summary>
    public class CCompanyFoundation : IDisposable
    {
        private string mOidCompany;

        private CCompanyFoundation(string oidCompany)
        {
            mOidCompany = oidCompany;
        }

        public CCompanyFoundation(CCompanyFoundation copy)
        {
            mOidCompany = copy.mOidCompany;
        }

        public static CCompanyFoundation GetObjectFromObjectId(string oidCompany, VDate effectiveFrom, VDate validFrom)
        {
            if (!Store.Foundations.Contains(oidCompany))
                throw new VException("CCompanyFoundation", "Die Firma " + oidCompany + " hat keine Stammdaten der Personalabrechnung.", 1);
            return new CCompanyFoundation(oidCompany);
        }

        public string GetOidCompany()
        {
            return mOidCompany;
        }

        public void Dispose()
        {
        }
    }
}
