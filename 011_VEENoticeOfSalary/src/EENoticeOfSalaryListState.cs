using System;
using VarCom10;
using VarCom10.Windows.Forms.IO.Export;
using BaseWrapper;
using FrameworkWrapper;
using Microsoft.Win32;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PersonnelBosEEWrapper.UI;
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

        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // The UI elements are detached inside the try so that base disposal still
                    // happens if detaching throws.
                    DisposeUIElement();
                } finally {
                    // base.Dispose runs before mEEJournalizedUntil is released, and the nested
                    // finally still releases the date if base.Dispose throws.
                    try { base.Dispose(true); } finally { mEEJournalizedUntil.Dispose(); }
                }
            } else {
                base.Dispose(false);
            }
        }
        void DisposeUIElement() {
            // Clearing the state on the frame and the grid undoes what Initialize set, so neither
            // keeps a reference to this disposed state.
            mFrame.SetState(null);
            mGrid.SetState(null);

            if (mStringList is IDisposable disposable) {
                disposable.Dispose();
            }
        }
        public override void Initialize() {
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
        }
        
        public override void RetrieveData() {}

        public override bool IsCompanySelectable() {
            return false;
        }
        /// <summary>
        /// Columns 2 to 5, 8 and 9 show dates, and column 0 shows a detail link. Every other
        /// column, including any outside 0 to 9, uses no formatter.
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
            // Every query keys on the object ID of the item currently selected in mDataSource.
            mBos = EENoticeOfSalary.GetActiveEffectiveEENoticeOfSalaryHistory(((__nb5f6e4ccf86a42711e7df5e6)mDataSource.GetSelected()).GetObjectID());
        }
        public override void GetALLEffectiveBos() {
            mBos = EENoticeOfSalary.GetAllEENoticeOfSalaryHistory(((__nb5f6e4ccf86a42711e7df5e6)mDataSource.GetSelected()).GetObjectID());
        }
        public override void GetEffectiveBos(VDate destinationTimePoint) {
            // The given date is disposed when this method returns, so it is used only for the
            // query and for the top panel's date.
            using (destinationTimePoint) {
                mBos = EENoticeOfSalary.GetEffectiveEENoticeOfSalaryHistory(((__nb5f6e4ccf86a42711e7df5e6)mDataSource.GetSelected()).GetObjectID(), destinationTimePoint);
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
        }

        public override void UpdateActions() {
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            // Detail, delete and new stay off whatever the controller reports, which keeps the
            // list read-only.
            mFrame.DetailAction.Enabled = false;
            mFrame.DeleteAction.Enabled = false;
            mFrame.NewAction.Enabled = false;
        }
        /// <summary>
        /// No cell is ever editable, whatever its column or row.
        /// </summary>
        public override bool GridIsCellEditable(int column, int row) => false;
        public override TVTranslator GetTranslator() => mFrame.VTranslator1;
    }
}
