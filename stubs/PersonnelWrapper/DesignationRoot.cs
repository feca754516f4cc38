// Part of the in-memory stand-in for the business kernel and its database.
namespace PersonnelWrapper
{
    /// <summary>
    /// Time-independent part of a designation: its text and object id.
    /// </summary>
    public class DesignationRoot
    {
        private string mObjectID;
        private string mDesignation;

        internal DesignationRoot(string objectID, string designation)
        {
            mObjectID = objectID;
            mDesignation = designation;
        }

        public string GetDesignation()
        {
            return mDesignation;
        }

        public string GetObjectID()
        {
            return mObjectID;
        }
    }
}
