using System;

namespace BaseWrapper
{
    /// <summary>
    /// The business-layer version a module was built with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class BwProducerVersionAttribute : Attribute
    {
        public BwProducerVersionAttribute(int version)
        {
            Version = version;
        }

        public int Version { get; private set; }
    }
}
