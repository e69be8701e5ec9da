namespace FrameworkWrapper
{
    /// <summary>
    /// How a text criterion of a filter compares.
    /// </summary>
    public enum AttributeOperationEnum
    {
        Equal,
        StartsWith,
        Contains,
    }
}
