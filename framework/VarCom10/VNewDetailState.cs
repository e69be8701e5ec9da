namespace VarCom10
{
    /// <summary>
    /// The detail state of the documents whose list creates the objects (VNewListState).
    /// </summary>
    public abstract class VNewDetailState<T, D> : VDetailState<T, D>
    {
        protected VNewDetailState(VDocumentController controller, DataSource<T, D> dataSource)
            : base(controller, dataSource)
        {
        }
    }
}
