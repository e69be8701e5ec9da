namespace VarCom10
{
    /// <summary>The user changed a value in a panel.</summary>
    public delegate void OnChangePanelEvent(object sender);
}
