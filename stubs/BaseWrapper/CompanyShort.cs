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
    }
}
