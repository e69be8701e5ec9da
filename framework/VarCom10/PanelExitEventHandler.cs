namespace VarCom10
{
    /// <summary>
    /// The user left an edit panel.
    /// </summary>
    public delegate void PanelExitEventHandler(object sender);
}
