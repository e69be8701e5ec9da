using BaseWrapper;

namespace NomledgerHelpers
{
    /// <summary>
    /// The company a state works in has no accounting (no finance setup, no financial year).
    /// </summary>
    public class VAccountingStateHelperException : VException
    {
        public VAccountingStateHelperException(string message)
            : base("NomledgerHelpers", message, 0)
        {
        }
    }
}
