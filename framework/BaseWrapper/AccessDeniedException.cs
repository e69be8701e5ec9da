namespace BaseWrapper
{
    /// <summary>
    /// The user may not read or change the objects asked for.
    /// </summary>
    public class AccessDeniedException : VException
    {
        public AccessDeniedException(string module, string message, int code)
            : base(module, message, code)
        {
        }
    }
}
