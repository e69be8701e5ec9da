/*
 * Drives a read-only list of employments for re-entry, tied to one frame and its grid. The list is
 * loaded through a callback that the employment back end builds from the frame's filter inputs,
 * the current company and a controller-supplied sort order. When a row is selected, FillData
 * writes that employment's personnel number, name, dates and plant key into the row. SaveImpl then
 * triggers the re-entry on the selected employment. Initialize must run before the frame and grid
 * call back into this state, and Dispose detaches them again.
 */
namespace VReEntry
{
    using BaseWrapper;
    using PersonnelBosEEWrapper;
    using PersonnelCompassignmentWrapper;
    using PersonnelGui;
    using PersonnelStringLists;
    using PersonnelWrapper;
    using PForms;
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VarCom10;

    public class ReEntryCBListState : PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>
    {
        internal ReEntryController mController;
        private TVReEntryCBListFrame mFrame;
        private string mOidEmployee;
        private DataSource<EEEmployment, EmptyData> mDataSource;
        private TTntStringList mStringList;
        /// <summary>
        /// Maps between combo box positions and ListDisplayOfEmployeeEnum values in both
        /// directions; this state creates it and disposes it in ReleaseMembers.
        /// </summary>
        private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;

        public ReEntryCBListState(TVReEntryCBListFrame frame, ReEntryController controller)
            : base(controller)
        {
            this.mFrame = frame;
            this.mController = controller;
            // The base class works on mGrid, so it must point at the frame's grid before any list
            // operation runs.
            base.mGrid = frame.Grid;
            this.mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
            frame.ListDisplayForFilterVComboBox.VItems = this.mListDisplayStringListForFilter;
            // The list starts on active employees, the same default that ClearFilterFields
            // restores.
            frame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE);
        }

        /// <summary>
        /// When disposing, the frame and grid are detached from this state before the base disposal
        /// runs, and the finally block makes sure the base disposal happens even if that release
        /// throws. On the finalizer path (disposing false), managed members are left alone.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Clearing the state on the frame and the grid keeps either from calling back into a state
        /// being torn down; the string lists are disposed afterwards.
        /// </summary>
        private void ReleaseMembers()
        {
            this.mFrame.SetState(null);
            base.mGrid.SetState((VBaseListState) null);
            ((IDisposable) (this.mStringList as IDisposable))?.Dispose();
            ((IDisposable) this.mListDisplayStringListForFilter)?.Dispose();
        }

