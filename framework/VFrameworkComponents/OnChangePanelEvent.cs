namespace VFrameworkComponents
{
    /// <summary>The user changed a value in a panel.</summary>
    public delegate void OnChangePanelEvent(object sender);
}
