using System;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// Base of the business objects that are kept in the DataStore. An object without an
    /// ObjectID has not been committed yet.
    /// </summary>
    public abstract class BusinessObject : BWBoInterface, IDisposable
    {
        [JsonProperty]
        public string ObjectID { get; set; }

        public bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }

        /// <summary>
        /// Whether other is the same stored object (same ObjectID; new objects equal none).
        /// </summary>
        public bool IsEqual(BWBoInterface other)
        {
            return other != null && !string.IsNullOrEmpty(ObjectID) && other.ObjectID == ObjectID;
        }

        public string GetObjectID()
        {
            return ObjectID;
        }

        /// <summary>
        /// Writes this object into the store (a new object gets its ObjectID first).
        /// </summary>
        public virtual void Commit()
        {
            DataStore.Current.Commit(this);
        }

        /// <summary>
        /// Removes this object from the store.
        /// </summary>
        public virtual void Delete()
        {
            DataStore.Current.Delete(this);
        }

        public virtual void Dispose()
        {
        }
    }
}
