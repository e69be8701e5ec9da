namespace VarCom10
{
    /// <summary>
    /// Horizontal place of an image in a grid cell.
    /// </summary>
    public enum CellHAlign
    {
        Left,
        Center,
        Right,
    }
}
