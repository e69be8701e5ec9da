using System;
using System.Collections.Generic;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VCostUnit
{
	/// <summary>
	/// The part of the detail state that loads the analysis code tables and shows the cost unit
	/// in the frame.
	/// </summary>
	public partial class CostUnitDetailState
	{
		/// <summary>
		/// Loads the code tables: those of the cost unit category (the filter codes) and, row by
		/// row with mAnalysisCodesForAccountingRelations, those of the accounting category (the
		/// accounting presets), each with the list of its codes.
		/// </summary>
		private void GetCodes()
		{
			DeleteCodes();
			mAnalysisCodeTables = AnalysisCodeCategory.GetAnalysisCodeCategory(mController.GetCurrentCompany(), AnalysisCodeCategoryEnum.CostUnit).GetAnalysisCodeTables();
			mAnalysisCodes = CodeLists(mAnalysisCodeTables);
			mAnalysisCodesForAccountingTables = new List<AnalysisCodeTable>();
			foreach (CodeCategoryRelation relation in mAnalysisCodesForAccountingRelations)
			{
				mAnalysisCodesForAccountingTables.Add(relation.GetAnalysisCodeTable());
			}
			mAnalysisCodesForAccounting = CodeLists(mAnalysisCodesForAccountingTables);
		}

		private static List<TTntStringList> CodeLists(List<AnalysisCodeTable> tables)
		{
			List<TTntStringList> lists = new List<TTntStringList>();
			foreach (AnalysisCodeTable table in tables)
			{
				TTntStringList codes = new TTntStringList();
				foreach (string code in table.Codes)
				{
					codes.Add(code);
				}
				lists.Add(codes);
			}
			return lists;
		}

		/// <summary>
		/// Shows mBo: its data, the objects its closing refers to (looked up again; one that is
		/// gone stays empty), its analysis codes and accounting presets (a stored preset that is
		/// no code of its table is not shown), and its hierarchy groups.
		/// </summary>
		public override void FillData()
		{
			using (new Guard(mDocumentController))
			{
				CostUnitShort data = mBo.CostUnitShort;
				mFrame.DetailCodeEdit.Text = mBo.Code;
				mFrame.ShortNameVEdit.Text = mBo.ShortName;
				mFrame.DetailStateComboBox.SelectedIndex = mKtrStateStringList.GetIndex(data.State);
				mFrame.DetailPositionEdit.Text = data.Position;
				mFrame.DetailOrderNumberEdit.Text = data.Order;
				mFrame.CostOrderNoTypeVComboBox.SelectedIndex = Math.Max(0, mBaseOrderNoTypess.GetIndexByOid(mBo.OidOrderNoTypes));
				CostOrderNoTypeChange();
				mFrame.QUComboBox.SelectedIndex = Math.Max(0, mFrame.QUComboBox.Items.IndexOf(data.Unit));
				try
				{
					mFrame.ReportSchemeComboBox.SelectedIndex = mCostingReportFormStringList.GetIndexByOid(data.OidStandardReportForm);
				}
				catch (VException)
				{
					mFrame.ReportSchemeComboBox.SelectedIndex = 0;
				}
				mFrame.DetailFromVDateField.SetDate(data.ValidPeriod.ValidFrom);
				mFrame.DetailToVDateField.SetDate(data.ValidPeriod.ValidUntil);
				mFrame.DetailLanguageStringGrid.SetLanguages(Language.GetLanguagesUsedForDependentText(), true);
				mFrame.DetailLanguageStringGrid.SetStrings(data.Description);
				mFrame.CustomerEditPanel.Text = data.Customer.Code;
				mFrame.CustomerVEdit.Text = data.Customer.Description;
				mFrame.FixedAssetEditPanel.Text = data.FixedAsset.Code;
				mFrame.NoteMemo.Text = mBo.Notes;
				mFrame.AdvisorOpeningEdit.Text = mBo.AdvisorOpening;
				mFrame.AdvisorLastChangeEdit.Text = mBo.AdvisorLastChange;
				mFrame.LastChangeDateVDateField.SetDate(mBo.LastChangeDate);
				mFrame.StartDateVDateField.SetDate(mBo.StartDate);
				mFrame.EndDateVDateField.SetDate(mBo.EndDate);
				mFrame.ReorgDateVDateField.SetDate(mBo.ReorgDate);
				mFrame.DeliveryStoreDateVDateField.SetDate(mBo.DeliveryStoreDate);
				mFrame.WorkVEdit.Text = mBo.Work;
				mFrame.PartNumberVEdit.Text = mBo.PartNumber;
				mFrame.FactoryOrderHierarVEdit.Text = mBo.FactoryOrderHierar;
				mFrame.tvCheckBoxCarryOver.Checked = data.IsWithOptionalCostunitCarryOver;
				mFrame.LeaderEdit.Text = data.Manager;
				mFrame.EMailLeaderEdit.Text = data.EMailManager;

				// The closing type enables its fields and empties them; they are filled after it.
				mFrame.ClosingTypeComboBox.SelectedIndex = mClosingTypeStringList.GetIndex(mBo.ClosingType);
				ClosingTypeComboBoxChange();
				mClosingCostCentre = DataStore.Current.Get<CostCentreBase>(mBo.ClosingCostCentre);
				if (mClosingCostCentre != null)
				{
					mFrame.ClosingCostCentreVEditPanel.Text = mClosingCostCentre.Code;
					mFrame.ClosingCostCentreVEdit.Text = mClosingCostCentre.Description.GetString();
				}
				CostUnit closingCostUnit = DataStore.Current.Get<CostUnit>(mBo.ClosingCostUnit);
				if (closingCostUnit != null)
				{
					mCostunit = closingCostUnit.CostUnitShort;
					mFrame.ClosingCostUnitVEditPanel.Text = mCostunit.Code;
					mFrame.ClosingCostUnitVEdit.Text = mCostunit.Description.GetString();
				}
				ClosingCostUnitOrClosingCostCentreChange();
				mActivateCostCentre = DataStore.Current.Get<CostCentreBase>(mBo.ActivateCostCentre);
				if (mActivateCostCentre != null)
				{
					mFrame.ActivateCostCentreVEditPanel.Text = mActivateCostCentre.Code;
					mFrame.ActivateCostCentreVEdit.Text = mActivateCostCentre.Description.GetString();
				}
				mDebitCostTypeValuation = GetCostType(mBo.DebitCostType);
				if (mDebitCostTypeValuation != null)
				{
					mFrame.DebitCostTypeVEditPanel.Text = mDebitCostTypeValuation.Account.Code;
					mFrame.DebitCostTypeVEdit.Text = mDebitCostTypeValuation.Code + " - " + mDebitCostTypeValuation.Shortname + " - " + mDebitCostTypeValuation.Description.GetString();
				}
				mCreditCostTypeValuation = GetCostType(mBo.CreditCostType);
				if (mCreditCostTypeValuation != null)
				{
					mFrame.CreditCostTypeVEditPanel.Text = mCreditCostTypeValuation.Account.Code;
					mFrame.CreditCostTypeVEdit.Text = mCreditCostTypeValuation.Code + " - " + mCreditCostTypeValuation.Shortname + " - " + mCreditCostTypeValuation.Description.GetString();
				}

				mFrame.AnalysisFilterPanel1.SetAnalysisCodesStringList(mBo.AnalysisCodes);
				List<AnalysisCodePreset> presets = mBo.AnalysisCodePresets;
				mFrame.AnalysisCodesForAccountingGrid.Empty();
				for (int row = 0; row < mAnalysisCodesForAccountingTables.Count; row++)
				{
					// The grid starts with one row, so a row is appended only from the second
					// table on.
					if (row > 0)
					{
						mFrame.AnalysisCodesForAccountingGrid.AppendRow(row == mAnalysisCodesForAccountingTables.Count - 1);
					}
					mFrame.AnalysisCodesForAccountingGrid.SetCellValue(0, row, mAnalysisCodesForAccountingTables[row].ShortName.GetString(GetLanguage()));
					string preset = row < presets.Count ? presets[row].Preset : "";
					mFrame.AnalysisCodesForAccountingGrid.SetCellValue(1, row, CheckAnalysisCodePreset(row, preset) ? preset : "");
					mFrame.AnalysisCodesForAccountingGrid.SetCellValue(2, row, row < presets.Count && presets[row].IsActivated);
				}

				InitFillCUDetailGroupGrid();
			}
		}

		private static CostTypeBaseShort GetCostType(string oid)
		{
			if (string.IsNullOrEmpty(oid))
			{
				return null;
			}
			try
			{
				return CostTypeBaseShort.GetCostTypeBaseShort(oid);
			}
			catch (VException)
			{
				return null;
			}
		}
	}
}
