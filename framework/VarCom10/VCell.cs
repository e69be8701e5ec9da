namespace VarCom10
{
    /// <summary>
    /// A cell of a grid (column and row as the grid shows them).
    /// </summary>
    public class VCell
    {
        public int col;
        public int row;

        public VCell(int col, int row)
        {
            this.col = col;
            this.row = row;
        }
    }
}
