using System;
using BaseWrapper;

namespace VWE.Framework.Base.Classes
{
    /// <summary>
    /// The special dates: EMPTYDATE for "no date", MAXDATE for "open end".
    /// </summary>
    public static class Defines
    {
        public static readonly DateTime EMPTYDATE = VDate.EMPTYDATE;

        public static readonly DateTime MAXDATE = VDate.MAXDATE;

        /// <summary>
        /// The first date there is: "no date" where a date is optional.
        /// </summary>
        public static readonly DateTime MINDATE = VDate.EMPTYDATE;
    }
}
