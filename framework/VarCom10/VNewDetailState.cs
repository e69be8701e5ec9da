namespace VarCom10
{
    /// <summary>
    /// The detail state of the documents whose list creates the objects (VNewListState): the
    /// list (the navigator) stores the object the detail hands back to it.
    /// </summary>
    public abstract class VNewDetailState<T, D> : VDetailState<T, D>
    {
        protected VNewDetailState(VDocumentController controller, DataSource<T, D> dataSource)
            : base(controller, dataSource)
        {
        }

        /// <summary>
        /// Hands the object to the data source and lets the navigator save it; without a
        /// navigator the object saves itself.
        /// </summary>
        public override void SaveImpl()
        {
            if (mNavigator == null)
            {
                base.SaveImpl();
                return;
            }
            mDataSource.SetSelectedBo(mBo);
            mNavigator.DoSave();
        }
    }
}
