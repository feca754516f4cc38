// Part of the in-memory stand-in for the business kernel and its database.
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A personal account of a company: a customer or a supplier.
    /// </summary>
    public class PersonalAccount
    {
        private readonly string mCode;
        private readonly string mShortAddress;
        private readonly bool mCustomer;

        public PersonalAccount(string code, string shortAddress, bool customer)
        {
            mCode = code;
            mShortAddress = shortAddress;
            mCustomer = customer;
        }

        public VString GetCode()
        {
            return new VString(mCode);
        }

        public VString GetShortAddress()
        {
            return new VString(mShortAddress);
        }

        public bool IsCustomer()
        {
            return mCustomer;
        }

        /// <summary>
        /// The personal account of the company with that code, or null.
        /// </summary>
        public static PersonalAccount Find(string oidCompany, string code)
        {
            NomledgerWrapper.NomledgerStore.EnsureLoaded();
            NomledgerWrapper.PersonalAccountRecord record = NomledgerWrapper.NomledgerStore.PersonalAccounts.Find(a => a.OidCompany == oidCompany && a.Code == code);
            return record == null ? null : new PersonalAccount(record.Code, record.ShortAddress, record.Customer);
        }
    }
}
