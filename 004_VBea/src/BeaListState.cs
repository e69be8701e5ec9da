/*
 * Shows account records in a read-only grid. Reload queries accounts for the current company,
 * filtered by plant, employee, a date range and two combo-box selections. FillAndSelect then
 * writes each record into its row through FillData and selects the first row. The fields mBos and
 * mPos hold the loaded records and the current row, and FillData writes only the row at mPos, so
 * callers must set mPos first. While the frame's active page is AufbauBeaTabSheet, Initialize and
 * Reload hand the work to the employment list state instead.
 */
using System;
using System.Collections.Generic;

namespace VBea
{
	public partial class BeaListState : VarCom10.VListState<PReportsWrapper.BeaAccount, VarCom10.EmptyData>
	{
		private VarCom10.DataSource<PReportsWrapper.BeaAccount, VarCom10.EmptyData> mDataSource;

		private TVBeaListFrame mFrame;

		public BeaController mController;

		private VarCom10.TTntStringList mStringList;

		private readonly BaseWrapper.VDate mVDate;

		private BeaEmploymentCBListState mBeaEmploymentCBListState;

		private PReportsWrapper.BeaAccount mBeaAccount;

		private PersonnelWrapper.EmployeeShort mEmployee;

		private string mOidPlant;

		public static string STATE_ID = "BeaListState";

		/// <summary>
		/// Detaches this state from the frame and the grid, then disposes the string list if it
		/// implements IDisposable.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mGrid.SetState((VarCom10.VBaseListState)null);
			IDisposable stringList = mStringList as IDisposable;
			if (stringList != null)
			{
				stringList.Dispose();
			}
		}

