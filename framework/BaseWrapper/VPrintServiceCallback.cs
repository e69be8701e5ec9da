using System;

namespace BaseWrapper
{
    /// <summary>
    /// A job that hands a report to the reporting service instead of the printer.
    /// </summary>
    public class VPrintServiceCallback : VPrintCallback
    {
        public VPrintServiceCallback(Func<VPrintCallback, int> work)
            : base(work)
        {
        }
    }
}
