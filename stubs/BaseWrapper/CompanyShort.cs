// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// Reference to a company; the empty one (no object id) stands for "no company".
    /// </summary>
    public class CompanyShort : BWObjectStruct
    {
        public CompanyShort() : base("", "")
        {
        }

        public CompanyShort(BWObjectStruct company) : base(company == null ? "" : company.ObjectID, company == null ? "" : company.Name)
        {
        }

        public string Code
        {
            get { return ObjectID; }
        }

        public string ShortName
        {
            get { return Name; }
        }

        public bool IsEqual(CompanyShort other)
        {
            return other != null && other.ObjectID == ObjectID;
        }

        /// <summary>
        /// The company with that object id; an unknown id gives the empty company.
        /// </summary>
        public static CompanyShort GetCompanyShort(string oid)
        {
            return new CompanyShort(Session.GetCompanies().Find(c => c.ObjectID == oid));
        }
    }
}
