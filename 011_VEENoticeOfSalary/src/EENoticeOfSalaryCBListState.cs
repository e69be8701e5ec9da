/*
 * Drives an editable grid of employee salary notices. Rows are loaded through a callback built
 * from the frame's filter fields; FillData writes each notice into ten columns, and RetrieveData
 * reads the edited columns back into the business object. New rows come from the base class, or,
 * inside a workflow, are prefilled with the workflow employment's employee and a valid-from date.
 * mEmployeeShort is shared between the employee lookup on column 0, the workflow creators and
 * RetrieveData, which attaches it to new notices. Initialize registers this state with frame and
 * grid; Dispose unregisters it and releases the owned objects.
 */
using Wpf=System.Windows.Forms;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelWrapper;
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VEENoticeOfSalary
{ 
    /// <summary>
    /// List state for EENoticeOfSalary rows that are read through an EENoticeOfSalaryCallback and
    /// carry no extra data (EmptyData).
    /// </summary>
    public class EENoticeOfSalaryCBListState : VPWfCBListState<EENoticeOfSalary,EENoticeOfSalaryCallback,EmptyData>
    {
        /// <summary>
        /// Supplies the workflow, search forms, current company, designation list and the object id
        /// used to find the row again after a reload.
        /// </summary>
        internal EENoticeOfSalaryController mController;
        TVEENoticeOfSalaryCBListFrame mFrame;
        DataSource<EENoticeOfSalary, EmptyData> mDataSource;
        string mOidEmployee;
        /// <summary>
        /// Readonly only as a reference: GridDetailInvoked overwrites its value through op_Assign
        /// with the chosen employee's journalized-until date.
        /// </summary>
        readonly VDate mEEJournalizedUntil;
        /// <summary>
        /// Holds four entries, of which only index 3 is read, by CheckValues.
        /// </summary>
        TTntStringList mStringList;
        /// <summary>
        /// Object id of the notice type picked in the filter search; GetFilter passes it on only
        /// while the panel shows text.
        /// </summary>
        string mOidNoticeOfSalaryForFilter;
        string mNoticeOfSalaryVEditPanelText;
        /// <summary>
        /// Copy of the notice as RetrieveData last stored it; a selected notice flagged Exc is
        /// reset from it.
        /// </summary>
        EENoticeOfSalary mShadowBo;
     	  /// <summary>
     	  /// Employee for new notices, set by the workflow creators, employee copies and the
     	  /// column-0 lookup.
     	  /// </summary>
     	  readonly EmployeeShort mEmployeeShort;

		/// <summary>
		/// If set, Finished shows it and PopFront refuses further rows; GetCallback disposes and
		/// clears it before each load.
		/// </summary>
		VException mException;

        public EENoticeOfSalaryCBListState(TVEENoticeOfSalaryCBListFrame frame, EENoticeOfSalaryController controller)
            : base(controller)
        {
            mController = controller;
            mFrame = frame;
            // mGrid belongs to the base class; taking the frame's grid makes all cell calls here
            // address that frame.
            mGrid = frame.Grid;
            // Stays empty until an employee is chosen on column 0.
            mEEJournalizedUntil = new VDate(VDate.EMPTYDATE);
            mEmployeeShort = new EmployeeShort();
            mShadowBo = new EENoticeOfSalary();
            mOidNoticeOfSalaryForFilter = "";
            mNoticeOfSalaryVEditPanelText = "";
            mStringList = new TTntStringList();
            // Three empty entries put the message at index 3, the one CheckValues reads.
            mStringList.Add("");
            mStringList.Add("");
            mStringList.Add("");
            mStringList.Add("Bitte eine Personalnummer angeben.");
        }

        /// <summary>
        /// A new, empty notice; within a workflow a further notice is for the workflow's
        /// employee from its valid-from date, like the first one (CreateFromWorkflow).
        /// </summary>
        public override EENoticeOfSalary CreateImpl()
        {
            EENoticeOfSalary _enos = new EENoticeOfSalary();
            // Outside a workflow the notice is returned as created, with no employee on its root.
            if (mController.Workflow != null)
            {
                EENoticeOfSalaryRoot _root = new EENoticeOfSalaryRoot(_enos.GetRoot());
                mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
                _root.SetEmployeeShort(mEmployeeShort);
                _enos.SetRoot(_root);
                _enos.SetInternalValidFrom(mController.WfEmployment.GetValidFrom());
            }
            return _enos;
        }

        /// <summary>
        /// Writes the notice at mPos into its row. In the copy of an employee the notices
        /// copied become the new employee's.
        /// </summary>
        public override void FillData()
        {
            if (!IsValid())
            {
                return;
            }
            // The row is written by code, not edited by the user.
            using (new Guard(mDocumentController))
            {
                EENoticeOfSalary _eenoticeofsalary = GetSelected();
                // Only new notices are re-pointed; notices already saved keep their stored
                // employee.
                if (mController.IsEmployeeCopy && _eenoticeofsalary.IsNew())
                {
                    EENoticeOfSalaryRoot _root = new EENoticeOfSalaryRoot(_eenoticeofsalary.GetRoot());
                    mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
                    _root.SetEmployeeShort(mEmployeeShort);
                    _eenoticeofsalary.SetRoot(_root);
                }
                EmployeeShort _employee = _eenoticeofsalary.GetRoot().GetEmployeeShort();
                EENoticeOfSalaryTP _history = _eenoticeofsalary.GetHistory();
                VDate _effectiveUntil = null;
                // The ref parameter supplies the date; the null start value is replaced by the
                // call.
                _eenoticeofsalary.GetEffectiveUntil(ref _effectiveUntil);
                // Personnel number 0 means no employee is chosen yet, so cells 0 and 1 stay empty
                // instead of showing 0 and a lone comma.
                mGrid.SetCellValue(0, mPos, _employee.GetPersonnelNumber() == 0 ? null : (object)_employee.GetPersonnelNumber());
                mGrid.SetCellValue(1, mPos, _employee.GetPersonnelNumber() == 0 ? "" : _employee.GetSurname() + ", " + _employee.GetFirstname());
                // A notice that is not yet stored has no effective-from date to show.
                mGrid.SetCellValue(2, mPos, _eenoticeofsalary.IsNew() ? null : _eenoticeofsalary.GetEffectiveFrom());
                // MAXDATE marks an open end and is shown as an empty cell.
                mGrid.SetCellValue(3, mPos, _effectiveUntil.GetDate() == VDate.MAXDATE ? null : _effectiveUntil);
                mGrid.SetCellValue(4, mPos, _eenoticeofsalary.GetValidFrom());
                mGrid.SetCellValue(5, mPos, _history.GetValidUntil());
                // Column 6 shows the designation text for the history's notice-type id;
                // RetrieveData maps that text back to an id.
                mGrid.SetCellValue(6, mPos, mController.GetDesignationStringList().GetString(_history.GetOidNoticeOfSalary()));
                mGrid.SetCellValue(7, mPos, _history.GetNotice());
                mGrid.SetCellValue(8, mPos, _employee.GetDateOfEntry());
                mGrid.SetCellValue(9, mPos, _employee.GetDateOfWithDrawal());
            }
        }

        /// <summary>
        /// Looks up the notice type of the filter by its key (mustShow: lists the types in any
        /// case); a search without a choice shows the type chosen before again.
        /// </summary>
        public void SearchNoticeOfSalaryForFilter(bool mustShow, string text)
        {
            PForms.TVDesignationsSearchForm _searchForm = mController.GetDesignationsSearchForm();
            // Offers only notice-of-salary designations of the current company, valid as of today,
            // with text as the search key.
            _searchForm.ShowDesignations(mustShow, mController.GetCurrentCompany().ObjectID, TypeOfDesignationEnum.tyodNoticeOfSalary, text, new VDate(DateTime.Today));
            if (_searchForm.DialogResult == Wpf.DialogResult.OK)
            {
                mOidNoticeOfSalaryForFilter = _searchForm.GetSelected().GetObjectID();
                mNoticeOfSalaryVEditPanelText = _searchForm.GetSelected().GetRoot().GetDesignation();
            }
            // Set outside the OK branch, so a cancelled search restores the previous text (empty
            // at first).
            mFrame.NoticeOfSalaryVEditPanel.Text = mNoticeOfSalaryVEditPanelText;
        }

        /// <summary>
        /// Looks up an employee of the company by personnel number and surname in the
        /// controller's search form (its DialogResult and GetSelected tell the outcome).
        /// </summary>
        private void SearchEmployee(bool mustShow, string pnr, string surname)
        {
            // mustShow is forwarded; the caller reads the form's DialogResult afterwards.
            mController.GetEmployeeSearchForm().ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, pnr, surname);
        }

		/// <summary>
		/// Unregisters this state from frame and grid, then disposes the shadow notice, a pending
		/// exception and the string list; Dispose(true) calls it.
		/// </summary>
		void DestructorStuff()
		{
     		mFrame.SetState(null);
     		mGrid.SetState(null);
			if(mShadowBo != null) mShadowBo.Dispose();
			
			IDisposable _d1;
     		// The as-cast yields null when the field is null, so Dispose is then skipped.
     		_d1 = mException as IDisposable;
     		if (_d1 != null) _d1.Dispose();
			
			IDisposable _d2;
     		_d2 = mStringList as IDisposable;
     		if (_d2 != null) _d2.Dispose();
		}

        public override void Initialize()
        {
           	// Frame and grid are pointed at this state before the base initialization runs.
           	mFrame.SetState(this);
           	mGrid.SetState(this);
            base.Initialize();
        }

        /// <summary>
        /// Writes columns 4 to 7 of the row at mPos back into the selected notice; it does nothing
        /// unless the row is valid and mChanged is set.
        /// </summary>
        public override void RetrieveData()
        {
            EENoticeOfSalary _eenoticeofsalary = null;
            EENoticeOfSalaryTP _history;
            EENoticeOfSalaryRoot _root = null;

            _history = null;

            /* workaround because edit didn't end correctly in change mode */
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;

            /* if changes exist then do update */
            VDate _bgGrid = default;
            if (!IsValid() || !mChanged)
            {
                return;
            }

            // A notice flagged Exc first gets back the values of the last stored state before the
            // cells are applied again.
            if (GetSelected().Exc)
            {
                GetSelected().Assign(mShadowBo);
            }

            _eenoticeofsalary = GetSelected();

            // Edits go into copies of root and history that are set back via SetRoot and
            // SetHistory; the finally blocks dispose both copies even when a setter throws.
            _root = new EENoticeOfSalaryRoot(_eenoticeofsalary.GetRoot());

	try
	{
            _history = new EENoticeOfSalaryTP(_eenoticeofsalary.GetHistory());

	try
	{
            if (mController.GetDesignationStringList() != null)
            {
                try
                {
                    // A VException from this lookup is caught and ignored, so the history keeps
                    // its previous notice-type id.
                    _history.SetOidNoticeOfSalary(((Designation)mController.GetDesignationStringList().GetObject(mGrid.GetCellValueAsString(6, mPos))).GetObjectID());
                }
                catch (VException)
                {
                }
            }
            else
            {
                // With no designation list the notice-type id is cleared.
                _history.SetOidNoticeOfSalary("");
            }
            _history.SetNotice(mGrid.GetCellValueAsString(7, mPos));

            // Only new notices receive mEmployeeShort; stored notices keep their employee.
            if (_eenoticeofsalary.IsNew())
            {
                _root.SetEmployeeShort(mEmployeeShort);
            }
            _eenoticeofsalary.SetHistory(_history);
            _eenoticeofsalary.SetRoot(_root);

            // The valid-from date of column 4 is also handed to the controller.
            _bgGrid = new VDate(mGrid.GetCellValueAsVDate(4, mPos));
            mController.SetmVDate(_bgGrid);
            _eenoticeofsalary.SetValidFrom(mGrid.GetCellValueAsVDate(4, mPos));
            _eenoticeofsalary.SetValidUntil(mGrid.GetCellValueAsVDate(5, mPos));
            // SetmPos later finds the row by this id after a reload.
            mController.SetOid(_eenoticeofsalary.GetObjectid());
            // Refreshes the shadow copy, which Exc recovery depends on.
            mShadowBo.Assign(_eenoticeofsalary);
	}
	finally
	{
          	((IDisposable)_history).Dispose();
	}
	}
	finally
	{
          	((IDisposable)_root).Dispose();
	}

        }  

        /// <summary>
        /// In a workflow that is neither entry nor employee copy, the new notice is for the
        /// workflow employee and valid from the day after its journalized-until date; otherwise
        /// base.Create decides. Example: journalized up to the last day of March gives valid-from
        /// on the first day of April.
        /// </summary>
        public override void Create()
        {
            EENoticeOfSalaryRoot _root;
            EENoticeOfSalary _enos = null;
            _root = null;

            if (mController.Workflow != null && !mController.Workflow.IsEntry() && !mController.Workflow.IsEmployeeCopy)
            {
                _enos = new EENoticeOfSalary();
                _root = new EENoticeOfSalaryRoot(_enos.GetRoot());
				try
				{
			        mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
			        _root.SetEmployeeShort(mController.WfEmployment.GetRoot());
			        _enos.SetRoot(_root);
			        _enos.SetInternalValidFrom(mController.WfEmployment.GetRoot().GetJournalizedUntil().AddDay(1));
			        // Appended directly to mBos, then filled; the cursor goes to column 6 because
			        // the employee is already set.
			        mBos.Add(_enos);
			        base.FillAndSelect();
			        mGrid.SelectCellAt(6, mPos);
				}
				finally
				{
    				((IDisposable)_root).Dispose();
				}
            }
            else
            {
                base.Create();
            }
            // Both branches end with the last entry of mBos selected.
            mPos = mBos.Count - 1;
            SetSelected(mPos);
        }

        //-----------------------------------------------------------------------
        public List<EENoticeOfSalaryFilter> GetFilter()
        {
            // Builds one filter from the frame's fields and returns it as a one-element list.
            EENoticeOfSalaryFilter _filter = null;
            List<EENoticeOfSalaryFilter> _ret = null;

            _filter = null;

            _ret = new List<EENoticeOfSalaryFilter>();
            _filter = new EENoticeOfSalaryFilter();

            _filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);

            // An empty personnel-number field leaves Pnr unset on the filter.
            if ((mFrame.PersNumberVNumberField.Text.Length > 0))
            {
                _filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
            }

            _filter.SetFromDate(mFrame.FromVDateField.GetVDate());
            _filter.SetUntilDate(mFrame.UntilVDateField.GetVDate());

            _filter.SetAfterJournalized(mFrame.AfterJournalizedVCheckBox.Checked);

            _filter.SetSurname(mFrame.SurnameVEdit.Text);

            // The stored id counts only while the panel shows text, so clearing the panel drops
            // the notice-type condition.
            if ((mFrame.NoticeOfSalaryVEditPanel.Text.Length > 0))
            {
                _filter.SetOidNoticeOfSalary(mOidNoticeOfSalaryForFilter);
            }
            _filter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            _ret.Add(_filter);

            return _ret;
        }

        /// <summary>
        /// Column 0 gets a required integer detail formatter, column 4 a required date, and columns
        /// 2, 3, 5, 8 and 9 optional dates; columns 1, 6, 7 and any other get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            switch (col)
            {
                case 0:
                    VIntDetailCellFormatter _f0;
                    _f0 = new VIntDetailCellFormatter();
                    _f0.SetInputRequired(true);
                    return _f0;
                case 1:
                    break;
                case 2:
                case 3:
                case 5:
                case 8:
                case 9:
                    VDateCellFormatter _f1;
                    _f1 = new VDateCellFormatter();
                    _f1.SetInputRequired(false);
                    return _f1;
                case 4:
                    VDateCellFormatter _f2;
                    _f2 = new VDateCellFormatter();
                    _f2.SetInputRequired(true);
                    return _f2;
                case 6:
                    break;
                case 7:
                    break;
            }
            return null;
        }

        public override EENoticeOfSalaryCallback GetCallback()
        {
            Sortierung s = default;
			IDisposable _d0;
            int t;

            _d0 = mException as IDisposable;
            if (_d0 != null) _d0.Dispose();
            mException = null;

            try
            {
                // The maximum hit count comes from the system options; 1000 is used when reading
                // them raises a VException.
                t = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            }
            catch (VException)
            {
                t = 1000;
            }

            EENoticeOfSalaryController.GetSortierung(ref s);

			try
			{
				// The sort object is disposed in the finally block even when the query throws.
				return EENoticeOfSalary.GetActiveEENoticeOfSalaryCB(GetFilter(), s, t);
			}
			finally
			{
			    s.Dispose();
			}
        }

        /// <summary>
        /// With no valid row, focus goes to the personnel-number field unless the workflow has
        /// ended; otherwise the current row is refilled.
        /// </summary>
        public override void SetGridFormat()
        {

            if (!IsValid())
            {
                if (!mController.IsWorkflowEnd)
                {
                    mFrame.ActiveControl = mFrame.PersNumberVNumberField;
                }
            }
            else
            {
                FillData();
            }
        }

        public override void SetmPos()
        {
            // No break: with duplicate object ids the last match wins, and with no match mPos
            // stays as it was.
            for (int index = 0; index < mBos.Count; ++index)
            {
                if ((mBos[index].GetObjectid() == mController.GetOid()))
                {
                    mPos = index;
                }
            }
        }

        public override void UpdateActions()
        {
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            // Detail stays disabled at all times; History and Effective follow the controller.
            mFrame.DetailAction.Enabled = false;
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
        }

        /// <summary>
        /// Only the personnel-number column is checked; when it is empty, the cursor is put there
        /// and the message at index 3 is thrown.
        /// </summary>
        public override void CheckValues()
        {
            if (mGrid.GetCellValueAsString(0, mPos).Length == 0)
            {
                mGrid.SelectCellAt(0, mPos);
                throw new VException("Priravio", mStringList.Strings[3], 0);
            }
        }

        public override void Finished()
        {
            // After the base work, a pending exception is shown once, then disposed and cleared.
            base.Finished();
            if (mException != null)
            {
                mDocumentController.ShowException(mException);
                IDisposable _d = mException as IDisposable;
                if (_d != null) _d.Dispose();
                mException = null;
            }
        }

        public override EENoticeOfSalary PopFront(EENoticeOfSalaryCallback callback)
        {
            // A pending exception stops further rows from being taken off the callback.
            if (mException != null)
                throw new InternalException();

            return base.PopFront(callback);
        }

        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            VException _ex = null;
            // Leaving column 4 guesses a date from the typed text and sets column 5 to the last
            // day of that month. Example: the 15th of a 30-day month gives the 30th.
            if (col == 4)
            {
				try
				{
                var _tmpDate = DateHelper._GuessDate(value);
                mGrid.SetCellValue(5, row, _tmpDate.GetLastDayOfMonth());
				}
				catch (VException _d0)
				{
				    // On a VException the error is shown and the cursor returns to column 4; value
				    // and valid are left unchanged.
				    _ex = _d0;
					mDocumentController.ShowException(_ex);
					mGrid.SelectCellAt(4, row);
				}
            }
        }

        /// <summary>
        /// Only column 0 is handled: the typed text is used as a personnel number for the employee
        /// search.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, [MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            EENoticeOfSalary _eenoticeofsalary = null;
            EENoticeOfSalaryRoot _root = null;
            EENoticeOfSalaryTP _history = null;

            if (!IsValid(row))
            {
                return;
            }

            _eenoticeofsalary = GetPos(row);

            _root = new EENoticeOfSalaryRoot(_eenoticeofsalary.GetRoot());

	try
	{
            _history = new EENoticeOfSalaryTP(_eenoticeofsalary.GetHistory());

	try
	{
            switch (col)
            {
                case 0:
                    {
                        SearchEmployee(false, s, "");
                        if ((mController.GetEmployeeSearchForm().DialogResult == Wpf.DialogResult.OK))
                        {
                            // On OK, s, name, entry and withdrawal dates take the chosen
                            // employee's values. Valid-from is the day after journalized-until,
                            // and valid-until is the end of that month. Example: journalized to
                            // the end of February gives the first and the last day of March.
                            s = mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetPersonnelNumber().ToString();
                            mEmployeeShort.Assign(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
                            _root.SetEmployeeShort(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
                            _eenoticeofsalary.SetRoot(_root);
                            // The notice's object id is set to the employee oid taken from the
                            // chosen employee's history.
                            _eenoticeofsalary.SetObjectid(mController.GetEmployeeSearchForm().GetSelected().GetHistory().GetOidEmployee());
                            mGrid.SetCellValue(1, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetSurname() + ", " + mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetFirstname());
                            mEEJournalizedUntil.op_Assign(mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetJournalizedUntil());
                            mGrid.SetCellValue(4, row, mEEJournalizedUntil.AddDay(1));
                            mGrid.SetCellValue(5, row, mEEJournalizedUntil.AddDay(1).GetLastDayOfMonth());
                            mGrid.SetCellValue(8, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetDateOfEntry());
                            mGrid.SetCellValue(9, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetDateOfWithDrawal());
                            _eenoticeofsalary.SetValidFrom(mEEJournalizedUntil.AddDay(1));
                            EnableSave();
                        }
                        else
                        {
                            // A cancelled search puts the current employee's personnel number back
                            // into the cell.
                            s = _eenoticeofsalary.GetRoot().GetEmployeeShort().GetPersonnelNumber().ToString();
                        }
                        break;
                    }
            }
            // The history copy is set back unchanged, and both copies are disposed in the finally
            // blocks.
            _eenoticeofsalary.SetHistory(_history);
	}
	finally
	{
          	((IDisposable)_history).Dispose();
	}
	}
	finally
	{
          	((IDisposable)_root).Dispose();
	}
        }

        /// <summary>
        /// Creates mBos if needed and appends a notice for the workflow employee, valid from the
        /// employment's valid-from rather than the journalized-until date used by Create; the
        /// cursor goes to column 6.
        /// </summary>
        public override void CreateFromWorkflow()
        {
            EENoticeOfSalaryRoot _root;
            EENoticeOfSalary _enos = null;
            _root = null;

            if (mBos == null)
            {
                mBos = new List<EENoticeOfSalary>();
            }

            _enos = new EENoticeOfSalary();
            _root = new EENoticeOfSalaryRoot(_enos.GetRoot());
			try
			{
		        mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
		        _root.SetEmployeeShort(mController.WfEmployment.GetRoot());
		        _enos.SetRoot(_root);
		        _enos.SetInternalValidFrom(mController.WfEmployment.GetValidFrom());


		        mBos.Add(_enos);
		
		        base.FillAndSelect();
		        mGrid.SelectCellAt(6, mPos);
			}
			finally
			{
			    ((IDisposable)_root).Dispose();
			}


        }

        /// <summary>
        /// Column 0 is editable only on new rows and never when the controller IsFromEntry; columns
        /// 1, 2, 3, 8 and 9 are read-only; the rest are editable. Invalid rows are never editable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row)
        {
            if (IsValid(row))
            {
                switch (column)
                {
                    case 0:
                        if (GetPos(row).IsNew())
                        {
                            if (column == 0 && mController.IsFromEntry)
                            {
                                return false;
                            }
                            return true;
                        }
                        return false;
                    case 1:
                    case 2:
                    case 3:
                    case 8:
                    case 9:
                        return false;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        return true;
                    default:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// From entry, no notice can be created; otherwise the base rule applies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCreateable()
        {
            if (!mController.IsFromEntry)
            {
                return base.IsCreateable();
            }

            return false;
        }

        public override TVTranslator GetTranslator()
        {
            TVTranslator _ret = mFrame.VTranslator1;
            return _ret;
        }

        /// <summary>
        /// Puts pnr into the filter field, has the controller reload, refills the grid and brings
        /// the document to the front.
        /// </summary>
        public override void LoadPnr(int pnr)
        {
            List<EENoticeOfSalaryFilter> _filter = null;

            mFrame.PersNumberVNumberField.SetInt(pnr);

            _filter = GetFilter();
            mController.Reload();
            NetHelpers.delVec<PersonnelBosEEWrapper.EENoticeOfSalaryFilter>(ref _filter);
            base.FillAndSelect();
            mController.GetVDocument().BringToFront();
        }

        protected override List<EENoticeOfSalary> GetEmployeeCopyData(string oidEmployee, System.DateTime date)
        {
            // Supplies the notices of the source employee as of date when an employee is copied.
            List<EENoticeOfSalary> _ret = EENoticeOfSalary.GetNoticeOfSalariesForEmployeeCopy(oidEmployee, date);
            return _ret;
        }

        protected override string GetFurtherDataQuestion()
        {
            // Question text returned to the base class for asking whether another notice should be
            // entered.
            string _ret = "Soll jetzt eine weitere Mitteilung erfasst werden?";
            return _ret;
        }
        /// <summary>
        /// Puts the cursor on the first empty, editable column in display order;
        /// ViewToDataColumnIndex maps each display position to its data column.
        /// </summary>
        private void SelectCol()
        {
            int c;
            int cc = mGrid.GetColumnCount();

            for (c = 0; c < cc; c++)
            {
                if ((mGrid.GetCellValueAsString(mGrid.ViewToDataColumnIndex(c), mPos).Length == 0) && GridIsCellEditable(mGrid.ViewToDataColumnIndex(c), mPos))
                {
                    mGrid.SelectCellAt(mGrid.ViewToDataColumnIndex(c), mPos);
                    break;
                }
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The nested finally blocks run DestructorStuff, base.Dispose, then the employee and
            // date disposals in turn, even when an earlier step throws.
            if (disposing)
            {
				try
				{
            DestructorStuff();
				}
				finally
				{
					try
					{
				base.Dispose(true);
					}
					finally
					{
					    try
					    {
                mEmployeeShort.Dispose();
					    }
					    finally
					    {
					        try
					        {
                mEEJournalizedUntil.Dispose();
					        }
					        finally
					        {
					        }
					    }
					}
				}
            }
            else
            {
             	// Without disposing, only the base class is called; managed fields are left alone.
             	base.Dispose(false);           	
            }
        }
    
    } // class EENoticeOfSalaryCBListState
} // namespace VEENoticeOfSalary
