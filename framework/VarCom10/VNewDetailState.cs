namespace VarCom10
{
    /// <summary>
    /// The detail state of the documents whose list creates the objects (VNewListState): the
    /// list stores them. Save checks and takes the frame's values, hands the object to the
    /// list and lets the list save it (the list's SaveImpl), then shows the stored object again;
    /// where the data source is not the list itself, the navigator list saves it (SaveImpl).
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
            VBaseListState navigator = GetNavigator();
            if (navigator == null)
            {
                base.SaveImpl();
                return;
            }
            mDataSource.SetSelectedBo(mBo);
            navigator.DoSave();
        }

        /// <summary>
        /// Where the data source only stands for the list (it is no state), the list is the one
        /// the detail goes back to.
        /// </summary>
        protected override VBaseListState GetNavigator()
        {
            if (mNavigator != null || mDataSource is VState)
                return mNavigator;
            return GetState(StateNavigation.PREVIOUS_STATE) as VBaseListState;
        }

        public override void Save()
        {
            VState list = mDataSource as VState;
            if (list == null)
            {
                base.Save();
                return;
            }
            if (!IsValid())
                return;
            CheckValues();
            RetrieveData();
            mDataSource.SetSelectedBo(mBo);
            list.Save();
            SetChanged(false);
            if (mDataSource.IsValid())
                mBo = mDataSource.GetSelected();
            using (new Guard(mDocumentController))
                FillData();
            mDocumentController.SetBoInterface(mBo as BaseWrapper.BWBoInterface);
            mDocumentController.UpdateActions();
        }
    }
}
