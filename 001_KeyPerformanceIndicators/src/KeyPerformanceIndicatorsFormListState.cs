/*
 * Manages the list view of KPI formulas inside the VListState framework. Initialize binds the
 * state to its frame and grid, checks the current company, then either loads the formulas or
 * refreshes the selected row. It also hands the selected formula, or an empty interface, to the
 * document controller. Grid cells are read-only, and Create moves straight to the next (detail)
 * state. Saving commits the selected formula under the company stored by CheckCompany, and
 * disposal detaches the state from the frame and grid before releasing the helper and messages.
 */
using BaseWrapper;
using InformationWrapper;
using NomledgerHelpers;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;

namespace KeyPerformanceIndicators
{
  public class KeyPerformanceIndicatorsFormListState : VListState<KPIFormula, EmptyData>
  {
    public static string STATE_ID = nameof (KeyPerformanceIndicatorsFormListState);
    internal KeyPerformanceIndicatorsController mController;
    private TVKeyPerformanceIndicatorsFormListFrame mFrame;
    private VAccountingStateHelper mStateHelper;
    private TTntStringList mMessages;
    /// <summary>
    /// Holds the result of the last VariablesExist call; it is only refreshed by calling that
    /// method.
    /// </summary>
    private bool mVariablesExist;

    public KeyPerformanceIndicatorsFormListState(TVKeyPerformanceIndicatorsFormListFrame frame, KeyPerformanceIndicatorsController controller)
      : base(controller)
    {
      this.mController = controller;
      this.mFrame = frame;
      this.mGrid = frame.Grid;
      this.mStateHelper = new VAccountingStateHelper();
      this.mMessages = new TTntStringList();
      // Index 0 is the only message, and ShowEmptyMessage reads it back after running the
      // translator registered below.
      this.mMessages.Add("There are no formulas yet. Please enter the first formula.");
      this.GetTranslator().Register(this.mMessages, "Messages");
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // ReleaseResources runs first, and the finally block makes sure the base dispose still
        // happens if it throws.
        try
        {
          this.ReleaseResources();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    private void ReleaseResources()
    {
      // Setting the state to null on both frame and grid stops them calling back into this
      // disposed state.
      this.mFrame.SetState(null);
      this.mGrid.SetState((VarCom10.VBaseListState) null);
      VAccountingStateHelper accountingStateHelper = this.mStateHelper;
      if (accountingStateHelper != null)
        ((IDisposable) accountingStateHelper).Dispose();
      if (this.mMessages is IDisposable mMessages)
        mMessages.Dispose();
    }

    public override TVTranslator GetTranslator() => this.mFrame.ListTranslator;

    public override void Initialize()
    {
      this.mFrame.SetState(this);
      this.mGrid.SetState((VarCom10.VBaseListState) this);
      // The result is ignored here; a rejected company simply leaves the previously stored company
      // in the helper.
      this.CheckCompany();
      // A null list means nothing is loaded yet, or CalledFromList cleared it, so a full Load
      // runs; otherwise only the selected row is redrawn.
      if (this.mBos == null)
        this.Load();
      else
        this.FillData();
      if (!this.IsValid())
      {
        // With no valid selection the position becomes -1 and the controller gets an empty
        // interface, so actions see nothing selected.
        this.mPos = -1;
        this.mDocumentController.SetBoInterface((BWBoInterface) new EmptyBoInterface());
      }
      else
        this.mDocumentController.SetBoInterface((BWBoInterface) this.GetSelected());
      this.mDocumentController.UpdateActions();
    }

    public override void FillData()
    {
      if (!this.IsValid())
        return;
      // The Guard wraps the document controller while the four cells of the selected row are
      // written: code, description, note and creating user in columns 0 to 3.
      using (new Guard(this.mDocumentController))
      {
        ((VarCom10.VGrid) this.mGrid).SetCellValue(0, this.mPos, (object) this.GetSelected().GetCode().op_Implicit());
        ((VarCom10.VGrid) this.mGrid).SetCellValue(1, this.mPos, (object) this.GetSelected().GetDescription().op_Implicit());
        ((VarCom10.VGrid) this.mGrid).SetCellValue(2, this.mPos, (object) this.GetSelected().GetNote().op_Implicit());
        ((VarCom10.VGrid) this.mGrid).SetCellValue(3, this.mPos, (object) this.GetSelected().GetCreateUser().op_Implicit());
      }
    }

    /// <summary>
    /// Cells are never editable, so nothing is read back from the grid; this only closes any open
    /// inplace editor.
    /// </summary>
    public override void RetrieveData()
    {
      ((VarCom10.VGrid) this.mGrid).HideInplaceEdit();
      ((VarCom10.VGrid) this.mGrid).EditorMode = false;
    }

    public override string GetId() => KeyPerformanceIndicatorsFormListState.STATE_ID;

    public override List<KPIFormula> GetBos()
    {
      try
      {
        return KPIFormula.GetKPIFormulas();
      }
      catch (VAccountingStateHelperException)
      {
        return (List<KPIFormula>) null;
      }
    }

    public override void UpdateActions()
    {
      this.mFrame.NewAction.Enabled = this.IsCreateable();
      this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
      this.mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int col, int row) => false;

    public override VCellFormatter GridGetCellFormatter(int col, int row) => (VCellFormatter) null;

    public override void CompanySelectionChanged(int index) => this.CheckCompany();

    public override KPIFormula CreateImpl() => new KPIFormula();

    public override void Create()
    {
      base.Create();
      // After the base creates the formula, control switches to the next state unless it is
      // already current.
      if (this.GetState(StateNavigation.NEXT_STATE).IsCurrentState())
        return;
      this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
    }

    public override void SaveImpl() => this.GetSelected().Commit(this.mStateHelper.GetCompanyShort());

    internal void ShowEmptyMessage()
    {
      this.GetTranslator().Execute();
      this.mDocumentController.ShowMessage(this.mMessages.Strings[0]);
    }

    internal void CalledFromList() => this.mBos = (List<KPIFormula>) null;

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool VariablesExist()
    {
      List<KPIVariable> kpiVariables = (List<KPIVariable>) null;
      try
      {
        kpiVariables = KPIVariable.GetKPIVariables();
        // The cast to VException below shows AccessDeniedException is a VException, so it must be
        // caught first to get its own outcome.
        int num = kpiVariables.Count > 0 ? 1 : 0;
        this.mVariablesExist = num != 0;
        // The list is released right after counting; only the flag is kept.
        NetHelpers.delVec<KPIVariable>(ref kpiVariables);
      }
      catch (AccessDeniedException ex)
      {
        this.mDocumentController.ShowException((VException) ex);
        this.mVariablesExist = false;
      }
      catch (VException ex)
      {
        this.mDocumentController.ShowException(ex);
        // On any other error the flag is set to true, so callers act as if variables exist.
        this.mVariablesExist = true;
      }
      return this.mVariablesExist;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool IsThereAtLeastOneBo()
    {
      int num;
      // Both a null list and an empty list give false.
      if (this.mBos != null && this.mBos.Count > 0)
      {
        num = 1;
      }
      else
      {
        num = 0;
      }
      return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool CheckCompany()
    {
      CompanyShort currentCompany = this.mDocumentController.GetCurrentCompany();
      // When the helper rejects the company, false is returned and the stored company stays
      // unchanged.
      if (!this.mStateHelper.CheckCompany(currentCompany))
        return false;
      this.mStateHelper.SetCompanyShort(currentCompany);
      return true;
    }
  }
}
