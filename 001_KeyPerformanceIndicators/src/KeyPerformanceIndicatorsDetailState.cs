/*
 * Drives a detail frame for one KPI formula business object. Initialize binds the frame, checks
 * the company, takes the selected object and force-reloads it with a preset built from the preset
 * panel. FillData then fills the header fields, the variables list, a periods grid with a closing
 * annual row, a line chart and the colour bands. Changing the variance combo or the panel budget
 * refills the grid. The chosen variance mode is saved per user by StoreSettings and read back by
 * GetSettings. Dispose releases the owned helpers before the base state.
 */
using BaseWrapper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using VarCom10;
using FrameworkStringLists;
using VInformationStringLists;
using NomledgerHelpers;
using InformationWrapper;
using VBusinessGraphics;
using NomledgerWrapper;

namespace KeyPerformanceIndicators
{
	/// <summary>
	/// Detail state over a KPIFormulaComp data source with no extra data, which also serves as the
	/// state interface that the frame and the variables list call back into.
	/// </summary>
	public class KeyPerformanceIndicatorsDetailState : VDetailState<KPIFormulaComp, EmptyData>, KeyPerformanceIndicatorsDetailStateInterface
	{
		public static string STATE_ID = "KeyPerformanceIndicatorsDetailState";

		private TVKeyPerformanceIndicatorsDetailFrame mFrame;

		private KeyPerformanceIndicatorsController mController;

		private VAccountingStateHelper mStateHelper;

		private KeyPerformanceIndicatorsVarShortListState mVariablesListState;

		private TVKeyPerformanceIndicatorsVarShortDetailFrame mVariablesDetailFrame;

		private KeyPerformanceIndicatorsVarShortDetailState mVariablesDetailState;

		private KPIBudgetVarianceIdlEnumStringList mKPIBudgetVarianceIdlEnumStringList;

		private KPIForumlaUnitIdlEnumStringList mKPIForumlaUnitIdlEnumStringList;

		private TTntStringList mVarTexts;

		/// <summary>
		/// Holds the key that KeyAlreadyExists checks against. Array.Exists passes only the element
		/// to its predicate, so BuildChart sets this field before each search.
		/// </summary>
		private string mChartKey;

