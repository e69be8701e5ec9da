using System;

namespace BaseWrapper
{
    /// <summary>
    /// An error of the business layer that is shown to the user: where it arose (the module),
    /// its message and its number.
    /// </summary>
    public class VException : Exception
    {
        private readonly string mModule;
        private readonly int mCode;

        public VException(string module, string message, int code)
            : base(message)
        {
            mModule = module;
            mCode = code;
        }

        public VException(string message)
            : this("", message, 0)
        {
        }

        public string GetModule()
        {
            return mModule;
        }

        public int GetCode()
        {
            return mCode;
        }

        /// <summary>
        /// Why the error arose (its message).
        /// </summary>
        public string Reason()
        {
            return Message;
        }

        public string What()
        {
            return Message;
        }

        /// <summary>
        /// Callers release an exception they kept; it holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
