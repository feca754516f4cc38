// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// The kinds of personal account; the files spell the supplier two ways.
    /// </summary>
    public enum PersonalAccountTypeEnum
    {
        CUSTOMER = 0,
        SUPPLIER = 1,
        Supplier_Account = 1
    }

    /// <summary>
    /// Reference to a personal account; company and code make its object id.
    /// </summary>
    public class PersonalAccountShort : IDisposable
    {
        private readonly string mOidCompany;
        private readonly string mCode;
        private readonly string mName;

        internal PersonalAccountShort(string oidCompany, string code, string name)
        {
            mOidCompany = oidCompany;
            mCode = code;
            mName = name;
        }

        public PersonalAccountShort(PersonalAccountShort other) : this(other.mOidCompany, other.mCode, other.mName)
        {
        }

        public VString GetCode() { return new VString(mCode); }
        public VString GetName() { return new VString(mName); }
        public string GetObjectID() { return mOidCompany + "/" + mCode; }

        public static PersonalAccountShort GetPersonalAccountShort(string oid)
        {
            string[] parts = (oid ?? "").Split('/');
            PersonalAccount account = PersonalAccount.Find(parts[0], parts.Length > 1 ? parts[1] : "");
            if (account == null)
                throw new VException("PersonalAccWrapper", "Das Personenkonto " + oid + " existiert nicht.", 100);
            return new PersonalAccountShort(parts[0], account.GetCode(), account.GetShortAddress());
        }

        /// <summary>
        /// The personal accounts of the filter's company and kind whose code starts with its code.
        /// </summary>
        public static List<PersonalAccountShort> GetPersonalAccounts(PersonalAccountFilter filter)
        {
            NomledgerStore.EnsureLoaded();
            List<PersonalAccountShort> result = new List<PersonalAccountShort>();
            foreach (PersonalAccountRecord record in NomledgerStore.PersonalAccounts)
            {
                if (record.OidCompany == filter.Company.ObjectID && record.Customer == (filter.Type == PersonalAccountTypeEnum.CUSTOMER) && record.Code.StartsWith(filter.Code ?? "", StringComparison.OrdinalIgnoreCase))
                    result.Add(new PersonalAccountShort(record.OidCompany, record.Code, record.ShortAddress));
            }
            return result;
        }

        public void Dispose() { }
    }

    public class PersonalAccountFilter : IDisposable
    {
        public CompanyShort Company;
        public PersonalAccountTypeEnum Type;
        public string Code = "";

        public void SetCompany(CompanyShort company) { Company = company; }
        public void SetPersonalAccountType(PersonalAccountTypeEnum type) { Type = type; }
        public void SetCode(string code) { Code = code; }
        public void Dispose() { }
    }
}