		/// <summary>
		/// Builds the variables list state, attaches it to its sub-frame and registers it with the
		/// controller. It then fills the variance combo and registers the string lists with the
		/// translator. If any step throws, only the base part is disposed and the exception is
		/// rethrown.
		/// </summary>
		public KeyPerformanceIndicatorsDetailState(TVKeyPerformanceIndicatorsDetailFrame frame, KeyPerformanceIndicatorsController controller, DataSource<KPIFormulaComp, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
			try
			{
				mStateHelper = new VAccountingStateHelper();

				mVariablesListState = new KeyPerformanceIndicatorsVarShortListState(mFrame.tvKeyPerformanceIndicatorsVarShortListFrame1, mController, this);
				mFrame.tvKeyPerformanceIndicatorsVarShortListFrame1.SetState(mVariablesListState);
				mController.AddState(mVariablesListState);

				mKPIBudgetVarianceIdlEnumStringList = new KPIBudgetVarianceIdlEnumStringList();
				mFrame.VarianceComboBox.Items.AddRange(mKPIBudgetVarianceIdlEnumStringList.Strings.ToArray());

				mKPIForumlaUnitIdlEnumStringList = new KPIForumlaUnitIdlEnumStringList();
				GetTranslator().Register(mKPIBudgetVarianceIdlEnumStringList, "KPIBudgetVarianceIdlEnumStringList");
				GetTranslator().Register(mKPIForumlaUnitIdlEnumStringList, "KPIForumlaUnitIdlEnumStringList");

				// The order matters: FillData labels the value fields by unit with indices 0 to 2
				// and uses index 3 as the label of the annual grid row.
				mVarTexts = new TTntStringList();
				mVarTexts.Add("To Amount");
				mVarTexts.Add("To Days");
				mVarTexts.Add("To Percent");
				mVarTexts.Add("annual value");
				GetTranslator().Register(mVarTexts, "VarTexts");

				// These image indices are the same codes FillData compares GetColor1 to GetColor5
				// against, so each colour's radio buttons line up with its image.
				mFrame.BlueImage.Image = mFrame.BaseImageListSmall.Images[144];
				mFrame.GreenImage.Image = mFrame.BaseImageListSmall.Images[110];
				mFrame.YellowImage.Image = mFrame.BaseImageListSmall.Images[111];
				mFrame.OrangeImage.Image = mFrame.BaseImageListSmall.Images[143];
				mFrame.RedImage.Image = mFrame.BaseImageListSmall.Images[112];

				// Applies the checkbox's starting state so the chart and splitter visibility match
				// it from the start.
				HideGraphicCheckBoxClick();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Detaches the frame from this state and disposes the helpers this state created. Each
		/// dispose is null-conditional, since a failed constructor may have left later fields
		/// unset.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mStateHelper?.Dispose();
			mVariablesListState?.Dispose();
			mKPIBudgetVarianceIdlEnumStringList?.Dispose();
			mKPIForumlaUnitIdlEnumStringList?.Dispose();
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

		/// <summary>
		/// Everything runs inside a Guard on the document controller. The short and formula
		/// wrappers are disposed when the fill ends.
		/// </summary>
		public override void FillData()
		{
			KPIFormulaCompShort formularCompShort = null;
			KPIFormula formula = null;
			VFixed fixedThresholdValue = null;
			VFixed fixedBudgetValue = null;

			using (Guard guard = new Guard(mDocumentController))
			using (formularCompShort = new KPIFormulaCompShort(mBo.GetShort()))
			using (formula = new KPIFormula(formularCompShort.GetFormula()))
			{
				mFrame.CodeEdit.Text = formula.GetCode().ToString();
				mFrame.DescriptionEdit.Text = formula.GetDescription().ToString();
				mFrame.ActualDateField.SetDate(formularCompShort.GetValueDate());
				mFrame.BudgetDateField.SetDate(formularCompShort.GetBudgetDate());
				mFrame.Formular.Text = formula.GetFormula().ToString();
				mFrame.Result.Text = mBo.GetFormulaResult().ToString();

				mVariablesListState.SetBos(mBo.GetVariables());
				mVariablesListState.Initialize();

				List<KPIFormulaCompPeriod> periods = mBo.GetPeriods();

				// After Empty, the loop writes period 0 into the grid's remaining row and appends
				// a row for each later period. With 3 periods, rows 0 to 2 are written, i ends at
				// 3 and the annual line goes into the appended row 3. Columns are code, localized
				// name, value, budget, variance and unit text.
				mFrame.PeriodsGrid.Empty();
				int i = 0;
				if (0 < periods.Count)
					do
					{
						if (i > 0)
							mFrame.PeriodsGrid.AppendRow();
						mFrame.PeriodsGrid.SetCellValue(0, i, periods[i].GetPeriod().GetCode().op_Implicit());
						mFrame.PeriodsGrid.SetCellValue(1, i, periods[i].GetPeriod().GetLocalizedName().op_Implicit());
						mFrame.PeriodsGrid.SetCellValue(2, i, periods[i].GetValue());
						mFrame.PeriodsGrid.SetCellValue(3, i, periods[i].GetBudgetValue());

						decimal variance = GetVariance(periods[i]);

						mFrame.PeriodsGrid.SetCellValue(4, i, variance);
						mFrame.PeriodsGrid.SetCellValue(5, i, mKPIForumlaUnitIdlEnumStringList.GetString(formula.GetUnit()));
					}
					while (++i < periods.Count);

				// With no periods, i stays 0 and no row is appended, so the annual line is written
				// into row 0.
				if (i > 0)
					mFrame.PeriodsGrid.AppendRow(true);

				// The annual totals come from the short, not from summing the periods. A temporary
				// period object carries them so GetVariance applies the same mode as for the
				// period rows. The unit column is left empty on this row.
				using (fixedThresholdValue = new VFixed(mBo.GetShort().GetValue()))
				{
					using (fixedBudgetValue = new VFixed(mBo.GetShort().GetBudgetValue()))
					{
						mFrame.PeriodsGrid.SetCellValue(1, i, mVarTexts.Strings[3]);
						mFrame.PeriodsGrid.SetCellValue(2, i, fixedThresholdValue);
						mFrame.PeriodsGrid.SetCellValue(3, i, fixedBudgetValue);

						using (KPIFormulaCompPeriod p = new KPIFormulaCompPeriod())
						{
							p.SetValue(fixedThresholdValue);
							p.SetBudgetValue(fixedBudgetValue);
							decimal variance = GetVariance(p);

							mFrame.PeriodsGrid.SetCellValue(4, i, variance);
						}
					}
				}
				// BuildChart reads the period names from grid column 1, so it must run after the
				// grid is filled.
				BuildChart();
				KPIForumlaUnitIdlEnum unitEnum = formula.GetUnit();
				// Two decimals is the default. Only the number unit switches all six fields to 0.
				// Real clears the label, while amount, number and percent pick mVarTexts 0, 1 and
				// 2. Any other unit leaves the label as it was.
				mFrame.ThresholdNumberField.DecimalPlaces = 2;
				mFrame.ToValueNumberField1.DecimalPlaces = 2;
				mFrame.ToValueNumberField2.DecimalPlaces = 2;
				mFrame.ToValueNumberField3.DecimalPlaces = 2;
				mFrame.ToValueNumberField4.DecimalPlaces = 2;
				mFrame.ToValueNumberField5.DecimalPlaces = 2;
				if (unitEnum == KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_REAL)
					mFrame.ValuesLabel.Text = "";
				else if (unitEnum == KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_AMOUNT)
					mFrame.ValuesLabel.Text = mVarTexts.Strings[0];
				else if (unitEnum == KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_NUMBER)
				{
					mFrame.ThresholdNumberField.DecimalPlaces = 0;
					mFrame.ToValueNumberField1.DecimalPlaces = 0;
					mFrame.ToValueNumberField2.DecimalPlaces = 0;
					mFrame.ToValueNumberField3.DecimalPlaces = 0;
					mFrame.ToValueNumberField4.DecimalPlaces = 0;
					mFrame.ToValueNumberField5.DecimalPlaces = 0;
					mFrame.ValuesLabel.Text = mVarTexts.Strings[1];
				}
				else if (unitEnum == KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT)
					mFrame.ValuesLabel.Text = mVarTexts.Strings[2];

				if (formula.HasThreshold())
					mFrame.ThresholdNumberField.SetFixed(formula.GetThreshold());
				else
					mFrame.ThresholdNumberField.Text = "";

				// Each of the five bands stores one colour code, and the radio button whose code
				// matches is checked. A code matching none of the five leaves no radio checked in
				// that band.
				mFrame.BlueRadioButton1.Checked = (formula.GetColor1() == 144 ? true : false);
				mFrame.BlueRadioButton2.Checked = (formula.GetColor2() == 144 ? true : false);
				mFrame.BlueRadioButton3.Checked = (formula.GetColor3() == 144 ? true : false);
				mFrame.BlueRadioButton4.Checked = (formula.GetColor4() == 144 ? true : false);
				mFrame.BlueRadioButton5.Checked = (formula.GetColor5() == 144 ? true : false);

				mFrame.GreenRadioButton1.Checked = (formula.GetColor1() == 110 ? true : false);
				mFrame.GreenRadioButton2.Checked = (formula.GetColor2() == 110 ? true : false);
				mFrame.GreenRadioButton3.Checked = (formula.GetColor3() == 110 ? true : false);
				mFrame.GreenRadioButton4.Checked = (formula.GetColor4() == 110 ? true : false);
				mFrame.GreenRadioButton5.Checked = (formula.GetColor5() == 110 ? true : false);

				mFrame.YellowRadioButton1.Checked = (formula.GetColor1() == 111 ? true : false);
				mFrame.YellowRadioButton2.Checked = (formula.GetColor2() == 111 ? true : false);
				mFrame.YellowRadioButton3.Checked = (formula.GetColor3() == 111 ? true : false);
				mFrame.YellowRadioButton4.Checked = (formula.GetColor4() == 111 ? true : false);
				mFrame.YellowRadioButton5.Checked = (formula.GetColor5() == 111 ? true : false);

				mFrame.OrangeRadioButton1.Checked = (formula.GetColor1() == 143 ? true : false);
				mFrame.OrangeRadioButton2.Checked = (formula.GetColor2() == 143 ? true : false);
				mFrame.OrangeRadioButton3.Checked = (formula.GetColor3() == 143 ? true : false);
				mFrame.OrangeRadioButton4.Checked = (formula.GetColor4() == 143 ? true : false);
				mFrame.OrangeRadioButton5.Checked = (formula.GetColor5() == 143 ? true : false);

				mFrame.RedRadioButton1.Checked = (formula.GetColor1() == 112 ? true : false);
				mFrame.RedRadioButton2.Checked = (formula.GetColor2() == 112 ? true : false);
				mFrame.RedRadioButton3.Checked = (formula.GetColor3() == 112 ? true : false);
				mFrame.RedRadioButton4.Checked = (formula.GetColor4() == 112 ? true : false);
				mFrame.RedRadioButton5.Checked = (formula.GetColor5() == 112 ? true : false);

				// A band without a to-value shows an empty field rather than zero.
				if (formula.HasToValue1())
					mFrame.ToValueNumberField1.SetFixed(formula.GetToValue1());
				else
					mFrame.ToValueNumberField1.Text = "";

				if (formula.HasToValue2())
					mFrame.ToValueNumberField2.SetFixed(formula.GetToValue2());
				else
					mFrame.ToValueNumberField2.Text = "";

				if (formula.HasToValue3())
					mFrame.ToValueNumberField3.SetFixed(formula.GetToValue3());
				else
					mFrame.ToValueNumberField3.Text = "";

				if (formula.HasToValue4())
					mFrame.ToValueNumberField4.SetFixed(formula.GetToValue4());
				else
					mFrame.ToValueNumberField4.Text = "";

				if (formula.HasToValue5())
					mFrame.ToValueNumberField5.SetFixed(formula.GetToValue5());
				else
					mFrame.ToValueNumberField5.Text = "";
			}
		}

		public override void RetrieveData()
		{
		}

		/// <summary>
		/// The order matters: the frame is bound first, and the company is checked before the
		/// preset is read. The object is reloaded for the current language and given to the
		/// document controller before FillData reads it. Actions and the page index are updated
		/// last.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			CheckCompany();
			mBo = mDataSource.GetSelected();
			KPIVPreset preset = null;
			GetPreset(ref preset);

			// GetPreset hands back a new preset that the caller owns, so it is disposed here after
			// the reload.
			using (preset)
				mBo.ForceReload(LocaleManager.Instance().GetCurrentLanguage().ObjectID, preset);

			mDocumentController.SetBoInterface(mBo);
			FillData();
			mFrame.VarianceComboBox.Focus();
			mDocumentController.UpdateActions();
			mDocumentController.SetActivePageIndex(GetPageIndex());
		}

		public override bool IsPrintable()
		{
			return false;
		}

		/// <summary>
		/// Only an object that has been stored can be reloaded. A new one has nothing to reload
		/// from.
		/// </summary>
		public override bool IsReloadable()
		{
			return !mBo.IsNew();
		}

		/// <summary>
		/// Reloads with a fresh preset in the same way as Initialize, under a wait cursor. Unlike
		/// Initialize, it does not refill the frame itself.
		/// </summary>
		public override void ReloadImpl()
		{
			using (new VWaitCursor())
			{
				KPIVPreset preset = null;
				GetPreset(ref preset);

				using (preset)
					mBo.ForceReload(LocaleManager.Instance().GetCurrentLanguage().ObjectID, preset);
			}
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// The items are reloaded from the string list and the previous index is put back, since
		/// clearing the items drops the selection.
		/// </summary>
		public override void TranslationStarted()
		{
			int index = mFrame.VarianceComboBox.SelectedIndex;
			mFrame.VarianceComboBox.Items.Clear();
			mFrame.VarianceComboBox.Items.AddRange(mKPIBudgetVarianceIdlEnumStringList.Strings.ToArray());
			mFrame.VarianceComboBox.SelectedIndex = index;
		}

		/// <summary>
		/// Only value, budget and variance columns get a numeric formatter. The decimal count is
		/// the negated base currency DecimalPlaces, so -2 gives 2. If that lookup throws a
		/// VException, 0 decimals are used. Other columns return null.
		/// </summary>
		public VCellFormatter PeriodsGridGetCellFormatter(int col, int row)
		{
			VFixedCellFormatter formatter = new VFixedCellFormatter();

			switch (col)
			{
				case 2:
				case 3:
				case 4:
					int decimalPlaces = 0;
					try
					{
						decimalPlaces = -(int)mStateHelper.GetBaseCurrency().DecimalPlaces;
					}
					catch (VException)
					{
					}
					formatter.SetDecimalPlaces(decimalPlaces);
					formatter.SetShowThousandSeparator(true);
					return formatter;

				default:
					return null;
			}
		}

		public TVKeyPerformanceIndicatorsDetailFrame GetFrame()
		{
			return mFrame;
		}

		public KeyPerformanceIndicatorsVarShortListState GetVarListState()
		{
			return mVariablesListState;
		}


		public void VarianceComboBoxChange()
		{
			// Index 0 hides the variance column, and any other mode shows it. The variances are
			// computed anew in the chosen mode.
			if (mFrame.VarianceComboBox.SelectedIndex == 0)
				mFrame.PeriodsGrid.HideColumn(4);
			else
				mFrame.PeriodsGrid.UnHideColumn(4);
			// Also called from GetSettings and EnterPresetPanelBudgetChange after they set the
			// index.
			FillData();
		}

		/// <summary>
		/// A new budget from the panel hides the budget column and locks the combo at index 0.
		/// Calling VarianceComboBoxChange then hides the variance column and refills. Otherwise the
		/// column is shown and GetSettings restores the saved mode.
		/// </summary>
		public void EnterPresetPanelBudgetChange()
		{
			AccountingBudgetShort budget = null;
			bool isNew;

			mFrame.tvEnterPresetPanel1.GetBudget(ref budget);

			using (budget)
				isNew = budget.IsNew();

			if (isNew)
			{
				mFrame.PeriodsGrid.HideColumn(3);
				mFrame.VarianceComboBox.Enabled = false;
				mFrame.VarianceComboBox.SelectedIndex = 0;
				VarianceComboBoxChange();
			}
			else
			{
				mFrame.PeriodsGrid.UnHideColumn(3);
				mFrame.VarianceComboBox.Enabled = true;
				GetSettings();
			}
		}

		public void HideGraphicCheckBoxClick()
		{
			mFrame.ChartPanel.Visible = !mFrame.HideGraphicCheckBox.Checked;
			mFrame.splitter1.Visible = !mFrame.HideGraphicCheckBox.Checked;
		}

		/// <summary>
		/// Fills a temporary preset with the panel's financial year, currency, budget and
		/// comparison. It then passes out a copy made by the copy constructor, because the
		/// temporary preset is disposed on leaving the using block. The caller must dispose the
		/// copy.
		/// </summary>
		public virtual void GetPreset(ref KPIVPreset preset)
		{
			KPIVPreset current = null;

			using (current = new KPIVPreset())
			{
				FinancialYear year = null;
				mFrame.tvEnterPresetPanel1.GetFinancialYear(ref year);
				using (year)
					current.SetOidFinancialYear(year.GetObjectID());

				current.SetCurrency(mFrame.tvEnterPresetPanel1.GetCurrencyEnum());

				AccountingBudgetShort budget = null;
				mFrame.tvEnterPresetPanel1.GetBudget(ref budget);
				using (budget)
					current.SetOidBudget(budget.GetObjectID());

				current.SetComparison(mFrame.tvEnterPresetPanel1.GetComparisonEnum());
				preset = new KPIVPreset(current);
			}
		}

		public virtual void SetFromDetail(bool fromDetail)
		{
		}

		/// <summary>
		/// Draws one line series for actual values and one for budget values. The budget series is
		/// skipped when the panel budget is new. Series names come from the grid headers of columns
		/// 2 and 3, and point keys from the period names in column 1.
		/// </summary>
		public void BuildChart()
		{
			AccountingBudgetShort budget = null;
			int i;
			TVBarChartSeries series;
			VFixed length;

			KPIFormulaCompShort formularCompShort = null;
			KPIFormula formula = null;
			VFixed len = null;

			List<KPIFormulaCompPeriod> periods = mBo.GetPeriods();

			using (formularCompShort = new KPIFormulaCompShort(mBo.GetShort()))
			using (formula = new KPIFormula(formularCompShort.GetFormula()))
			{
				mFrame.PeriodChart.Clear();
				mFrame.PeriodChart.ChartTitleText = mFrame.ValuesTabSheet.Text;
				mFrame.PeriodChart.ChartXLabel = mFrame.PeriodsGrid.GetHeaderText(1);
				mFrame.PeriodChart.ChartYLabel = mKPIForumlaUnitIdlEnumStringList.GetString(formula.GetUnit());

				// Sets how many values show at once from the chart width, so a 600 pixel chart
				// shows 12.
				PeriodChartResize();
				for (int serie = 0; serie < 2; serie++)
				{
					string serieName;
					Color serieColor;

					if (serie == 0)
					{
						serieName = mFrame.PeriodsGrid.GetHeaderText(2);
						serieColor = Color.Firebrick;
					}
					else
					{
						bool isNew;
						mFrame.tvEnterPresetPanel1.GetBudget(ref budget);

						using (budget)
							isNew = budget.IsNew();

						if (isNew)
							continue;

						serieName = mFrame.PeriodsGrid.GetHeaderText(3);
						serieColor = Color.Blue;
					}


					series = new TVBarChartSeries(TVBarChartStyle.LINE, serieName, serieColor);
					// Sized to the period count only, so the annual row is not charted.
					series.ChartValues = new KeyValuePair<string, double>[periods.Count];
					series.LineSeriesLineWidth = 5;
					i = 0;

					if (0 < periods.Count)

						do
						{
							// Each value is copied into a fresh VFixed that is disposed once its
							// double has been taken.
							using (length = new VFixed())
							{
								len = length;

								if (serie == 0)
									len.op_Assign(periods[i].GetValue());
								else
									len.op_Assign(periods[i].GetBudgetValue());

								mChartKey = mFrame.PeriodsGrid.GetCellValueAsString(1, i);

								// Period names can repeat, so a star is appended until the key is
								// unused. Two periods named Jan give the keys Jan and Jan*.
								while (series.ChartValues.Length > 0 && Array.Exists(series.ChartValues, KeyAlreadyExists))
								{
									mChartKey = mChartKey + "*";
								}

								double value = len.GetDouble();

								KeyValuePair<string, double> pair = new KeyValuePair<string, double>(mChartKey, value);
								series.ChartValues[i] = pair;
							}
						}
						while (++i < periods.Count);

					mFrame.PeriodChart.AddSeries(series);
				}
			}
		}

		public void PeriodChartResize()
		{
			mFrame.PeriodChart.ChartMaxVisibleSeriesValues = mFrame.PeriodChart.Width / 50;
		}

		/// <summary>
		/// Saves only when an entry is selected. The index is stored as text under section Init and
		/// ident BudgetVariance, keyed by user ID and KeyPerformanceSettings, the same keys
		/// GetSettings reads.
		/// </summary>
		public void StoreSettings()
		{
			Setting setting;

			List<Setting> settings = null;
			VString userId = null;

			if (mFrame.VarianceComboBox.SelectedIndex > -1)
			{
				settings = new List<Setting>();
				setting = new Setting();
				setting.SetSection("Init");
				setting.SetIdent("BudgetVariance");
				int selectedIndex = mFrame.VarianceComboBox.SelectedIndex;
				using (VString value = new VString(selectedIndex.ToString()))
				{
					setting.SetValue(value.op_Implicit());
				}
				settings.Add(setting);

				using (userId = new VString(Priravio.Instance().GetUserID()))
				{
					Setting.Save(settings, userId.ToString(), "KeyPerformanceSettings");
					NetHelpers.delVec(ref settings);
				}
			}
		}

		/// <summary>
		/// The helper's company is set only when its own check of the controller's current company
		/// returns true.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort curr = mDocumentController.GetCurrentCompany();

			if (mStateHelper.CheckCompany(curr))
				mStateHelper.SetCompanyShort(curr);
		}

		/// <summary>
		/// The mode comes from the combo index mapped through the string list. The amount mode
		/// gives budget minus actual, so actual 80 and budget 100 give 20. The percent mode gives
		/// actual minus budget, so the same figures give -20. Any other mode gives 0.
		/// </summary>
		private decimal GetVariance(KPIFormulaCompPeriod period)
		{
			decimal variance = 0;
			if (mKPIBudgetVarianceIdlEnumStringList.GetEnum(mFrame.VarianceComboBox.SelectedIndex) == KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_AMOUNT)
			{
				decimal actual = period.GetValue().ToDecimal();
				variance = period.GetBudgetValue().ToDecimal() - actual;
			}
			else if (mKPIBudgetVarianceIdlEnumStringList.GetEnum(mFrame.VarianceComboBox.SelectedIndex) == KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_PERCENT)
			{
				decimal budget = period.GetBudgetValue().ToDecimal();
				variance = period.GetValue().ToDecimal() - budget;
			}

			return variance;
		}

		private bool KeyAlreadyExists(KeyValuePair<string, double> pair)
		{
			return pair.Key == mChartKey;
		}

		/// <summary>
		/// Index 0 is set first, so a user with no saved entry keeps mode 0. Each matching entry is
		/// parsed with Convert.ToInt32, applied, and triggers a refill.
		/// </summary>
		private void GetSettings()
		{
			mFrame.VarianceComboBox.SelectedIndex = 0;

			using (VString userId = new VString(Priravio.Instance().GetUserID()))
			{
				List<Setting> settings = Setting.GetSettings(userId.ToString(), "KeyPerformanceSettings");
				int i = 0;

				if (0 < settings.Count)
					do
					{
						if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "BudgetVariance")
						{
							mFrame.VarianceComboBox.SelectedIndex = Convert.ToInt32(settings[i].GetValue());
							VarianceComboBoxChange();
						}
					}
					while (++i < settings.Count);
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// When disposing, the owned helpers are released and the finally block still runs the
			// base dispose if the release throws. The early return does not skip it.
			if (disposing)
			{
				try
				{
					ReleaseResources();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
				base.Dispose(disposing);
		}
	}
}
