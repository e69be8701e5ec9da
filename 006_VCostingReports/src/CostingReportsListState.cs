/*
 * Manages the list view of costing report presets for the current company, with one grid row per
 * preset across five columns (name, scheme name, report type, creator, note). Initialize checks
 * the company, loads or refreshes the presets, and checks whether any report schemes exist, which
 * decides whether New is enabled. It then gives the document controller either the selected preset
 * or an empty interface. Creating a preset sets the current user as its creator and moves to the
 * next state. Printing gives the controller a preset to print and then starts the print scheduler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VarCom10;
using CostingStringLists;
using BasicCostingWrapper;
using BaseWrapper;
using VCostingHelper;
using VUserAdministration;

namespace VCostingReports {
  public class CostingReportsListState : VNewListState<CostingReportPreset, EmptyData> {
    public static String STATE_ID = "CostingReportsListState";

    private TVCostingReportsListFrame mFrame;
    private CostingReportsController mController;
    private VCostingStateHelper mStateHelper;
    private bool mSchemesExist;
    CostingReportTypeStringList mCostingReportTypeStringList;

    public CostingReportsListState(TVCostingReportsListFrame frame, CostingReportsController controller) : base(controller) {
      mFrame = frame;
      mController = controller;
      mGrid = frame.Grid;
      mStateHelper = new VCostingStateHelper();
      mCostingReportTypeStringList = new CostingReportTypeStringList();
      // GetTranslator reads the frame's translator, so this registration only works because mFrame
      // is assigned above.
      GetTranslator().Register(mCostingReportTypeStringList, "CostingReportTypeStringList");
      SetPrintHelper(new VPrintHelper(this, controller));
    }

    /// <summary>
    /// When disposing, the private cleanup runs first and the base dispose still runs if that
    /// cleanup throws; finalizer-path calls skip the cleanup entirely.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing) {
        try {
          Dispose();
        }
        finally {
          base.Dispose(disposing);
        }
      } else base.Dispose(disposing);
    }

    private void Dispose() {
      // Detaches this state from the frame so the frame no longer calls back into a disposed
      // state.
      mFrame.SetState(null);
      mStateHelper?.Dispose();
    }

    public override TVTranslator GetTranslator() {
      TVTranslator translator = mFrame.ListTranslator;
      return translator;
    }

    public override void Initialize() {
      mGrid.SetState(this);
      CheckCompany();
      // A full Load happens only when no presets are held yet; otherwise only the selected row is
      // rewritten.
      if(mBos == null || mBos.Count == 0) Load();
      else FillData();
      SchemesExist();
      // Without a valid selection, the position is reset to -1 and the controller gets an empty
      // interface instead of a preset.
      if(!IsValid()) {
        mPos = -1;
        mDocumentController.SetBoInterface(new EmptyBoInterface());
      } else {
        mDocumentController.SetBoInterface(GetSelected());
      }
      mController.ChangeAssignPositionsToolButton(true);
      mDocumentController.UpdateActions();
    }
    public override void FillData() {
      CostingReportPreset cost = null;
      if(!IsValid()) return;
      using(var guard = new Guard(mDocumentController)) {
        cost = GetSelected();
        mGrid.SetCellValue(0, mPos, cost.ReportName);
        mGrid.SetCellValue(1, mPos, cost.ReportScheme.ReportName);
        // If the string list throws for a report type, the type cell is left blank so the
        // remaining columns are still filled.
        try {
          mGrid.SetCellValue(2, mPos, mCostingReportTypeStringList.GetString(cost.CostingReportType));
        }
        catch(VException) {
          mGrid.SetCellValue(2, mPos, "");
        }
        mGrid.SetCellValue(3, mPos, cost.Creator);
        mGrid.SetCellValue(4, mPos, cost.Note);
      }
    }
    public override void RetrieveData() {
    }

    public override string GetId() {
      return STATE_ID;
    }
    public override List<CostingReportPreset> GetBos() {
      // The company comes from the state helper, which CheckCompany updates, rather than straight
      // from the document controller.
      var collection = CostingReportPreset.GetCostingReportPresets(mStateHelper.GetCompanyShort().ObjectID);
      return collection;
    }

    public override void UpdateActions() {
      mFrame.NewAction.Enabled = IsCreateable();
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
    }

    public override bool IsCompanySelectable() {
      bool selectable = true;
      return selectable;
    }

    public override bool IsCreateable() {
      bool creatable = mSchemesExist;
      return creatable;
    }
    public bool SchemesExist() {
      List<CostingReportFormShort> forms = null;
      CheckCompany();
      forms = null;
      AccessDeniedException ade = null;
      VException vex = null;
      try {
        mStateHelper.GetDefaultHierarchy(HierarchyTypeEnum.UNDEFINED);
        forms = CostingReportFormShort.GetCostingReportFormShorts(mDocumentController.GetCurrentCompany().ObjectID);
        // The two failure paths differ: access denied sets false and disables New, while any other
        // VException sets true and leaves New enabled; both are shown to the user.
        mSchemesExist = forms.Count > 0 ? true : false;
        NetHelpers.delVec(ref forms);
      }
      catch(AccessDeniedException ex) {
        ade = ex;
        mDocumentController.ShowException(ade);
        mSchemesExist = false;
      }
      catch(VException ex) {
        vex = ex;
        mDocumentController.ShowException(vex);
        mSchemesExist = true;
      }
      return mSchemesExist;
    }

    public override void Print() {
      if(!IsPrintable()) return;

      // A preset that is not yet saved is printed as it is, while a saved one is rebuilt from a
      // fresh lookup by company and object id.
      if(GetSelected().IsNew()) {
        mController.PrintBo = GetSelected();
      } else {
        mController.PrintBo = new CostingReportPreset(CostingReportPreset.GetCostingReportPreset(mDocumentController.GetCurrentCompany().ObjectID, GetSelected().ObjectID));
      }
      
      mController.PrintSheduler();
    }

    public override bool IsPrintable() {
      // Printing needs a valid selection and no print job already running.
      bool printable = IsValid() && !mDocumentController.IsAPrintJobRunning() ? true : false;
      return printable;
    }

    public bool AlternativeOutputsActive() {
      bool active = true;
      return active;
    }

    public override CostingReportPreset CreateImpl() {
      return new CostingReportPreset { OidCompany = mDocumentController.GetCurrentCompany().ObjectID };
    }

    public override void DoCreate() {
      base.DoCreate();
      GetSelected().Creator = Priravio.Instance().GetUserID();
      // The switch to the detail state only happens when this list is the active state.
      if(IsCurrentState()) mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
    }

    public override void Reload() {
      EmptyBoInterface boInt = new EmptyBoInterface();
      mDocumentController.SetBoInterface(boInt);
      Load();
    }

    /// <summary>
    /// Clearing the presets first makes Initialize reload them for the newly selected company.
    /// </summary>
    public override void CompanySelectionChanged(int index) {
      ClearBos();
      Initialize();
    }

    public bool IsThereAtLeastOneBo() {
      bool exists = mBos != null && mBos.Count > 0 ? true : false;
      return exists;
    }
    /// <summary>
    /// Every cell reports as not editable, so the grid is read-only.
    /// </summary>
    public override bool GridIsCellEditable(int col, int row) {
      bool editable = false;
      return editable;
    }

    public override void SaveImpl() {
      GetSelected().Commit(mDocumentController.GetCurrentCompany());
    }

    public override void DeleteImpl() {
      GetSelected().Delete(mDocumentController.GetCurrentCompany());
    }

    /// <summary>
    /// The helper's company changes only when its check passes; otherwise it keeps the previous
    /// company, and callers here ignore the result.
    /// </summary>
    private bool CheckCompany() {
      CompanyShort cs = null;
      cs = mDocumentController.GetCurrentCompany();
      if(mStateHelper.CheckCompany(cs)) {
        mStateHelper.SetCompanyShort(cs);
        return true;
      }
      else return false;
    }
  }
}
