namespace VCostCentreBase {
	using System.Collections.Generic;
	using System.Windows.Forms;
	using BasicCostingWrapper;
	using FrameworkWrapper;
	using VarCom10;

	/// <summary>
	/// The part of the detail state that loads the analysis code tables and removes advisors.
	/// </summary>
	public partial class CostCentreBaseDetailState
	{
		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

		/// <summary>
		/// Loads the code tables: those of the cost centre category (the filter codes) and, row
		/// by row with mAnalysisCodesForAccountingRelations, those of the cost account category
		/// (the accounting presets), each with the list of its codes.
		/// </summary>
		private void GetCodes()
		{
			DeleteCodes();
			var company = mController.GetCurrentCompany();
			mAnalysisCodeTables = AnalysisCodeCategory.GetAnalysisCodeCategory(company, AnalysisCodeCategoryEnum.Costcentre).GetAnalysisCodeTables();
			mAnalysisCodes = CodeLists(mAnalysisCodeTables);
			mAnalysisCodesForAccountingTables = new List<AnalysisCodeTable>();
			foreach (var relation in mAnalysisCodesForAccountingRelations)
			{
				mAnalysisCodesForAccountingTables.Add(relation.GetAnalysisCodeTable());
			}
			mAnalysisCodesForAccounting = CodeLists(mAnalysisCodesForAccountingTables);
		}

		private static List<TTntStringList> CodeLists(List<AnalysisCodeTable> tables)
		{
			var lists = new List<TTntStringList>();
			foreach (var table in tables)
			{
				var codes = new TTntStringList();
				foreach (var code in table.Codes)
				{
					codes.Add(code);
				}
				lists.Add(codes);
			}
			return lists;
		}

		/// <summary>
		/// Removes the advisors of the selected rows after the user confirmed it.
		/// </summary>
		public void RemoveAdvisor()
		{
			if (mAdvisors == null || mAdvisors.Count == 0)
			{
				return;
			}
			if (TVMessageDialog.MessageDlg(mMessages.Strings[4], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
			{
				return;
			}
			var rows = new List<int>();
			foreach (DataGridViewCell cell in mFrame.AdvisorGrid.SelectedCells)
			{
				if (!rows.Contains(cell.RowIndex))
				{
					rows.Add(cell.RowIndex);
				}
			}
			rows.Sort();
			rows.Reverse();
			foreach (var row in rows)
			{
				if (row >= 0 && row < mAdvisors.Count)
				{
					mAdvisors.RemoveAt(row);
				}
			}
			BuildAdvisorGrid();
			UpdateActions();
			EnableSave();
		}
	}
}
