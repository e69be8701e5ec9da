namespace VarCom10
{
    /// <summary>
    /// How a grid shows the values of a cell (see VGrid.OnGetFormatType).
    /// </summary>
    public enum VFormatType
    {
        None,
        Text,
        Integer,
        Numeric,
        Currency,
        Date,
        Checkbox,
    }
}
