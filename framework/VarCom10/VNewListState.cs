namespace VarCom10
{
    /// <summary>
    /// The list state of the documents that create their objects in the list (CreateImpl) and
    /// edit them in a detail state.
    /// </summary>
    public abstract class VNewListState<T, D> : VListState<T, D>
    {
        protected VNewListState(VDocumentController controller)
            : base(controller)
        {
        }
    }
}
