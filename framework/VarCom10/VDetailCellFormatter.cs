namespace VarCom10
{
    /// <summary>
    /// A cell whose value is looked up in a search dialog (the grid's OnDetailInvoked).
    /// </summary>
    public class VDetailCellFormatter : VCellFormatter
    {
    }
}
