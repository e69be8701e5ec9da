namespace PersonnelWrapper
{
    /// <summary>
    /// One error found by a check of personnel data: a message of one line (the lists show it)
    /// and the details that explain it.
    /// </summary>
    public class Error
    {
        private readonly string mMessage;
        private readonly string mDetails;

        public Error(string message, string details)
        {
            mMessage = message ?? "";
            mDetails = details ?? "";
        }

        public string GetMessage()
        {
            return mMessage;
        }

        public string GetDetails()
        {
            return mDetails;
        }
    }
}
