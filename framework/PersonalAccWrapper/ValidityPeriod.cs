using System;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A period from ValidFrom to ValidUntil (VDate.EMPTYDATE: open).
    /// </summary>
    public class ValidityPeriod
    {
        public DateTime ValidFrom { get; set; } = VDate.EMPTYDATE;

        public DateTime ValidUntil { get; set; } = VDate.EMPTYDATE;
    }
}
