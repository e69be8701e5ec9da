namespace BaseWrapper
{
    /// <summary>
    /// Raises the numbered errors of a module as VException.
    /// </summary>
    public static class VExceptionMgr
    {
        public static void ThrowException(string module, int code)
        {
            throw new VException(module, module + ": error " + code, code);
        }
    }
}
