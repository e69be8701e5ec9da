namespace BaseWrapper
{
    /// <summary>
    /// The version numbers a module is built against (written into its assembly).
    /// </summary>
    public static class Bwconstants
    {
        public const string USER_VERSION = "1.0.0.1";
        public const int PRODUCER_VERSION = 1;
        public const int CONSUMER_VERSION = 1;
    }
}
