/*
 * Lists the costing report schemes of the current company in a read-only grid and passes the
 * selected scheme to the document controller. Initialize checks the company and loads the costing
 * setup. It then either loads the whole list or redraws only the selected row, and sets the
 * business-object interface from the selection. A company change clears the list and runs
 * Initialize again. CopyStructure opens a copy dialog, copies the selected scheme to the chosen
 * company and hierarchy, and reloads the list. Message texts and report-type labels are registered
 * with the frame's list translator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using BaseWrapper;
using VarCom10;
using BasicCostingWrapper;
using CostingStringLists;
using VCostingHelper;


namespace VCostingReports
{
	public class CostingReportsFormListState : VNewListState<CostingReportForm, EmptyData>
	{
	
		public static string				STATE_ID = "CostingReportsFormListState";
		private TVCostingReportsFormListFrame mFrame;
		private CostingReportsDetailState mCostingReportsDetailState;
		private CostingReportsController mController;
		private VCostingStateHelper mStateHelper;
		
		/// <summary>
		/// Created once in the constructor, reused for every CopyStructure call and disposed in fs.
		/// </summary>
		private TVCostingReportsCopyForm mTVCostingReportsCopyForm = null;
		
		/// <summary>
		/// Read by index: 0 is the empty-list notice, 1 the all-cost-types cell text, and 2 the
		/// missing-hierarchy warning, so the order of the Add calls fixes these indices.
		/// </summary>
		private TTntStringList mMessages = null;
		
		private CostingReportFormRepTypeStringList mCostingReportFormRepTypeStringList = null;
		
		public CostingReportsFormListState(TVCostingReportsFormListFrame frame, CostingReportsController controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new VCostingStateHelper();
			mCostingReportFormRepTypeStringList = new CostingReportFormRepTypeStringList();
			mTVCostingReportsCopyForm = new TVCostingReportsCopyForm(controller);
			mMessages = new TTntStringList();
			mMessages.Add("There is no report scheme yet. Please create one.");	// [ 0 ]
			mMessages.Add("All cost types");									// [ 1 ]
			mMessages.Add("Please choose a hierarchy to copy to.");				// [ 2 ]
			// Both lists are translated through the frame's translator; ShowEmptyMessage runs
			// Execute before it reads a message.
			GetTranslator().Register(mCostingReportFormRepTypeStringList, "CostingReportFormRepTypeStringList");
			GetTranslator().Register(mMessages, "TStringList");
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		    // On the finalizer path only the base is released; owned objects are disposed only on
		    // explicit disposal.
		    if (!disposing)
		    {
		        base.Dispose(false);
		        return;
		    }
		    try
		    {
		        // The base disposal still runs if releasing the owned objects throws.
		        fs();
		    }
		    finally
		    {
		        base.Dispose(true);
		    }
		}
		
		private void fs()
		{
			// Detaches this state from the frame first, so the frame stops calling into an object
			// being disposed.
			this.mFrame.SetState(null);
			VCostingStateHelper stateHelper = this.mStateHelper;
			if (stateHelper != null)
			{
				((IDisposable)stateHelper).Dispose();
			}
			TVCostingReportsCopyForm copyForm = this.mTVCostingReportsCopyForm;
			if (copyForm != null)
			{
				((IDisposable)copyForm).Dispose();
			}
			IDisposable messages = this.mMessages as IDisposable;
			if (messages != null)
			{
				messages.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = this.mFrame.ListTranslator;
			return result;
		}
		
		public override void Initialize()
		{
			this.mGrid.SetState(this);
			// Column 2 holds the boolean all-cost-types value and stays hidden; column 3 shows it
			// as text.
			this.mGrid.HideColumn(2);
			// The return value is not used; when the check passes, the helper's company is set,
			// and GetBos and CopyStructure read it.
			this.CheckCompany();
			try
			{
				// A setup failure becomes an InternalException and stops initialization before
				// anything is loaded.
				this.mStateHelper.GetCostingSetup();
			}
			catch (VException)
			{
				throw new InternalException();
			}
			// An empty or cleared list (CalledFromList, ClearBos) triggers a full Load; otherwise
			// only the current row is rewritten.
			if (this.mBos == null || this.mBos.Count == 0)
			{
				this.Load();
			}
			else
			{
				this.FillData();
			}
			// Without a valid selection the position is reset to -1 and an empty interface is set,
			// so the controller's actions cannot act on a stale form.
			if (!this.IsValid())
			{
				this.mPos = -1;
				this.mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
			{
				this.mDocumentController.SetBoInterface(this.GetSelected());
			}
			this.mController.ChangeAssignPositionsToolButton(false);
			this.mDocumentController.UpdateActions();
		}
		
		public override void FillData()
		{
			CostingReportForm selected = null;
			// Only the row at mPos is written, and only when a valid selection exists.
			if (!this.IsValid())
			{
				return;
			}
			// The guard is disposed on both the success path and the failure path.
			Guard guard = new Guard(this.mDocumentController);
			bool flag = false;
			try
			{
				selected = this.GetSelected();
				this.mGrid.SetCellValue(0, this.mPos, selected.CostingReportFormShort.ReportName);
				this.mGrid.SetCellValue(1, this.mPos, this.mCostingReportFormRepTypeStringList.GetString(selected.CostingReportFormShort.Reportart));
				// Column 3 stays unchanged for a scheme without hierarchies; with AllCostTypes
				// true and one hierarchy it shows message 1 instead of that hierarchy's code.
				if (selected.CostTypeHierarchies.Count > 0)
				{
					if (selected.AllCostTypes)
					{
						this.mGrid.SetCellValue(3, this.mPos, this.mMessages.Strings[1]);
					}
					else
					{
						this.mGrid.SetCellValue(3, this.mPos, selected.CostTypeHierarchies[0].Code);
					}
				}
				this.mGrid.SetCellValue(2, this.mPos, selected.AllCostTypes);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)guard).Dispose();
				}
			}
			((IDisposable)guard).Dispose();
		}
		
		public override void RetrieveData()
		{
		}
		
		public override string GetId()
		{
			string result = CostingReportsFormListState.STATE_ID;
			return result;
		}
		
		public override void Create()
		{
			base.Create();
			// After the base creates the form, switches to the next (detail) state unless that
			// state is already current.
			if (!this.GetState(VarCom10.StateNavigation.NEXT_STATE).IsCurrentState())
			{
				this.mDocumentController.SetState(this.GetState(VarCom10.StateNavigation.NEXT_STATE));
			}
		}
		
		public override CostingReportForm CreateImpl()
		{
			CostingReportForm form = new CostingReportForm();
			CostingReportFormShort header = form.CostingReportFormShort;
			// The header is read, changed and assigned back, which stores the company id whether
			// the property type is a class or a struct.
			header.OidCompany = this.mDocumentController.GetCurrentCompany().ObjectID;
			form.CostingReportFormShort = header;
			return form;
		}
		
		public void CalledFromList()
		{
			// Clearing the list makes the next Initialize reload from storage instead of redrawing
			// one row.
			this.mBos = null;
		}
		
		public override List<CostingReportForm> GetBos()
		{
			// Uses the company stored in the helper by CheckCompany, not the controller's current
			// company.
			List<CostingReportForm> result = CostingReportForm.GetCostingReportForms(this.mStateHelper.GetCompanyShort().ObjectID);
			return result;
		}
		
		public override void UpdateActions()
		{
			this.mFrame.NewAction.Enabled = this.IsCreateable();
			this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
			this.mFrame.DetailAction.Enabled = this.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE);
			// Copy shares the delete condition, so it is enabled exactly when deleting is.
			this.mFrame.CopyAction.Enabled = this.IsDeleteable();
		}
		
		public override void NextState(int stateId)
		{
			if (!this.IsStateEnabled(stateId))
			{
				return;
			}
			// Requires SetCostingReportsDetailState to have been called, because going back
			// refreshes the detail state's scheme combo box before switching.
			if (stateId == VarCom10.StateNavigation.PREVIOUS_STATE)
			{
				this.mCostingReportsDetailState.ReloadReportSchemeComboBox();
			}
			this.mDocumentController.SetState(this.GetState(stateId));
		}
		
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter vCellFormatter = null;
			VCellFormatter vCellFormatter2 = null;
			VBoolCellFormatter vBoolCellFormatter = null;
			vBoolCellFormatter = new VBoolCellFormatter();
			vCellFormatter2 = new VCellFormatter();
			vCellFormatter = null;
			// Only column 2 gets a formatter, a boolean one; every other column gets null.
			if (col == 2)
			{
				vCellFormatter2.SetInputRequired(true);
				vCellFormatter = vBoolCellFormatter;
			}
			VCellFormatter result = vCellFormatter;
			return result;
		}
		
		public override void CompanySelectionChanged(int index)
		{
			base.ClearBos();
			this.Initialize();
		}
		
		public override void Reload()
		{
			this.mDocumentController.SetBoInterface(new EmptyBoInterface());
			this.Load();
		}
		
		public void CopyStructure()
		{
			CostingReportFormCopyTo costingReportFormCopyTo = null;
			string text = null;
			VWaitCursor vWaitCursor = null;
			CostingHierarchy costingHierarchy = null;
			CompanyShort companyShort = null;
			// Reloads the selected scheme so that its hierarchies are current before the dialog is
			// filled.
			this.GetSelected().Reload(this.mStateHelper.GetCompanyShort());
			text = "";
			if (this.GetSelected().CostTypeHierarchies.Count > 0)
			{
				text = this.GetSelected().CostTypeHierarchies[0].Code;
			}
			// The hierarchy text sent to the dialog is empty, the first hierarchy's code, or "*";
			// "*" wins whenever AllCostTypes is set.
			if (this.GetSelected().AllCostTypes)
			{
				text = "*";
			}
			if (this.mTVCostingReportsCopyForm.Init(this.mStateHelper.GetCompanyShort(), this.GetSelected().CostingReportFormShort.ReportName, text) == DialogResult.OK)
			{
				companyShort = this.mTVCostingReportsCopyForm.GetSelectedCompany();
				costingHierarchy = this.mTVCostingReportsCopyForm.GetSelectedHierarchy();
				// Cancel does nothing, and OK without a hierarchy only shows message 2.
				if (costingHierarchy == null)
				{
					TVMessageDialog.MessageDlg(this.mMessages.Strings[2], MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
				}
				else
				{
					costingReportFormCopyTo = new CostingReportFormCopyTo();
					costingReportFormCopyTo.OidTargetCompany = companyShort.ObjectID;
					costingReportFormCopyTo.TargetReportName = this.mTVCostingReportsCopyForm.GetReportName();
					costingReportFormCopyTo.TargetChartOfCostTypes = costingHierarchy;
					costingReportFormCopyTo.TakeoverCostTypeAssociation = this.mTVCostingReportsCopyForm.GetWithCostTypeList();
					try
					{
						VWaitCursor vWaitCursor2 = new VWaitCursor();
						bool flag = false;
						try
						{
							vWaitCursor = vWaitCursor2;
							DateTime now = DateTime.Now;
							// The source company, the selected scheme, the current language id and
							// the current long time string are passed to the copy.
							costingReportFormCopyTo.CopyCostingReportForm(this.mStateHelper.GetCompanyShort().ObjectID, this.GetSelected(), LocaleManager.Instance().GetCurrentLanguage().ObjectID, now.ToLongTimeString());
							// Clears the selection and reloads the list, so the copied scheme
							// appears if it belongs to the current company.
							this.Reload();
							flag = true;
						}
						finally
						{
							if (!flag)
							{
								((IDisposable)vWaitCursor).Dispose();
							}
						}
						((IDisposable)vWaitCursor).Dispose();
					}
					catch (VException exception)
					{
						// A VException from the copy or the reload reaches the general handler
						// after the wait cursor has been disposed.
						this.GeneralExceptionHandler(exception);
					}
				}
			}
		}
		
		public void ShowEmptyMessage()
		{
			this.GetTranslator().Execute();
			this.mDocumentController.ShowMessage(this.mMessages.Strings[0]);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			// Every cell is read-only.
			return false;
		}
		
		public void SetCostingReportsDetailState(CostingReportsDetailState state)
		{
			this.mCostingReportsDetailState = state;
		}
		
		public override void SaveImpl()
		{
			try
			{
				// Commits against the controller's current company; a VException is handled here,
				// not rethrown, so the caller does not see it.
				this.GetSelected().Commit(this.mDocumentController.GetCurrentCompany());
			}
			catch (VException exception)
			{
				this.GeneralExceptionHandler(exception);
			}
		}
		
		public override void DeleteImpl()
		{
			// No handler here, so a failed delete propagates to the caller.
			this.GetSelected().Delete(this.mDocumentController.GetCurrentCompany());
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		private bool CheckCompany()
		{
			CompanyShort companyShort = null;
			companyShort = this.mDocumentController.GetCurrentCompany();
			bool result;
			// The helper's company is replaced only when the check passes.
			if (this.mStateHelper.CheckCompany(companyShort))
			{
				this.mStateHelper.SetCompanyShort(companyShort);
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
	}
}
