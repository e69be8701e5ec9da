using System;
using BaseWrapper;
using Newtonsoft.Json;

namespace PersonnelWrapper
{
    /// <summary>
    /// A part of a personnel business object (its root or one version's attributes, an
    /// address, a bank account ...): plain values kept with the object in the store. Assign
    /// copies all values of another part of the same kind.
    /// </summary>
    public abstract class PData : BWBoInterface, IDisposable
    {
        private static readonly JsonSerializerSettings sCopy = new JsonSerializerSettings
        {
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            NullValueHandling = NullValueHandling.Include,
        };

        [JsonProperty]
        public string ObjectID { get; set; } = "";

        public string GetObjectID()
        {
            return ObjectID ?? "";
        }

        /// <summary>
        /// Takes all values of other (nothing when other is null).
        /// </summary>
        public void Assign(object other)
        {
            if (other == null || ReferenceEquals(other, this))
                return;
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(other, sCopy), this, sCopy);
        }

        /// <summary>
        /// A copy of source of type T (a new T when source is null).
        /// </summary>
        public static T Copy<T>(T source) where T : PData, new()
        {
            T copy = new T();
            copy.Assign(source);
            return copy;
        }

        protected static string Text(string value)
        {
            return value ?? "";
        }

        public virtual void Dispose()
        {
        }
    }
}
