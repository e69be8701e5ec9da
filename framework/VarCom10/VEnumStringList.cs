using System;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The texts of the values of an enumeration (the items of a combo box): index ↔ value.
    /// </summary>
    public class VEnumStringList<T> : VStringList where T : struct
    {
        protected void Add(string text, T value)
        {
            Add(text, (object)value);
        }

        /// <summary>
        /// The value at index; an index outside the list throws an InternalException.
        /// </summary>
        public T GetEnum(int index)
        {
            return (T)GetObjectAt(index);
        }

        /// <summary>
        /// The index of value, or -1.
        /// </summary>
        public int GetIndex(T value)
        {
            return FindIndex(o => o.Equals(value));
        }

        /// <summary>
        /// The text of value; a value that is not in the list throws a VException.
        /// </summary>
        public string GetString(T value)
        {
            int index = GetIndex(value);
            if (index < 0)
                throw new VException(GetType().Name, "The value " + value + " is not in the list.", 0);
            return Strings[index];
        }
    }
}
