using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Shows one business object (the one selected in its data source, mostly the list state)
    /// in a frame: Initialize takes it, FillData shows it, Save checks and takes the frame's
    /// values (CheckValues, RetrieveData), stores them (SaveImpl) and shows the stored object
    /// again. With a navigator (the list) the detail steps through the list's objects.
    /// </summary>
    public abstract class VDetailState<T, D> : VState
    {
        protected T mBo;
        protected DataSource<T, D> mDataSource;
        protected T mTempBo;
        protected bool mChangedBackup;
        protected bool mAskSave = true;

        protected VDetailState(VDocumentController controller, DataSource<T, D> dataSource)
            : base(controller)
        {
            mDataSource = dataSource;
        }

        public T GetSelected()
        {
            return mBo;
        }

        public override void Initialize()
        {
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo as BWBoInterface);
            using (new Guard(mDocumentController))
                FillData();
            mDocumentController.UpdateActions();
        }

        public override bool IsValid()
        {
            return mBo != null;
        }

        public override void StartLocaleUpdate()
        {
            mChangedBackup = IsChanged();
            mTempBo = mBo;
        }

        /// <summary>
        /// Whether the shown object has not been stored yet.
        /// </summary>
        public bool IsNew()
        {
            BusinessObject bo = mBo as BusinessObject;
            return bo != null && bo.IsNew();
        }

        #region Save

        /// <summary>
        /// Whether leaving the detail asks before pending changes are saved; without, they are
        /// saved without a question.
        /// </summary>
        public void SetAskSave(bool askSave)
        {
            mAskSave = askSave;
        }

        public override bool ShouldSave()
        {
            if (!mAskSave)
                return IsChanged() && IsSaveable();
            return base.ShouldSave();
        }

        /// <summary>
        /// Checks the frame's values, takes them into the object, stores it, hands the stored
        /// object back to the data source and shows it again (what storing gave it).
        /// </summary>
        public override void Save()
        {
            if (!IsValid())
                return;
            CheckValues();
            RetrieveData();
            SaveImpl();
            SetChanged(false);
            mDataSource.SetSelectedBo(mBo);
            using (new Guard(mDocumentController))
                FillData();
            mDocumentController.SetBoInterface(mBo as BWBoInterface);
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Stores the object: through the list it came from when the list holds it (the list
        /// knows how its objects are stored), else by itself.
        /// </summary>
        public virtual void SaveImpl()
        {
            VListState<T, D> list = mDataSource as VListState<T, D>;
            if (list != null && mBo != null && ReferenceEquals(list.GetSelected(), mBo))
            {
                list.SaveImpl();
                return;
            }
            BusinessObject bo = mBo as BusinessObject;
            if (bo != null)
                bo.Commit();
        }

        #endregion

        #region Create and delete

        public override bool IsCreateable()
        {
            VState list = GetState(StateNavigation.PREVIOUS_STATE);
            return list != null && list.IsCreateable();
        }

        /// <summary>
        /// A new object is created by the list this detail came from, which then opens it here.
        /// </summary>
        public override void Create()
        {
            VState list = GetState(StateNavigation.PREVIOUS_STATE);
            if (list == null || !LeaveState())
                return;
            mDocumentController.SetState(list);
            list.Create();
        }

        public override bool IsDeleteable()
        {
            BusinessObject bo = mBo as BusinessObject;
            return bo != null && !bo.IsNew();
        }

        /// <summary>
        /// Deletes the object after the user confirmed it and goes back to the list, which loads
        /// anew.
        /// </summary>
        public override void Delete()
        {
            if (!IsDeleteable())
                return;
            if (!ShouldDelete())
                return;
            try
            {
                DeleteImpl();
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
                return;
            }
            SetChanged(false);
            VBaseListState list = GetState(StateNavigation.PREVIOUS_STATE) as VBaseListState;
            if (list != null)
            {
                list.Load();
                mDocumentController.SetState(list);
            }
        }

        public virtual void DeleteImpl()
        {
            BusinessObject bo = mBo as BusinessObject;
            if (bo != null)
                bo.Delete();
        }

        #endregion

        #region Items

        /// <summary>
        /// The list whose objects the detail steps through (SetNavigator).
        /// </summary>
        protected virtual VBaseListState GetNavigator()
        {
            return mNavigator;
        }

        public override bool IsFirstItem()
        {
            return GetNavigator() == null || GetNavigator().IsFirstItem();
        }

        public override bool IsLastItem()
        {
            return GetNavigator() == null || GetNavigator().IsLastItem();
        }

        public override void FirstItem()
        {
            MoveTo(() => GetNavigator().FirstItem());
        }

        public override void PreviousItem()
        {
            MoveTo(() => GetNavigator().PreviousItem());
        }

        public override void NextItem()
        {
            MoveTo(() => GetNavigator().NextItem());
        }

        public override void LastItem()
        {
            MoveTo(() => GetNavigator().LastItem());
        }

        private void MoveTo(System.Action move)
        {
            if (GetNavigator() == null || !LeaveState())
                return;
            move();
            Initialize();
        }

        #endregion
    }
}
