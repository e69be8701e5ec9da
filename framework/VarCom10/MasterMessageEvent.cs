namespace VarCom10
{
    /// <summary>
    /// A message from another document (see TVObjectDetails.SendMsg).
    /// </summary>
    public delegate void MasterMessageEvent(int message, object parameter);
}
