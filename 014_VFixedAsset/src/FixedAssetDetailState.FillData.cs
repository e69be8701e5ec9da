/*
 * Copies one fixed asset into the detail form. It shows either the asset's current data or, when
 * mIsHistory is set, its history snapshot. Master fields come first, then the supplier, cost
 * centre and insurance grids, one depreciation row per asset area with its amounts, the analysis
 * codes and the additional texts. Along the way it replaces the sequences held in fields and sets
 * per-area flag arrays, such as method empty, percent, performance, fixed amount and unchangeable.
 * The status, main/sub, start date and enable logic near the end reads those flags and the values
 * just written.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using FrameworkStringLists;
using VCostingHelper;


namespace VFixedAsset
{
	public partial class FixedAssetDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
	{

		#region FillData

		/// <summary>
		/// The whole fill runs inside one Guard on mDocumentController. It ends by optionally
		/// seeding the names of a new asset from mController.PostText, so those values win over
		/// anything loaded here.
		/// </summary>
		public override void FillData()
		{
			// The using block keeps the Guard alive for the entire fill and disposes it on every
			// exit, including the early return when PostText is empty.
			using (new Guard(mDocumentController))
			{
				mFrame.AnalysisCodesGrid.SelectCellAt(0, 0);

				FixedAssetShort vFixedAssetShort = null;
				FixedAssetShortData vFixedAssetShortData = null;
				FixedAssetData vFixedAssetData = null;
				FixedAssetCommon vFixedAssetCommon = null;

				// The short record is the same in both modes, but the short data and full data
				// come from the History members in history mode. Every later read goes through
				// these locals, so this choice decides which variant the whole form shows.
				if (mIsHistory)
				{
					vFixedAssetShort = mBo.FixedAssetShort;
					vFixedAssetShortData = vFixedAssetShort.HistoryShortData;
					vFixedAssetData = mBo.HistoryData;
				}
				else
				{
					vFixedAssetShort = mBo.FixedAssetShort;
					vFixedAssetShortData = vFixedAssetShort.FixedAssetShortData;
					vFixedAssetData = mBo.FixedAssetData;
				}

				// The common block is taken from whichever full data was chosen above, so
				// quantity, accounts, cost unit, insurances and analysis codes also follow the
				// history choice.
				vFixedAssetCommon = vFixedAssetData.FixedAssetCommona;

				#region master data

				try
				{

					// A history object looks up its group two Parent levels up, a current one
					// level up. A VException here is reported through GeneralExceptionHandler and
					// the fill carries on, leaving the group text as it was.
					if (mIsHistory)
					{
						mFrame.AssetGroupEdit.Text = mBo.Parent.Parent.FixedAssetShort.Code + " / " + mBo.Parent.Parent.FixedAssetShort.LocalizedShortName;
					}
					else
					{

						mFrame.AssetGroupEdit.Text = mBo.Parent.FixedAssetShort.Code + " / " + mBo.Parent.FixedAssetShort.LocalizedShortName;
					}

				}
				catch (VException caughtEx1)
				{
					GeneralExceptionHandler(caughtEx1);
				}

				mFrame.CodeEdit.Text = vFixedAssetShort.Code;

				mFrame.ShortNameEdit.Text = vFixedAssetShort.LocalizedShortName;

				mFrame.VLanguageStringGrid1.SetLanguages(Language.GetLanguagesUsedForDependentText(), true);
				mFrame.VLanguageStringGrid1.SetStrings(vFixedAssetShort.ShortNames);

				// MINDATE marks an unset valid-from date. It is shown as empty text, and in
				// history mode the field is also disabled.
				if (vFixedAssetShortData.ValidFromDate == VWE.Framework.Base.Classes.Defines.MINDATE)
				{
					mFrame.ValidFromDateField.Text = "";
					if (mIsHistory)
					{
						mFrame.ValidFromDateField.Enabled = false;
					}
				}
				else
				{
					DateTime vDateTime = vFixedAssetShortData.ValidFromDate;
					mFrame.ValidFromDateField.SetDate(vDateTime);
				}

				// Enum values are mapped to combo indexes through their string lists; the same
				// pattern is used for asset type, status and depreciation start below.
				mFrame.MainSubComboBox.SelectedIndex = mMainSubEnumStringList.GetIndex(vFixedAssetShortData.MainSubAsset);

				// The tooltip carries the main asset's localized name and is cleared together with
				// the code, so no tooltip from a previously shown asset remains.
				if (vFixedAssetData.HasMainAsset)
				{
					mFrame.BelongsToEditPanel.Text = vFixedAssetData.MainAsset.Code;
					mFrame.toolTip1.SetToolTip(mFrame.BelongsToEditPanel.EditControl, vFixedAssetData.MainAsset.LocalizedShortName);
				}
				else
				{
					mFrame.BelongsToEditPanel.Text = "";
					mFrame.toolTip1.SetToolTip(mFrame.BelongsToEditPanel.EditControl, "");
				}

				mFrame.NoteMemo.Text = mBo.Note;
				mFrame.NameMemo.Text = vFixedAssetShort.AssetName;

				mFrame.AssetTypeComboBox.SelectedIndex = mAssetTypeEnumStringList.GetIndex(vFixedAssetShortData.FixedAssetShortCommon.FixedAssetType);

				// If the unit lookup throws, the error is reported and index 0 is used, the same
				// as when the asset has no unit.
				if (vFixedAssetCommon.HasQuantityUnit)
				{
					try
					{
						mFrame.QuantityUnitComboBox.SelectedIndex = mQuantityUnitStringList.GetIndex(vFixedAssetCommon.QuantityUnit);
					}
					catch (VException caughtEx1)
					{
						GeneralExceptionHandler(caughtEx1);
						mFrame.QuantityUnitComboBox.SelectedIndex = 0;
					}
				}
				else
					mFrame.QuantityUnitComboBox.SelectedIndex = 0;

				// The unit change handler runs after the unit index is set and before the quantity
				// is written, so it reacts to the loaded unit rather than the previous one.
				QuantityUnitComboBoxChange();

				decimal d = vFixedAssetCommon.Quantity;
				mFrame.QuantityNumberField.SetDecimal(d);

				// Each optional reference (location, project, accounts, cost unit, person) follows
				// the same pattern. Code and name are shown when the reference is present, and
				// both boxes are emptied otherwise, so values from a previously displayed asset
				// never linger.
				if (vFixedAssetShort.HasLocation)
				{
					mFrame.LocationEditPanel.Text = vFixedAssetShort.Location.Code;
					mFrame.LocationShortEdit.Text = vFixedAssetShort.Location.LocalizedName;
				}
				else
				{
					mFrame.LocationEditPanel.Text = "";
					mFrame.LocationShortEdit.Text = "";
				}

				if (vFixedAssetShort.HasProject)
				{
					FAProject vFAProject = vFixedAssetShort.Project;
					mFrame.ProjectEditPanel.Text = vFAProject.Code;
					mFrame.ProjectShortEdit.Text = vFAProject.LocalizedName;
				}
				else
				{
					mFrame.ProjectEditPanel.Text = "";
					mFrame.ProjectShortEdit.Text = "";
				}

				DateTime vDateTime2 = vFixedAssetShortData.AcquisitionDate;
				mFrame.AcquisitionDateField.SetDate(vDateTime2);

				DateTime vDateTime3 = vFixedAssetData.CommissioningDate;
				mFrame.CommissioningDateField.SetDate(vDateTime3);


				// The retirement date field is coloured Tomato whenever a retirement date exists
				// and gets the normal control colour when the date is empty.
				if (MAWrapperHelper.IsEmptyDate(vFixedAssetShortData.RetirementDate))
				{
					System.Drawing.Color vColor = System.Drawing.SystemColors.Control;
					mFrame.RetirementDateField.BackColor = vColor;
				}
				else
				{
					System.Drawing.Color vColor = System.Drawing.Color.Tomato;
					mFrame.RetirementDateField.BackColor = vColor;
				}

				DateTime vDateTime4 = vFixedAssetShortData.RetirementDate;
				mFrame.RetirementDateField.SetDate(vDateTime4);

				// Account references expose code and description through GetCode and
				// GetLocalizedDescription, and both are converted with ToString for the edit
				// boxes.
				if (vFixedAssetShort.HasAssetAccount)
				{
					mFrame.AssetAccountEditPanel.Text = vFixedAssetShort.AssetAccount.GetCode().ToString();
					mFrame.AssetAccountShortEdit.Text = vFixedAssetShort.AssetAccount.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.AssetAccountEditPanel.Text = "";
					mFrame.AssetAccountShortEdit.Text = "";
				}

				if (vFixedAssetCommon.HasAccValuationDepr)
				{
					mFrame.ValuationDeprAccountEditPanel.Text = vFixedAssetCommon.AccValuationDepr.GetCode().ToString();
					mFrame.ValuationDeprAccountShortEdit.Text = vFixedAssetCommon.AccValuationDepr.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.ValuationDeprAccountEditPanel.Text = "";
					mFrame.ValuationDeprAccountShortEdit.Text = "";
				}

				if (vFixedAssetCommon.HasAccValuationSpecDepr)
				{
					mFrame.ValuationSpecDeprAccountEditPanel.Text = vFixedAssetCommon.AccValuationSpecDepr.GetCode().ToString();
					mFrame.ValuationSpecDeprAccountShortEdit.Text = vFixedAssetCommon.AccValuationSpecDepr.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.ValuationSpecDeprAccountEditPanel.Text = "";
					mFrame.ValuationSpecDeprAccountShortEdit.Text = "";
				}

				if (vFixedAssetCommon.HasAccNewAddOffset)
				{
					mFrame.AdditionOffsetAccountEditPanel.Text = vFixedAssetCommon.AccNewAddOffset.GetCode().ToString();
					mFrame.AdditionOffsetAccountShortEdit.Text = vFixedAssetCommon.AccNewAddOffset.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.AdditionOffsetAccountEditPanel.Text = "";
					mFrame.AdditionOffsetAccountShortEdit.Text = "";
				}


				if (vFixedAssetCommon.HasAccDisposalOffset)
				{
					mFrame.DisposalOffsetAccountEditPanel.Text = vFixedAssetCommon.AccDisposalOffset.GetCode().ToString();
					mFrame.DisposalOffsetAccountShortEdit.Text = vFixedAssetCommon.AccDisposalOffset.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.DisposalOffsetAccountEditPanel.Text = "";
					mFrame.DisposalOffsetAccountShortEdit.Text = "";
				}

				if (vFixedAssetCommon.HasCostUnit)
				{
					mFrame.CostUnitEditPanel.Text = vFixedAssetCommon.CostUnit.Code;
					mFrame.CostUnitShortEdit.Text = vFixedAssetCommon.CostUnit.Description.GetString();
				}
				else
				{
					mFrame.CostUnitEditPanel.Text = "";
					mFrame.CostUnitShortEdit.Text = "";
				}

				mFrame.InventoryNumberEdit.Text = vFixedAssetShortData.InventoryNumber;
				mFrame.SerialNumberEdit.Text = vFixedAssetShortData.SerialNumber;

				mFrame.RoomNumberEdit.Text = vFixedAssetData.RoomNumber;
				mFrame.InventoryFlagEdit.Text = vFixedAssetData.InventoryFlag;

				DateTime vDateTimeInvDate = vFixedAssetData.InventoryDate;
				mFrame.InventoryDateField.SetDate(vDateTimeInvDate);

				DateTime vDateTimeLabel = vFixedAssetData.DateLabelPrinted;
				mFrame.DateLabelPrintedDateField.SetDate(vDateTimeLabel);

				if (vFixedAssetShortData.HasResponsiblePerson)
				{
					mFrame.PersonEditPanel.Text = vFixedAssetShortData.ResponsiblePerson.Code;
					mFrame.PersonShortEdit.Text = vFixedAssetShortData.ResponsiblePerson.LocalizedName;
				}
				else
				{
					mFrame.PersonEditPanel.Text = "";
					mFrame.PersonShortEdit.Text = "";
				}

				// The previous supplier sequence is released with delVec before the field is
				// pointed at this asset's list. The grid is emptied before rows are rebuilt.
				NetHelpers.delVec(ref mSupplierAccountsSeq);
				mSupplierAccountsSeq = vFixedAssetData.Suppliers;
				mFrame.SupplierGrid.Empty();

				// Rows are appended only from the second element on, so the emptied grid supplies
				// row 0, and AppendRow gets true only for the last row. Example: with three
				// suppliers, rows are appended at i=1 (false) and i=2 (true), and ShowSupplier
				// fills rows 0, 1 and 2. An empty list writes nothing.
				for (int i = 0; i < mSupplierAccountsSeq.Count; i++)
				{
					if (i > 0)
					{
						bool isLast = i == mSupplierAccountsSeq.Count - 1 ? true : false;
						mFrame.SupplierGrid.AppendRow(isLast);
					}
					ShowSupplier(mSupplierAccountsSeq[i], i);
				}
				// MainSupplier runs only after every supplier row exists.
				MainSupplier();

				// In history mode the cost centre is a single code/description pair taken from
				// mDataSource.GetSelected(), gated by the history short record's HasCostCentre.
				// Otherwise the full cost centre grid is rebuilt like the supplier grid.
				if (mIsHistory)
				{
					if (vFixedAssetShort.HasCostCentre)
					{
						FixedAsset vObj = mDataSource.GetSelected();
						mFrame.CostCentreEditPanel.Text = vObj.FixedAssetShort.CostCentre.Code;
						mFrame.CostCentreShortEdit.Text = vObj.FixedAssetShort.CostCentre.Description.GetString();
					}
					else
					{
						mFrame.CostCentreEditPanel.Text = "";
						mFrame.CostCentreShortEdit.Text = "";
					}

				}
				else
				{
					NetHelpers.delVec(ref mCostCentresSeq);
					mFrame.CostCentreGrid.Empty();
					mCostCentresSeq = vFixedAssetData.CostCentres;
					for (int i = 0; i < mCostCentresSeq.Count; i++)
					{
						if (i > 0)
						{
							bool isLast = i == mCostCentresSeq.Count - 1 ? true : false;
							mFrame.CostCentreGrid.AppendRow(isLast);
						}
						ShowCostCentre(mCostCentresSeq[i], i);
					}

					// MainCostCentre runs once all cost centre rows are written.
					MainCostCentre();
				}


				NetHelpers.delVec(ref mInsurancesSeq);
				mInsurancesSeq = vFixedAssetCommon.FAInsurances;
				mFrame.InsuranceGrid.Empty();
				for (int i = 0; i < mInsurancesSeq.Count; i++)
				{
					if (i > 0)
					{
						bool isLast = i == mInsurancesSeq.Count - 1 ? true : false;
						mFrame.InsuranceGrid.AppendRow(isLast);
					}
					ShowInsurance(mInsurancesSeq[i], i);
				}
				mFrame.InsuranceGrid.Refresh();

				#endregion master data


				#region depreciation

				// A new List is built from FixedAssetAreasList, so adding or removing entries in
				// mDepreciationsSeq does not change the list the data object returned.
				mDepreciationsSeq = new List<FixedAssetArea>(vFixedAssetData.FixedAssetAreasList);


				// Both grids are put in update mode before InitDepreciationGrids prepares them for
				// the rows written below.
				mFrame.DepreciationGrid.BeginUpdate();
				mFrame.DepreciationAmountsGrid.BeginUpdate();

				InitDepreciationGrids();

				// NOT_THOUSAND is 0, so the Percentage checks below simply test for a nonzero
				// percentage.
				const int NOT_THOUSAND = 0;

				CalculationMethod vDeprMethod;
				CalculationMethod vSpecDeprMethod;
				// vItm is shared by the depreciation, special depreciation and interest method
				// columns. Each branch assigns it before its Set call, so a code never carries
				// over into the wrong column.
				string vItm;
				DepreciationArea vArea;
				FixedAssetTransaction vTransaction = null;
				List<AdditionalText> vAdditionalTexts;
				bool vIsEqual;

				vItm = null;

				// Row i of both grids and every per-area flag array use the same index as
				// mDepreciationsSeq, which is why the arrays are written by i throughout.
				for (int i = 0; i < mDepreciationsSeq.Count; i++)
				{
					if (mDepreciationsSeq[i].FixedAssetGroupArea.HasAccountGroup)
					{
						mFrame.DepreciationGrid.SetAccGrp(i, mDepreciationsSeq[i].FixedAssetGroupArea.AccountGroup.Code);
					}
					else
					{
						mFrame.DepreciationGrid.ClearAccGrp(i);
					}

					mFrame.DepreciationGrid.SetStatus(i, mStatusEnumStringList.GetString(mDepreciationsSeq[i].FixedAssetGroupArea.Status));

					if (mDepreciationsSeq[i].FixedAssetGroupArea.HasDepreciationStart)
					{
						mFrame.DepreciationGrid.SetDeprStart(i, mDepreciationStartEnumStringList.GetString(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationStart));
					}
					else
					{
						mFrame.DepreciationGrid.ClearDeprStart(i);
					}
					mFrame.DepreciationGrid.SetDateDeprStart(i, mDepreciationsSeq[i].DeprStartDate);
					mFrame.DepreciationGrid.SetDateLastDepr(i, mDepreciationsSeq[i].LastDeprDate);
					mFrame.DepreciationGrid.SetRetirementDate(i, mDepreciationsSeq[i].RetirementDate);

					decimal df = mDepreciationsSeq[i].FixedAssetGroupArea.PeriodInYears;
					mFrame.DepreciationGrid.SetLifeYears(i, df);

					decimal dfr = mDepreciationsSeq[i].FixedAssetGroupArea.PeriodInMonths;
					mFrame.DepreciationGrid.SetLifeMonths(i, dfr);

					// Residual life is shown as "years / months"; for example 3 and 6 give "3 /
					// 6".
					int ny = mDepreciationsSeq[i].ResPeriodInYears;
					int nm = mDepreciationsSeq[i].ResPeriodInMonths;

					mFrame.DepreciationGrid.SetResLife(i, ny.ToString() + " / " + nm.ToString());

					InitUsefulLifeFromBo(i);

					ShowAvgUsefulDescr(i);

					// These two flags are reset for every row, so a row whose method cannot be
					// resolved ends up marked empty and without a user-defined base.
					mDeprMethodEmpty[i] = true;
					mDeprBaseUser[i] = false;

					vDeprMethod = null;
					bool showDeprPercent = false;

					// The method comes from the controller cache. Its code, whether the base is
					// user defined, and the percent, performance and fixed-amount flags are
					// derived from it. A reducing-balance fixed-amount method sets both percent
					// and fixed amount, and a plan-specific method sets only percent. On
					// VException the column shows a blank and the row stays marked empty.
					if (mDepreciationsSeq[i].FixedAssetGroupArea.HasDepreciationMethod)
					{
						try
						{
							vDeprMethod = mController.GetCachedMethod(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationMethodOid);
							vItm = vDeprMethod.CalculationMethodShortObject.Code;
							mDeprBaseUser[i] = vDeprMethod.CalculationMethodShortObject.BaseForCalc == BaseCalcEnum.USER ? true : false;

							if (vDeprMethod.HasDepreciationSpecificData)
							{
								if (vDeprMethod.DepreciationSpecificData.Percentage != NOT_THOUSAND)
								{
									mDeprMethodPercent[i] = true;
								}
								if (vDeprMethod.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.Performance)
								{
									mDeprMethodPerformance[i] = true;
									// For a saved asset, the performance units already recorded in
									// this area are summed and stored in mPerfUnits[i]. They are
									// subtracted from the residual units further down.
									if (!mBo.IsNew())
									{
										long l = PerformanceUnits.GetSumOfPerformanceUnits(mBo.FixedAssetShort, mController.GetCachedArea(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationAreaOid).DepreciationAreaShortObject);
										mPerfUnits[i] = new VFixed(l);
									}
								}
								else if (vDeprMethod.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.dtReducingbalanceFixedAmount)
								{
									mDeprMethodPercent[i] = true;
									mFixDeprAmount[i] = true;
								}

							}
							else if (vDeprMethod.HasDepreciationPlanSpecificData)
							{
								mDeprMethodPercent[i] = true;
							}
							mDeprMethodEmpty[i] = false;
							// showDeprPercent is true only when vDeprMethod was resolved, and it
							// guards the DetermineDepreciationBase calls that dereference
							// vDeprMethod.
							showDeprPercent = true;
						}
						catch (VException)
						{
							vItm = " ";
						}
					}
					else
					{
						vItm = " ";
					}

					mFrame.DepreciationGrid.SetDeprMethod(i, vItm);

					decimal deprPercent = mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationPercent;
					mFrame.DepreciationGrid.SetDeprPercent(i, deprPercent);
					decimal fda = mDepreciationsSeq[i].FixedAssetGroupArea.FixDeprAmount;
					mFrame.DepreciationGrid.SetFixDeprAmount(i, fda);
					decimal dd = mDepreciationsSeq[i].FixedAssetGroupArea.ShiftFactor;
					mFrame.DepreciationGrid.SetFactorForShift(i, dd);

					decimal nperf = mDepreciationsSeq[i].FixedAssetGroupArea.PerfInUnits;
					mFrame.DepreciationGrid.SetPerformance(i, nperf);

					// Residual units shown are the area's ResidualUnits minus the recorded
					// performance. For example, 1000 residual and 250 recorded gives 750.
					decimal nperfdone = mPerfUnits[i].ToDecimal();
					decimal nres = mDepreciationsSeq[i].ResidualUnits - nperfdone;
					mFrame.DepreciationGrid.SetResUnits(i, nres);


					mSpecDeprMethodEmpty[i] = true;
					// Special depreciation columns are filled only for companies that use them.
					// The start date stays EmptyDate unless the special method is resolved, so an
					// unresolved method shows no start date.
					if (mCompanyWithSpecDepr)
					{
						DateTime specDate = MAWrapperHelper.EmptyDate();

						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasSpecDepreciationMethod)
						{
							try
							{
								vSpecDeprMethod = mController.GetCachedMethod(mDepreciationsSeq[i].FixedAssetGroupArea.SpecDepreciationMethodOid);
								vItm = vSpecDeprMethod.CalculationMethodShortObject.Code;
								if (vSpecDeprMethod.HasSpecDepreciationSpecificData)
								{
									if (vSpecDeprMethod.SpecDepreciationSpecificData.Percentage != NOT_THOUSAND)
									{
										mSpecDeprMethodPercent[i] = true;
									}
								}
								mSpecDeprMethodEmpty[i] = false;
								specDate = mDepreciationsSeq[i].SpecDeprStartDate;
							}
							catch (VException)
							{
								vItm = " ";
							}

						}
						else
						{
							vItm = " ";
						}
						mFrame.DepreciationGrid.SetSpecDeprMethod(i, vItm);

						decimal spd = mDepreciationsSeq[i].FixedAssetGroupArea.SpecDepreciationPercent;
						mFrame.DepreciationGrid.SetSpecDeprPercent(i, spd);

						mFrame.DepreciationGrid.SetDateSpecDeprStart(i, specDate);
					}

					// The residual value is written only when depreciation below zero is off.
					bool v = mDepreciationsSeq[i].FixedAssetGroupArea.DepBelowZero;
					mFrame.DepreciationGrid.SetDeprZero(i, ref v);
					if (!mDepreciationsSeq[i].FixedAssetGroupArea.DepBelowZero)
					{
						decimal vRes = mDepreciationsSeq[i].FixedAssetGroupArea.DepResValue;
						mFrame.DepreciationGrid.SetResValue(i, vRes);
					}

					if (mDepreciationsSeq[i].FixedAssetGroupArea.HasReplacementIndex)
					{
						mFrame.DepreciationGrid.SetReplInd(i, mDepreciationsSeq[i].FixedAssetGroupArea.ReplacementIndex.Code);
					}
					else
					{
						mFrame.DepreciationGrid.ClearReplInd(i);
					}

					mInterestMethodEmpty[i] = true;

					// Interest columns are filled only for companies with imputed interest. The
					// method code is read through GetCalcMethodShort rather than the controller
					// cache.
					if (mCompanyWithInterest)
					{

						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasImputedInterestMethod)
						{
							vItm = CalculationMethodShort.GetCalcMethodShort(mDepreciationsSeq[i].FixedAssetGroupArea.ImputedInterestMethodOid).Code;
							mInterestMethodEmpty[i] = false;
						}
						else
						{
							vItm = " ";
						}
						mFrame.DepreciationGrid.SetInterestMethod(i, vItm);

						decimal intPerc = mDepreciationsSeq[i].FixedAssetGroupArea.ImputedInterestPercent;
						mFrame.DepreciationGrid.SetInterestPercent(i, intPerc);
					}

					mFrame.DepreciationGrid.SetProcessingDate(i, mDepreciationsSeq[i].ProcessingDate);
					mFrame.DepreciationGrid.SetDeprInterruptFrom(i, mDepreciationsSeq[i].InterruptDeprFromDate);
					mFrame.DepreciationGrid.SetDeprInterruptTo(i, mDepreciationsSeq[i].InterruptDeprToDate);


					mFrame.DepreciationGrid.EndUpdate();

					// The status handler runs for each row with the status text just shown, so
					// status-dependent behaviour applies to freshly loaded values.
					StatusComboBoxChange(i, mStatusEnumStringList.GetString(mDepreciationsSeq[i].FixedAssetGroupArea.Status));

					// These per-area flags feed IsDeprRelevantDataUnchangeable, which later
					// decides whether the acquisition and commissioning dates are editable.
					mDeprRelevantDataUnchangeable[i] = mDepreciationsSeq[i].IsDeprRelevantDataUnchangeable;
					mSpecDeprRelevantDataUnchangeable[i] = mDepreciationsSeq[i].IsSpecDeprRelevantDataUnchangeable;


					// History rows stop here, so their account, currency and amount cells are not
					// filled.
					if (mIsHistory)
					{
						continue;
					}


					// The balance sheet row mirrors the master account edit boxes filled earlier.
					// Every other area takes its accounts from its own group area, and any that
					// are absent are blanked.
					if (i == mColBalanceSheet)
					{
						mFrame.DepreciationGrid.SetAssetAccount(i, mFrame.AssetAccountEditPanel.Text);
						mFrame.DepreciationGrid.SetValuationDeprAccount(i, mFrame.ValuationDeprAccountEditPanel.Text);
						mFrame.DepreciationGrid.SetAdditionOffsetAccount(i, mFrame.AdditionOffsetAccountEditPanel.Text);
						mFrame.DepreciationGrid.SetDisposalOffsetAccount(i, mFrame.DisposalOffsetAccountEditPanel.Text);
					}
					else
					{
						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasAssetAccount)
						{
							mFrame.DepreciationGrid.SetAssetAccount(i, mDepreciationsSeq[i].FixedAssetGroupArea.AssetAccount.GetCode().ToString());
						}
						else
						{
							mFrame.DepreciationGrid.SetAssetAccount(i, "");
						}
						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasAccValuationDepr)
						{
							mFrame.DepreciationGrid.SetValuationDeprAccount(i, mDepreciationsSeq[i].FixedAssetGroupArea.AccValuationDepr.GetCode().ToString());
						}
						else
						{
							mFrame.DepreciationGrid.SetValuationDeprAccount(i, "");
						}

						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasAccNewAddOffset)
						{
							mFrame.DepreciationGrid.SetAdditionOffsetAccount(i, mDepreciationsSeq[i].FixedAssetGroupArea.AccNewAddOffset.GetCode().ToString());
						}
						else
						{
							mFrame.DepreciationGrid.SetAdditionOffsetAccount(i, "");
						}
						if (mDepreciationsSeq[i].FixedAssetGroupArea.HasAccDisposalOffset)
						{
							mFrame.DepreciationGrid.SetDisposalOffsetAccount(i, mDepreciationsSeq[i].FixedAssetGroupArea.AccDisposalOffset.GetCode().ToString());
						}
						else
						{
							mFrame.DepreciationGrid.SetDisposalOffsetAccount(i, "");
						}
					}

					vArea = null;
					// The area is resolved from the string list first; if that throws VException,
					// the controller cache is used instead.
					try
					{
						vArea = mDepreciationAreaStringList.GetObjectByOid(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationAreaOid);
					}
					catch (VException)
					{
						vArea = mController.GetCachedArea(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationAreaOid);
					}

					mFrame.DepreciationAmountsGrid.SetCurrency(i, vArea.DepreciationAreaShortObject.Currency.Code);

					vIsEqual = false;
					// Saved assets show the totals stored on the area. New assets derive their
					// amounts from the first entry in mTransactions whose area matches this row.
					if (!mBo.IsNew())
					{
						decimal d2 = mDepreciationsSeq[i].AcqusitionValue;
						mFrame.DepreciationAmountsGrid.SetAcquValue(i, d2);

						decimal g2 = mDepreciationsSeq[i].TotalGrants;
						mFrame.DepreciationAmountsGrid.SetGrant(i, g2);

						decimal total = mDepreciationsSeq[i].TotalDepreciation;
						mFrame.DepreciationAmountsGrid.SetTotalDepr(i, total);

						decimal tsd = mDepreciationsSeq[i].TotalSpecDepreciation;
						mFrame.DepreciationAmountsGrid.SetTotalSpecDepr(i, tsd);

						decimal twd = mDepreciationsSeq[i].TotalWriteDownCurrValue;
						mFrame.DepreciationAmountsGrid.SetTotalWriteDown(i, twd);

						decimal twu = mDepreciationsSeq[i].TotalWriteUp;
						mFrame.DepreciationAmountsGrid.SetTotalWriteUp(i, twu);

						decimal nbv = mDepreciationsSeq[i].NetBookValue;
						mFrame.DepreciationAmountsGrid.SetNetBookValue(i, nbv);

						decimal tint = mDepreciationsSeq[i].TotalInterests;
						mFrame.DepreciationAmountsGrid.SetTotalInterest(i, tint);

						decimal replV = mDepreciationsSeq[i].ReplValue;
						mFrame.DepreciationAmountsGrid.SetReplValue(i, replV);

						decimal histV = mDepreciationsSeq[i].HistAcquValue;
						mFrame.DepreciationAmountsGrid.SetHistAcquValue(i, histV);

						// The tax acquisition value appears only in the balance sheet row, and
						// only when the jurisdiction uses it.
						if (mStateHelper.GetJurisdiction().UsesTaxAcquisitionValue && i == mColBalanceSheet)
						{
							decimal taxV = mDepreciationsSeq[i].TaxAcquValue;
							mFrame.DepreciationAmountsGrid.SetTaxAcquValue(i, taxV);
						}

						if (showDeprPercent)
						{
							DetermineDepreciationBase(vDeprMethod.CalculationMethodShortObject, i);
						}

					}
					else
					{

						// The loop stops at the first transaction whose area equals this row's
						// area. If none matches, including when mTransactions is empty, vIsEqual
						// stays false and the row's amounts are skipped.
						vTransaction = new FixedAssetTransaction();

						for (int j = 0; j < mTransactions.Count; j++)
						{
							vTransaction = mTransactions[j];

							vIsEqual = mController.GetCachedArea(mDepreciationsSeq[i].FixedAssetGroupArea.DepreciationAreaOid).DepreciationAreaShortObject.IsEqual(vTransaction.DepreciationAreaShort);
							if (vIsEqual)
							{
								break;
							}
						}

						if (!vIsEqual)
						{
							continue;
						}

						decimal d5 = vTransaction.Amount;
						mFrame.DepreciationAmountsGrid.SetAcquValue(i, d5);

						decimal g = vTransaction.Grant;
						mFrame.DepreciationAmountsGrid.SetGrant(i, g);

						decimal dp = vTransaction.DepreciationAmount;
						mFrame.DepreciationAmountsGrid.SetTotalDepr(i, dp);

						decimal tsd = vTransaction.SpecDepreciationAmount;
						mFrame.DepreciationAmountsGrid.SetTotalSpecDepr(i, tsd);

						// A new asset has no write-downs, write-ups or interest yet, so zeros are
						// shown.
						decimal twd = 0;
						mFrame.DepreciationAmountsGrid.SetTotalWriteDown(i, twd);

						decimal twu = 0;
						mFrame.DepreciationAmountsGrid.SetTotalWriteUp(i, twu);

						// Net book value is Amount minus depreciation, special depreciation and
						// grant. For example, 10000 − 2000 − 500 − 1000 = 6500.
						decimal nbv = vTransaction.Amount;
						nbv -= vTransaction.DepreciationAmount;
						nbv -= vTransaction.SpecDepreciationAmount;
						nbv -= vTransaction.Grant;
						mFrame.DepreciationAmountsGrid.SetNetBookValue(i, nbv);

						decimal tint = 0;
						mFrame.DepreciationAmountsGrid.SetTotalInterest(i, tint);

						// For a new asset the historical acquisition value equals the transaction
						// amount.
						decimal histV = vTransaction.Amount;
						mFrame.DepreciationAmountsGrid.SetHistAcquValue(i, histV);

						if (showDeprPercent)
						{
							DetermineDepreciationBase(vDeprMethod.CalculationMethodShortObject, i);
						}
					}
				}

				mFrame.DepreciationAmountsGrid.EndUpdate();

				#endregion depreciation


				#region analysis codes

				// Analysis codes are written by the state helper. The split grid is rebuilt with
				// the same append-from-second-row pattern as the supplier grid.
				mStateHelper.SetAnalysisCodes(vFixedAssetCommon.AnalysisCodes, mFrame.AnalysisCodesGrid);

				mFrame.AnalysisCodeSplitGrid.Empty();
				mSplitAnalysisCodesSeq = vFixedAssetData.AnalysisSplitList;
				for (int i = 0; i < mSplitAnalysisCodesSeq.Count; i++)
				{
					if (i > 0)
					{
						bool isLast = i == mSplitAnalysisCodesSeq.Count - 1 ? true : false;
						mFrame.AnalysisCodeSplitGrid.AppendRow(isLast);
					}
					ShowAnalysisSplit(mSplitAnalysisCodesSeq[i], i);
				}

				#endregion analysis codes


				# region additional texts
				vAdditionalTexts = vFixedAssetShortData.AdditionalTexts;
				// The text tab shows image 110 when any additional text exists, and no image (-1)
				// otherwise.
				if (vAdditionalTexts.Count > 0)
				{
					mFrame.TextTabSheet.ImageIndex = 110;
				}
				else
				{
					mFrame.TextTabSheet.ImageIndex = -1;
				}

				// Exactly ten cells in row 0 are written: texts fill the first cells and the rest
				// are cleared. For example, with three texts cells 0–2 are filled and 3–9 emptied,
				// and texts beyond the tenth are not shown.
				for (int i = 0; i < 10; i++)
				{
					if (i < vAdditionalTexts.Count)
					{
						mFrame.TextGrid.SetCellValue(0, i, vAdditionalTexts[i].AddText);
					}
					else
					{
						mFrame.TextGrid.SetCellValue(0, i, "");
					}
				}
				mFrame.TextGrid.SelectRow(0);

				#endregion additional texts

				// These follow-up handlers run after all grids are filled, so they read the loaded
				// values. InitDates is applied only to new assets.
				MainSubComboBoxChange();

				InitDeprStartDate();

				if (mBo.IsNew())
				{
					InitDates();
				}

				// Both date fields are locked as soon as IsDeprRelevantDataUnchangeable reports
				// true.
				mFrame.AcquisitionDateField.Enabled = IsDeprRelevantDataUnchangeable() ? false : true;

				mFrame.CommissioningDateField.Enabled = IsDeprRelevantDataUnchangeable() ? false : true;

				// Both depreciation grids are hidden when the asset has no areas.
				mFrame.DepreciationGrid.Visible = mDepreciationsSeq.Count > 0 ? true : false;

				mFrame.DepreciationAmountsGrid.Visible = mDepreciationsSeq.Count > 0 ? true : false;

				// The asset account is never editable in history mode. A new asset disables it
				// when the controller type is 1 and the setup's IsNewAdditionOffsetAccount is
				// false. A saved asset disables it when CheckForOnlyAdditionTransaction for the
				// balance sheet area returns false. A VException in these checks is reported and
				// also disables it.
				bool isEnable = mIsHistory ? false : true;

				if (!mIsHistory)
				{
					try
					{
						if ((mBo.IsNew() && mController.GetType() == 1 && !mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount)
							|| (!mBo.IsNew() && (!mBo.CheckForOnlyAdditionTransaction(mDepreciationAreaStringList.GetAreaBalanceSheet().ObjectID))))
						{

							isEnable = false;
						}
					}
					catch (VException caughtEx1)
					{
						GeneralExceptionHandler(caughtEx1);
						isEnable = false;
					}
				}

				mFrame.AssetAccountEditPanel.Enabled = isEnable;

				if (mDepreciationsSeq.Count > 0)
				{

					// If either depreciation grid holds focus, focus moves to its tab sheet.
					if (mFrame.DepreciationGrid.Focused)
					{
						mFrame.DepreciationTabSheet.Focus();
					}
					else if (mFrame.DepreciationAmountsGrid.Focused)
					{
						mFrame.DepreciationAmountsTabSheet.Focus();
					}
				}

				// The additional accounts panel is visible when any of its four edit panels is
				// enabled, using whatever enabled state they already have.
				mFrame.AdditionalAccountsPanel.Visible = mFrame.ValuationDeprAccountEditPanel.Enabled || mFrame.ValuationSpecDeprAccountEditPanel.Enabled || mFrame.AdditionOffsetAccountEditPanel.Enabled || mFrame.DisposalOffsetAccountEditPanel.Enabled ? true : false;

				mFrame.PageControl1.Refresh();
				mFrame.PageControl2.Refresh();

				// The early return still disposes the Guard. When PostText is set, a new asset
				// takes it as both short name and name, overwriting the loaded values, while saved
				// assets are left unchanged.
				if (string.IsNullOrEmpty(mController.PostText))
				{
					return;
				}

				if (mBo.IsNew())
				{
					mFrame.ShortNameEdit.Text = mController.PostText;
					mFrame.NameMemo.Text = mController.PostText;
				}
			}
		}

		#endregion FillData

	}
}
