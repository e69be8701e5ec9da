/*
 * Lists bank statement import sessions: a query built from the frame's from and to dates, code
 * text and show-all checkbox yields the callback the base list state loads from, and FillData
 * writes the selected session's code, creator, creation date, imported flag and note into grid
 * columns 1 to 5. Create and duplicate run through the base class and then move the document
 * controller to the next state if this state is still current. The shared controller's duplicate
 * flag is set before either path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;
using BaseWrapper;
using CashbookWrapper;
using NomledgerHelpers;

namespace VBankStatementImport
{
	public class BankStatementImportSessionListState : VAccountingCallbackListState<BankStatementImportSession, BankStatementImportSessionCallback, EmptyData>
	{
		public static string STATE_ID = "BankStatementImportSessionListState";
		private TVBankStatementImportSessionListFrame mFrame;
		private BankStatementImportController mController;

		public BankStatementImportSessionListState(TVBankStatementImportSessionListFrame frame, BankStatementImportController controller)
			: base(controller)
		{
			this.mFrame = frame;
			this.mController = controller;
			// Uses the frame's grid as the inherited grid, so the base list code and FillData
			// write to the same control.
			this.mGrid = frame.Grid;
		}

		private void DetachFrame()
		{
			this.mFrame.SetState(null);
		}

		public override TVTranslator GetTranslator()
		{
			return this.mFrame.Translator;
		}

		public override void FillData()
		{
			BankStatementImportSession bankStatementImportSession = null;
			Guard noHourglassGuard = null;
			if (!this.IsValid())
				return;
			
			// The guard, built on the document controller, stays alive across all five cell writes
			// and is disposed when the block ends.
			using (noHourglassGuard = new Guard(this.mDocumentController))
			{
				bankStatementImportSession = this.GetSelected();
				// mPos is the row of the current session; each getter's result is converted with
				// op_Implicit before being written.
				this.mGrid.SetCellValue(1, this.mPos, bankStatementImportSession.GetCode().op_Implicit());
				this.mGrid.SetCellValue(5, this.mPos, bankStatementImportSession.GetNote().op_Implicit(), true);
				this.mGrid.SetCellValue(2, this.mPos, bankStatementImportSession.GetCreator().op_Implicit());
				this.mGrid.SetCellValue(3, this.mPos, bankStatementImportSession.GetCreationDate());
				this.mGrid.SetCellValue(4, this.mPos, bankStatementImportSession.IsImported());
			}
		}

		public override void RetrieveData()
		{
			if (!this.IsValid() || !this.mChanged)
				return;
		}

		public override string GetId()
		{
			return BankStatementImportSessionListState.STATE_ID;
		}

		public override BankStatementImportSessionCallback GetCallback()
		{
			BankStatementImportSessionQuery bankStatementImportSessionQuery = null;
			BankStatementImportSessionCallback sessionCallback;
			// The query is disposed once the callback has been obtained, and the VString is
			// disposed as soon as SetCode returns.
			using (bankStatementImportSessionQuery = new BankStatementImportSessionQuery())
			{
				bankStatementImportSessionQuery.SetFromDate(this.mFrame.FromDateEdit.GetVDate());
				bankStatementImportSessionQuery.SetToDate(this.mFrame.ToDateEdit.GetVDate());
				using (VString vstring2 = new VString(this.mFrame.CodeEdit.Text))
				{
					bankStatementImportSessionQuery.SetCode(vstring2);
				}
				bankStatementImportSessionQuery.SetShowAllSessions(this.mFrame.ShowAllSessionsCheckBox.Checked);
				sessionCallback = BankStatementImportSession.GetBankStatementImportSessions(bankStatementImportSessionQuery);
			}
			return sessionCallback;
		}

		public override void Reload()
		{
			// Clears the loaded flag and attaches an EmptyBoInterface before Load, so loading
			// starts with no business object attached.
			this.SetLoaded(false);
			this.mDocumentController.SetBoInterface((BWBoInterface)new EmptyBoInterface());
			this.Load();
		}

		public override void UpdateActions()
		{
			// Both creation actions follow IsCreateable, and the three selection actions follow
			// IsDeleteable like Delete.
			this.mFrame.NewAction.Enabled = this.IsCreateable();
			this.mFrame.NewUsingPresetAction.Enabled = this.IsCreateable();
			this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
			this.mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE);
			this.mFrame.SelectAllAction.Enabled = this.IsDeleteable();
			this.mFrame.DeSelectAllAction.Enabled = this.IsDeleteable();
			this.mFrame.RevertSelectionAction.Enabled = this.IsDeleteable();
		}

		public override bool IsCompanySelectable()
		{
			return false;
		}

		public override void DoCreate()
		{
			// Resets the flag because DuplicateImpl may have left it true from an earlier
			// duplicate.
			this.mController.SetIsDuplicate(false);
			base.DoCreate();
			// The base call may leave this state, so the move to the next state only happens while
			// it is still current.
			if (!this.IsCurrentState())
				return;
			this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
		}

		public override void DoDuplicate()
		{
			base.DoDuplicate();
			if (!this.IsCurrentState())
				return;
			this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
		}

		public override BankStatementImportSession DuplicateImpl()
		{
			BankStatementImportSession importSession;
			// With no valid selection, duplicating falls back to a plain create and clears the
			// duplicate flag.
			if (this.IsValid())
			{
				this.mController.SetIsDuplicate(true);
				importSession = new BankStatementImportSession(this.GetSelected(), true);
			}
			else
			{
				this.mController.SetIsDuplicate(false);
				importSession = this.CreateImpl();
			}
			return importSession;
		}

		public override void SaveImpl()
		{
			this.GetSelected().Commit();
		}

		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Column 3 shows a date and column 4 a checkbox; every other column gets None, and
			// DecimalPlaces is never changed.
			Format = VFormatType.None;
			if (col == 3)
				Format = VFormatType.Date;
			else if (col == 4)
				Format = VFormatType.Checkbox;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			bool flag;
			// Only column 0 is editable, and only while mBos holds items: with three sessions col
			// 0 gives true and col 2 false, and with an empty or null list every column gives
			// false.
			if (this.mBos != null && this.mBos.Count > 0)
			{
				int num1;
				if (col == 0)
					num1 = 1;
				else
					num1 = 0;
				flag = num1 != 0;
			}
			else
				flag = false;
			return flag;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Detaching sits in try so base.Dispose(true) still runs if clearing the frame's
				// state throws.
				try
				{
					this.DetachFrame();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
