namespace VFrameworkDialogs
{
    /// <summary>
    /// The user changed a town.
    /// </summary>
    public delegate void OnTownChangeEvent(object sender);
}
