/*
 * Drives an editable grid of employee wage-factor rows. It builds one filter from the frame's
 * fields and loads matching rows, either through a callback or directly for a single personnel
 * number. FillData copies the selected business object into grid row mPos, and RetrieveData writes
 * the edited cells back into it. Grid columns are fixed by index: 0 selection box, 1 personnel
 * number, 2 name, 3 wage-factor key, 4 description, 5 and 14 flags, 6 to 9 dates, 10 dues, 11 tag
 * text, 12 and 13 entry and withdrawal dates. The controller's workflow flags decide the employee
 * and start date of new rows, which cells are editable and whether saving offers a follow-up fixed
 * payment.
 */
namespace VEEWageFactor
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using BaseWrapper;
    using PComponents;
    using PersonnelBosEEWrapper;
    using PersonnelGui;
    using PersonnelStringLists;
    using PersonnelWrapper;
    using PForms;
    using VarCom10;

    /// <summary>
    /// Grid state for wage-factor rows. The base class holds the row list mBos, the current row
    /// index mPos and the grid mGrid that every method here reads and writes by column index.
    /// </summary>
    public class EEWageFactorCBListState : VPWfCBListState<EEWageFactor, EEWageFactorCallback, EmptyData>
    {
        /// <summary>
        /// Supplies the current company, the workflow employment, the search forms and the workflow
        /// flags, and receives the valid-from date and object ID in RetrieveData.
        /// </summary>
        internal EEWageFactorController mController;
        private TVEEWageFactorCBListFrame mFrame;
        private DataSource<EEWageFactor, EmptyData> mDataSource;
        /// <summary>
        /// Created as an empty date and disposed as the last step of Dispose.
        /// </summary>
        private readonly VDate mEEJournalizedUntil;
        /// <summary>
        /// Message texts read by index: 3 is the missing-input message of CheckValues and 4 is the
        /// fixed-payment question.
        /// </summary>
        private TTntStringList mStringList;
        /// <summary>
        /// Object ID of the wage factor last loaded in FillData or picked in GridDetailInvoked;
        /// RetrieveData writes it into a new row when column 3 holds text.
        /// </summary>
        private string mOidWageFactor;
        private TagEnum mTag;
        /// <summary>
        /// Freed by ReleaseResources.
        /// </summary>
        private List<EEWageFactor> mEEWageFactors;
        /// <summary>
        /// Deferred error: GetCallback disposes and clears it, PopFront refuses to continue while
        /// it is set, and Finished shows and clears it.
        /// </summary>
        private VException mException;
        private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
        /// <summary>
        /// Key and description of the current row's wage factor; a cancelled search in column 3 or
        /// 4 puts these back into the cell.
        /// </summary>
        private string mOldWagefactor;
        private string mOldWfDescription;

        public EEWageFactorCBListState(TVEEWageFactorCBListFrame frame, EEWageFactorController controller)
            : base(controller)
        {
            this.mController = controller;
            this.mFrame = frame;
            // The grid is taken from the frame here, before any base method uses mGrid.
            base.mGrid = frame.Grid;
            this.mEEJournalizedUntil = new VDate(VDate.EMPTYDATE);
            this.mStringList = new TTntStringList();
            // The three empty entries only shift the two messages below to indexes 3 and 4, where
            // CheckValues and AskCreateEEFixedPayment read them.
            this.mStringList.Add("");
            this.mStringList.Add("");
            this.mStringList.Add("");
            this.mStringList.Add("Bitte Personalnummer und Lohnfaktor angeben.");
            this.mStringList.Add("Soll jetzt ein Festbezug zu diesem Lohnfaktor erfasst werden?");
            this.mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
            frame.ListDisplayForFilterVComboBox.VItems = this.mListDisplayStringListForFilter;
            // The display filter starts on active employees; ClearFilterFields restores the same
            // default.
            frame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE);
            // The extended filter panel is scoped to the current company; CompanySelectionChanged
            // rescopes it whenever the company changes.
            frame.TPEmployeeExtendedFilterPanel1.SetCompany(controller.GetCurrentCompany().ObjectID);
        }

        /// <summary>
        /// A new row starts valid from today; choosing its employee moves the date behind his
        /// journalized period. In a workflow (entry, employee copy) the row is the workflow's
        /// employee's, valid from the date of his employment.
        /// </summary>
        public override EEWageFactor CreateImpl()
        {
            EEWageFactor bo = new EEWageFactor();
            bo.SetInternalValidFrom(new VDate(DateTime.Today));
            // Inside a workflow the row's employee is replaced by the workflow employee, and the
            // valid-from date set above is overwritten.
            if (this.mController.Workflow != null)
            {
                EEWageFactorRoot root = new EEWageFactorRoot(bo.GetRoot());
                root.SetEmployeeShort(this.mController.WfEmployment.GetRoot());
                bo.SetRoot(root);
                bo.SetInternalValidFrom(this.mController.WfEmployment.GetValidFrom());
            }
            return bo;
        }

        /// <summary>
        /// Looks up the wage factor of the filter by the key typed (mustShow: lists the matches
        /// in any case); the key chosen goes into the filter field.
        /// </summary>
        public void SearchWageFactorForFilter(bool mustShow, string text)
        {
            TVWageFactorSearchForm searchForm = this.mController.GetWageFactorSearchForm();
            searchForm.ShowWageFactors(mustShow, text, "", new VDate(DateTime.Today));
            if (searchForm.DialogResult == DialogResult.OK)
            {
                this.mFrame.WageFactorVEditPanel.Text = searchForm.GetSelected().GetWageFactorRoot().GetWageFactor();
            }
        }

        /// <summary>
        /// The employee (column 1, by personnel number) or the wage factor (column 3 by key,
        /// column 4 by description) of a row is looked up; a cancelled search puts the row's
        /// value back.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, [MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            // For a row without an object nothing is looked up and s keeps the typed text.
            if (!base.IsValid(row))
            {
                return;
            }
            EEWageFactor selected = base.GetPos(row);
            EEWageFactorRoot root = new EEWageFactorRoot(selected.GetRoot());
            if (col == 1)
            {
                TVEmployeeSearchForm searchForm = this.mController.GetEmployeeSearchForm();
                searchForm.ShowEmployees(mustShow, this.mController.GetCurrentCompany().ObjectID, s, "");
                // On cancel the cell gets back the row's own personnel number, or an empty string
                // when the row has no employee yet (number 0).
                if (searchForm.DialogResult != DialogResult.OK)
                {
                    int pnr = root.GetEmployeeShort().GetPersonnelNumber();
                    s = (pnr == 0) ? "" : pnr.ToString();
                    return;
                }
                EmployeeShort employee = searchForm.GetSelected().GetRoot();
                root.SetEmployeeShort(employee);
                selected.SetRoot(root);
                s = employee.GetPersonnelNumber().ToString();
                // Name and the entry and withdrawal dates are filled at once, so the row shows the
                // chosen employee before RetrieveData runs.
                base.mGrid.SetCellValue(2, row, employee.GetSurname() + ", " + employee.GetFirstname());
                base.mGrid.SetCellValue(12, row, employee.GetDateOfEntry());
                base.mGrid.SetCellValue(13, row, employee.GetDateOfWithDrawal());
                // The valid-from column moves to the day after the employee's journalized period;
                // for example, journalized until day D gives D+1. With an empty journalized date
                // column 8 keeps its value.
                if (!employee.GetJournalizedUntil().IsEmpty())
                {
                    base.mGrid.SetCellValue(8, row, employee.GetJournalizedUntil().AddDay(1));
                }
            }
            else if ((col == 3) || (col == 4))
            {
                TVWageFactorSearchForm searchForm = this.mController.GetWageFactorSearchForm();
                // Column 3 searches by key and column 4 by description, and the other criterion
                // stays empty. The row's valid-from date in column 8 is passed as the reference
                // date.
                searchForm.ShowWageFactors(mustShow, (col == 3) ? s : "", (col == 4) ? s : "", base.mGrid.GetCellValueAsVDate(8, row));
                if (searchForm.DialogResult != DialogResult.OK)
                {
                    s = (col == 3) ? this.mOldWagefactor : this.mOldWfDescription;
                    return;
                }
                WageFactor wageFactor = searchForm.GetSelected();
                root.SetOidWageFactor(wageFactor.GetObjectID());
                selected.SetRoot(root);
                selected.SetWageFactor(wageFactor);
                // Remembered so that RetrieveData can link a new row and a later cancelled search
                // can restore both texts.
                this.mOidWageFactor = wageFactor.GetObjectID();
                this.mOldWagefactor = wageFactor.GetWageFactorRoot().GetWageFactor();
                this.mOldWfDescription = wageFactor.GetWageFactorTP().GetLongDescription();
                s = (col == 3) ? this.mOldWagefactor : this.mOldWfDescription;
                // The partner column is filled too: picking in column 3 writes the description
                // into column 4, and picking in column 4 writes the key into column 3.
                base.mGrid.SetCellValue((col == 3) ? 4 : 3, row, (col == 3) ? this.mOldWfDescription : this.mOldWagefactor);
                base.mGrid.SetCellValue(5, row, wageFactor.GetWageFactorTP().GetPrintOnStatementOfEarnings());
                base.mGrid.SetCellValue(11, row, this.mController.GetTagEnumStringList().GetString(wageFactor.GetWageFactorTP().GetTag()));
            }
        }

        /// <summary>
        /// Undoes Initialize by detaching the frame and grid from this state, then frees the
        /// objects this state owns. The null-conditional calls keep it from failing on fields that
        /// are already null.
        /// </summary>
        private void ReleaseResources()
        {
            this.mFrame.SetState(null);
            base.mGrid.SetState(null);
            this.mException?.Dispose();
            this.mStringList?.Dispose();
            NetHelpers.delVec<EEWageFactor>(ref this.mEEWageFactors);
            this.mListDisplayStringListForFilter?.Dispose();
        }

        public override void Initialize()
        {
            // Frame and grid are attached first, so they already refer to this state while
            // base.Initialize runs.
            this.mFrame.SetState(this);
            base.mGrid.SetState(this);
            base.Initialize();
        }

        /// <summary>
        /// Shows the selected row in grid row mPos. Root and history are wrapped in disposable
        /// copies; any change to them must be pushed back with SetRoot, as done for employee copy.
        /// Does nothing when there is no valid selection.
        /// </summary>
        public override void FillData()
        {
            EEWageFactor selected = null;
            EEWageFactorRoot root = null;
            EEWageFactorTP attribute = null;
            EmployeeShort employeeShort = null;
            VException exception = null;
            if (base.IsValid())
            {
                VDate date = default(VDate);
                using (Guard guard = new Guard(this.mDocumentController))
                {
                    selected = this.GetSelected();
                    using (EEWageFactorRoot root2 = new EEWageFactorRoot(selected.GetRoot()))
                    {
                        root = root2;
                        using (EEWageFactorTP etp2 = new EEWageFactorTP(selected.GetHistory()))
                        {
                            attribute = etp2;
                            // In an employee copy every shown row is moved to the workflow
                            // employee and stored back before it is displayed.
                            if (this.mController.IsEmployeeCopy)
                            {
                                root.SetEmployeeShort(this.mController.WfEmployment.GetRoot());
                                selected.SetRoot(root);
                            }
                            using (EmployeeShort short2 = new EmployeeShort(root.GetEmployeeShort()))
                            {
                                employeeShort = short2;
                                // A personnel number of 0 means no employee is set yet, so columns
                                // 1 and 2 are left untouched.
                                if (employeeShort.GetPersonnelNumber() != 0)
                                {
                                    base.mGrid.SetCellValue(1, base.mPos, employeeShort.GetPersonnelNumber());
                                    base.mGrid.SetCellValue(2, base.mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
                                }
                                // An empty wage-factor ID clears the remembered key, description
                                // and ID, so a cancelled search then restores empty cells.
                                if (root.GetOidWageFactor().Length > 0)
                                {
                                    try
                                    {
                                        this.mOidWageFactor = root.GetOidWageFactor();
                                        // The wage factor is loaded for the row's effective and
                                        // valid-from dates and attached to the row;
                                        // GridGetCellFormatter later reads its decimal places from
                                        // there.
                                        selected.SetWageFactor(WageFactor.GetObjectFromObjectId(this.mOidWageFactor, selected.GetEffectiveFrom(), selected.GetValidFrom()));
                                        base.mGrid.SetCellValue(3, base.mPos, selected.GetWageFactor().GetWageFactorRoot().GetWageFactor());
                                        this.mOldWagefactor = selected.GetWageFactor().GetWageFactorRoot().GetWageFactor();
                                        base.mGrid.SetCellValue(4, base.mPos, selected.GetWageFactor().GetWageFactorTP().GetLongDescription());
                                        this.mOldWfDescription = selected.GetWageFactor().GetWageFactorTP().GetLongDescription();
                                        // Only new rows take the print flag from the wage factor;
                                        // existing rows show their own stored flag, set further
                                        // below.
                                        if (selected.IsNew())
                                        {
                                            base.mGrid.SetCellValue(5, base.mPos, selected.GetWageFactor().GetWageFactorTP().GetPrintOnStatementOfEarnings());
                                        }
                                        base.mGrid.SetCellValue(11, base.mPos, this.mController.GetTagEnumStringList().Strings[this.mController.GetTagEnumStringList().GetIndex(selected.GetWageFactor().GetWageFactorTP().GetTag())]);
                                    }
                                    catch (VException exception2)
                                    {
                                        // A load failure is not rethrown: its text replaces the
                                        // description in column 4 and the remaining columns are
                                        // still filled.
                                        exception = exception2;
                                        base.mGrid.SetCellValue(4, base.mPos, exception.What());
                                    }
                                }
                                else
                                {
                                    this.mOldWfDescription = "";
                                    this.mOldWagefactor = "";
                                    this.mOidWageFactor = "";
                                }
                                base.mGrid.SetCellValue(6, base.mPos, selected.GetEffectiveFrom());
                                // The effective-until date is returned through the ref argument.
                                selected.GetEffectiveUntil(ref date);
                                VStateGrid grid3 = base.mGrid;
                                int pos = base.mPos;
                                grid3.SetCellValue(7, pos, date);
                                if (!selected.IsNew())
                                {
                                    base.mGrid.SetCellValue(5, base.mPos, attribute.GetPrintOnStatementOfEarnings());
                                }
                                // When coming from entry (but not from employee copy), column 8
                                // shows the employment's start instead of the row's own valid-from
                                // date.
                                if (this.mController.IsFromEntry && !this.mController.IsEmployeeCopy)
                                {
                                    base.mGrid.SetCellValue(8, base.mPos, this.mController.WfEmployment.GetValidFrom());
                                }
                                else
                                {
                                    base.mGrid.SetCellValue(8, base.mPos, selected.GetInternalValidFrom());
                                }
                                base.mGrid.SetCellValue(9, base.mPos, selected.GetValidUntil());
                                base.mGrid.SetCellValue(10, base.mPos, attribute.GetDues());
                                base.mGrid.SetCellValue(12, base.mPos, employeeShort.GetDateOfEntry());
                                base.mGrid.SetCellValue(13, base.mPos, employeeShort.GetDateOfWithDrawal());
                                base.mGrid.SetCellValue(14, base.mPos, attribute.GetNoAutomaticIncrease());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the edited cells of row mPos back into the selected object, and only when the
        /// base class marks the row as changed. Root, history and employee are edited as copies and
        /// set back at the end.
        /// </summary>
        public override void RetrieveData()
        {
            EEWageFactor selected = null;
            EEWageFactorRoot root = null;
            EEWageFactorTP attribute = null;
            EmployeeShort short2 = null;
            this.mGrid.HideInplaceEdit();
            if (base.IsValid() && this.mChanged)
            {
                VDate date;
                selected = this.GetSelected();
                using (EEWageFactorRoot root2 = new EEWageFactorRoot(selected.GetRoot()))
                {
                    root = root2;
                    using (EEWageFactorTP etp2 = new EEWageFactorTP(selected.GetHistory()))
                    {
                        attribute = etp2;
                        using (EmployeeShort short3 = new EmployeeShort(root.GetEmployeeShort()))
                        {
                            short2 = short3;
                            // The employee is always stamped with the current company before it is
                            // stored back.
                            short2.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
                            selected.SetValidFrom(this.mGrid.GetCellValueAsVDate(8, base.mPos));
                            // Valid-until comes from column 9 only in an employee copy; otherwise
                            // the row's own end date stays.
                            if (this.mController.IsEmployeeCopy)
                            {
                                selected.SetValidUntil(this.mGrid.GetCellValueAsVDate(9, base.mPos));
                            }
                            date = new VDate(this.mGrid.GetCellValueAsVDate(8, base.mPos));
                            // The controller receives the valid-from date and the row's object ID;
                            // the ID is set again at the end from the finished row.
                            this.mController.SetmVDate(date);
                            this.mController.SetOid(root.GetObjectID());
                            // Only new rows get their wage-factor link written: with text in
                            // column 3 the remembered mOidWageFactor is used, otherwise the link
                            // is cleared.
                            if (selected.IsNew())
                            {
                                if (this.mGrid.GetCellValueAsVString(3, base.mPos).size() > 0)
                                {
                                    root.SetOidWageFactor(this.mOidWageFactor);
                                }
                                else
                                {
                                    root.SetOidWageFactor("");
                                }
                            }
                            attribute.SetDues(this.mGrid.GetCellValueAsFixed(10, base.mPos));
                            attribute.SetPrintOnStatementOfEarnings(this.mGrid.GetCellValueAsBool(5, base.mPos));
                            attribute.SetNoAutomaticIncrease(this.mGrid.GetCellValueAsBool(14, base.mPos));
                            root.SetEmployeeShort(short2);
                            selected.SetHistory(attribute);
                            selected.SetRoot(root);
                            this.mController.SetOid(selected.GetObjectid());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a list with exactly one filter, scoped to the current company. The personnel
        /// number is set only when its field holds text.
        /// </summary>
        public List<EEWageFactorFilter> GetFilter()
        {
            EEWageFactorFilter item = null;
            List<EEWageFactorFilter> list = new List<EEWageFactorFilter>();
            item = new EEWageFactorFilter();
            item.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
            if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                item.SetPnr(this.mFrame.PersNumberVNumberField.GetInt());
            }
            item.SetSurname(this.mFrame.SurnameVEdit.Text);
            item.SetWageFactor(this.mFrame.WageFactorVEditPanel.Text);
            item.SetFixedDateOfWithDrawal(this.mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            // A typed personnel number switches the display combo box to LDOFEE_ALL and uses that
            // choice, overriding what the user had selected.
            if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ALL);
                item.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            else
            {
                item.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            item.SetExtendedFilter(this.mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());
            list.Add(item);
            return list;
        }

        /// <summary>
        /// Shows message 4 with Yes and No buttons and returns true only for Yes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AskCreateEEFixedPayment()
        {
            return ((TVMessageDialog.MessageDlg(this.mStringList.Strings[4], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes) ? true : false);
        }

        /// <summary>
        /// Chooses the cell formatter by column. Input is required in columns 1, 3 and 8, and in
        /// column 10 for valid rows. Columns 2 and 11 and any column not listed get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VCellFormatter formatter;
            switch (col)
            {
                case 0:
                case 5:
                case 14:
                {
                    formatter = new VBoolCellFormatter();
                    return formatter;
                }
                case 1:
                {
                    VIntDetailCellFormatter formatter2 = new VIntDetailCellFormatter();
                    formatter2.SetInputRequired(true);
                    formatter = formatter2;
                    return formatter;
                }
                case 2:
                {
                    break;
                }
                case 3:
                {
                    VDetailCellFormatter formatter3 = new VDetailCellFormatter();
                    formatter3.SetInputRequired(true);
                    formatter = formatter3;
                    return formatter;
                }
                case 4:
                {
                    VDetailCellFormatter formatter4 = new VDetailCellFormatter();
                    formatter4.SetInputRequired(false);
                    formatter = formatter4;
                    return formatter;
                }
                case 6:
                case 7:
                case 9:
                case 12:
                case 13:
                {
                    VDateCellFormatter formatter5 = new VDateCellFormatter();
                    formatter5.SetInputRequired(false);
                    formatter = formatter5;
                    return formatter;
                }
                case 8:
                {
                    VDateCellFormatter formatter6 = new VDateCellFormatter();
                    formatter6.SetInputRequired(true);
                    formatter = formatter6;
                    return formatter;
                }
                case 10:
                {
                    VFixedCellFormatter formatter7 = new VFixedCellFormatter();
                    try
                    {
                        // Dues use the decimal places of the row's wage factor. For a row without
                        // an object, a plain fixed formatter without required input is returned.
                        if (base.IsValid(row))
                        {
                            formatter7.SetDecimalPlaces(base.GetPos(row).GetWageFactor().GetWageFactorTP().GetNumberDecimalPlaces());
                            formatter7.SetInputRequired(true);
                            formatter = formatter7;
                        }
                        else
                        {
                            formatter = formatter7;
                        }
                    }
                    catch (VException exception)
                    {
                        this.mDocumentController.ShowException(exception);
                        formatter = null;
                    }
                    return formatter;
                }
                case 11:
                {
                    break;
                }
                default:
                {
                    formatter = null;
                    return formatter;
                }
            }
            formatter = null;
            return formatter;
        }

        /// <summary>
        /// After the company changes, the loaded rows and filter fields are cleared and the
        /// extended filter is rescoped, so nothing from the previous company stays visible.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            base.CompanySelectionChanged(index);
            base.ClearBos();
            this.ClearFilterFields();
            this.mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(this.mController.GetCurrentCompany().ObjectID);
            this.UpdateActions();
        }

        /// <summary>
        /// Starts a callback query with the current filter and sort order. Any leftover deferred
        /// exception is disposed first so that PopFront can run.
        /// </summary>
        public override EEWageFactorCallback GetCallback()
        {
            EEWageFactorCallback callback;
            int maxHitsForCallback;
            if (this.mException != null)
            {
                this.mException.Dispose();
                this.mException = null;
            }
            this.mException = null;
            try
            {
                maxHitsForCallback = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            }
            catch (VException)
            {
                // Used as the hit limit when the system option cannot be read.
                maxHitsForCallback = 0x3e8;
            }
            Sortierung sorting = default(Sortierung);
            EEWageFactorController.GetSortierung(ref sorting);
            // The sort order is disposed once the callback has been created.
            using (sorting)
            {
                callback = EEWageFactor.GetActiveEEWageFactorsCB(this.GetFilter(), sorting, maxHitsForCallback);
            }
            return callback;
        }

        /// <summary>
        /// With a valid row, its values are shown; otherwise focus goes to the personnel-number
        /// filter, except at the end of a workflow.
        /// </summary>
        public override void SetGridFormat()
        {
            if (base.IsValid())
            {
                this.FillData();
            }
            else if (!this.mController.IsWorkflowEnd)
            {
                this.mFrame.ActiveControl = this.mFrame.PersNumberVNumberField;
            }
        }

        /// <summary>
        /// Moves mPos to the row whose root object ID equals the controller's ID. If several rows
        /// match, the last one wins; if none match, mPos is unchanged.
        /// </summary>
        public override void SetmPos()
        {
            for (int i = 0; i < base.mBos.Count; i++)
            {
                if (base.mBos[i].GetRoot().GetObjectID() == this.mController.GetOid())
                {
                    base.mPos = i;
                }
            }
        }

        /// <summary>
        /// Loads the rows of one personnel number directly, without a callback, using the same
        /// filter that switches the display to all employees. It then selects a row and brings the
        /// document window forward.
        /// </summary>
        public override void LoadPnr(int pnr)
        {
            Sortierung sorting = default(Sortierung);
            this.mFrame.PersNumberVNumberField.SetInt(pnr);
            List<EEWageFactorFilter> filter = this.GetFilter();
            EEWageFactorController.GetSortierung(ref sorting);
            using (sorting)
            {
                base.mBos = EEWageFactor.GetActiveEEWageFactors(filter, sorting);
            }
            // The filter list is freed once the query has run.
            NetHelpers.delVec<EEWageFactorFilter>(ref filter);
            base.FillAndSelect();
            this.mController.GetVDocument().BringToFront();
        }

        public override void UpdateActions()
        {
            // The detail action is always disabled here; delete and new follow the base class
            // checks.
            this.mFrame.DetailAction.Enabled = false;
            this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
            this.mFrame.NewAction.Enabled = this.IsCreateable();
        }

        /// <summary>
        /// Rejects a row with no personnel number (column 1) or no wage-factor key (column 3). The
        /// empty cell is selected before the same message is thrown. Only then is the controller
        /// asked for a warning that compares the valid-from date with the employee's
        /// journalized-until date.
        /// </summary>
        public override void CheckValues()
        {
            if (string.IsNullOrEmpty(base.mGrid.GetCellValueAsString(1, base.mPos)))
            {
                base.mGrid.SelectCellAt(1, base.mPos);
                throw new VException("Priravio", this.mStringList.Strings[3], 0);
            }
            if (string.IsNullOrEmpty(base.mGrid.GetCellValueAsString(3, base.mPos)))
            {
                base.mGrid.SelectCellAt(3, base.mPos);
                throw new VException("Priravio", this.mStringList.Strings[3], 0);
            }
            this.mController.GetWarning(base.mGrid.GetCellValueAsVDate(8, base.mPos), base.GetSelected().GetRoot().GetEmployeeShort().GetJournalizedUntil());
        }

        /// <summary>
        /// A deferred exception is shown only after the base class has finished, and it is cleared
        /// so that it is shown once.
        /// </summary>
        public override void Finished()
        {
            base.Finished();
            if (this.mException != null)
            {
                this.mDocumentController.ShowException(this.mException);
                this.mException.Dispose();
                this.mException = null;
            }
        }

        public override EEWageFactor PopFront(EEWageFactorCallback callback)
        {
            // A deferred exception stops reading further rows.
            if (this.mException != null)
            {
                throw new InternalException();
            }
            return base.PopFront(callback);
        }

        /// <summary>
        /// After saving a row that was new, the user may be offered a fixed payment for it. This
        /// happens outside entry and outside a workflow end, and only when the tag text in column
        /// 11 is one of the two compared strings.
        /// </summary>
        public override void Save()
        {
            object parameter = null;
            // Read before base.Save, so the question below depends on whether the row was new when
            // saved.
            bool flag = this.GetSelected().IsNew();
            base.Save();
            // The question dialog is evaluated last, so it appears only when all other conditions
            // hold.
            if (!this.mController.IsFromEntry && !this.mController.IsWorkflowEnd && ((((base.mGrid.GetCellValueAsString(11, base.mPos) == "Anzahl/Menge") || (base.mGrid.GetCellValueAsString(11, base.mPos) == "Lohnsatz")) && flag) && this.AskCreateEEFixedPayment()))
            {
                this.mFrame.VObjectDetails2.DoNotShowInWindow = true;
                this.mFrame.VObjectDetails2.ShowObjectDetails();
                // A copy of the saved row is sent to the hidden detail view as a user message.
                parameter = new EEWageFactor(base.GetSelected());
                this.mFrame.VObjectDetails2.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, parameter);
            }
        }

        /// <summary>
        /// Within one row, leaving column 3 with a blank key clears the description, and leaving
        /// column 4 blank clears the key, so the pair never shows half of a lookup.
        /// </summary>
        public void GridCellChanging(int OldRow, int OldCol, int NewRow, int NewCol)
        {
            if (OldRow == NewRow)
            {
                if ((OldCol == 3) && (base.mGrid.GetCellValueAsString(3, NewRow).Trim().Length == 0))
                {
                    base.mGrid.SetCellValue(4, NewRow, "");
                }
                else if ((OldCol == 4) && (base.mGrid.GetCellValueAsString(4, NewRow).Trim().Length == 0))
                {
                    base.mGrid.SetCellValue(3, NewRow, "");
                }
            }
        }

        /// <summary>
        /// Grid cell indexes are converted to data indexes first; for column 1 of a valid row, the
        /// row's employee is passed to PHelper.MarkWithDrawalEE.
        /// </summary>
        public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
        {
            int index = base.mGrid.CellToDataColumnIndex(e.ColumnIndex);
            int row = base.mGrid.CellToDataRowIndex(e.RowIndex);
            if (((index == 1) && base.mGrid.IsRowIndexValid(row)) && ((base.mBos != null) && (base.mBos.Count > 0)))
            {
                PHelper.MarkWithDrawalEE(e, new EmployeeShort(base.GetPos(row).GetRoot().GetEmployeeShort()), base.mGrid);
            }
        }

        /// <summary>
        /// Rows without an object are never editable, and in entry only the current row is. Columns
        /// 1, 3 and 4 are editable for new rows or in entry, but column 1 never in entry. Columns
        /// 2, 6, 7, 9, 11, 12 and 13 are read-only. Columns 5, 8, 10 and all remaining columns are
        /// editable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row)
        {
            if (!base.IsValid(row))
            {
                return false;
            }
            if (this.mController.IsFromEntry && (row != base.mPos))
            {
                return false;
            }
            switch (column)
            {
                case 1:
                case 3:
                case 4:
                    if (!base.GetPos(row).IsNew() && !this.mController.IsFromEntry)
                    {
                        return false;
                    }
                    if ((column == 1) && this.mController.IsFromEntry)
                    {
                        return false;
                    }
                    break;

                case 2:
                case 6:
                case 7:
                case 9:
                case 11:
                case 12:
                case 13:
                    return false;

                case 5:
                case 8:
                case 10:
                    break;

                default:
                    return true;
            }
            return true;
        }

        public override TVTranslator GetTranslator()
        {
            TVTranslator vTranslator1 = this.mFrame.VTranslator1;
            return vTranslator1;
        }

        /// <summary>
        /// Appends a row for the workflow employee, valid from the employment's start, selects it
        /// and puts the cursor on the wage-factor key column.
        /// </summary>
        public override void CreateFromWorkflow()
        {
            EEWageFactorRoot root = null;
            if (this.mBos == null)
            {
                this.mBos = new List<EEWageFactor>();
            }
            EEWageFactor item = new EEWageFactor();
            using (EEWageFactorRoot root2 = new EEWageFactorRoot(item.GetRoot()))
            {
                root = root2;
                root.SetEmployeeShort(this.mController.WfEmployment.GetRoot());
                item.SetRoot(root);
                item.SetInternalValidFrom(this.mController.WfEmployment.GetValidFrom());
                base.mBos.Add(item);
                this.FillAndSelect();
                this.mGrid.SelectCellAt(3, base.mPos);
            }
        }

        /// <summary>
        /// In a workflow that is neither entry nor employee copy, the new row belongs to the
        /// workflow employee and starts the day after that employee's journalized period; other
        /// cases use base.Create.
        /// </summary>
        public override void Create()
        {
            EEWageFactorRoot root = null;
            EEWageFactor bo = null;
            if (base.mBos == null)
            {
                base.mBos = new List<EEWageFactor>();
            }
            if ((this.mController.Workflow != null) && !this.mController.Workflow.IsEntry() && !this.mController.Workflow.IsEmployeeCopy)
            {
                bo = new EEWageFactor();
                using (EEWageFactorRoot root2 = new EEWageFactorRoot(bo.GetRoot()))
                {
                    root = root2;
                    root.SetEmployeeShort(this.mController.WfEmployment.GetRoot());
                    bo.SetRoot(root);
                    bo.SetInternalValidFrom(this.mController.WfEmployment.GetRoot().GetJournalizedUntil().AddDay(1));
                    base.mBos.Add(bo);
                    this.FillAndSelect();
                    this.mGrid.SelectCellAt(3, base.mPos);
                }
            }
            else
            {
                base.Create();
            }
            // In both branches the last row, the one just appended, becomes current.
            base.mPos = base.mBos.Count - 1;
            base.SetSelected(base.mPos);
        }

        /// <summary>
        /// The page control grows while the extra filter is shown. Collapsing it also clears the
        /// extended filter, so hidden fields no longer narrow the query.
        /// </summary>
        public void ManageMoreFilterView()
        {
            if (this.mFrame.MoreFilterVCheckBox.Checked)
            {
                this.mFrame.PageControl1.Height = 0x111;
            }
            else
            {
                this.mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
                this.mFrame.PageControl1.Height = 0x93;
            }
        }

        /// <summary>
        /// Resets every filter field, with the display back on active employees as in the
        /// constructor.
        /// </summary>
        public void ClearFilterFields()
        {
            this.mFrame.PersNumberVNumberField.Text = "";
            this.mFrame.SurnameVEdit.Text = "";
            this.mFrame.FixedDateOfWithDrawalVDateField.Text = "";
            this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE);
            this.mFrame.WageFactorVEditPanel.Text = "";
            this.mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
        }

        /// <summary>
        /// Inverts the selection box of every grid row, then lets the controller refresh its
        /// actions for the new selection.
        /// </summary>
        public void ReverseSelection()
        {
            for (int i = 0; i < base.mGrid.GetRowCount(); i++)
            {
                base.mGrid.SetCellValue(0, i, !base.mGrid.GetCellValueAsBool(0, i));
            }
            this.mController.UpdateActions();
        }

        /// <summary>
        /// A click on the selection box only selects that row and ends the grid update; other check
        /// boxes go to the base class.
        /// </summary>
        public override void GridCheckBoxClick(int column, int row, [MarshalAs(UnmanagedType.U1)] bool state)
        {
            if (column == 0)
            {
                this.GridSetSelected(row);
                base.mGrid.EndUpdate();
            }
            else
            {
                base.GridCheckBoxClick(column, row, state);
            }
        }

        /// <summary>
        /// Changes in the selection column only end the grid update and are not passed to the base
        /// class.
        /// </summary>
        public override void GridDataChanged(int column, int row)
        {
            if (column == 0)
            {
                base.mGrid.EndUpdate();
            }
            else
            {
                base.GridDataChanged(column, row);
            }
        }

        /// <summary>
        /// Returns the object IDs of the rows ticked in column 0. Grid row i is taken as mBos[i].
        /// When the selection column is hidden, the list is empty.
        /// </summary>
        public List<string> GetSelectedOidEEWageFactors()
        {
            List<string> strings = new List<string>();
            if (this.mGrid.Columns[0].Visible)
            {
                for (int i = 0; i < base.mGrid.GetRowCount(); i++)
                {
                    if (base.mGrid.GetCellValueAsBool(0, i))
                    {
                        strings.Add(this.mBos[i].GetObjectID());
                    }
                }
            }
            return strings;
        }

        protected override List<EEWageFactor> GetEmployeeCopyData(string oidEmployee, DateTime date) => 
            EEWageFactor.GetWageFactorsForEmployeeCopy(oidEmployee, date);

        protected override string GetFurtherDataQuestion() => 
            "Soll jetzt ein weiterer Lohnfaktor erfasst werden?";

        /// <summary>
        /// On disposing, resources are released, then the base class is disposed, then the date.
        /// The nested finally blocks run each step even when an earlier one throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mEEJournalizedUntil.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
