using System;

namespace NomledgerWrapper
{
    /// <summary>
    /// Which accounts of a chart of accounts are asked for; the plain filter takes all.
    /// </summary>
    public class NominalAccountFilter : IDisposable
    {
        public virtual bool Matches(NominalLedgerItemShort account)
        {
            return true;
        }

        public void Dispose()
        {
        }
    }
}
