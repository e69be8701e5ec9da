/*
 * Shows a read-only grid of wage factor development records for the wage factors checked in the
 * controller's checkbox list state, or for the data source's selected record when none are
 * checked. Initialize attaches this state to the frame and grid, defaults the effective date from
 * the selected employee's journalized-until date, clears the no-history box and then calls Load.
 * Load fetches the records for those inputs and writes one grid row per record through FillData,
 * with the inherited mPos field as the shared row cursor. Grid callbacks supply per-column
 * alignment and formatters, and editing, creating, deleting and company selection are all refused.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;

using VarCom10;
using PersonnelWrapper;

namespace VEEWageFactor
{
    public class EEWageFactorDevelopmentListState : VListState<EEWageFactorDevelopment, EmptyData>
    {
        /// <summary>
        /// Holds the type name, which GetId returns as this state's identifier.
        /// </summary>
        public static string STATE_ID = typeof(EEWageFactorDevelopmentListState).Name;
        internal EEWageFactorController mController;
        private TVEEWageFactorDevelopmentListFrame mFrame;
        private DataSource<EEWageFactor, EmptyData> mDataSource;

        public EEWageFactorDevelopmentListState(TVEEWageFactorDevelopmentListFrame frame, EEWageFactorController controller, DataSource<EEWageFactor, EmptyData> dataSource)
            : base(controller)
        {
            mController = controller;
            mFrame = frame;
            // mGrid is inherited, and is set here so that Initialize and DisposeLocal can attach
            // this state to it and detach it again.
            mGrid = frame.Grid;
            mDataSource = dataSource;
        }

        #region Dispose
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // The finally block lets the base class dispose even if detaching from the frame
                // or grid throws.
                try
                {
                    DisposeLocal();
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

        private void DisposeLocal()
        {
            // Passing null undoes the SetState(this) calls made in Initialize.
            mFrame.SetState(null);
            mGrid.SetState(null);
        }
        #endregion Dispose

        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            // This chain assumes that the data source has a selected record whose root holds an
            // EmployeeShort.
            EmployeeShort lEmployeeShort =
                mDataSource.GetSelected().GetRoot().GetEmployeeShort();
            using (VDate lJT = new VDate(lEmployeeShort.GetJournalizedUntil()))
            {
                using (VDate lDate = new VDate(lJT))
                {
                    // The effective date defaults to one day after the journalized-until date, so
                    // a journal closed on the 31st gives the 1st of the next month.
                    mFrame.EffectiveDateVDateField.SetDate
                        (lDate.AddDay(1));
                }
                mFrame.NoHistoryVCheckBox.Checked = false;
                // Load must run after the date field and check box are set, because it reads both
                // as query parameters.
                Load();
                BWBoInterface lEmptyBo = new EmptyBoInterface();
                // This replaces the business object interface that Load has just set, so the state
                // starts with an empty one.
                mDocumentController.SetBoInterface(lEmptyBo);
                mController.UpdateActions();
            }
        }

        public override void Load()
        {
            using (VWaitCursor lc = new VWaitCursor())
            {
                // Earlier rows are dropped first, so a failed fetch leaves no stale records in
                // mBos.
                ClearBos();
                // Load Data ##############################################
                try
                {
                    List<string> lOidList = mController.
                        GetEEWageFactorCBListState().
                        GetSelectedOidEEWageFactors();
                    // With nothing checked in the checkbox list, the query falls back to the data
                    // source's selected record alone.
                    if (0 == lOidList.Count)
                    {
                        lOidList.Add(mDataSource.GetSelected().
                          GetObjectID());
                    }
                    mBos = PersonnelBosEEWrapper.EEWageFactor.
                        GetEEWageFactorDevelopments(lOidList,
                        mFrame.EffectiveDateVDateField.GetVDate(),
                        mFrame.NoHistoryVCheckBox.Checked);
                }
                catch (VException lE)
                {
                    // After showing the error, the state steps back to the previous state if it is
                    // still the current one, and the return skips filling the grid.
                    mDocumentController.ShowException(lE);
                    // Checken auf Zst und Zustandswechsel
                    if (IsCurrentState())
                        mDocumentController.SetState(GetState
                            (StateNavigation.PREVIOUS_STATE));
                    return;
                }
                // Anzeigen ###############################################
                if (!IsValid())
                {
                    // An empty interface is set when the cursor does not point at a valid record,
                    // so no record-based actions target a missing record.
                    BWBoInterface lEmptyBo = new EmptyBoInterface();
                    mDocumentController.SetBoInterface(lEmptyBo);
                }
                else
                {
                    mDocumentController.SetBoInterface(GetSelected());
                }
                mGrid.Empty();
                // mPos is both the loop index and the cursor that GetSelected reads inside
                // FillData. Row 0 already exists after Empty, so rows are only appended from the
                // second record on. Three records, for example, give one reused row and two
                // appended ones.
                for (mPos = 0; mPos < mBos.Count; mPos++)
                {
                    if (mPos > 0)
                        mGrid.AppendRow();
                    FillData();
                }
                // After the loop the cursor is reset to the first record, or to -1 when the query
                // returned nothing.
                mPos = (0 == mBos.Count) ? -1 : 0;
                mGrid.Focus();
                mGrid.SelectRow(0);
            }
        }

        public override void FillData()
        {
            EEWageFactorDevelopment lBo = null;

            // Editor mode is switched off before any cell is written.
            mGrid.EditorMode = false;
            if (!IsValid())
                return;
            // The cell writes run inside a Guard tied to the document controller.
            using (Guard lc = new Guard(mDocumentController))
            {
                lBo = GetSelected();
                mGrid.SetCellValue(0, mPos, lBo.GetPersonnelnumber());
                mGrid.SetCellValue(1, mPos, lBo.GetName());
                mGrid.SetCellValue(2, mPos, lBo.GetWageFactorKey());
                mGrid.SetCellValue(3, mPos, lBo.GetWageFactorDescription());
                // The raw tag is turned into display text through the controller's tag string
                // list.
                mGrid.SetCellValue(4, mPos, mController.
                    GetTagEnumStringList().GetString(lBo.GetTag()));
                // Column 5 holds the decimal places, and the formatter for column 6 reads it back
                // per row.
                mGrid.SetCellValue(5, mPos, lBo.GetNumberDecimalPlaces());
                mGrid.SetCellValue(6, mPos, lBo.GetDues());
                mGrid.SetCellValue(7, mPos, lBo.GetNoAutomaticIncrease());
                mGrid.SetCellValue(8, mPos, lBo.GetValidFrom());
                mGrid.SetCellValue(9, mPos, lBo.GetValidUntil());
            }
        }

        /// <summary>
        /// Nothing is written back, since every cell is read-only.
        /// </summary>
        public override void RetrieveData()
        {
        }

        public override String GetId()
        {
            return STATE_ID;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool GridIsCellEditable(int column, int row)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCreateable()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDeleteable()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCompanySelectable()
        {
            return false;
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator;
        }

        public override void Reload()
        {
            Load();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsReloadable()
        {
            return true;
        }

        public override
        System.Windows.Forms.DataGridViewContentAlignment
            GridGetAlignment(int column, int row)
        {
            // Number columns 0, 5 and 6 are aligned right, text columns 1 to 3 left, and all other
            // columns centered.
            switch (column)
            {
                case 0:
                case 5:
                case 6:
                    {
                        return System.Windows.Forms.
                            DataGridViewContentAlignment.MiddleRight;
                    }
                case 1:
                case 2:
                case 3:
                    {
                        return System.Windows.Forms.
                            DataGridViewContentAlignment.MiddleLeft;
                    }
                case 4:
                    return System.Windows.Forms.
                        DataGridViewContentAlignment.MiddleCenter;
            }
            return System.Windows.Forms.
                DataGridViewContentAlignment.MiddleCenter;
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // Only column 6 uses this fixed-point formatter, which is created fresh for each row.
            VFixedCellFormatter lfcf = null;
            switch (col)
            {
                case 0:
                case 5:
                    return new VIntCellFormatter();
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 6:
                    {
                        lfcf = new VFixedCellFormatter();
                        // The precision comes from the same row's column 5: a value of 2 there
                        // shows the dues as, for example, 12.50.
                        lfcf.SetDecimalPlaces(mGrid.
                            GetCellValueAsInt(5, row));
                        return lfcf;
                    }
                case 7:
                    {
                        return new VBoolCellFormatter();
                    }
                case 8:
                case 9:
                    {
                        return new VDateCellFormatter();
                    }
            }

            // Columns 1 to 4 and any column not listed get no formatter.
            return null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool SetSelected(int pos)
        {
            // Moves the cursor that GetSelected and IsValid read, and always reports success.
            mPos = pos;
            return true;
        }
    }
}
