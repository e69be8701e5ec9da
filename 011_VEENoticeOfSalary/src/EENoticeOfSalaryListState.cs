/*
 * Shows the history versions of one employee's notice of salary in a read-only grid, one row per
 * version, and puts that employee's details in the head panel. Initialize registers this state
 * with the frame and grid, and Dispose removes it again. The Get*Bos overrides load a set of
 * versions into mBos for the notice selected in the data source. FillData writes the row at mPos
 * from that set.
 */
using System;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using Microsoft.Win32;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;

namespace VEENoticeOfSalary {
    public class EENoticeOfSalaryListState : VPListState<EENoticeOfSalary> {
        internal EENoticeOfSalaryController mController;
        private TVEENoticeOfSalaryListFrame mFrame;
        DataSource<EENoticeOfSalary, EmptyData> mDataSource;
        private string mOidEmployee;
        TTntStringList mStringList;
        private readonly VDate mEEJournalizedUntil;
        private string mOidNoticeOfSalaryForFilter;
        private string mNoticeOfSalaryVEditPanelText;

        public EENoticeOfSalaryListState(TVEENoticeOfSalaryListFrame frame, EENoticeOfSalaryController controller, DataSource<EENoticeOfSalary, EmptyData> dataSource)
            : base(controller) {
            mController = controller;
            mFrame = frame;
            mGrid = frame.Grid;
            mDataSource = dataSource;
            // Owned by this state and released at the very end of Dispose(true).
            mEEJournalizedUntil = new VDate(VDate.EMPTYDATE);
        }

        /// <summary>
        /// Writes the version at mPos into its row; the head shows the employee.
        /// </summary>
        public override void FillData() {
            if (!IsValid()) {
                return;
            }
            // The cell writes run inside a Guard on the document controller, which the using block
            // ends even if a write throws.
            using (new Guard(mDocumentController)) {
                EENoticeOfSalary notice = GetPos(mPos);
                EmployeeShort employee = notice.GetRoot().GetEmployeeShort();
                VDate effectiveUntil = null;
                // GetEffectiveUntil fills effectiveUntil through the ref argument, so it is no
                // longer null when column 3 is written.
                notice.GetEffectiveUntil(ref effectiveUntil);
                mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
                mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
                mGrid.SetCellValue(2, mPos, notice.GetEffectiveFrom());
                // A version whose effective end is VDate.MAXDATE is open-ended, and its column 3
                // cell is left blank instead of showing that date.
                mGrid.SetCellValue(3, mPos, effectiveUntil.GetDate() == VDate.MAXDATE ? null : effectiveUntil);
                mGrid.SetCellValue(4, mPos, notice.GetValidFrom());
                mGrid.SetCellValue(5, mPos, notice.GetHistory().GetValidUntil());
                // Column 6 shows the designation text that the controller's string list holds for
                // the notice of salary oid.
                mGrid.SetCellValue(6, mPos, mController.GetDesignationStringList().GetString(notice.GetHistory().GetOidNoticeOfSalary()));
                mGrid.SetCellValue(7, mPos, notice.GetHistory().GetNotice());
                mGrid.SetCellValue(8, mPos, employee.GetDateOfEntry());
                mGrid.SetCellValue(9, mPos, employee.GetDateOfWithDrawal());
                // The head panel is set again for every row written, so it shows the employee of
                // the last row filled.
                mFrame.PTopPanel1.SetEmployeeDetails(employee);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeUIElement();
                } finally {
                    // The nested finally blocks make base disposal and the release of
                    // mEEJournalizedUntil run even when DisposeUIElement throws.
                    try { base.Dispose(true); } finally { mEEJournalizedUntil.Dispose(); }
                }
            } else {
                // On the finalizer path only the base is disposed, and no managed members are
                // touched.
                base.Dispose(false);
            }
        }
        void DisposeUIElement() {
            mFrame.SetState(null);
            mGrid.SetState(null);

            // mStringList is disposed only when it implements IDisposable, and a null list fails
            // the pattern test.
            if (mStringList is IDisposable disposable) {
                disposable.Dispose();
            }
        }
        public override void Initialize() {
            // Frame and grid get this state before base.Initialize runs.
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
        }
        
        public override void RetrieveData() {}

        public override bool IsCompanySelectable() {
            return false;
        }
        /// <summary>
        /// Column 0 is the personnel number, and columns 2 to 5, 8 and 9 are dates. Other columns
        /// get no formatter, and each call creates a new formatter instance.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row) {
            switch (col) {
                case 0: return new VIntDetailCellFormatter();

                case 1: return null;

                case 2:
                case 3:
                case 4:
                case 5: return new VDateCellFormatter();

                case 8:
                case 9: return new VDateCellFormatter();

                case 6: return null;

                case 7: return null;
            }
            return null;
        }
        public override void GetActiveBos() {
        }
        public override void GetHistoryBos() {
            // Each history loader casts the selected item to EENoticeOfSalary and queries by its
            // object ID.
            mBos = EENoticeOfSalary.GetActiveEffectiveEENoticeOfSalaryHistory(((EENoticeOfSalary)mDataSource.GetSelected()).GetObjectID());
        }
        public override void GetALLEffectiveBos() {
            mBos = EENoticeOfSalary.GetAllEENoticeOfSalaryHistory(((EENoticeOfSalary)mDataSource.GetSelected()).GetObjectID());
        }
        public override void GetEffectiveBos(VDate destinationTimePoint) {
            // The caller hands over destinationTimePoint, and it is disposed once the versions are
            // loaded and the panel has been given the date.
            using (destinationTimePoint) {
                mBos = EENoticeOfSalary.GetEffectiveEENoticeOfSalaryHistory(((EENoticeOfSalary)mDataSource.GetSelected()).GetObjectID(), destinationTimePoint);
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
        }

        public override void UpdateActions() {
            // Only the history and effective views depend on the controller. Detail, delete and
            // new stay disabled, and every cell is read-only.
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled = false;
            mFrame.DeleteAction.Enabled = false;
            mFrame.NewAction.Enabled = false;
        }
        public override bool GridIsCellEditable(int column, int row) => false;
        public override TVTranslator GetTranslator() => mFrame.VTranslator1;
    }
}
