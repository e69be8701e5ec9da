using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Keeps business objects read by ObjectID, so a list that shows the same object in many
    /// rows reads it once. Objects read before DateTimeOffsetForCache are read anew.
    /// </summary>
    public class BoCache<T> where T : BusinessObject
    {
        private readonly Dictionary<string, KeyValuePair<DateTimeOffset, T>> mObjects = new Dictionary<string, KeyValuePair<DateTimeOffset, T>>();

        public DateTimeOffset DateTimeOffsetForCache { get; set; } = DateTimeOffset.MinValue;

        /// <summary>
        /// The object with the ObjectID; a VException when there is none.
        /// </summary>
        public T GetBo(string oid)
        {
            KeyValuePair<DateTimeOffset, T> entry;
            if (oid != null && mObjects.TryGetValue(oid, out entry) && entry.Key >= DateTimeOffsetForCache)
                return entry.Value;
            T bo = DataStore.Current.Get<T>(oid);
            if (bo == null)
                throw new VException(typeof(T).Name, typeof(T).Name + " " + oid + " does not exist.", 0);
            mObjects[oid] = new KeyValuePair<DateTimeOffset, T>(DateTimeOffset.Now, bo);
            return bo;
        }
    }
}
