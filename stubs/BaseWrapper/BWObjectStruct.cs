// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// Object id and display name of a business object, e.g. a company.
    /// </summary>
    public class BWObjectStruct
    {
        public string ObjectID { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The code of a company; the stand-in's companies are coded by their object id.
        /// </summary>
        public string Code { get { return ObjectID; } }

        public BWObjectStruct(string objectID, string name)
        {
            ObjectID = objectID;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
