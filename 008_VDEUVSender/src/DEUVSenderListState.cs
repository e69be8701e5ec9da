/*
 * Provides the list view for DEUV senders: either the active senders, filtered by company number
 * and name, or the history of the sender selected in another data source. Initialize ties the
 * frame and grid to this state and loads rows only when none are held. FillData copies the
 * selected object's root and history into the shared fields mRoot and mHistory and fills six grid
 * cells. RetrieveData writes the edited valid-from date back to the object and to the controller.
 * The grid is read-only, deletion is disabled, and columns 2 to 5 use a date formatter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelWrapper;
using VarCom10;
using PersonnelGui;

namespace VDEUVSender
{
  public class DEUVSenderListState : VPListState<DEUVSender>
  {
    /// <summary>
    /// Receives the edited valid-from date and decides whether the history and effective actions
    /// are enabled.
    /// </summary>
    internal DEUVSenderController mController;
    
    TVDEUVSenderListFrame mFrame;
    DataSource<DEUVSender, EmptyData> mDataSource;
    TTntStringList mStringList;
    readonly VDate mVDate = new VDate();
    
    /// <summary>
    /// Holds the name last shown in column 1; each FillData call overwrites it.
    /// </summary>
    string mDEUVAbsender = null;

    /// <summary>
    /// mRoot and mHistory are scratch copies reused for every row. This state owns them and
    /// disposes them in Dispose.
    /// </summary>
    readonly DEUVSenderRoot mRoot = new DEUVSenderRoot();
    readonly DEUVSenderTP mHistory = new DEUVSenderTP();

    /// <summary>
    /// The list of the senders (dataSource null) or the history of the sender selected in the
    /// list dataSource.
    /// </summary>
    public DEUVSenderListState(TVDEUVSenderListFrame frame, DEUVSenderController controller, DataSource<DEUVSender, EmptyData> dataSource)
      : base(controller)
    {
      mFrame = frame;
      mGrid = frame.Grid;
      mController = controller;
      mDataSource = dataSource;
    }
    
    /// <summary>
    /// Detaches frame and grid from this state, then disposes the string list only if it implements
    /// IDisposable.
    /// </summary>
    private void dz()
    {
      mFrame.SetState(null);
      mGrid.SetState(null);
      if (mStringList is IDisposable)
        (mStringList as IDisposable).Dispose();
    }
    
    public override void Initialize()
    {
      mFrame.SetState(this);
      mGrid.SetState(this);
      
      base.Initialize();
      
      // Loads only when no business objects are held yet, so a repeated Initialize keeps the
      // current rows.
      if (this.mBos == null)
      {
        Reload();
      }
    }
    public override void FillData()
    {
      DEUVSender lBo = null;
      mGrid.EditorMode = false;
      
      if (!IsValid())
        return;
      using (Guard guard = new Guard(this.mDocumentController))
      {
        lBo = GetSelected();
        // For a new object, the effective-from and effective-until columns (2 and 3) are hidden;
        // otherwise they are shown again.
        if (lBo.IsNew())
        {
      	  mGrid.HideColumn(2);
      	  mGrid.HideColumn(3);
        }
        else
        {
          mGrid.UnHideColumn(2);
          mGrid.UnHideColumn(3);
        }

        mRoot.Assign(lBo.GetRoot());
        mHistory.Assign(lBo.GetHistory());
        
        mFrame.PTopPanel1.SetKey(mHistory.GetStdCompanyNumber());
        mFrame.PTopPanel1.SetDescription(mHistory.GetName());
        // Grid columns: 0 company number, 1 name, 2 effective from, 3 effective until, 4 internal
        // valid from, 5 valid until.
        mGrid.SetCellValue(0, mPos, mHistory.GetStdCompanyNumber());

        mDEUVAbsender = mHistory.GetName();
        mGrid.SetCellValue(1, mPos, mDEUVAbsender);
        
        mGrid.SetCellValue(2, mPos, lBo.GetEffectiveFrom());

        VDate lVVDateObject = null;
        // The until date comes back through a ref parameter rather than as a return value.
        lBo.GetEffectiveUntil(ref lVVDateObject);
        mGrid.SetCellValue(3, mPos, lVVDateObject);

        mGrid.SetCellValue(4, mPos, lBo.GetInternalValidFrom());
        mGrid.SetCellValue(5, mPos, lBo.GetValidUntil());
      }
    }
    public override void RetrieveData()
    {
      DEUVSender lBo = null;
      mGrid.HideInplaceEdit();
      mGrid.EditorMode = false;
      
      // Nothing is written back unless the selection is valid and the grid reported a change.
      if (!IsValid() || mChanged == false)
        return;
      lBo = GetSelected();
      // The controller gets its own VDate copy of column 4, while the object receives the cell
      // value directly.
      VDate lVVDateObject = new VDate(mGrid.GetCellValueAsVDate(4, mPos));
      mController.SetmVDate(lVVDateObject);
      lBo.SetValidFrom(mGrid.GetCellValueAsVDate(4, mPos));
      
      // Root and history go through the scratch fields and are set back on the same object.
      mRoot.Assign(lBo.GetRoot());
      mHistory.Assign(lBo.GetHistory());
      lBo.SetRoot(mRoot);
      lBo.SetHistory(mHistory);
    }
    
    /// <summary>
    /// Every cell is read-only here, yet GridDataChanged still enables saving when a change is
    /// reported.
    /// </summary>
    public override bool GridIsCellEditable(int column, int row)
    {
      bool result = false;
      
      return result;
    }
    
    public override VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VCellFormatter result;
      VDateCellFormatter lDateFormatter = null;
      
      // A formatter is created on every call, even for columns 0 and 1, which get null.
      lDateFormatter = new VDateCellFormatter();
      switch (col)
      {
        case 2:
        case 3:
        case 4:
        case 5:
          result = lDateFormatter;
          break;
          
        default:
          result = null;
          break;
      }
      return result;
    }
    
    public override void GridDataChanged(int column, int row)
    {
      EnableSave();
    }
    
    public override bool IsCompanySelectable()
    {
      bool result = false;
      return result;
    }
    
    public override TVTranslator GetTranslator()
    {
      TVTranslator Result = mFrame.VTranslator1;
      return Result;
    }
    
    public override void Create()
    {
      if (mBos == null)
        mBos = new List<DEUVSender>();
      
      base.Create();
      mGrid.SelectRow(mPos);
    }
    public override void DoCreate()
    {
      VException lExp = null;

      base.DoCreate();
      
      try
      {
        if (this.IsCurrentState())
        {
          // A new object in the current state moves the document controller to the next state; a
          // VException there deletes the new object and passes the exception to the handler.
          this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
        }
      }
      catch (VException lE)
      {
        lExp = lE;
        this.Delete();
        this.CreateExceptionHandler(lExp);
      }
    }
    public List<DEUVSenderFilter> GetFilter()
    {
      DEUVSenderFilter lFilter = null;
      List<DEUVSenderFilter> lFilterList = null;
      
      lFilterList = new List<DEUVSenderFilter>();
      lFilter = new DEUVSenderFilter();
      lFilter.SetStdCompanyNumber(mFrame.StdCompanyNumberVEdit.Text);
      lFilter.SetName(mFrame.NameVEdit.Text);
      lFilterList.Add(lFilter);

      return lFilterList;
    }
    public override void GetActiveBos()
    {
      Sortierung lSort = null;
      List<DEUVSenderFilter> lFilterList = null;
      
      lFilterList = GetFilter();
      // GetSortierung fills lSort by ref. The finally disposes it even if the query throws, but
      // the filter list is freed only after a successful query.
      DEUVSenderController.GetSortierung(ref lSort);
      try
      {
        mBos = DEUVSender.GetActiveDEUVSenders(lFilterList, lSort);
      }
      finally
      {
        lSort.Dispose();
      }
      
      NetHelpers.delVec<DEUVSenderFilter>(ref lFilterList);
    }
    
    public override void GetHistoryBos()
    {
      // The history queries take the object ID of the row selected in mDataSource.
      mBos = DEUVSender.GetActiveEffectiveDEUVSenderHistory(
        mDataSource.GetSelected().GetObjectID() );
    }

    public override void GetALLEffectiveBos()
    {
      mBos = DEUVSender.GetAllDEUVSenderHistory(
        mDataSource.GetSelected().GetObjectID() );
    }

    /// <summary>
    /// The time point is disposed here in the finally, so the caller must not use it afterwards.
    /// </summary>
    public override void GetEffectiveBos(VDate destinationTimePoint)
    {
      try
      {
        mBos = DEUVSender.GetEffectiveDEUVSenderHistory(
          mDataSource.GetSelected().GetObjectID(), destinationTimePoint );

        mFrame.PTopPanel1.SetVDate(destinationTimePoint);
      }
      finally
      {
        if (destinationTimePoint != null)
          destinationTimePoint.Dispose();
      }
    }
    
    public override void UpdateActions()
    {
      // The history and effective actions share a single controller flag.
      mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
      mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
      mFrame.DetailAction.Enabled = IsValid();
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.NewAction.Enabled = IsCreateable();
    }
    
    public override bool IsDeleteable()
    {
      bool result = false;
      return result;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Each disposal sits in a finally of the one before, so detaching, base disposal, mHistory,
      // mRoot and mVDate all run even if an earlier step throws.
      if (disposing) 
      {
        try
        {
          this.dz();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              mHistory.Dispose();
            }
            finally
            {
              try
              {
                mRoot.Dispose();
              }
              finally
              {
                mVDate.Dispose();
              }
            }
          }
        }
      }
      else
        base.Dispose(false);
    }
  }
}
