/*
 * Drives the searchable list of cost centres for the current company. GetBos builds a filter from
 * the search fields and the current company and loads the matching cost centres. FillData binds
 * them to the grid in a fixed column order. Create sets the company and a type on the new row,
 * then moves to the next state. Initialize also runs again after a company change. It shows a
 * notice once per company when that company has a consolidation company, applies a passed CODE
 * parameter as a search, and gives the document controller the selected cost centre or an empty
 * placeholder. The grid handlers block editing for consolidated companies and for certain columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VWE.Framework.Base.Data;
using Framework.BusinessObjects;
using FrameworkStringLists;
using BaseWrapper;
using VFrameworkComponents;
using VFrameworkDialogs;
using VarCom10;
using BasicCostingWrapper;
using CostingStringLists;
using VCostingHelper;
using MAStates;
using FrameworkWrapper;

namespace VCostCentreBase
{
    /// <summary>
    ///   State for Cost CentreBase List View
    /// </summary>
    public class CostCentreBaseListState : MADBListState<CostCentreBase, EmptyData>
    {
        /// <summary>
        ///   Registered State
        /// </summary>
        public static string STATE_ID = "CostCentreBaseListState";

        private TVCostCentreBaseListFrame mFrame;
        private CCBTypeStringList mCCBTypeStringList;
        private CCBRealTypeStringList mCCBRealTypeStringList;
        /// <summary>
        /// Message texts registered with the list translator. Index 0 is the notice shown for
        /// companies that have a consolidation company.
        /// </summary>
        private TTntStringList mMessages;
        /// <summary>
        /// Company for which Initialize last ran its consolidation check. The notice is shown again
        /// only when the current company differs from this one.
        /// </summary>
        private string mOidLastCompany;
        public CostCentreBaseController mController;
        /// <summary>
        /// Advisor entries for the company that was current at construction. GetFilterData treats
        /// combo index 0 as no advisor.
        /// </summary>
        private CCLeaderStringList mAdvisorList;

        public CostCentreBaseListState(TVCostCentreBaseListFrame frame, CostCentreBaseController controller)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            mController = controller;
            mCCBTypeStringList = new CCBTypeStringList();
            mCCBRealTypeStringList = new CCBRealTypeStringList();
            mMessages = new TTntStringList();
            mMessages.Add("The cost centres belong to the consolidation company and can't be changed here.");
            mAdvisorList = new CCLeaderStringList(controller.GetCurrentCompany().ObjectID, true);
            mFrame.ListTranslator.Register(mCCBTypeStringList, "CCBTypeStringList");
            mFrame.ListTranslator.Register(mMessages, "CostCenterBaseListMessages");
            SetPrintHelper(new VPrintHelper(this, controller));
            // Called once here so both search combo boxes are filled before the state is first
            // shown.
            TranslationStarted();
        }

        /// <summary>
        ///   The filter of the search fields
        /// </summary>
        private CostCentreBaseFilter GetFilterData()
        {
            var filter = new CostCentreBaseFilter();
            filter.OidCompany = mController.GetCurrentCompany().ObjectID;
            filter.Code = mFrame.CodeEdit.Text;
            filter.Shortname = mFrame.ShortnameEdit.Text;
            filter.Description = mFrame.DescriptionEdit.Text;
            filter.Manager = mFrame.ManagerEdit.Text;
            // SelectedIndex -1 means no type is chosen, so no type filter is set.
            if (mFrame.SearchTypeComboBox.SelectedIndex > -1)
                filter.Type = mCCBTypeStringList.GetEnum(mFrame.SearchTypeComboBox.SelectedIndex);
            var advisor = mFrame.AdvisorComboBox.SelectedIndex;
            // Index 0 is skipped, so the first entry sets no advisor filter. For example, index 3
            // looks up that entry's advisor object and filters by its ObjectID.
            if (advisor > 0)
                filter.OidAdvisor = mAdvisorList.GetObject(ref advisor).ObjectID;
            filter.ValidDate = mFrame.ValidFromVDateField.GetDate();
            filter.AnalysisCodes = mFrame.AnalysisFilterPanel1.GetAnalysisCodesStringList();
            return filter;
        }

        /// <summary>
        ///   Release resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The frame is detached before the type list is unregistered and disposed, and
                    // the finally block always runs the base cleanup.
                    mFrame.SetState(null);

                    mFrame.ListTranslator.UnRegister(mCCBTypeStringList);
                    if (mCCBTypeStringList != null)
                        mCCBTypeStringList.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        ///   provide the translator, which translate this page
        /// </summary>
        /// <returns> VTranslator</returns>
        public override TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        /// <summary>
        ///   Preparing UI
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);

            // Comparing with the last company shows the consolidation notice only once after each
            // company switch, not every time this state is initialized.
            if (mOidLastCompany != mController.GetCurrentCompany().ObjectID)
            {
                if (!string.IsNullOrEmpty(mController.GetCurrentCompany().OidConsolidationCompany))
                {
                    mDocumentController.ShowMessage(mMessages.Strings[0]);
                }
                mOidLastCompany = mController.GetCurrentCompany().ObjectID;
            }

            // Without a valid selection the document controller gets an empty placeholder object.
            if (!IsValid())
            {
                var bo = new EmptyBoInterface();
                mDocumentController.SetBoInterface(bo);
            }
            else
            {
                mDocumentController.SetBoInterface(GetSelected());
            }

            // A CODE parameter puts its value into the code search field and triggers a reload.
            // Clearing the parameters right after reading them means the value is applied only
            // once.
            var code = "CODE";
            var value = mDocumentController.GetParameterValue(ref code);
            mDocumentController.ClearParameter();
            if (!string.IsNullOrEmpty(value))
            {
                mFrame.CodeEdit.Text = value;
                Reload();
            }

            // Search Options
            var comp = mController.GetCurrentCompany();
            mFrame.AnalysisFilterPanel1.SetCompanyShort(comp);
            mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory(AnalysisCodeCategoryEnum.Costcentre);

            mDocumentController.UpdateActions();

            JumpToDetailPos();
        }

        /// <summary>
        ///   fill data to UI
        /// </summary>
        public override void FillData()
        {
            using (var guard = new Guard(mDocumentController))
            {
                // The order of these names fixes the grid column indexes that the handlers below
                // rely on: 3 type, 4 real type names, 5 head, 6 e-mail manager, 7 and 8 from and
                // until date.
                string[] _fields = new string[]
                                    {
                                        "Code",
                                        "Shortname",
                                        "DBDescription",
                                        Framework.BusinessObjects.OwnObject<BasicCostingWrapper.CostCentreBase>.GetColumnName(attr => attr.CCBType),
                                        Framework.BusinessObjects.OwnObject<BasicCostingWrapper.CostCentreBase>.GetColumnName(attr => attr.CCBRealTypeNames),
                                        "Head",
                                        "EMailManager",
                                        "FromDate",
                                        "UntilDate"
                                    };

                // Column 3 is a combo box, and its items are replaced with the real-type strings
                // before the data is bound.
                var comboboxColumn = (DataGridViewComboBoxColumn)mGrid.Columns[3];
                comboboxColumn.Items.Clear();
                comboboxColumn.Items.AddRange(mCCBRealTypeStringList.Strings.ToArray());

                mGrid.SetDataSource(ref mBos, _fields);
            }
        }

        /// <summary>
        ///   reload data (will be called also if a return from detail state is no database changing
        ///   activity)
        /// </summary>
        public override void Reload()
        {
            // Load fetches the list again. The document controller's object and the actions are
            // then updated to match the new selection.
            Load();

            if (!IsValid())
            {
                var bo = new EmptyBoInterface();
                mDocumentController.SetBoInterface(bo);
            }
            else
            {
                mDocumentController.SetBoInterface(GetSelected());
            }

            mController.UpdateActions();
        }

        /// <summary>
        ///   Get the Id for this state (regisration of the provider)
        /// </summary>
        /// <returns> string</returns>
        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// returns all objects for a display
        /// </summary>
        /// <returns></returns>
        public override SortableBindingList<BasicCostingWrapper.CostCentreBase> GetBos()
        {
            if (mController.GetCurrentCompany() == null)
                return null;

            // With no current company no query is made. Otherwise the server result is stored in
            // DataFromServer, and SetmBos builds the list that is shown.
            DataFromServer = CostCentreBase.GetCostCentresBase(GetFilterData());

            return SetmBos();
        }

        /// <summary>
        ///   Update Actions (enabled/disabled)
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = (IsStateEnabled(StateNavigation.NEXT_STATE));
            // Showing the analysis needs both a loaded list and a valid selection.
            mFrame.ActionShowAnalysis.Enabled = (mBos != null && IsValid());
        }

        /// <summary>
        /// Event from Company Filter
        /// </summary>
        /// <param name="index">index of the selected company</param>
        public override void CompanySelectionChanged(int index)
        {
            // The previous company's rows are removed before Initialize. Initialize then sees a
            // different company and runs the consolidation check again.
            if (mBos != null)
                mBos.Clear();
            Initialize();
        }

        public override bool IsCompanySelectable()
        {
            return true;
        }

        /// <summary>
        /// calling this on leaving this state. Some control values may be changed after this event,
        /// but should not overwrite changes later
        /// </summary>
        public override void RetrieveData()
        {
        }

        #region EventHandler

        public void DataChanged()
        {
            EnableSave();
        }


        public void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 7 and 8 show centred short dates. A date is blanked when
            // CostingHelper.OneOfDefines accepts what MAWrapperHelper.PlausiMinMaxDate returns for
            // it.
            if (e.ColumnIndex == 7 ||
                e.ColumnIndex == 8)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                e.CellStyle.Format = "d";

                if (CostingHelper.OneOfDefines(MAWrapperHelper.PlausiMinMaxDate(e.Value)))
                    e.Value = string.Empty;
            }
        }

        /// <summary>
        /// decides if a cell may be edited
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Grid_CellIsEditable(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Editing needs a controller and a current company. If either is missing, the else
            // branch cancels the edit.
            var cont = mController;
            if (cont != null && cont.GetCurrentCompany() != null)
            {
                // Cost centres of a company that has a consolidation company are read-only here.
                if (!string.IsNullOrEmpty(mController.GetCurrentCompany().OidConsolidationCompany))
                {
                    e.Cancel = true;
                    return;
                }
                if (!IsValid())
                {
                    e.Cancel = true;
                    return;
                }
                // Column 4 is never editable.
                if (e.ColumnIndex == 4)//zusätzliche Namen
                {
                    e.Cancel = true;
                    return;
                }
                // Advisor Code, e-mail manager
                if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
                {
                    // advisor code may only be edited if there is no advisor leader
                    e.Cancel = !(
                        string.IsNullOrEmpty(mBos[e.RowIndex].OidAdvisorLeader)
                    );
                    return;
                }
                // Every column not handled above is editable.
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        public void Grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NextState(StateNavigation.NEXT_STATE);
        }

        public void ShowAnalysis()
        {
            mFrame.VObjectDetails1.ShowObjectDetails();
            // The analysis panel receives the selected row's ObjectID with a message code one
            // above ODMSG_USER.
            mFrame.VObjectDetails1.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, mBos[GetCurrentRow()].ObjectID);
        }
        #endregion // EventHandler

        public override void Create()
        {
            
            base.Create();

            // The last row after base.Create is treated as the new cost centre.
            int lastRow = mBos.Count - 1;

            // assigns the current company
            var comp = mController.GetCurrentCompany();
            var bo = new CostCentreBase();
            mBos[lastRow].OidCompany = comp.ObjectID;

            // The type chosen in the search combo becomes the default. With no selection, or NONE,
            // the type falls back to PROFIT_CENTRE.
            if (mFrame.SearchTypeComboBox.SelectedIndex > -1)
            {
                var typ = mCCBTypeStringList.GetEnum(mFrame.SearchTypeComboBox.SelectedIndex);
                if (typ != CCBTypeEnum.NONE)
                    mBos[lastRow].CCBType = typ;
                else
                    mBos[lastRow].CCBType = CCBTypeEnum.PROFIT_CENTRE;
            }
            else
            {
                mBos[lastRow].CCBType = CCBTypeEnum.PROFIT_CENTRE;
            }

            // The controller then moves to the next state, where the new row is edited.
            mController.SetState(GetState(StateNavigation.NEXT_STATE));
        }

        /// <summary>
        /// history can be only viewed if the selected object exist
        /// </summary>
        /// <returns></returns>
        public bool CanHistory()
        {
            if (!IsValid())
                return false;
            // New cost centres that are not yet saved have no history to view.
            return (!((ICCBBo)GetSelected()).IsNew());
        }

        public bool HasData()
        {
            return (mBos != null && mBos.Count > 0);
        }

        public override void TranslationStarted()
        {
            mFrame.SearchTypeComboBox.Items.Clear();
            mFrame.SearchTypeComboBox.Items.AddRange(mCCBTypeStringList.Strings.ToArray());
            // Both combos are reset to index 0 whenever translation starts. This also drops any
            // chosen type or advisor, and GetFilterData treats advisor index 0 as no filter.
            mFrame.SearchTypeComboBox.SelectedIndex = 0;

            mFrame.AdvisorComboBox.Items.Clear();
            mFrame.AdvisorComboBox.Items.AddRange(mAdvisorList.Strings.ToArray());
            mFrame.AdvisorComboBox.SelectedIndex = 0;
        }
    }
}
