namespace FrameworkWrapper
{
    /// <summary>
    /// How a cost accounting entry uses an analysis code table: the code may be entered
    /// (Editable) or must be given (Mandatory), then a preset can come from the cost centre.
    /// </summary>
    public enum CostingUseEnum
    {
        Editable,
        Mandatory,
    }
}
