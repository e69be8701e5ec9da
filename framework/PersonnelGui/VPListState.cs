using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The list of a personnel document. One class serves the list of the active records
    /// (StateType.LIST) and the history views of the record selected there (HISTORYLIST,
    /// EFFECTIVELIST, VIEWLIST): the document makes a second instance for the history, links
    /// it from the first as HISTORY_STATE and gives it the first as its data source. The
    /// subclass fills mBos in GetActiveBos / GetHistoryBos / GetALLEffectiveBos /
    /// GetEffectiveBos; GetBos picks the one for the list type.
    /// </summary>
    public abstract class VPListState<T> : VListState<T, EmptyData> where T : class
    {
        protected StateType mListType = StateType.LIST;
        private readonly VDate mViewDate = new VDate(VDate.EMPTYDATE);

        protected VPListState(VDocumentController controller)
            : base(controller)
        {
        }

        public void SetListType(StateType listType)
        {
            mListType = listType;
        }

        public StateType GetListType()
        {
            return mListType;
        }

        /// <summary>
        /// The class name and the number of the list type, e.g. "XxxListState0".
        /// </summary>
        public override string GetId()
        {
            return GetType().Name + (int)mListType;
        }

        #region Fetching

        public virtual void GetActiveBos()
        {
        }

        public virtual void GetHistoryBos()
        {
        }

        public virtual void GetALLEffectiveBos()
        {
        }

        /// <summary>
        /// The versions known at destinationTimePoint (the callee may dispose the date).
        /// </summary>
        public virtual void GetEffectiveBos(VDate destinationTimePoint)
        {
        }

        public override List<T> GetBos()
        {
            switch (mListType)
            {
                case StateType.HISTORYLIST:
                    GetHistoryBos();
                    break;
                case StateType.EFFECTIVELIST:
                    GetALLEffectiveBos();
                    break;
                case StateType.VIEWLIST:
                    GetEffectiveBos(new VDate(mViewDate));
                    break;
                default:
                    GetActiveBos();
                    break;
            }
            return mBos;
        }

        #endregion

        #region History

        /// <summary>
        /// Shows the versions of the selected record as they stand now.
        /// </summary>
        public void HistoryList()
        {
            ShowHistory(StateType.HISTORYLIST);
        }

        /// <summary>
        /// Shows all versions of the selected record, superseded ones too.
        /// </summary>
        public void EffectiveList()
        {
            ShowHistory(StateType.EFFECTIVELIST);
        }

        /// <summary>
        /// Shows the versions of the record as they were known at date (in the history list).
        /// </summary>
        public void EffectiveAt(VDate date)
        {
            if (date == null || date.IsEmpty())
                return;
            mViewDate.op_Assign(date);
            ShowHistory(StateType.VIEWLIST);
        }

        /// <summary>
        /// The history list (linked as HISTORY_STATE, or this list when it is one) shows the
        /// given view of the record selected in the list of the active records.
        /// </summary>
        private void ShowHistory(StateType type)
        {
            VPListState<T> history = GetState(StateNavigation.HISTORY_STATE) as VPListState<T>;
            if (history == null && mListType != StateType.LIST)
                history = this;
            if (history == null)
                return;
            if (history != this && (!IsValid() || !LeaveState()))
                return;
            history.mViewDate.op_Assign(mViewDate);
            history.SetListType(type);
            history.mBos = null;
            history.mPos = -1;
            if (history == this)
                Load();
            else
                mDocumentController.SetState(history);
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Becomes the current state, showing the records of the given list type anew.
        /// </summary>
        internal void ShowAs(StateType type)
        {
            SetListType(type);
            mBos = null;
            mPos = -1;
            mDocumentController.SetState(this);
            mDocumentController.UpdateActions();
        }

        #endregion

        #region Actions

        public override bool IsCreateable()
        {
            return mListType == StateType.LIST;
        }

        public override bool IsDeleteable()
        {
            return mListType == StateType.LIST && IsValid();
        }

        public override bool IsCompanySelectable()
        {
            return mListType == StateType.LIST;
        }

        /// <summary>
        /// A new, empty record (the detail fills it in).
        /// </summary>
        public override T CreateImpl()
        {
            return System.Activator.CreateInstance<T>();
        }

        /// <summary>
        /// Creating a record failed: the user is told why.
        /// </summary>
        protected void CreateExceptionHandler(VException exception)
        {
            mDocumentController.ShowException(exception);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                mViewDate.Dispose();
            base.Dispose(disposing);
        }
    }
}