        /// <summary>
        /// This resets the status to the active employees and empties all three filter inputs.
        /// </summary>
        public void ClearFilterFields()
        {
            this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE);
            this.mFrame.PersNumberVNumberField.Text = "";
            this.mFrame.SurnameVEdit.Text = "";
            this.mFrame.FixedDateOfWithDrawalVDateField.Text = "";
        }

        public void GridDrawCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            // Painted cell coordinates are turned into data coordinates before the column and row
            // checks.
            int column = base.mGrid.CellToDataColumnIndex(e.ColumnIndex);
            int row = base.mGrid.CellToDataRowIndex(e.RowIndex);
            // Only the first data column of a valid data row gets the withdrawal marking.
            if ((column == 0) && base.mGrid.IsRowIndexValid(row))
            {
                // num1 is 1 only when mBos exists, so the Count test below is reached only for a
                // non-null list.
                byte num1;
                if (base.mBos != null)
                {
                    num1 = 1;
                }
                else
                {
                    num1 = 0;
                }
                if ((num1 != 0) && (base.mBos.Count > 0))
                {
                    // The mark is based on the employee at the row's root object.
                    PHelper.MarkWithDrawalEE(e, new EmployeeShort(base.GetPos(row).GetRoot()), base.mGrid);
                }
            }
        }

        /// <summary>
        /// No cell is editable, so the grid only displays values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row) => 
            false;

        /// <summary>
        /// The columns line up with FillData: 0 is the integer personnel number, 1 is the plain
        /// name text, 2 to 7 are dates, and 8 is the plant key with a detail formatter. Any other
        /// column gets null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VDateCellFormatter formatter2 = new VDateCellFormatter();
            VIntCellFormatter formatter = new VIntCellFormatter();
            VDetailCellFormatter formatter3 = new VDetailCellFormatter();
            switch (col)
            {
                case 0:
                    return formatter;

                case 1:
                    return null;

                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    return formatter2;

                case 8:
                    return formatter3;
            }
            return null;
        }

        /// <summary>
        /// Loaded objects belong to the previous company, so they are cleared, and the actions are
        /// refreshed to match the emptied list.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            base.CompanySelectionChanged(index);
            base.ClearBos();
            this.UpdateActions();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCompanySelectable() => 
            true;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCreateable() => 
            false;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDeleteable() => 
            false;

        public override void SetGridFormat()
        {
            // Per FillData these hidden columns hold effective-from, effective-until and
            // valid-until; they are still filled but not shown.
            base.mGrid.HideColumn(2);
            base.mGrid.HideColumn(3);
            base.mGrid.HideColumn(5);
            // With no valid selection, focus goes to the personnel number field so a filter can be
            // typed; otherwise the selected row is filled.
            if (!base.IsValid())
            {
                this.mFrame.ActiveControl = this.mFrame.PersNumberVNumberField;
                return;
            }
            this.FillData();
        }

        public override PersonnelBosEEWrapper.EEEmploymentCallback GetCallback()
        {
            int maxHitsForCallback;
            try
            {
                // Caps how many hits the callback returns.
                maxHitsForCallback = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            }
            catch (VException)
            {
                // If reading the system option throws a VException, the cap falls back to 1000.
                maxHitsForCallback = 0x3e8;
            }
            Sortierung sortierung = new Sortierung();
            // The controller fills the sort order, which is disposed in the finally block even if
            // building the callback throws.
            ReEntryController.GetSortierung(ref sortierung);
            try
            {
                return EEEmployment.GetActiveEmploymentWithDrawalCB(this.GetFilter(), sortierung, maxHitsForCallback);
            }
            finally
            {
                sortierung.Dispose();
            }
        }

        /// <summary>
        /// Builds a list holding exactly one filter, which is always bound to the controller's
        /// current company.
        /// </summary>
        private List<EEEmploymentFilter> GetFilter()
        {
            List<EEEmploymentFilter> list;
            list = new List<EEEmploymentFilter>();
            EEEmploymentFilter filter1 = new EEEmploymentFilter();
            filter1.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
            // The personnel number is set only when its field has text. Surname and withdrawal
            // date are passed even when empty.
            if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                filter1.SetPnr(this.mFrame.PersNumberVNumberField.GetInt());
            }
            filter1.SetSurname(this.mFrame.SurnameVEdit.Text);
            filter1.SetFixedDateOfWithDrawal(this.mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            // A personnel number in the filter forces the list display to all employees and updates the
            // combo box to match. The enum sent to the filter is read back from the combo box, so
            // the box and the filter always agree.
            if (this.mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex = this.mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.LDOFEE_ALL);
                filter1.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            else
            {
                filter1.SetListDisplayOfEmployeeEnum(this.mListDisplayStringListForFilter.GetEnum(this.mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            list.Add(filter1);
            return list;
        }

        public override TVTranslator GetTranslator() => 
            this.mFrame.VTranslator1;

        /// <summary>
        /// Registration comes first, so frame and grid already refer to this state when base
        /// initialization runs.
        /// </summary>
        public override void Initialize()
        {
            this.mFrame.SetState(this);
            base.mGrid.SetState((VBaseListState) this);
            base.Initialize();
        }

        public override void Create()
        {
            // The base Create gets a list to work with, even when nothing has been loaded yet.
            if (base.mBos == null)
            {
                base.mBos = new List<EEEmployment>();
            }
            base.Create();
            // Selects the row at mPos, which the base Create or SetmPos is expected to have
            // positioned.
            base.mGrid.SelectRow(base.mPos);
        }

        /// <summary>
        /// Scans every loaded employment for a root object ID equal to the controller's oid. With
        /// duplicates the last match wins, and with no match mPos keeps its old value.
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

        public override void FillData()
        {
            EmployeeShort employeeShort;
            VException vException = null;
            // Editor mode is switched off before values are written.
            base.mGrid.EditorMode = false;
            if (!base.IsValid())
            {
                return;
            }
            // Everything below runs inside a guard on the document controller. Both wrappers are
            // disposed in nested finally blocks, even if a cell write throws.
            using (Guard guard = new Guard(this.mDocumentController))
            {
                employeeShort = new EmployeeShort(((EEEmployment) base.GetSelected()).GetRoot());
                try
                {
                    Employment employment = new Employment(((EEEmployment) base.GetSelected()).GetEmployment());
                    try
                    {
                        // The employee details go to the top panel, and the row at mPos gets one
                        // value per column: 0 number, 1 "Surname, Firstname", 4 internal
                        // valid-from, 5 valid-until, 2 effective-from, 3 effective-until, 6 entry
                        // date, 7 withdrawal date.
                        this.mFrame.PTopPanel1.SetEmployeeDetails(employeeShort);
                        base.mGrid.SetCellValue(0, base.mPos, employeeShort.GetPersonnelNumber());
                        base.mGrid.SetCellValue(1, base.mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
                        base.mGrid.SetCellValue(4, base.mPos, ((EEEmployment) base.GetSelected()).GetInternalValidFrom());
                        base.mGrid.SetCellValue(5, base.mPos, ((EEEmployment) base.GetSelected()).GetValidUntil());
                        base.mGrid.SetCellValue(2, base.mPos, ((EEEmployment) base.GetSelected()).GetEffectiveFrom());
                        // Effective-until is returned through a ref argument, so a VDate is
                        // created first to receive it.
                        VDate effectiveUntil = new VDate();
                        ((EEEmployment) base.GetSelected()).GetEffectiveUntil(ref effectiveUntil);
                        this.mGrid.SetCellValue(3, this.mPos, effectiveUntil);
                        base.mGrid.SetCellValue(6, base.mPos, employment.GetDateOfEntry());
                        base.mGrid.SetCellValue(7, base.mPos, employment.GetDateOfWithDrawalSI());
                        // The plant key is looked up only when the employment has a plant oid. The
                        // lookup uses the selected employment's effective-from and valid-from.
                        if (employment.GetOidPlant().Length > 0)
                        {
                            try
                            {
                                base.mGrid.SetCellValue(8, base.mPos, PPlantFoundation.GetObjectFromObjectId(employment.GetOidPlant(), ((EEEmployment) base.GetSelected()).GetEffectiveFrom(), ((EEEmployment) base.GetSelected()).GetValidFrom()).GetPlant().GetPlantKey());
                            }
                            catch (VException exception)
                            {
                                // A failed plant lookup is shown to the user and leaves column 8
                                // as it was, while the rest of the row stays filled.
                                vException = exception;
                                this.mDocumentController.ShowException(vException);
                            }
                        }
                    }
                    finally
                    {
                        ((IDisposable) employment)?.Dispose();
                    }
                }
                finally
                {
                    ((IDisposable) employeeShort)?.Dispose();
                }
            }
        }

        public override void RetrieveData()
        {
        }

        /// <summary>
        /// The re-entry is carried out on whichever employment is currently selected.
        /// </summary>
        public override void SaveImpl()
        {
            ((EEEmployment) base.GetSelected()).ReEntry();
        }

        public override void UpdateActions()
        {
            // Detail depends on having a valid selection. Delete and New follow IsDeleteable and
            // IsCreateable, which both return false here, so those two stay disabled.
            this.mFrame.DetailAction.Enabled = base.IsValid();
            this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
            this.mFrame.NewAction.Enabled = this.IsCreateable();
        }

        public override void CheckValues()
        {
            // The re-entry date is read back from column 4 of the selected row, which FillData
            // fills with the internal valid-from.
            VDate reEntryDate = base.mGrid.GetCellValueAsVDate(4, base.mPos);
            VDate effectiveUntil = base.GetSelected().GetRoot().GetJournalizedUntil();
            // The controller compares the re-entry date with the root's journalized-until date and
            // decides whether a warning is needed.
            this.mController.GetWarning(reEntryDate, effectiveUntil);
        }
    }
}
