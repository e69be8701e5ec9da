/*
 * Shows one employee's wage factor history in a grid that cannot be edited. FillData fills the
 * current row from the selected record's root part, time-period part and employee summary.
 * GridGetCellFormatter then picks a formatter for each column. The history list is loaded into
 * mBos from the data source's selected object by GetHistoryBos, GetALLEffectiveBos or
 * GetEffectiveBos. Initialize links frame and grid to this state, and Dispose(true) unlinks them
 * and releases the owned lists before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;
using PersonnelGui;

namespace VEEWageFactor
{
	public class EEWageFactorListState : VPListState<PersonnelBosEEWrapper.EEWageFactor>
	{
		internal EEWageFactorController mController;
		private TVEEWageFactorListFrame mFrame;
		private DataSource<EEWageFactor, EmptyData> mDataSource;

		private string mOidEmployee;
		//  --- Journalized Until Vacation
		private readonly VDate mEEJournalizedUntil;
		private TTntStringList mStringList;

		/// <summary>
		/// Object id of the wage factor on the row last filled, or empty when that row had none;
		/// the column 9 formatter reads it.
		/// </summary>
		private string mOidWageFactor;
		private PersonnelWrapper.TagEnum mTag;
		private List<EEWageFactor> mEEWageFactors;
		/// <summary>
		/// Set by FillData to the row's wage factor code and long description, or to empty strings
		/// when the row has no wage factor.
		/// </summary>
		private String mOldWagefactor;
		private String mOldWfDescription;

		public EEWageFactorListState(TVEEWageFactorListFrame frame, EEWageFactorController controller, DataSource<EEWageFactor, EmptyData> dataSource)
			: base(controller)
		{
			mController = controller;
			mFrame = frame;
			mGrid = frame.Grid;
			mDataSource = dataSource;
			// Starts as an empty date and is disposed as the last step of Dispose(true).
			mEEJournalizedUntil = new VDate(VDate.EMPTYDATE);
		}


		/// <summary>
		/// Unlinks this state from frame and grid, disposes the string list if it supports
		/// IDisposable, then releases the wage factor list through NetHelpers.delVec; only
		/// Dispose(true) calls it.
		/// </summary>
		private void fc()
		{
			mFrame.SetState(null);
			mGrid.SetState(null);
			{
				IDisposable stringList = mStringList as IDisposable;
				if (stringList != null)
				{
					stringList.Dispose();
				}
			}
			NetHelpers.delVec(ref mEEWageFactors);
		}

		public override void Initialize()
		{
			// Frame and grid are pointed at this state before base.Initialize runs.
			mFrame.SetState(this);
			mGrid.SetState(this);
			base.Initialize();
		}

		public override void FillData()
		{
			// The grid leaves editor mode first; a row that fails IsValid is left as it was.
			mGrid.EditorMode = false;
			if (!IsValid())
			{
				return;
			}

			// The Guard spans the whole fill, and the three wrappers are disposed in reverse order
			// when their using block ends.
			using (Guard guard = new Guard(mDocumentController))
			{
				EEWageFactor eeWageFactor = GetSelected();
				using (EEWageFactorRoot eeWageFactorRoot = new EEWageFactorRoot(eeWageFactor.GetRoot()))
				using (EEWageFactorTP eeWageFactorTP = new EEWageFactorTP(eeWageFactor.GetHistory()))
				using (EmployeeShort employee = new EmployeeShort(eeWageFactorRoot.GetEmployeeShort()))
				{
					mFrame.PTopPanel1.SetEmployeeDetails(employee);
					mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
					// Column 1 holds the surname and first name joined by a comma and a space.
					mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
					// -- Return details of pay component
					if (eeWageFactorRoot.GetOidWageFactor().Length > 0)
					{
						// The wage factor is looked up by object id at the row's effective-from
						// and valid-from dates and attached to the record; a VException is shown,
						// and the remaining columns are still filled.
						try
						{
							mOidWageFactor = eeWageFactorRoot.GetOidWageFactor();
							eeWageFactor.SetWageFactor(WageFactor.GetObjectFromObjectId(mOidWageFactor,
								eeWageFactor.GetEffectiveFrom(), eeWageFactor.GetValidFrom()));
							mGrid.SetCellValue(2, mPos, eeWageFactor.GetWageFactor().GetWageFactorRoot().GetWageFactor());
							mOldWagefactor = eeWageFactor.GetWageFactor().GetWageFactorRoot().GetWageFactor();

							mGrid.SetCellValue(3, mPos, eeWageFactor.GetWageFactor().GetWageFactorTP().GetLongDescription());
							mOldWfDescription = eeWageFactor.GetWageFactor().GetWageFactorTP().GetLongDescription();

							// The tag's position in the controller's tag string list selects the
							// text shown in column 10.
							mGrid.SetCellValue(10, mPos,
								mController.GetTagEnumStringList().Strings[
									mController.GetTagEnumStringList().GetIndex(
										eeWageFactor.GetWageFactor().GetWageFactorTP().GetTag())]);
						}
						catch (VException error)
						{
							mDocumentController.ShowException(error);
						}
					}
					else
					{
						// With no wage factor these are cleared, so the column 9 formatter skips
						// its decimal-place lookup.
						mOldWfDescription = "";
						mOldWagefactor = "";
						mOidWageFactor = "";
					}
					mGrid.SetCellValue(4, mPos, eeWageFactorTP.GetPrintOnStatementOfEarnings());
					mGrid.SetCellValue(5, mPos, eeWageFactor.GetEffectiveFrom());
					// GetEffectiveUntil fills this through a ref parameter, starting from null.
					VDate effectiveUntil = null;
					eeWageFactor.GetEffectiveUntil(ref effectiveUntil);
					mGrid.SetCellValue(6, mPos, effectiveUntil);
					mGrid.SetCellValue(7, mPos, eeWageFactor.GetInternalValidFrom());
					mGrid.SetCellValue(8, mPos, eeWageFactor.GetValidUntil());
					mGrid.SetCellValue(9, mPos, eeWageFactorTP.GetDues());
					mGrid.SetCellValue(11, mPos, eeWageFactorTP.GetNoAutomaticIncrease());
				}
			}
		}

		public override void RetrieveData()
		{
		}

		public override bool IsCreateable()
		{
			bool isCreateable = false;

			return isCreateable;
		}


		public override bool IsDeleteable()
		{
			// is true if the state is able to delete.
			bool isDeleteable = false;

			return isDeleteable;
		}

		public override bool IsCompanySelectable()
		{
			// true if it makes sense to select a employee in the company this state is attached to
			bool isCompanySelectable = false;

			return isCompanySelectable;
		}

		/// <summary>
		/// Returns null for invalid rows and for columns 1, 10 and any unlisted column. Columns 0
		/// and 2 require input, as integer and text; column 3 is optional text; 4 and 11 are
		/// booleans; 5, 6 and 8 are optional dates; 7 is a required date; 9 is fixed-point.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter cellFormatter;

			VFixedCellFormatter fixedCellFormatter;

			VDetailCellFormatter stringFormatter3 = null;
			VDetailCellFormatter stringFormatter2 = null;
			VException error = null;
			VBoolCellFormatter boolCellFormatter = null;
			VDateCellFormatter dateFormatter3 = null;
			VDateCellFormatter dateFormatter = null;
			fixedCellFormatter = null;
			error = null;

			if (!IsValid(row))
			{
				cellFormatter = null;
				return cellFormatter;
			}

			switch (col)
			{
				case 0:
					{
						VIntDetailCellFormatter stringFormatter0 = new VIntDetailCellFormatter();
						stringFormatter0.SetInputRequired(true);
						cellFormatter = stringFormatter0;
						break;
					}
				case 1:
					{
						cellFormatter = null;
						break;
					}
				case 2:
					{
						stringFormatter2 = new VDetailCellFormatter();
						stringFormatter2.SetInputRequired(true);
						cellFormatter = stringFormatter2;
						break;
					}
				case 3:
					{
						stringFormatter3 = new VDetailCellFormatter();
						stringFormatter3.SetInputRequired(false);
						cellFormatter = stringFormatter3;
						break;
					}
				case 4:
					{
						boolCellFormatter = new VBoolCellFormatter();
						cellFormatter = boolCellFormatter;
						break;
					}
				case 11:
					{
						boolCellFormatter = new VBoolCellFormatter();
						cellFormatter = boolCellFormatter;
						break;
					}
				/// ------------------ dates
				case 5:
					{
						dateFormatter = new VDateCellFormatter();
						dateFormatter.SetInputRequired(false);
						cellFormatter = dateFormatter;
						break;
					}
				case 6:
					{
						dateFormatter = new VDateCellFormatter();
						dateFormatter.SetInputRequired(false);
						cellFormatter = dateFormatter;
						break;
					}
				case 7:
					{
						dateFormatter3 = new VDateCellFormatter();
						dateFormatter3.SetInputRequired(true);
						cellFormatter = dateFormatter3;
						break;
					}
				case 8:
					{
						dateFormatter = new VDateCellFormatter();
						dateFormatter.SetInputRequired(false);
						cellFormatter = dateFormatter;
						break;
					}
				case 9:
					{
						fixedCellFormatter = new VFixedCellFormatter();

						// Decimal places come from the row's wage factor only when the last
						// FillData found one. If the lookup throws, the error is shown and null is
						// returned. Otherwise the formatter keeps its default decimal places.
						if (mOidWageFactor.Length > 0)
						{
							try
							{
								fixedCellFormatter.SetDecimalPlaces(
									GetPos(row).GetWageFactor().GetWageFactorTP().GetNumberDecimalPlaces());
								fixedCellFormatter.SetInputRequired(true);
								cellFormatter = fixedCellFormatter;
							}
							catch (VException message)
							{
								error = message;
								mDocumentController.ShowException(error);
								cellFormatter = null;
							}
						}
						else
						{
							fixedCellFormatter.SetInputRequired(true);
							cellFormatter = fixedCellFormatter;
						}
						break;
					}
				case 10:
					{
						// Not used
						cellFormatter = null;
						break;
					}
				default:
					cellFormatter = null;
					break;
			}
			return cellFormatter;
		}

		public override void GetActiveBos()
		{
		}

		public override void GetHistoryBos()
		{
			// Each loader replaces mBos with the history of the object selected in the data
			// source.
			mBos = EEWageFactor.GetActiveEffectiveEEWageFactorHistory(mDataSource.GetSelected().GetObjectID());
		}

		public override void GetALLEffectiveBos()
		{
			mBos = EEWageFactor.GetAllEEWageFactorHistory(mDataSource.GetSelected().GetObjectID());
		}

		/// <summary>
		/// destinationTimePoint is disposed in the finally block even when the lookup throws, so
		/// the caller must not use it after this call; the top panel date is set only on success.
		/// </summary>
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			try
			{
				mBos = EEWageFactor.GetEffectiveEEWageFactorHistory(mDataSource.GetSelected().GetObjectID(),
					destinationTimePoint);
				mFrame.PTopPanel1.SetVDate(destinationTimePoint);
			}
			finally
			{
				if (destinationTimePoint != null)
				{
					destinationTimePoint.Dispose();
				}
			}
		}

		/// <summary>
		/// History and Effective follow the controller's IsHEEnabled. Detail is always off, and
		/// Delete and New follow IsDeleteable and IsCreateable, which both return false. Layout
		/// resumes after the changes.
		/// </summary>
		public override void UpdateActions()
		{
			// change action status when needed.
			mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
			mFrame.DetailAction.Enabled = false;
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.ResumeLayout();
		}

		/// <summary>
		/// Every cell is read-only.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row)
		{
			bool isCellEditable = false;

			return isCellEditable;
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator translator = mFrame.VTranslator1;

			return translator;
		}

		/// <summary>
		/// With disposing true, fc runs first, then base.Dispose(true), then the journalized date;
		/// the nested finally blocks make each later step run even if an earlier one throws. With
		/// disposing false only base.Dispose(false) runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					fc();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						mEEJournalizedUntil.Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
