namespace VarCom10
{
    /// <summary>
    /// The numbers of the messages between documents; a module's own messages count from
    /// ODMSG_USER.
    /// </summary>
    public static class ObjectDetailsMsg
    {
        public const int ODMSG_OBJECTCHANGED = 1;
        public const int ODMSG_USER = 1024;
    }
}
