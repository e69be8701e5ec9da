using System;

namespace BaseWrapper
{
    /// <summary>
    /// An error of the program itself (a state that must not occur, or a lookup that found
    /// nothing); callers catch it where "nothing" is an answer.
    /// </summary>
    public class InternalException : Exception
    {
        public InternalException()
            : base("Internal error")
        {
        }

        public InternalException(string where)
            : base(where)
        {
        }
    }
}
