using System;
using System.Collections.Generic;

namespace VarCom10
{
    /// <summary>
    /// A list of texts (messages, column names, the texts of an enumeration), each with an
    /// object beside it (Objects); a translator may replace the texts by the user's language.
    /// A sorted list keeps its texts (with their objects) in order.
    /// </summary>
    public class TTntStringList : IDisposable
    {
        private readonly List<string> mStrings = new List<string>();
        private readonly List<object> mObjects = new List<object>();
        private bool mSorted;

        public List<string> Strings
        {
            get { return mStrings; }
        }

        /// <summary>
        /// The object beside each text (null when none was given).
        /// </summary>
        public List<object> Objects
        {
            get { return mObjects; }
        }

        public int Count
        {
            get { return mStrings.Count; }
        }

        public bool Sorted
        {
            get { return mSorted; }
            set
            {
                mSorted = value;
                if (value)
                    Sort();
            }
        }

        public void Add(string text)
        {
            AddObject(text, null);
        }

        /// <summary>
        /// Adds a text with its object; returns its index.
        /// </summary>
        public int AddObject(string text, object value)
        {
            int index = mStrings.Count;
            if (mSorted)
            {
                index = mStrings.FindIndex(s => string.Compare(s, text, StringComparison.CurrentCultureIgnoreCase) > 0);
                if (index < 0)
                    index = mStrings.Count;
            }
            mStrings.Insert(index, text);
            mObjects.Insert(index, value);
            return index;
        }

        public int IndexOf(string text)
        {
            return mStrings.IndexOf(text);
        }

        public void Clear()
        {
            mStrings.Clear();
            mObjects.Clear();
        }

        private void Sort()
        {
            List<int> order = new List<int>();
            for (int i = 0; i < mStrings.Count; i++)
                order.Add(i);
            order.Sort((a, b) =>
            {
                int c = string.Compare(mStrings[a], mStrings[b], StringComparison.CurrentCultureIgnoreCase);
                return c != 0 ? c : a.CompareTo(b);
            });
            List<string> strings = order.ConvertAll(i => mStrings[i]);
            List<object> objects = order.ConvertAll(i => mObjects[i]);
            mStrings.Clear();
            mStrings.AddRange(strings);
            mObjects.Clear();
            mObjects.AddRange(objects);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
