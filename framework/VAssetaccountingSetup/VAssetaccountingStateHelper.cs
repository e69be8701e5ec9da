using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;
using VNomledgerDialogs;

namespace VAssetaccountingSetup
{
    /// <summary>
    /// What the states of the asset documents share about their company: the company and its
    /// setup, ledger and currency, a working date and its financial year, the rules of its
    /// country, its analysis codes (shown in a grid of tables and codes) and the search of
    /// ledger accounts.
    /// </summary>
    public class VAssetaccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;
        private VDate mDate = new VDate(DateTime.Today);
        private List<AnalysisCodeTable> mAnalysisCodeTables;

        #region Company

        /// <summary>
        /// Whether company differs from the one the helper works for (none yet: true).
        /// </summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null)
                return false;
            return mCompany == null || mCompany.ObjectID != company.ObjectID;
        }

        public bool HasExistingCompany()
        {
            return mCompany != null && !string.IsNullOrEmpty(mCompany.ObjectID) && DataStore.Current.Get<CompanyShort>(mCompany.ObjectID) != null;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
            mAnalysisCodeTables = null;
        }

        public CompanyShort GetCompanyShort()
        {
            if (mCompany == null)
                throw new VAssetaccountingStateHelperException("No company is chosen.");
            return mCompany;
        }

        /// <summary>
        /// The company as stored (with its country).
        /// </summary>
        public CompanyShort GetCompany()
        {
            CompanyShort company = DataStore.Current.Get<CompanyShort>(GetCompanyShort().ObjectID);
            return company ?? mCompany;
        }

        /// <summary>
        /// The asset-accounting setup of the company; a VException when it has none.
        /// </summary>
        public AssetaccountingSetup GetAssetaccountingSetup()
        {
            return AssetaccountingSetup.GetAssetaccountingSetup(GetCompanyShort().ObjectID);
        }

        public AssetaccountingSetup GetAssetaccountingSetupShort()
        {
            return GetAssetaccountingSetup();
        }

        public VCurrency GetBaseCurrency()
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(GetCompanyShort().ObjectID);
            VCurrency currency = setup == null ? null : DataStore.Current.Get<VCurrency>(setup.BaseCurrencyOid);
            return currency ?? new VCurrency();
        }

        public Ledger GetLedger()
        {
            FinanceSetup setup = FinanceSetup.GetFinanceSetup(GetCompanyShort().ObjectID);
            return setup == null ? null : setup.GetLedger();
        }

        /// <summary>
        /// The rules of the company's country (for all its areas).
        /// </summary>
        public Jurisdiction GetJurisdiction()
        {
            return new Jurisdiction(GetCompany().Jurisdiction);
        }

        public Jurisdiction GetJurisdiction(DepreciationArea area)
        {
            return GetJurisdiction();
        }

        public Jurisdiction GetJurisdiction(DepreciationAreaShort area)
        {
            return GetJurisdiction();
        }

        #endregion

        #region Date and financial year

        public void SetDate(VDate date)
        {
            mDate = new VDate(date);
        }

        public void GetDate(ref VDate date)
        {
            date = new VDate(mDate);
        }

        /// <summary>
        /// The financial year of the working date; a VException when none covers it.
        /// </summary>
        public FAFinancialYearShort GetFinancialYearShort()
        {
            return FAFinancialYearShort.GetFAFinancialYearShortForDate(GetCompanyShort(), mDate.GetDate());
        }

        /// <summary>
        /// The financial year of the working date; a VException when none covers it or it is
        /// closed.
        /// </summary>
        public FAFinancialYear GetOpenFinancialYear()
        {
            FAFinancialYear year = FAFinancialYear.GetFAFinancialYearForDate(GetCompanyShort(), mDate.GetDate());
            if (year.IsYearClosed)
                throw new VAssetaccountingStateHelperException("The financial year " + year.Code + " is closed.");
            return year;
        }

        public bool IsFinancialYearOpen()
        {
            try
            {
                GetOpenFinancialYear();
                return true;
            }
            catch (VException)
            {
                return false;
            }
        }

        /// <summary>
        /// The latest financial year that is not closed; a VException when there is none.
        /// </summary>
        public FAFinancialYear GetLastOpenFinancialYear()
        {
            FAFinancialYear year = FAFinancialYear.GetFAFinancialYears(GetCompanyShort().ObjectID).LastOrDefault(y => !y.IsYearClosed);
            if (year == null)
                throw new VAssetaccountingStateHelperException("The company has no open financial year.");
            return year;
        }

        /// <summary>
        /// Whether the area may still be posted in at the working date (its year is open).
        /// </summary>
        public bool IsDepreciationAreaOpen(DepreciationAreaShort area)
        {
            return IsFinancialYearOpen();
        }

        public bool IsDepreciationAreaOpen(DepreciationArea area)
        {
            return IsFinancialYearOpen();
        }

        /// <summary>
        /// Whether the area may be posted in at date within year (the year is open and holds
        /// the date).
        /// </summary>
        public static bool IsDepreciationAreaOpen(DepreciationAreaShort area, ref DateTime date, FAFinancialYear year)
        {
            return year != null && !year.IsYearClosed && date >= year.StartDate && date <= year.EndDate;
        }

        #endregion

        #region Analysis codes

        /// <summary>
        /// Takes the analysis-code tables of the category in the company; a VException "No
        /// Category" when the company has none of the category.
        /// </summary>
        public void GetCodes(AnalysisCodeCategoryEnum category, bool withTables, bool withCodes)
        {
            AnalysisCodeCategory codeCategory = AnalysisCodeCategory.GetAnalysisCodeCategory(GetCompanyShort(), category);
            if (codeCategory.IsNew())
            {
                mAnalysisCodeTables = new List<AnalysisCodeTable>();
                throw new VException("AssetAccounting", "No Category", 0);
            }
            mAnalysisCodeTables = codeCategory.GetAnalysisCodeTables();
        }

        /// <summary>
        /// The tables of the category last taken (null before GetCodes).
        /// </summary>
        public List<AnalysisCodeTable> GetAnalysisCodeTables()
        {
            return mAnalysisCodeTables;
        }

        public int IndexOfAnalysisCodeTable(AnalysisCodeTable table)
        {
            return mAnalysisCodeTables == null ? -1 : mAnalysisCodeTables.FindIndex(t => t.IsEqual(table));
        }

        /// <summary>
        /// Shows a row for each table (its name) with the code of codes at its position.
        /// </summary>
        public void SetAnalysisCodes(List<VString> codes, VGrid grid)
        {
            List<AnalysisCodeTable> tables = mAnalysisCodeTables ?? new List<AnalysisCodeTable>();
            grid.RowsCount = tables.Count;
            for (int row = 0; row < tables.Count; row++)
            {
                grid.SetCellValue(0, row, tables[row].GetLocalizedShortName());
                grid.SetCellValue(1, row, codes != null && row < codes.Count && codes[row] != null ? codes[row].ToString() : "");
            }
        }

        /// <summary>
        /// The codes of the grid's rows (one for each table).
        /// </summary>
        public List<VString> GetAnalysisCodes(VGrid grid)
        {
            List<VString> codes = new List<VString>();
            for (int row = 0; row < grid.GetRowCount(); row++)
                codes.Add(new VString(grid.GetCellValueAsString(1, row).Trim()));
            return codes;
        }

        /// <summary>
        /// Only the codes (second column) may be edited. The frames hand on the row first.
        /// </summary>
        public void AnalysisCodesGridVOnCanEditCell(int row, int col, ref bool canEdit)
        {
            canEdit = col == 1 && mAnalysisCodeTables != null && row < mAnalysisCodeTables.Count;
        }

        /// <summary>
        /// The code of a table is chosen from the table's codes that are not stopped.
        /// </summary>
        public TEditorType AnalysisCodesGridGetEditorType(VGrid grid, int col, int row)
        {
            if (col != 1 || mAnalysisCodeTables == null || row < 0 || row >= mAnalysisCodeTables.Count)
                return TEditorType.String;
            TTntStringList codes = new TTntStringList();
            codes.Add("");
            foreach (AnalysisCodeEntry entry in mAnalysisCodeTables[row].CodeEntries)
                if (!entry.Stop)
                    codes.Add(entry.Text);
            grid.AssignComboItems(codes);
            return TEditorType.ComboEdit;
        }

        public VCellFormatter AnalysisCodesGridCellFormatter(int col, int row)
        {
            VCellFormatter formatter = new VCellFormatter();
            formatter.SetMaxLength(20);
            return col == 1 ? formatter : null;
        }

        #endregion

        #region Accounts

        public NominalLedgerItemShort SearchAccount(TVSelectAccountForm form, bool mustShow, ref bool isSet, NominalLedgerItemShort account, AssetEnum asset, TVEditPanel panel, TVEdit edit)
        {
            return Search(form, mustShow, ref isSet, account, a => asset == AssetEnum.AE_NONE || (a.AccountType == AccountTypeEnum.ATE_ASSET && a.Asset == asset), panel, edit);
        }

        public NominalLedgerItemShort SearchAccount(TVSelectAccountForm form, bool mustShow, ref bool isSet, NominalLedgerItemShort account, AssetEnum asset, TVEditPanel panel, TVEdit edit, List<NominalLedgerItemShort> accountsToIgnore)
        {
            form.SetAccountsToIgnore(accountsToIgnore);
            return SearchAccount(form, mustShow, ref isSet, account, asset, panel, edit);
        }

        public NominalLedgerItemShort SearchAccount(TVSelectAccountForm form, bool mustShow, ref bool isSet, NominalLedgerItemShort account, AccountTypeEnum type, TVEditPanel panel, TVEdit edit, ShowAccountTypeEnum show)
        {
            return Search(form, mustShow, ref isSet, account, a => type == AccountTypeEnum.ATE_ALL || a.AccountType == type, panel, edit);
        }

        public NominalLedgerItemShort SearchAccount(TVSelectAccountForm form, bool mustShow, ref bool isSet, NominalLedgerItemShort account, AccountTypeEnum type, TVEditPanel panel, TVEdit edit, ShowAccountTypeEnum show, List<NominalLedgerItemShort> accountsToIgnore)
        {
            form.SetAccountsToIgnore(accountsToIgnore);
            return SearchAccount(form, mustShow, ref isSet, account, type, panel, edit, show);
        }

        /// <summary>
        /// The account of the company's ledger whose code the panel holds: found by its code,
        /// or chosen in the dialog (always with mustShow, else when the code fits none or
        /// several). An empty panel clears the account. isSet tells whether an account is set
        /// now; panel and edit show its code and description.
        /// </summary>
        private NominalLedgerItemShort Search(TVSelectAccountForm form, bool mustShow, ref bool isSet, NominalLedgerItemShort account, Func<NominalLedgerItemShort, bool> fits, TVEditPanel panel, TVEdit edit)
        {
            string code = panel.Text.Trim();
            if (!mustShow && code.Length == 0)
            {
                isSet = false;
                if (edit != null)
                    edit.Text = "";
                return null;
            }
            Ledger ledger = GetLedger();
            List<NominalLedgerItemShort> accounts = DataStore.Current.Select<NominalLedgerItemShort>(a => (ledger == null || a.LedgerOid == ledger.ObjectID) && fits(a))
                .Where(a => !form.IsIgnored(a)).OrderBy(a => a.Code).ToList();
            List<NominalLedgerItemShort> matching = accounts.Where(a => (a.Code ?? "").StartsWith(code, StringComparison.OrdinalIgnoreCase)).ToList();
            NominalLedgerItemShort chosen = null;
            if (!mustShow && matching.Count == 1)
                chosen = matching[0];
            else if (!mustShow && matching.Any(a => a.Code == code))
                chosen = matching.First(a => a.Code == code);
            else if (form.ShowAccounts(code, accounts) == DialogResult.OK)
                chosen = form.GetSelectedAccount();
            if (chosen == null)
            {
                panel.Text = account == null ? "" : account.GetCode().ToString();
                isSet = account != null;
                return account;
            }
            panel.Text = chosen.GetCode().ToString();
            if (edit != null)
                edit.Text = chosen.GetLocalizedDescription().ToString();
            isSet = true;
            return chosen;
        }

        #endregion

        public void Dispose()
        {
        }
    }
}
