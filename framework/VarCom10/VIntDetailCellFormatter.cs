namespace VarCom10
{
    /// <summary>
    /// A whole number that may also be looked up in a search dialog.
    /// </summary>
    public class VIntDetailCellFormatter : VIntCellFormatter
    {
    }
}
