namespace VarCom10
{
    /// <summary>
    /// Vertical place of an image in a grid cell.
    /// </summary>
    public enum CellVAlign
    {
        Top,
        Center,
        Bottom,
    }
}
