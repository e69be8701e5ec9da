using System;

namespace BaseWrapper
{
    /// <summary>
    /// The business-layer version a module needs at least.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class BwConsumerVersionAttribute : Attribute
    {
        public BwConsumerVersionAttribute(int version)
        {
            Version = version;
        }

        public int Version { get; private set; }
    }
}
