/*
 * Lists the versions of one cost centre in a grid and creates, saves and deletes them. Enter takes
 * the cost centre from the data source. GetBos returns either the list handed back by the last
 * save or delete, or the cost centre's own histories. SaveImpl and DeleteImpl call Save or Delete
 * on the selected version, pass the cost centre, and keep the returned list in mNewHistories; the
 * public Save and Delete clear it after reloading. Grid columns are 0 code, 1 short name, 2
 * description, 3 from date and 4 until date, and cells can be edited only when the controller
 * reports IsHistory.
 */
using System;
using System.Collections.Generic;
using BasicCostingWrapper;
using VarCom10;
using Framework.BusinessObjects;
using BaseWrapper;
namespace VCostCentreBase
{
    public class CostCentreBaseHistoryListState : VNewListState<CostCentreIdentifier, EmptyData>
    {
        public static string STATE_ID = "CostCentreBaseHistoryListState";

        private TVCostCentreBaseHistoryListFrame mFrame;
        /// <summary>
        /// Cost centre whose versions are listed, set in Enter. While it is null, CreateImpl and
        /// GetBos return null.
        /// </summary>
        private CostCentreBase mBo;
        /// <summary>
        /// Source that yields the owning cost centre, not the individual versions.
        /// </summary>
        private DataSource<CostCentreBase, EmptyData> mDataSource;

        public CostCentreBaseController mController;

        public CostCentreBaseHistoryListState(TVCostCentreBaseHistoryListFrame frame, CostCentreBaseController controller, DataSource<CostCentreBase, EmptyData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            // mGrid is inherited. Pointing it at the frame's history grid makes FillData,
            // RetrieveData and the grid callbacks use that grid.
            mGrid = frame.HistoryGrid;
        }

        /// <summary>
        ///   The versions shown are those of the cost centre selected in the data source.
        /// </summary>
        public override void Enter()
        {
            mBo = mDataSource.GetSelected();
            // Clearing mBos discards the version list that was loaded for the previous cost
            // centre.
            mBos = null;
        }

        /// <summary>
        ///   A new version starts today as a copy of the last one.
        /// </summary>
        public override CostCentreIdentifier CreateImpl()
        {
            if (mBo == null)
                return null;
            var histories = mBo.GetHistories();
            // The new version copies the last history entry, or starts from an empty identifier
            // when there are none. For example, with three versions histories[2] is copied.
            var version = histories.Count > 0 ? new CostCentreIdentifier(histories[histories.Count - 1]) : new CostCentreIdentifier();
            // Clearing ObjectID makes the copy a new object. FromDate becomes today's date with no
            // time part.
            version.ObjectID = null;
            version.FromDate = DateTime.Today;
            return version;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    mFrame.SetState(null);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.Translator;
        }

        public override void FillData()
        {
            if (IsValid())
            {
                using (var guard = new Guard(mDocumentController))
                {
                    var Bo = GetSelected();
                    // Only row mPos is written. Columns 3 and 4 hold dates, which matches
                    // GridGetFormat.
                    mGrid.SetCellValue(0, mPos, Bo.Code);
                    mGrid.SetCellValue(1, mPos, Bo.Shortname);
                    mGrid.SetCellValue(2, mPos, Bo.Description.GetString());
                    DateTime FrYear = Bo.FromDate;
                    mGrid.SetCellValue(3, mPos, FrYear);
                    DateTime To = Bo.UntilDate;
                    mGrid.SetCellValue(4, mPos, To);
                }
            }
        }
        public override void RetrieveData()
        {
            if (IsValid())
            {
                if (mChanged)
                {
                    // read only states should not write
                    if (mController.IsHistory == false)
                    {
                        return;
                    }

                    var currbo = GetSelected();
                    currbo.Code = mGrid.GetCellValueAsString(0, mPos);
                    currbo.Shortname = mGrid.GetCellValueAsString(1, mPos);
                    // The description comes back as a single string wrapped in a new
                    // LocalizedString. The until date in column 4 is not read back.
                    var lString = new LocalizedString();
                    lString.SetString(mGrid.GetCellValueAsString(2, mPos));
                    currbo.Description = new BaseWrapper.LocalizedString(lString);

                    // Column 3 is read as a VDate and converted to DateTime.
                    DateTime date = mGrid.GetCellValueAsVDate(3, mPos).ToDateTime();
                    currbo.FromDate = date;
                }
            }
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<CostCentreIdentifier> GetBos()
        {
            // Reload inside Save and Delete runs while mNewHistories still holds the returned
            // list, so the grid shows that list. Clearing it afterwards makes later loads read the
            // cost centre's histories again.
            if (mNewHistories != null)
                return mNewHistories;

            if (mBo == null)
                return null;
            return mBo.GetHistories();
        }
        List<CostCentreIdentifier> mNewHistories;
        public override void Create()
        {
            base.Create();
            // If base.Create leaves this state current, the controller switches to the next state
            // so the new version can be edited there.
            if (this.IsCurrentState())
                mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
        }

        public override void Save()
        {
            // stores the bo, because a new list is returned after Save()
            var currBo = GetSelected();

            base.Save();
            Reload();
            mNewHistories = null;

            // When another state is current, the saved version is found again in the reloaded list
            // by its FromDate. If no FromDate matches, nothing is selected here and the next state
            // is not initialized.
            if (!(IsCurrentState()))
            {
                // sucht den Bo, der zuletzt gespeichert wurde und setzt, damit der Detailstate angezeigt wird,
                // den richtigen Bo
                for (var i = 0; i < mBos.Count; i++)
                {
                    var currDate = mBos[i].FromDate;
                    if (currBo.FromDate == currDate)
                    {
                        SetSelected(i);
                        GetState(StateNavigation.NEXT_STATE).Initialize();
                        break;
                    }
                }
            }
        }
        public override void SaveImpl()
        {
            // The selected version saves itself against mBo and returns the new version list. mBo
            // is then reloaded so its own data is read again after the change.
            mNewHistories = GetSelected().Save(mBo);

            mBo.Reload();
        }

        public override void Delete()
        {
            base.Delete();
            Reload();
            mNewHistories = null;
        }

        public override void DeleteImpl()
        {
            // Works like SaveImpl: the version list returned by Delete is kept, and the cost
            // centre is reloaded.
            mNewHistories = GetSelected().Delete(mBo);

            mBo.Reload();
        }

        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = mController.IsCreateable();
            mFrame.DeleteAction.Enabled = mController.IsDeleteable();

            mFrame.DetailAction.Enabled = (mController.IsStateEnabled(StateNavigation.NEXT_STATE));
        }

        // ------------------------- GRID STUFF --------------------------

        public override bool GridIsCellEditable(int column, int row)
        {
            // Nothing can be edited when no versions are loaded.
            if (mBos == null || mBos.Count == 0)
                return false;

            if (mController.IsHistory)
            {
                // In history mode, columns 2 (description) and 4 (until date) stay read-only and
                // every other column is editable.
                return ((column != 2) && (column != 4));
            }
            return false;
        }

        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            Format = VFormatType.None;
            // Columns 3 and 4 are shown as dates and all other columns are unformatted.
            // DecimalPlaces is left as the caller passed it.
            if ((col == 3) || (col == 4))
            {
                Format = VFormatType.Date;
            }
        }

        public override TEditorType GridGetEditor(int col, int row)
        {
            TEditorType editor;
            // Every cell uses a string editor, including the date columns.
            editor = TEditorType.String;
            return editor;
        }
    }
}
