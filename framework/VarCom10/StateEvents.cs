namespace VarCom10
{
    /// <summary>
    /// Events a document passes to its current state (VState.NotifyState).
    /// </summary>
    public static class StateEvents
    {
        /// <summary>The "+" key of the number pad was pressed.</summary>
        public const int VK_ADD_KEY_PRESSED_EVENT = 1;
    }
}
