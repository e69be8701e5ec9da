using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Texts with an object behind each (the items of a combo box): the concrete lists fill
    /// it and give typed access to the objects.
    /// </summary>
    public class VStringList : TTntStringList
    {
        private readonly List<object> mObjects = new List<object>();

        protected void Add(string text, object value)
        {
            Add(text);
            mObjects.Add(value);
        }

        /// <summary>
        /// Removes all texts and their objects.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            mObjects.Clear();
        }

        /// <summary>
        /// The object at index; an index outside the list throws an InternalException.
        /// </summary>
        protected object GetObjectAt(int index)
        {
            if (index < 0 || index >= mObjects.Count)
                throw new InternalException("VStringList::GetObject(" + index + ")");
            return mObjects[index];
        }

        /// <summary>
        /// The index of the first object that fits, or -1.
        /// </summary>
        /// <summary>
        /// Removes the entry at index (text and object).
        /// </summary>
        protected void RemoveAt(int index)
        {
            Strings.RemoveAt(index);
            mObjects.RemoveAt(index);
        }

        /// <summary>
        /// Reads the texts and objects anew (lists filled from the store).
        /// </summary>
        public virtual void Reload()
        {
        }

        protected int FindIndex(Predicate<object> match)
        {
            return mObjects.FindIndex(match);
        }
    }
}
