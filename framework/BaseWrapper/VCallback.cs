using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// The result of a query of the business layer, handed to the list that asked for it one
    /// object after the other (PopFront) until it is finished.
    /// </summary>
    public class VCallback<T> : IDisposable
    {
        private readonly Queue<T> mObjects;

        public VCallback(IEnumerable<T> objects)
        {
            mObjects = new Queue<T>(objects);
        }

        public bool IsFinished()
        {
            return mObjects.Count == 0;
        }

        /// <summary>
        /// The next object; past the last one an InternalException.
        /// </summary>
        public T PopFront()
        {
            if (mObjects.Count == 0)
                throw new InternalException("VCallback::PopFront");
            return mObjects.Dequeue();
        }

        public virtual void Dispose()
        {
            mObjects.Clear();
        }
    }
}
