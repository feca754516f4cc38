// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace BaseWrapper
{
    /// <summary>
    /// Base of the business objects the GUI framework saves and deletes.
    /// </summary>
    public abstract class BWObject : IDisposable
    {
        public abstract string GetObjectID();

        public abstract bool IsNew();

        public abstract void Save();

        public abstract void Delete();

        public virtual void Dispose()
        {
        }
    }
}