		/// <summary>
		/// The nested finally blocks make sure base disposal and disposal of mVDate still run if
		/// releasing resources throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						((IDisposable)mVDate).Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState((VarCom10.VBaseListState)this);
			// On the structure tab all of initialization is handed to the employment state, and
			// the account grid is neither loaded nor bound.
			if (mFrame.VPageControl1.ActivePage == mFrame.AufbauBeaTabSheet)
			{
				mBeaEmploymentCBListState.Initialize();
				return;
			}
			// Queries only when no records are held; otherwise it just rewrites the current row.
			if (mBos == null || mBos.Count == 0)
			{
				Load();
			}
			else
			{
				FillData();
			}
			// With no valid selection, mPos is reset to -1 and an empty interface is bound in
			// place of a record.
			if (!IsValid())
			{
				mPos = -1;
				mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
			}
			else
			{
				mDocumentController.SetBoInterface(GetSelected());
			}
			mDocumentController.UpdateActions();
		}

		public override void FillData()
		{
			mGrid.EditorMode = false;
			if (!IsValid())
			{
				return;
			}
			using (new VarCom10.Guard(mDocumentController))
			{
				PReportsWrapper.BeaAccount account = GetSelected();
				mGrid.SetCellValue(0, mPos, account.GetPersonnelNumber());
				mGrid.SetCellValue(1, mPos, account.GetSurName() + ", " + account.GetFirstName());
				// The reason of delivery is 1-based, so reason 1 reads string index 0. Columns are
				// written out of order: column 4 is the reason and column 2 is the creation date.
				mGrid.SetCellValue(4, mPos, mController.GetTypeOfBeaRecordLangEnumStringList().GetString(account.GetReasonOfDelivery() - 1));
				mGrid.SetCellValue(2, mPos, account.GetCreatedOn());
				mGrid.SetCellValue(3, mPos, account.GetInsuranceNo());
				mGrid.SetCellValue(5, mPos, mController.GetAdviceStateBeaEnumStringList().GetString((PReportsWrapper.AdviceStateBeaEnum)account.GetAdviceState()));
				mGrid.SetCellValue(6, mPos, account.GetCurrentFileNumber());
				mGrid.SetCellValue(7, mPos, account.GetErrorMessage());
			}
		}

		public override void RetrieveData()
		{
		}

		public override void Delete()
		{
			if (!IsDeleteable())
			{
				return;
			}
			try
			{
				SetAskDelete(true);
				if (!ShouldDelete())
				{
					return;
				}
				// Deletes on the server by company id and the selected account's id.
				PReportsWrapper.Bea.DeleteAccount(mController.GetCurrentCompany().ObjectID, GetSelected().GetObjectID());
			}
			catch (BaseWrapper.VException ex)
			{
				mDocumentController.ShowException(ex);
				return;
			}
			// Reached only after a successful delete, which is followed by a fresh query.
			SetAskDelete(false);
			Reload();
		}

		public override bool GridIsCellEditable(int column, int row)
		{
			return false;
		}

		public override bool IsCompanySelectable()
		{
			return true;
		}

		public override VarCom10.TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public void FillAndSelect()
		{
			if (mBos.Count == 0)
			{
				return;
			}
			mGrid.Empty();
			// mPos doubles as the loop counter, so FillData writes each record into its own row.
			// The first record uses the row left after Empty, and later records append one.
			for (mPos = 0; mPos < mBos.Count; mPos++)
			{
				if (mPos > 0)
				{
					mGrid.AppendRow();
				}
				FillData();
			}
			if (mBos.Count == 0)
			{
				mPos = -1;
			}
			else
			{
				// After the loop mPos equals Count, so it is moved back to the first row before
				// that row is selected.
				mPos = 0;
			}
			mController.UpdateActions();
			if (IsCurrentState())
			{
				mGrid.Focus();
			}
			mGrid.SelectRow(mPos);
		}

		public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
		{
			switch (col)
			{
				// Personnel number (column 0) and file number (column 6) get integer formatters;
				// other columns return null.
				case 0:
					return new VarCom10.VIntDetailCellFormatter();
				case 6:
					return new VarCom10.VIntCellFormatter();
				default:
					return null;
			}
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsDeleteable()
		{
			if (mFrame.VPageControl1.ActivePage == mFrame.AufbauBeaTabSheet)
			{
				return false;
			}
			if (!IsValid())
			{
				return false;
			}
			if (mBos == null || mBos.Count == 0)
			{
				return false;
			}
			// Only accounts with an advice state below 2 can be deleted; state 2 or higher returns
			// false.
			return GetSelected().GetAdviceState() < 2;
		}

		public override void Reload()
		{
			if (mFrame.VPageControl1.ActivePage == mFrame.AufbauBeaTabSheet)
			{
				mBeaEmploymentCBListState.Reload();
				return;
			}
			ClearBos();
			try
			{
				// A missing employee or plant filter is sent as an empty string.
				string oidEmployee = mEmployee == null ? "" : mEmployee.GetObjectID();
				string oidPlant = mOidPlant == null ? "" : mOidPlant;
				// The advice-state combo index is shifted down by one, so index 0 sends -1 and
				// index 1 sends 0. The type index is sent unchanged.
				mBos = PReportsWrapper.Bea.GetAccounts(mController.GetCurrentCompany().ObjectID, oidPlant, oidEmployee, mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidUntilVDateField.GetVDate(), mFrame.TypeOfBeaVComboBox.SelectedIndex, mFrame.AdviceStateBeaVComboBox.SelectedIndex - 1);
			}
			catch (BaseWrapper.VException ex)
			{
				mDocumentController.ShowException(ex);
				return;
			}
			FillAndSelect();
			UpdateActions();
		}

		public override void CompanySelectionChanged(int index)
		{
			// A company change drops the loaded records without querying again.
			ClearBos();
		}

		public void GetNoDateMessage()
		{
			VarCom10.TVMessageDialog.ShowMessage(mStringList.Strings[0]);
		}

		public void SetEmploymentCBListState(BeaEmploymentCBListState state)
		{
			mBeaEmploymentCBListState = state;
		}

		public void ClearEmployee()
		{
			mFrame.PersNumberVEditPanel.Text = "";
			mFrame.SurnameVEdit.Text = "";
			mEmployee = null;
		}

		public void SearchEmployee(bool mustShow)
		{
			// When the dialog need not be shown, the surname is cleared, so the search gets the
			// personnel number and an empty surname.
			if (!mustShow)
			{
				mFrame.SurnameVEdit.Text = "";
			}
			PForms.TVEmployeeSearchForm searchForm = new PForms.TVEmployeeSearchForm();
			searchForm.ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, mFrame.PersNumberVEditPanel.Text, mFrame.SurnameVEdit.Text);
			if (searchForm.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				mEmployee = searchForm.GetSelected().GetRoot();
			}
			// A cancelled search keeps the previous employee; the fields are then refilled from
			// whichever employee is held, or cleared if there is none.
			if (mEmployee == null)
			{
				mFrame.PersNumberVEditPanel.Text = "";
				mFrame.SurnameVEdit.Text = "";
			}
			else
			{
				mFrame.PersNumberVEditPanel.Text = Convert.ToString(mEmployee.GetPersonnelNumber());
				mFrame.SurnameVEdit.Text = mEmployee.GetSurname();
			}
		}

		public void BeaAccountCreated(PReportsWrapper.BeaAccount beaAccount)
		{
			// Replaces the list with just the new account, writes it to row 0 of the emptied grid
			// and binds it to the controller.
			ClearBos();
			mBos = new List<PReportsWrapper.BeaAccount>();
			mBos.Add(beaAccount);
			mPos = 0;
			mGrid.Empty();
			FillData();
			mController.SetBoInterface(beaAccount);
		}
	}
}
