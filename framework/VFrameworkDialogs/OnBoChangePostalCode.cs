namespace VFrameworkDialogs
{
    /// <summary>
    /// The user changed a postal code.
    /// </summary>
    public delegate void OnBoChangePostalCode(object sender);
}
