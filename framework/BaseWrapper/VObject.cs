using System;

namespace BaseWrapper
{
    /// <summary>
    /// Base of the values of the business layer that hold resources to release.
    /// </summary>
    public abstract class VObject : IDisposable
    {
        public virtual void Dispose()
        {
        }
    }
}
