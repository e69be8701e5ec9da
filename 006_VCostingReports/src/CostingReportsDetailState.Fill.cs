/*
 * Copies one costing report preset (mBo) into the detail frame and sets which of its controls are
 * enabled. FillData works through the preset's settings, check boxes, print layout, selection
 * grids, filter ranges, manager and analysis code selections and companies, all inside a Guard on
 * the document controller, and then marks the frame unchanged. The scheme, language and currency
 * boxes fall back to their first entry when no match is found. ShowSortList ties the group sort
 * box to whether any cost centre or cost unit groups are chosen.
 */
using System;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingReports
{
    public partial class CostingReportsDetailState
    {
        /// <summary>
        /// Shows the preset: its settings, options and print settings, its selections and
        /// filters (RetrieveData fills the filter taken here), its companies, then its columns as
        /// many as its number of columns says. A new preset gets the first scheme, the user's
        /// language and the first currency. The frame then holds no changes.
        /// </summary>
        public override void FillData()
        {
            CompanyShort company = mController.GetCurrentCompany();
            // The Guard covers every control change up to the closing brace and is disposed even
            // if a lookup throws.
            using (new Guard(mDocumentController))
            {
                mCostingReportFilter = mBo.CostingReportFilter;

                mFrame.NameEdit.Text = mBo.ReportName;
                mFrame.CreatedByEdit.Text = mBo.Creator;
                mFrame.DetailNoteMemo.Text = mBo.Note;
                try
                {
                    // A preset without a scheme looks up a null id; any VException from the lookup
                    // selects entry 0 instead.
                    mFrame.ReportSchemeComboBox.SelectedIndex = mCostingReportFormStringList.GetIndexByOid(mBo.ReportScheme == null ? null : mBo.ReportScheme.ObjectID);
                }
                catch (VException)
                {
                    mFrame.ReportSchemeComboBox.SelectedIndex = 0;
                }
                mFrame.TypeComboBox.SelectedIndex = mCostingReportTypeStringList.GetIndex(mBo.CostingReportType);
                // A preset with no language falls back to the user's current one. Math.Max turns a
                // negative index from the lookup into 0, so -1 selects the first language; the
                // currency box below uses the same floor.
                mFrame.ReportLanguageComboBox.SelectedIndex = Math.Max(0, mLanguageStringList.GetIndex(mBo.Language ?? LocaleManager.Instance().GetCurrentLanguage()));
                mFrame.CurrencyComboBox.SelectedIndex = Math.Max(0, mCurrencyStringList.GetIndex(mBo.Currency));
                mFrame.LevelComboBox.SelectedIndex = mCostingReportFormLevelStringList.GetIndex(mBo.Level);
                mFrame.NoOfColumnsComboBox.SelectedIndex = mCostingReportNumberOfColumnsStringList.GetIndex(mBo.NumberOfColumns);
                mFrame.DecimalPlacesComboBox.SelectedIndex = mDecimalPlacesList.GetIndex(mBo.DecimalPlaces);

                mFrame.ZeroBalancedCheckBox.Checked = mBo.IsWithZeroPositions;
                mFrame.StatemOfCostTypesCheckBox.Checked = mBo.IsWithStatementOfCostTypes;
                mFrame.ZeroBalancedCostTypesCheckBox.Checked = mBo.IsWithZeroBalancedCostTypes;
                // The zero-balanced cost types option can be edited only while the statement of
                // cost types is on; its checked state comes from the preset either way.
                mFrame.ZeroBalancedCostTypesCheckBox.Enabled = mBo.IsWithStatementOfCostTypes;
                mFrame.PercentageCheckBox.Checked = mBo.IsWithPercentage;
                mFrame.CostTypesQuantitiesCheckBox.Checked = mBo.IsWithCostTypeQuantities;
                mFrame.InThousandCheckBox.Checked = mBo.IsAmountsInThousand;
                mFrame.InverseSignCheckBox.Checked = mBo.IsReverseSign;
                mFrame.StandardReportCheckBox.Checked = mBo.IsWithStandardList;
                mFrame.ClosingPeriodCheckBox.Checked = mBo.IsWithClosingPeriodValues;

                mFrame.SortComboBox.SelectedIndex = mCostingReportSortingOrderStringList.GetIndex(mBo.SortingOrderType);
                mFrame.SortGroupComboBox.SelectedIndex = mCostingReportSortingOrderGroupStringList.GetIndex(mBo.SortingOrderGroupType);
                mFrame.GroupSumPaperComboBox.SelectedIndex = mGroupSumPaperStringList.GetIndex(mBo.GroupSumPaper);
                mFrame.SumPaperAtEndComboBox.SelectedIndex = mSumPaperAtTheEndStringList.GetIndex(mBo.SumPaperAtTheEnd);
                mFrame.QuantityComboBox.SelectedIndex = mCostQuantitySelectionEnumStringList.GetIndex(mBo.QuantitySelection);
                mFrame.CheckUpCheckBox.Checked = mBo.IsCheckupPrintout;
                mFrame.ProtocolCheckBox.Checked = mBo.IsPrintProtocol;
                mFrame.OptionCarryOverCheckBox.Checked = mBo.IsWithOptionalCostUnitCarryOver;

                mFrame.EMailCheckBox.Checked = mBo.IsWithMailToHeader;
                mFrame.WithoutPagingCheckBox.Checked = mBo.IsWithoutPaging;
                mFrame.SmallHeaderCheckBox.Checked = mBo.IsWithSmallHeader;
                mFrame.VariantReportEdit.Text = mBo.VariantReport;
                mFrame.PrintHeadersComboBox.SelectedIndex = mPrintOnFollowingPageStringList.GetIndex(mBo.PrintHeaders);
                mFrame.TitleEdit.Text = mBo.Title;
                mFrame.PrintFooterCheckBox.Checked = mBo.IsPrintFooter;
                mFrame.PrintDateCheckBox.Checked = mBo.IsPrintDate;
                mFrame.PrintTimeCheckBox.Checked = mBo.IsPrintTime;
                // Date and time on the printout depend on the footer, so both boxes are enabled
                // only when the footer is on.
                mFrame.PrintDateCheckBox.Enabled = mBo.IsPrintFooter;
                mFrame.PrintTimeCheckBox.Enabled = mBo.IsPrintFooter;
                mFrame.LandscapeRadioButton.Checked = mBo.IsFormatLandscape;
                // The two radio buttons are always opposite, and the picture follows them:
                // ImageList1 entry 0 for landscape, 1 for portrait.
                mFrame.PortraitRadioButton.Checked = !mBo.IsFormatLandscape;
                mFrame.Image1.Image = mFrame.ImageList1.Images[mBo.IsFormatLandscape ? 0 : 1];

                // Each of the four selection lists is cleared before the preset's items are added
                // and its grid rebuilt, so nothing from a previously shown preset remains.
                mCCGridFunctions.Items.Clear();
                mCCGridFunctions.Items.AddRange(mBo.CostCentres);
                mCCGridFunctions.BuildGrid();
                mCCGrpGridFunctions.Items.Clear();
                mCCGrpGridFunctions.Items.AddRange(mBo.CostCentreGroups);
                mCCGrpGridFunctions.BuildGrid();
                mCUGridFunctions.Items.Clear();
                mCUGridFunctions.Items.AddRange(mBo.CostUnits);
                mCUGridFunctions.BuildGrid();
                mCUGrpGridFunctions.Items.Clear();
                mCUGrpGridFunctions.Items.AddRange(mBo.CostUnitGroups);
                mCUGrpGridFunctions.BuildGrid();

                mFrame.CC_From_VEditPanel.Text = mCostingReportFilter.CostCentreFrom;
                mFrame.CC_To_VEditPanel.Text = mCostingReportFilter.CostCentreTo;
                mFrame.CUFromVEditPanel.Text = mCostingReportFilter.CostUnitFrom;
                mFrame.CUToVEditPanel.Text = mCostingReportFilter.CostUnitTo;
                mFrame.OrderFromVEdit.Text = mCostingReportFilter.OrderNoFrom;
                mFrame.OrderToVEdit.Text = mCostingReportFilter.OrderNoTo;
                mFrame.FromVDateField.SetDate(mCostingReportFilter.DateValidFrom);
                mFrame.ToVDateField.SetDate(mCostingReportFilter.DateValidTo);
                mFrame.ClosingDateFieldFrom.SetDate(mCostingReportFilter.ClosingDateFrom);
                mFrame.ClosingDateFieldTo.SetDate(mCostingReportFilter.ClosingDateTo);
                mEditControllerVGrid.SetItems(mCostingReportFilter.Managers);
                mEditGroupControllerVGrid.SetItems(mCostingReportFilter.GroupManagers);
                mEditCUControllerVGrid.SetItems(mCostingReportFilter.CUManagers);
                mEditCUGroupControllerVGrid.SetItems(mCostingReportFilter.CUGroupManagers);
                mEditDebitorVGrid.SetItems(mCostingReportFilter.KtrCustomers);
                mEditStateVGrid.SetItems(mCostingReportFilter.KtrStateEnums);
                mEditOrderTypesVGrid.SetItems(mCostingReportFilter.OrderNoTypes);
                mFrame.VExtendedAnalysisCodeSelectionPanel1.SetCompanyShort(company);
                mFrame.VExtendedAnalysisCodeSelectionPanel1.SetAnalysisCodes(mCostingReportFilter.AnalysisCodesCostingSplit);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CC.SetCompanyShort(company);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CC.SetAnalysisCodes(mCostingReportFilter.AnalysisCodesCostCentres);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CU.SetCompanyShort(company);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CU.SetAnalysisCodes(mCostingReportFilter.AnalysisCodesCostUnits);

                mFrame.MultiCompanyCheckBox.Checked = mBo.IsMultiCompany;
                // The company tab is shown and its grid built only for a multi-company preset; the
                // consolidation companies below are set in both cases.
                if (mBo.IsMultiCompany)
                {
                    mFrame.VPageControl1.ShowPage(mFrame.CompanyTabSheet);
                    mCostingGridHelper.BuildCompany2Grid(mBo.SelectedCompanies);
                }
                else
                    mFrame.VPageControl1.HidePage(mFrame.CompanyTabSheet);
                mEditCompanyVGrid.SetItems(mBo.ConsCompanies);

                // Runs once NoOfColumnsComboBox holds the preset's count; the columns are filled
                // next, and the field states are set last, when every control holds the preset's
                // values.
                NoOfColumnsComboBoxChange();
                FillColumns();
                Enable_Fields();
            }
            // Called after the Guard is disposed, so it sets the change flag last, after every
            // control set above.
            SetChanged(false);
        }

        /// <summary>
        /// The order of the groups can be chosen while groups are chosen.
        /// </summary>
        private void ShowSortList()
        {
            // The null checks let this run before the group grid helpers exist. A single item in
            // either list is enough: one cost unit group and no cost centre groups enables the
            // box.
            mFrame.SortGroupComboBox.Enabled = (mCCGrpGridFunctions != null && mCCGrpGridFunctions.Items.Count > 0)
                || (mCUGrpGridFunctions != null && mCUGrpGridFunctions.Items.Count > 0);
        }
    }
}
