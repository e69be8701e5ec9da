using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using VWE.Framework.Base;
using VCostingHelper;
using VarCom10;
using AssetAccountingWrapper;
using VAssetAccountingDialogs;
using BaseWrapper;
using FrameworkWrapper;

namespace VFixedAsset
{
  public partial class ShowPicturesState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
  {
    public static string STATE_ID = "ShowPicturesState";
    public delegate void SizeTextDelegate();
        
    private TVShowPicturesFrame mFrame = null;
    private FixedAssetBaseController mController = null;
    private List<FixedAssetAttachment> mPictures = null;
    private FixedAsset mFixedAsset = null;
    private List<TVPanel> mOuterPanels = null;
    private List<TVPanel> mInnerPanels = null;
    private List<PictureBox> mImages = null;
    private List<TVLabel> mNamePanels = null;
    private int[] mSizeOfPic = null;
    private int[] mRotationOfPic = null;
    private int mPicHeight = 0;
    private int mPicWidth = 0;
    private int mOrientation = 0;
    private int mShow = 0;
    private int mTop = 0;
    private int mLeft = 0;
    private int mMaxPicsPerRow = 0;
    private int mPicsPerRow = 0;
    private int mStartX = 0;
    private int mStartY = 0;
    private int mXDelta = 0;
    private int mYDelta = 0;
    private int mPercent = 0;
    private int mAllPanelHeight = 0;
    private TTntStringList mTexts = null;
    private TTntStringList mRotations = null;
    private TTntStringList mSizes = null;
    private float mHOffset = 0;
    private float mVOffset = 0;
    private bool mLarger = false;
    private bool mResize = false;
    private bool mFixPercent = false;
    private bool mMiddleButtonPressed = false;
    private Timer mHTimer = null;
    private Timer mVTimer = null;
    private Timer mShowTimer = null;
    private int mShowI = 0;
    private Point mOldScrollLocation = new Point();
    private Cursor mSaveCursor = null;
    private string mName = "";

    private void ReleaseResources()
    {
      #region ResizeDlg

      mFrame.SetState(null);
      StopTimer();
      StopDiaShow();
      if (mTexts != null) mTexts.Dispose();
      if (mRotations != null) mRotations.Dispose();
      (mOuterPanels as IDisposable)?.Dispose();
      (mInnerPanels as IDisposable)?.Dispose();
      (mImages as IDisposable)?.Dispose();
      (mNamePanels as IDisposable)?.Dispose();
      if (mFixedAsset != null) mFixedAsset.Dispose();
      if (mSizes != null) mSizes.Dispose();
      mSizeOfPic = null;
      mRotationOfPic = null;
      NetHelpers.delVec(ref mPictures);

      #endregion
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseResources();
        }
        finally { base.Dispose(true); }
      }
      else
      {
        base.Dispose(false);
      }
    }

    #region GenericMethods

    /// <summary>
    /// Overrides the translator
    /// </summary>
    /// <returns>Returnvalue</returns>
    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }

    #endregion

    #region IVState

    /// <summary>
    /// Fills in the data on form
    /// </summary>
    public override void FillData()
    {
      VWaitCursor wc = null;
      Guard guard = new Guard(mDocumentController);
      try
      {
        //Show subasset
        mFrame.CodeEdit.Text = mBo.Code;
        mFrame.ShortNameEdit.Text = mBo.LocalizedShortName;

        try
        {
          wc = new VWaitCursor();
          try
          {
            mFrame.Refresh();

            #region FixedAssetPicture

            NetHelpers.delVec(ref mPictures);
            mPictures = FixedAssetAttachment.GetFixedAssetAttachments(mBo.ObjectID, AssetAccountingWrapper.AttachmentEnum.attachmentPicture);

            #endregion

          }
          finally { wc.Dispose(); }
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);
          mPictures = new List<FixedAssetAttachment>();
        }

        ShowAllPictures();

      }
      finally { guard.Dispose(); }
    }

    /// <summary>
    /// Not used
    /// </summary>
    public override void RetrieveData()
    {
    }

    /// <summary>
    /// Initialization
    /// </summary>
    public override void Initialize()
    {
      Guard guard = null;
      mFrame.SetState(this);
      mBo = mDataSource.GetSelected();
      mDocumentController.SetBoInterface(mBo);

      StopTimer();
      StopDiaShow();                

      // Panels are rebuilt only when a different asset is selected, or after a reload has set
      // mFixedAsset to null. Staying on the same asset keeps the current view.
      if (mFixedAsset == null || !mFixedAsset.IsEqual(mBo))
      {
        guard = new Guard(mDocumentController);
        try
        {
          // The default frame size and the stored user settings are applied only the first time.
          // The settings may set mShow to 1.
          if (mFixedAsset == null)
          {
            SetPictureFrameSize();
            GetSettings();
            mAllPanelHeight = mFrame.AllPanel.Height;
          }

          ClearPictures();
          mFrame.PicturePanel.Visible = false;
          mFrame.PictureImage.Image = null;
          mPercent = 100;
          mFrame.PictureNameLabel.Text = "";
          mFrame.RotationComboBox.SelectedIndex = 0;

          mBo.Reload();
          if (mFixedAsset != null) mFixedAsset.Dispose();
          mFixedAsset = new FixedAsset(mBo);
          FillData();

          if (mShow == 0)
          {
            mFrame.HeadPanel.Visible = true;
            mFrame.AllPanel.Visible = true;
            mFrame.FootPanel.Visible = true;
            CalculateOptimalSize(0);
            PictureGridClickCell(0, true);
            PicturePopupMenuPopup();
          }
        }
        finally { guard.Dispose(); }
      }

      mDocumentController.UpdateActions();
    }

    /// <summary>
    /// Checks if the state is available.
    /// </summary>
    /// <param name="stateId">state identifier</param>
    /// <returns>TRUE = available, FALSE = not available</returns>
    public override bool IsStateEnabled(int stateId)
    {
      bool ok = base.IsStateEnabled(stateId);
      
      if (stateId == StateNavigation.SUBASSET_STATE)
        return (mBo != null && mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET && ok);

      return ok;
    }

    /// <summary>
    /// Update the actions
    /// </summary>
    public override void UpdateActions()
    {
      bool exspic = false;
      if ((IsCurrentState()) && (mPictures != null) && (mPictures.Count > 0))
        exspic = true;
      // Save, print and delete work only in single view (IsPrintable), because they act on the
      // shown picture.
      bool canSave = (exspic && IsPrintable());
      mFrame.DeletePictureAction.Enabled = canSave;
      mFrame.SavePictureAction.Enabled = canSave;
      mFrame.PrintAction.Enabled = canSave;
      mFrame.ShowAllAction.Enabled = exspic;
    }

    /// <summary>
    /// Sets if state can delete or not.
    /// </summary>
    /// <returns>TRUE = can delete, FALSE = can not delete</returns>
    public override bool IsDeleteable()
    {
      bool ok = false;
      return ok;
    }

    /// <summary>
    /// Sets if state can reloaded or not.
    /// </summary>
    /// <returns>TRUE = can reload, FALSE = can not reload</returns>
    public override bool IsReloadable()
    {
      bool ok = true;
      return ok;
    }

    /// <summary>
    /// Reloads data.
    /// </summary>
    public override void ReloadImpl()
    {
      if (mFixedAsset != null) mFixedAsset.Dispose();
      mFixedAsset = null;
    }

    public override bool IsPrintable()
    {
      return (mShow == 0);
    }

    public override void Print()
    {
      PrintPictureActionExecute();
    }

    /// <summary>
    /// Returns Id-string
    /// </summary>
    /// <returns>STATE_ID</returns>
    public override string GetId()
    {
      return STATE_ID;
    }

    /// <summary>
    /// Saves
    /// </summary>
    public override void Save()
    {
      VWaitCursor wc = null;
      try
      {
        wc = new VWaitCursor();
        try
        {

          #region FixedAssetPicture

          FixedAssetAttachment.SetFixedAssetAttachments(mPictures, mBo.ObjectID, AssetAccountingWrapper.AttachmentEnum.attachmentPicture);

          #endregion

          SetChanged(false);
          mNavigator.SetChanged(false);
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);
        }
      }
      finally { wc.Dispose(); } ;
    }

    /// <summary>
    /// Should data be saved.
    /// </summary>
    /// <returns>TRUE = data should be saved, FALSE = data should not be saved</returns>
    public override bool ShouldSave()
    {
      bool changed = mChanged;
      bool ok = base.ShouldSave();

      if (changed && !ok)
      {
        // If the user declines to save, mFixedAsset is dropped so the next Initialize reloads the
        // asset and discards the edits.
        if (mFixedAsset != null) mFixedAsset.Dispose();
        mFixedAsset = null;
      }
      return ok;
    }

    /// <summary>
    /// Refills the size combo box with the translated size texts.
    /// </summary>
    public override void TranslationStarted()
    {
      // Get translated text for optimal size to add it to the combo box
      if (!mSizes.Strings.Contains(mFrame.OptimalSize1.Text))
        mSizes.Add(mFrame.OptimalSize1.Text);

      // Fill with correct translated strings
      mFrame.SizeComboBox.Items.Clear();
      mFrame.SizeComboBox.Items.AddRange(mSizes.Strings.ToArray());
    }

    #endregion

    #region Events

    /// <summary>
    /// Is called on a click on the a picture/filename panel. 
    /// Calls CalculateOptimalSize and PictureGridClickCell.
    /// </summary>
    /// <param name="Sender">TVPanel/TVLabel</param>
    /// <param name="e">EventArgs</param>
    public void ShowPicture(object Sender, EventArgs e)
    {
      int i = 0;
      TVPanel panel = null;
      PictureBox picture = null;
      TVLabel label = null;
      string name = null;
      // Clicks during a drag resize are ignored so that releasing the mouse does not also open a
      // picture.
      if (mResize) return;
      picture = Sender as PictureBox;
      panel = Sender as TVPanel;
      label = Sender as TVLabel;
      name = null;

      if (picture != null || panel != null || label != null)
      {
        if (picture != null)
          name = GetHintName(mFrame.toolTip1.GetToolTip(picture));
        else if (panel != null)
          name = GetHintName(mFrame.toolTip1.GetToolTip(panel));
        else
          name = GetHintName(mFrame.toolTip1.GetToolTip(label));
        // Pictures are matched by file name from the tooltip. If two attachments share a name,
        // each match is shown in turn and the last one wins.
        for (i = 0; i < mPictures.Count; i++)
        {
          if (name == mPictures[i].AttachmentFilename)
          {
            CalculateOptimalSize(i);
            PictureGridClickCell(i, true);
          } // IF
        } // FOR 
      } //IF 
    }

    /// <summary>
    /// Is called when the mouse is moved over one of the pictures panels.
    /// Sets the panel size.
    /// </summary>
    /// <param name="Sender">TVPanel</param>
    /// <param name="e">MouseEventargs</param>
    public void PanelMouseMove(object Sender, MouseEventArgs e)
    {
      TVPanel panel = null;
      int y = 0;
      int x = 0;
      MouseButtons mb;
      mb = e.Button;
      x = e.X;
      y = e.Y;
      Image image = null;

      panel = Sender as TVPanel;
      if (panel != null)
      {
        if (mb != MouseButtons.Left)
        {
          panel.Cursor = Cursors.Hand;
          mSaveCursor = Cursors.Hand;
          if (mFrame.AllScrollBox.CanFocus)
             mFrame.AllScrollBox.Focus();
        }
        // Only the first thumbnail acts as a resize handle. Its new size becomes mPicWidth and
        // mPicHeight, which every thumbnail uses when ShowAllPictures rebuilds them on mouse up.
        if (panel == mOuterPanels[0])
        {
          if (mb != MouseButtons.Left)
          {
            // A band from 5 pixels inside to 3 pixels outside the right edge counts as the border.
            // The bottom 20 pixels of that band form the diagonal corner.
            if (x > panel.Width - 5 && x < panel.Width + 3)
            {
              if (y < panel.Height - 20)
              {
                panel.Cursor = Cursors.SizeWE;
                mSaveCursor = Cursors.SizeWE;
              }
              else
              {
                panel.Cursor = Cursors.SizeNWSE;
                mSaveCursor = Cursors.SizeNWSE;
              }
            }
            if (y > panel.Height - 5 && y < panel.Height + 3)
            {
              if (x < panel.Width - 20)
                panel.Cursor = Cursors.SizeNS;
              else
                panel.Cursor = Cursors.SizeNWSE;
              mSaveCursor = panel.Cursor;
            }
          }
          if (mResize && mb == MouseButtons.Left)
          {
            // minimum size, 50x30
            if (mPicWidth < 50 && x < mStartX || mPicHeight < 30 && y < mStartY)
              return;
           
            // Set the picture width if the cursor is either WE or NWSE
            if (mSaveCursor == Cursors.SizeWE || mSaveCursor == Cursors.SizeNWSE)
            {
              int deltaX = x - mStartX;
              mPicWidth += deltaX;
              // The start point moves with every step, so each move event adds only the change
              // since the last event.
              mStartX = x;
            }
            // Set the picture height if the cursor is either NS or NWSE
            if (mSaveCursor == Cursors.SizeNS || mSaveCursor == Cursors.SizeNWSE)
            {
              int deltaY = y - mStartY;
              mPicHeight += deltaY;
              mStartY = y;
            }

            mInnerPanels[0].Cursor = mSaveCursor;
            mOuterPanels[0].Cursor = mSaveCursor;
            image = PictureHelper.ConvertOctetSeq(mPictures[0].Attachment);
            SetPanelImageProperties(image, mOuterPanels[0], mInnerPanels[0], mImages[0],
              mNamePanels[0], (int)mPictures[0].Attachment.Length);
            mInnerPanels[0].Invalidate();
          }
        }
      }
    }

    /// <summary>
    /// Is called when the mousebutton is pressed down when the mouse is 
    /// pointed on the picture panel. Starts resizing when a size cursor is shown.
    /// </summary>
    /// <param name="Sender">TVPanel</param>
    /// <param name="e">MouseEventArgs</param>
    public void PanelMouseDown(object Sender, MouseEventArgs e)
    {
      int y = 0, x = 0;
      MouseButtons mb;
      mb = e.Button;
      x = e.X;
      y = e.Y;

      // Resizing starts only if the last mouse move over a panel set one of the size cursors.
      if (mSaveCursor == Cursors.SizeWE || mSaveCursor == Cursors.SizeNS 
        || mSaveCursor == Cursors.SizeNWSE)
      {
        if (mb == MouseButtons.Left)
        {
          mResize = true;
          mStartX = x;
          mStartY = y;
        }
      }
    }

    /// <summary>
    /// Is called when the mousebutton is released when the mouse is pointed on
    /// the picture panel. Calls ShowAllPictures.
    /// </summary>
    /// <param name="Sender">TVPanel</param>
    /// <param name="e">MouseEventArgs</param>
    public void PanelMouseUp(object Sender, MouseEventArgs e)
    {
      VWaitCursor wc = null;
      if (mResize)
      {
        wc = new VWaitCursor();
        try
        {
          ShowAllPictures();
          mResize = false;
        }
        finally { wc.Dispose(); }
      }
    }

    /// <summary>
    /// Sets the focus on the panel when it is moved over.
    /// </summary>
    /// <param name="Sender">PictureBox</param>
    /// <param name="e">MouseEventArgs</param>
    public void ImageMouseMove(object Sender, MouseEventArgs e)
    {
      PictureBox instance = Sender as PictureBox;
      if (instance != null)
      {
        if (e.Button != MouseButtons.Left)
        {
          if (mFrame.AllScrollBox.CanFocus)
             mFrame.AllScrollBox.Focus();
        }
      }
    }

    /// <summary>
    /// Switches between all pictures view and only one picture view.
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="e">EventArgs</param>
    public void OverallPicture(object Sender, EventArgs e)
    {
      if (mFrame.HeadPanel.Visible)
      {
        mFrame.HeadPanel.Visible = false;
        mFrame.FootPanel.Visible = false;
        mFrame.AllPanel.Visible = false;
      }
      else
      {
        mFrame.HeadPanel.Visible = true;
        mFrame.AllPanel.Visible = true;
        mFrame.FootPanel.Visible = true;
      }
      FrameResize();
    }

    #endregion

    #region ActionEvents

    /// <summary>
    /// Mirrors or flips the image
    /// </summary>
    /// <param name="effect">EffectEnum</param>
    public void Effect(EffectEnum effect)
    {
      Bitmap pic = null;

      pic = new Bitmap(mFrame.PictureImage.Image);
      if (effect == EffectEnum.MirrorHorizEffect)
        pic.RotateFlip(RotateFlipType.RotateNoneFlipX);
      else if (effect == EffectEnum.MirrorVertEffect)
        pic.RotateFlip(RotateFlipType.Rotate180FlipX);
      mFrame.PictureImage.Image = pic;
    }

    /// <summary>
    /// Searches all the pictures in the list for a matching name.
    /// </summary>
    /// <param name="row">Index of matching picture</param>
    /// <returns>TRUE = found, FALSE = not found</returns>
    public bool GetPictureGridRow(ref int row)
    {
      bool ok = false;
      string option = null;
      // Compares names after trimming, so it finds the first row with the same name.
      for (row = 0; row < mFrame.PictureGrid.GetRowCount(); row++)
      {
        option = mFrame.PictureGrid.GetCellValueAsString(0, row);
        if (option.Trim() == mName.Trim())
        {
          ok = true;
          break;
        }
      }
      return ok;
    }
    /// <summary>
    /// Call delete picture with
    /// row index from selected row in grid.
    /// </summary>
    public void DeletePictureActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      DeletePicture(row);
    }

    /// <summary>
    /// Call overloaded version with row index.
    /// </summary>
    public void DeletePictureActionBExecute()
    {
      int row = 0;
      if (GetPictureGridRow(ref row))
         DeletePicture(row);
    }

    /// <summary>
    /// Deletes the picture
    /// Sets state to edit mode.
    /// Removes the row from the grid.
    /// Deletes the picture from the list.Uodates the picture navigation buttons.
    /// </summary>
    /// <param name="row">Index of picture to delete</param>
    public void DeletePicture(int row)
    {
      if (row >= 0)
      {
        // The grid row, the picture list and the arrays must be removed at the same index.
        // ShowAllPictures then rebuilds the panels and arrays from the shortened list.
        EnableSave();
        mFrame.PictureGrid.RemoveRow(row);
        mPictures[row].Dispose();
        mPictures.RemoveAt(row);
        ShowAllPictures();
        if (mShow == 0)
          SetPicture(null, "", 0);
        SetVisible();
        UpdatePicsNavigation();
      }
    }

    /// <summary>
    /// Call overloaded version of the same method with row index obtained from the grid.
    /// </summary>
    public void SavePictureActionExecute()
    {
      int row = 0;
      string name = null;
      mFrame.SavePictureDialog.Filter = "";
      row = mFrame.PictureGrid.GetSelectedRowIndex();
      if (row >= 0)
      {
        name = mFrame.PictureGrid.GetCellValueAsString(0, row);
        SavePicture(row, name);
      }
    }

    /// <summary>
    /// Check if row is >0 and saves the picture.
    /// </summary>
    /// <param name="row">Row</param>
    /// <param name="name">Name to suggest</param>
    public void SavePicture(int row, string name)
    {
      if (row >= 0)
      {
        mFrame.SavePictureDialog.FileName = name;
        mFrame.SavePictureDialog.RestoreDirectory = true;
        if (mFrame.SavePictureDialog.ShowDialog() == DialogResult.OK)
        {
          // In overview the thumbnail image is saved. In single view the shown picture is saved
          // with its rotation and effects. Either way it is written as JPEG.
          if (mShow == 1)
            mImages[row].Image.Save(mFrame.SavePictureDialog.FileName, ImageFormat.Jpeg);
          else
            mFrame.PictureImage.Image.Save(mFrame.SavePictureDialog.FileName, ImageFormat.Jpeg);
        }
      }
    }

    /// <summary>
    /// To call the right event
    /// </summary>
    public void SavePictureActionBExecute()
    {
      mFrame.SavePictureDialog.Filter = "";

			int row = 0;
      if (GetPictureGridRow(ref row))
				SavePicture(row, mName);
    }

    /// <summary>
    /// Asks the user for a printer.
    /// Creates a PrintDocument instance, 
    /// adds even handler and Prints.
    /// </summary>
    public void PrintPictureActionExecute()
    {
      PrintDocument pd = null;
      VWaitCursor wc = null;
      if (mFrame.PrintDialog.ShowDialog() == DialogResult.OK)
      {
        wc = new VWaitCursor();
        try
        {
          pd = new PrintDocument();
          pd.PrintPage += new PrintPageEventHandler(PrintPicture);
          pd.Print();
        }
        finally { wc.Dispose(); }
      }
    }

    #endregion

    #region AssociateEvents

    /// <summary>
    /// Prevents the editing of the pictures grid.
    /// </summary>
    /// <param name="ARow">Row</param>
    /// <param name="ACol">Column</param>
    /// <param name="CanEdit">Pointer to bool if can edit</param>
    public void PictureGridVOnCanEditCell(int ARow, int ACol, ref bool CanEdit)
    {
      CanEdit = false;
    }

    /// <summary>
    /// Selects the picture of the given row and shows it in the single picture view.
    /// </summary>
    /// <param name="row">Row</param>
    /// <param name="setIndex">Set the index to default?</param>
    public void PictureGridClickCell(int row, bool setIndex)
    {
      if (mPictures != null && row >= 0)
      {
        if (mPictures.Count > 0)
        {
          Guard guard = new Guard(mDocumentController);
          try
          {
            if (mShow == 1)
            {
              mShow = 0;
              SetPictureFrameSize();
              ShowAllPictures();
            }
            mShow = 0;

            VWaitCursor wc = new VWaitCursor();
            try
            {
              int i = 0, delta = 0;

              //Select new row if new row clicked
              mFrame.PictureGrid.SelectCellAt(0, row);

              // Set the rotation index for the selected image. 
              mFrame.RotationComboBox.SelectedIndex = mRotationOfPic[row];
              // Sets the selected rotation and draws the single picture at the current mPercent.
              // Callers run CalculateOptimalSize first so that mPercent is already right.
              RotationComboBoxChange();

              // Set the size index for the selected image to the set percent level, the 
              // percent will be changed in calculate optimal size.
              mSizeOfPic[row] = mPercent;

              // Set Top and Left for pictures
              mTop = 0;
              mLeft = 0;
              mMaxPicsPerRow = 999;
              mPicsPerRow = 0;
              for (i = 0; i < mNamePanels.Count; i++)
              {
                if (i != row)
                {
                  mOuterPanels[i].BackColor = System.Drawing.SystemColors.ButtonFace;
                  mNamePanels[i].BackColor = System.Drawing.SystemColors.ButtonFace;
                  mNamePanels[i].BorderStyle = BorderStyle.None;
                  mNamePanels[i].ForeColor = System.Drawing.SystemColors.ControlText;
                }
                // Name labels sit 2 pixels below their frame. Names that are wider than the label
                // get a second line, with the height going from 17 to 30.
                mNamePanels[i].Top = mOuterPanels[i].Top + mOuterPanels[i].Height + 2;
                mNamePanels[i].Left = mOuterPanels[i].Left;
                mNamePanels[i].Height = 17;
                
                // Check how many lines are needed for the name
                Graphics gr = mNamePanels[i].CreateGraphics();
                SizeF size = gr.MeasureString(mNamePanels[i].Text, mNamePanels[i].Font);
                if ((int)size.Width > mNamePanels[i].Width)
                  mNamePanels[i].Height = 30;

                mLeft += mPicWidth + 20;
              }

              // Make the selected picture visible
              mOuterPanels[row].ShowBorderFrame = true;
              mOuterPanels[row].BackColor = System.Drawing.SystemColors.Highlight;
              mInnerPanels[row].BackColor = System.Drawing.SystemColors.ButtonFace;
              mNamePanels[row].BackColor = System.Drawing.SystemColors.Highlight;
              mNamePanels[row].ForeColor = System.Drawing.SystemColors.HighlightText;
              mNamePanels[row].BorderStyle = BorderStyle.FixedSingle;

              // Get the size of the box with pictures and calculate the x,y value for the
              // scrollbox. Makes sure a picture isn`t seen partly when clicked in the grid.
              int pixels = mFrame.AllScrollBox.Width;
              int total = (row + 1) * (mPicWidth + 20);
              Point point2 = mFrame.AllScrollBox.AutoScrollPosition;
              int x = Math.Abs(point2.X);
              Point point1 = mFrame.AllScrollBox.AutoScrollPosition;
              int y = Math.Abs(point1.Y);
              mOldScrollLocation.X = x;
              mOldScrollLocation.Y = y;

              // If the picture's right edge lies past the visible area, the view scrolls right by
              // the overflow plus one more picture slot. If its left edge is at or before the
              // current scroll, the view scrolls left so the picture is fully visible. The 20 is
              // the gap between thumbnails.
              if (total > pixels + x)
              {
                delta = total - pixels - x;
                x += delta + mPicWidth + 20;
              }
              else
              {
                total -= mPicWidth + 20;
                if (x >= total)
                {
                  delta = x - total;
                  x -= delta + mPicWidth + 20 + 4;
                }
              }
              Point point = new Point(x, y);
              mFrame.AllScrollBox.AutoScrollPosition = point;

              if (setIndex)
              {
                mFrame.SizeComboBox.SelectedIndex = FixedPercent();
              }
              // A percent that is not in the list, for example from the trackbar, is shown as free
              // text.
              if (mFrame.SizeComboBox.SelectedIndex == -1)
                mFrame.SizeComboBox.Text = mPercent.ToString() + "%";

              // Adjust the position for the tracbar indicator
              if (mPercent > 0)
              {
                if (mPercent <= 100)
                {
                  // Percents below 10 would give a negative trackbar value, so they are clamped to
                  // 0.
                  mFrame.TrackBar.Value = mPercent - 10 >= 0 ? mPercent - 10 : 0;
                }
                else
                {
                  // Inverse of the trackbar mapping in TrackBarChange: 100% and below maps to
                  // percent - 10, so 50% gives 40; above 100% it maps to (percent - 100) / 4.4444
                  // + 90, so 300% gives 135. The constant must stay equal to the one in
                  // TrackBarChange or the slider jumps after every click.
                  float percent = ((float)(mPercent - 100) / 4.44444990158081F) + 90;
                  mFrame.TrackBar.Value = (int)percent;
                }
                mFrame.toolTip1.SetToolTip(mFrame.TrackBar, mPercent.ToString() + "%");
              }
            }
            finally { wc.Dispose(); }
          }
          finally { guard.Dispose(); }
        }
        SetVisible();
        UpdatePicsNavigation();
      }
    }

    /// <summary>
    /// Shows the selected picture if the key is the enter key (key 13).
    /// </summary>
    /// <param name="key">sbyte - Key</param>
    public void PictureGridKeyPress(ref sbyte key)
    {
      if (key == 13)
      {
        int row = mFrame.PictureGrid.GetSelectedRowIndex();
        CalculateOptimalSize(row);
        PictureGridClickCell(row, true);
      }
    }

    /// <summary>
    /// Sets the percent to its start value 100. Sets mLarger to true.
    /// </summary>
    public void PictureGridRowChanging()
    {
      mPercent = 100;
      mLarger = true;
    }

    /// <summary>
    /// Calls CalculateOptimalSize and PictureGridClickCell.
    /// </summary>
    /// <param name="row">Row</param>
    public void PictureGridRowChanging(int row)
    {
      int row2 = mFrame.PictureGrid.GetSelectedRowIndex();
      if (row != row2 && !mDocumentController.IsInUpdate())
      {
        CalculateOptimalSize(row);
        PictureGridClickCell(row, true);
      }
    }

    /// <summary>
    /// Shows all pictures if button pressed.
    /// </summary>
    public void ShowAllAction()
    {
      mShow = 1;
      ShowAllPictures();
    }

    public void SetSizeText()
    {
      int percent = mPercent;
      mFrame.SizeComboBox.Text = percent.ToString() + "%";
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void OriginalSizeActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      OriginalSize(row);
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void OriginalSizeActionBExecute()
    {
      int row = 0;
      if (GetPictureGridRow(ref row))
         OriginalSize(row);

    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void OptimalSizeActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      OptimalSize(row);
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void OptimalSizeActionBExecute()
    {
      int row = 0;
      if (GetPictureGridRow(ref row))
         OptimalSize(row);
    }

    /// <summary>
    /// Calculates the optimal size. The picture will never be larger than 100%.
    /// </summary>
    public void CalculateOptimalSize(int row)
    {
      Image image = null;
      if (mPictures != null && row >= 0 && row < mPictures.Count)
      {
        image = PictureHelper.ConvertOctetSeq(mPictures[row].Attachment);
        // A stored nonzero percent wins. 0 means "fit to the window".
        if (mSizeOfPic[row] > 0)
        {
          mPercent = mSizeOfPic[row];
        }
        else
        {
          float fWidth, fHeight;

          // Check if rotated by 90 or 270 degrees
          if (mFrame.RotationComboBox.SelectedIndex == 1 ||
            mFrame.RotationComboBox.SelectedIndex == 3)
          {
            // Subtract scrollbarsize
            fWidth = ((float)(mFrame.PictureScrollBox.Width - 7) / image.Height) * 100;
            fHeight = ((float)(mFrame.PictureScrollBox.Height - 7) / image.Width) * 100;
          }
          else
          {
            fWidth = ((float)(mFrame.PictureScrollBox.Width - 7) / image.Width) * 100;
            fHeight = ((float)(mFrame.PictureScrollBox.Height - 7) / image.Height) * 100;
          }
          int percentWidth, percentHeight, tmp;
          if (fWidth < fHeight)
          {
            percentWidth = (int)fWidth;
            mPercent = percentWidth;
            tmp = percentWidth;
          }
          else
          {
            percentHeight = (int)fHeight;
            mPercent = percentHeight;
            tmp = percentHeight;
          }

          // Fitting never enlarges a picture beyond its original size.
          if (mPercent > 100)
            mPercent = 100;
          // Fitted sizes follow window resizes. Fixed sizes from the trackbar or original size do
          // not (see FrameResize).
          mFixPercent = false;
        }
      }
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void SmallerPictureActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      SmallerPicture(row);
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void SmallerPictureActionBExecute()
    {
      int row = 0;
      if (GetPictureGridRow(ref row))
         SmallerPicture(row);
    }

    /// <summary>
    /// Call overloaded version.
    /// </summary>
    public void LargerPictureActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      LargerPicture(row);

    }

    /// <summary>
		/// Call overloaded version.
		/// </summary>
		public void LargerPictureActionBExecute()
		{
			int row = 0;
      if (GetPictureGridRow(ref row))
				LargerPicture(row);
		}

    /// <summary>
    /// Adjusts the size of the picture accoring to the track bar and calls PictureGridClickCell.
    /// </summary>
    public void TrackBarChange()
    {
      if (!mDocumentController.IsInUpdate())
      {
        if (mFrame.TrackBar.Value <= 90)
        {
          mPercent = mFrame.TrackBar.Value + 10;
        }
        else
        {
          // Above 90 each trackbar step adds about 4.44 percent: value 90 gives 100%, value 135
          // gives 300% (45 * 4.4444 + 100). Below that the scale is linear with an offset of 10,
          // so value 0 gives 10%.
          mPercent = (int)((mFrame.TrackBar.Value - 90) * 4.44444990158081F) + 100;
        }
        int row = mFrame.PictureGrid.GetSelectedRowIndex();
        PictureGridClickCell(row, true);
        mFixPercent = true;
      }
    }

    /// <summary>
    /// Stops the show if visible, starts a scroll timer if the buttons are
    /// held down.
    /// </summary>
    /// <param name="e">MouseEventArgs</param>
    public void PictureImageMouseDown(MouseEventArgs e)
    {
      StopTimer();
      StopDiaShow();

      mStartX = e.X;
      mStartY = e.Y;
      // The middle button toggles auto-scroll mode: the first press turns it on, the next press
      // turns it off.
      mMiddleButtonPressed = !mMiddleButtonPressed && (e.Button == MouseButtons.Middle);
      if (mMiddleButtonPressed)
      {
        SetPictureCursor();
        mOldScrollLocation.X = mFrame.PictureScrollBox.HorizontalScroll.Value;
        mOldScrollLocation.Y = mFrame.PictureScrollBox.VerticalScroll.Value;
        if (mFrame.PictureScrollBox.HorizontalScroll.Visible)
        {
          mHTimer = new Timer();
          mHTimer.Interval = 250;
          mHTimer.Tick += new EventHandler(ScrollTickX);
          mHTimer.Enabled = true;
          mHTimer.Start();
        }
        if (mFrame.PictureScrollBox.VerticalScroll.Visible)
        {
          mVTimer = new Timer();
          mVTimer.Interval = 250;
          mVTimer.Tick += new EventHandler(ScrollTickY);
          mVTimer.Enabled = true;
          mVTimer.Start();
        }
      }
      else
      {
        mFrame.PictureImage.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Sets if picture shall be seen as left or right button move.
    /// </summary>
    /// <param name="e">MouseEventArgs</param>
    public void PictureImageMouseMove(MouseEventArgs e)
    {
      int x = 0, y = 0, deltaX = 0, deltaY = 0;
      MouseButtons mb = e.Button;
      x = e.X;
      y = e.Y;

      if (mb == MouseButtons.Left)
      {
        Point point1 = mFrame.PictureScrollBox.AutoScrollPosition;
        int left = Math.Abs(point1.X);
        Point point = mFrame.PictureScrollBox.AutoScrollPosition;
        int top = Math.Abs(point.Y);

        // Dragging with the left button moves the view against the mouse. AutoScrollPosition is
        // read as negative values, hence Math.Abs, and written as positive values.
        if (x > mStartX)
        {
          deltaX = x - mStartX;
          left -= deltaX;
        }
        else if (x < mStartX)
        {
          deltaX = mStartX - x;
          left += deltaX;
        }
        if (y > mStartY)
        {
          deltaY = y - mStartY;
          top -= deltaY;
        }
        else if (y < mStartY)
        {
          deltaY = mStartY - y;
          top += deltaY;
        }
        Point p = new Point(left, top);
        mFrame.PictureScrollBox.AutoScrollPosition = p;
      }

      else if (mMiddleButtonPressed)
      {
        // The mouse's distance from where the button was pressed becomes the scroll step that the
        // timers add every 250 ms. A larger distance scrolls faster.
        mXDelta = x - mStartX;
        mYDelta = y - mStartY;

        if (mHTimer != null)
        {
          if (x > mStartX)
            mFrame.PictureImage.Cursor = Cursors.PanEast;
          if (x < mStartX)
            mFrame.PictureImage.Cursor = Cursors.PanWest;
        }
        if (mVTimer != null)
        {
          if (y > mStartY)
            mFrame.PictureImage.Cursor = Cursors.PanSouth;
          if (y < mStartY)
            mFrame.PictureImage.Cursor = Cursors.PanNorth;
        }
        if (mHTimer != null && mVTimer != null)
        {
          if (x > mStartX)
          {
            if (y < mStartY)
              mFrame.PictureImage.Cursor = Cursors.PanNE;
            if (y > mStartY)
              mFrame.PictureImage.Cursor = Cursors.PanSE;
          }
          if (x < mStartX)
          {
            if (y < mStartY)
              mFrame.PictureImage.Cursor = Cursors.PanNW;
            if (y > mStartY)
              mFrame.PictureImage.Cursor = Cursors.PanSW;
          }
        }
      }
      else if (mFrame.PictureScrollBox.CanFocus)
        mFrame.PictureScrollBox.Focus();
    }

    /// <summary>
    /// Calculates and puts picture in Picturegrid
    /// </summary>
    public void FirstPicActionExecute()
    {
      CalculateOptimalSize(0);
      PictureGridClickCell(0, true);
    }

    /// <summary>
    /// Calculates and puts picture in GridCell
    /// </summary>
    public void PreviousPicActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex() - 1;
      if (row >= 0)
      {
        CalculateOptimalSize(row);
        PictureGridClickCell(row, true);
      }
    }

    /// <summary>
    /// Shows the next picture of the grid.
    /// </summary>
    public void NextPicActionExecute()
    {
      int row = mFrame.PictureGrid.GetSelectedRowIndex() + 1;
      if (row < mFrame.PictureGrid.GetRowCount())
      {
        CalculateOptimalSize(row);
        PictureGridClickCell(row, true);
      }
    }

    /// <summary>
    /// Shows the last picture of the grid.
    /// </summary>
    public void LastPicActionExecute()
    {
      int row = mFrame.PictureGrid.GetRowCount() - 1;
      CalculateOptimalSize(row);
      PictureGridClickCell(row, true);
    }

    /// <summary>
    /// Starts to show a diashow of the pictures with an interval.
    /// Calls ShowDiaPic.
    /// </summary>
    public void StartDiaShow()
    {
      StopDiaShow();

      // A slideshow needs at least two pictures.
      if (mPictures.Count > 1)
      {
        // Make the size view
        if (mFrame.HeadPanel.Visible)
          OverallPicture(this, new EventArgs());

        // Make the inner box black
        mFrame.PicturePanel.BackColor = Color.Black;

        // Make the outer box black
        mFrame.PictureScrollBox.BackColor = Color.Black;

        // Start the showing of pictures
        mShowI = mFrame.PictureGrid.GetSelectedRowIndex() - 1;
        mShowTimer = new Timer();
        mShowTimer.Tick += new EventHandler(ShowDiaPic);
        mShowTimer.Enabled = true;
        mShowTimer.Start();
      }
    }

    /// <summary>
    /// Stops the diashow if active.
    /// </summary>
    public void StopDiaShow()
    {
      if (mShowTimer != null)
      {
        mFrame.PictureScrollBox.BackColor = System.Drawing.SystemColors.Control;
        mFrame.PicturePanel.BackColor = System.Drawing.SystemColors.Control;
        // Stopping the show toggles the panels back. This relies on StartDiaShow having hidden
        // them, and it runs only while a show timer exists.
        OverallPicture(this, new EventArgs());
        mShowTimer.Stop();
        mShowTimer = null;
      }
    }

    /// <summary>
    /// Calculates and puts picture in grid cell and recalculates the optimal size to fit the size.
    /// </summary>
    public void FrameResize()
    {
      if (mShow == 0)
      {
        int row = mFrame.PictureGrid.GetSelectedRowIndex();
        if (row >= 0 && row < mPictures.Count)
        {
          if (!mFixPercent)
          {
            // A picture at optimal size is fitted again to the new window size.
            if (mSizeOfPic != null)
              mSizeOfPic[row] = 0;
            OptimalSizeActionExecute();
          }
          else
          {
            PictureGridClickCell(row, true);
          }
          mFrame.PictureImage.Cursor = Cursors.Default;
        }
      }
      else
      {
        ShowAllPictures();
      }
    }

    /// <summary>
    /// Saves the height of the window when moving the splitter.
    /// </summary>
    public void SplitterMoved()
    {
      mAllPanelHeight = mFrame.AllPanel.Height;
      FrameResize();
    }

    /// <summary>
    /// Saves the settings.
    /// </summary>
    public void StoreSettings()
    {
      #region Settings

			Setting setting = null;
      List<Setting> settings = new List<Setting>();

			setting = null;
			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("ShowAll");
			VString s = new VString(mShow.ToString());
			try { setting.SetValue(s); } finally { s.Dispose(); }
      settings.Add(setting);

			setting = new Setting();
			setting.SetSection("Init");
			setting.SetIdent("AllOrientation");
			s = new VString(mOrientation.ToString());
			try { setting.SetValue(s); } finally { s.Dispose(); }
      settings.Add(setting);

      // Thumbnail size is stored only in overview mode.
      if (mShow == 1)
      {
        setting = new Setting();
        setting.SetSection("Init");
        setting.SetIdent("AllPicHeight");
        s = new VString(mPicHeight.ToString());
        try { setting.SetValue(s); } finally { s.Dispose(); }
        settings.Add(setting);
				setting = new Setting();
        setting.SetSection("Init");
				setting.SetIdent("AllPicWidth");
				s = new VString(mPicWidth.ToString());
				try { setting.SetValue(s); } finally { s.Dispose(); }
        settings.Add(setting);
      }
			VString userName = new VString(Priravio.Instance().GetUserID());
			try
      {
        Setting.Save(settings, userName.ToString(), "FixedAssetPictureSettings");
        NetHelpers.delVec(ref settings);
      }
      finally { userName.Dispose(); }

      #endregion
    }

    /// <summary>
    /// Converts the image from the picture grid.
    /// </summary>
    public void RotationComboBoxChange()
    {
      Bitmap pic = null;

      int row = mFrame.PictureGrid.GetSelectedRowIndex();
      pic = new Bitmap(PictureHelper.ConvertOctetSeq(mPictures[row].Attachment));

      switch (mFrame.RotationComboBox.SelectedIndex)
      {
        case 0:
          pic.RotateFlip(RotateFlipType.RotateNoneFlipNone);
          break;
        case 1:
          pic.RotateFlip(RotateFlipType.Rotate90FlipNone);
          break;
        case 2:
          pic.RotateFlip(RotateFlipType.Rotate180FlipNone);
          break;
        case 3:
          pic.RotateFlip(RotateFlipType.Rotate270FlipNone);
          break;
      }

      mRotationOfPic[row] = mFrame.RotationComboBox.SelectedIndex;

      SetPicture(pic, mPictures[row].AttachmentFilename, (int)mPictures[row].Attachment.Length);
    }

    /// <summary>
    /// Calculates new picWidth/Height and view all panels.
    /// </summary>
    public void AdjustToFitActionExecute()
    {
      int row = 0;
      Image image = null;
      if (GetPictureGridRow(ref row))
      {
        if (mImages[row].Height < mPicHeight)
          mPicHeight = mImages[row].Height;
        if (mImages[row].Width < mPicWidth)
          mPicWidth = mImages[row].Width;
        image = PictureHelper.ConvertOctetSeq(mPictures[row].Attachment);
        SetPanelImageProperties(image, mOuterPanels[row],
          mInnerPanels[row], mImages[row], mNamePanels[row], (int)mPictures[row].Attachment.Length);
        ShowAllPictures();
      }
    }

    #endregion

    #region PrivateMethods

    /// <summary>
    /// Clears pictures from grid and view.
    /// </summary>
    private void ShowAllPictures()
    {
      int i, j;
      Guard guard = null;
      ClearPictures();
      guard = new Guard(mDocumentController);
      try
      {
        mFrame.PictureGrid.Empty();
        if (mPictures != null)
        {
          // The size and rotation arrays are rebuilt with one slot per picture. This resets every
          // zoom and rotation to 0, which means optimal size and no rotation. It must run before
          // any code indexes them by row.
          mSizeOfPic = null;
          mSizeOfPic = new int[mPictures.Count];
          mRotationOfPic = null;
          mRotationOfPic = new int[mPictures.Count];
          for (i = 0; i < mPictures.Count; i++)
          {
            // The emptied grid still has one row, so rows are appended only from the second
            // picture on.
            if (i > 0)
              mFrame.PictureGrid.AppendRow();
            mFrame.PictureGrid.SetCellValue(0, i, mPictures[i].AttachmentFilename);
            mSizeOfPic[i] = 0;
            mRotationOfPic[i] = 0;
          }
          SetVisible();
          mTop = 0;
          mLeft = mShow == 1 ? 16 : 0;
          PictureGridRowChanging();
          // In single view the thumbnails form one row, so 999 works as "no wrap". In overview the
          // number of columns follows the scroll box width, with 25 pixels per picture for frame
          // and gap. With a width of 600 and a picture width of 140 this gives 600 / 165 = 3.
          mMaxPicsPerRow = (mShow == 0) ? 999 : mFrame.AllScrollBox.Width / (mPicWidth + 25);
          // A scroll box narrower than one picture would give 0 columns, so mPicsPerRow would
          // never equal it and the row would never wrap.
          if (mMaxPicsPerRow < 1)
            mMaxPicsPerRow = 1;
          mPicsPerRow = 0;
          // SetPicture only builds thumbnail panels while mShow is 1, so the mode is forced to 1
          // for the loop and the saved mode is restored afterwards. If the restore is skipped, the
          // screen stays in overview mode.
          j = mShow;
          mShow = 1;

          for (i = 0; i < mPictures.Count; i++)
          {
            SetPicture(PictureHelper.ConvertOctetSeq(mPictures[i].Attachment), mPictures[i].AttachmentFilename, (int)mPictures[i].Attachment.Length);
          }
          mShow = j;
          UpdatePicsNavigation();
        }
      }
      finally { guard.Dispose(); }
    }

    /// <summary>
    /// Sets the picture of the picture box and calculates diaPic methods.
    /// </summary>
    /// <param name="picture">Image</param>
    /// <param name="pictureName">picture name</param>
    /// <param name="size">Size</param>
    private void SetPicture(Image picture, string pictureName, int size)
    {
      TVPanel outerPanel = null;
      TVLabel namePanel;
      TVPanel innerPanel = null;
      PictureBox image = null;
      namePanel = null;
      StopTimer();
      Point startPoint = new Point(0, 0);
      mFrame.PictureScrollBox.AutoScrollPosition = startPoint;
      if (picture != null)
      {
        if (mShow == 1)
        {
          outerPanel = new TVPanel();
          Padding padding = new Padding(3);
          outerPanel.Padding = padding;
          mFrame.AllScrollBox.Controls.Add(outerPanel);
          innerPanel = new TVPanel();
          innerPanel.Dock = DockStyle.Fill;
          outerPanel.Controls.Add(innerPanel);
          image = new PictureBox();
          image.Dock = DockStyle.Fill;
          innerPanel.Controls.Add(image);
          namePanel = new TVLabel();
          mFrame.AllScrollBox.Controls.Add(namePanel);
          namePanel.Text = pictureName;
          mOuterPanels.Add(outerPanel);
          mInnerPanels.Add(innerPanel);
          mImages.Add(image);
          mNamePanels.Add(namePanel);
          mFrame.PicturePanel.Visible = false;
          mFrame.PictureImage.Image = null;
          Point point2 = mFrame.AllScrollBox.AutoScrollPosition;
          outerPanel.Top = mTop + point2.Y;
          Point point1 = mFrame.AllScrollBox.AutoScrollPosition;
          outerPanel.Left = mLeft + point1.X;
          SetPanelImageProperties(picture, outerPanel, innerPanel, image, namePanel, size);
          mPicsPerRow++;
          if (mPicsPerRow == mMaxPicsPerRow)
          {
            mTop += mPicHeight + 20 + namePanel.Height + 2;
            mLeft = 16;
            mPicsPerRow = 0;
          }
          else
          {
            mLeft += mPicWidth + 20;
          }
        }
        else
        {
          mFrame.PicturePanel.Visible = true;
          mFrame.PictureImage.AutoSize = false;
          // The single picture box is sized from the original pixel size and mPercent, using
          // integer math. For example, a width of 1200 at 50% gives 600.
          mFrame.PictureImage.Height = picture.Height * mPercent / 100;
          mFrame.PictureImage.Width = picture.Width * mPercent / 100;
          mFrame.PictureImage.Image = picture;

          // The picture is centered in the scroll box. If the picture is larger, it starts at 0 so
          // the scrollbars can reach all of it.
          mFrame.PicturePanel.Left = (mFrame.PictureScrollBox.Width - mFrame.PictureImage.Width) / 2;
          if (mFrame.PicturePanel.Left < 0)
            mFrame.PicturePanel.Left = 0;
          mFrame.PicturePanel.Top = (mFrame.PictureScrollBox.Height - mFrame.PictureImage.Height) / 2;
          if (mFrame.PicturePanel.Top < 0)
            mFrame.PicturePanel.Top = 0;

          mFrame.PictureNameLabel.Text = pictureName;
          int percent = mPercent, height = picture.Height, width = picture.Width;
          mFrame.toolTip1.SetToolTip(mFrame.PictureImage, mTexts.Strings[0] + ": " + pictureName
            + "\r\n" + mTexts.Strings[1] + ": " + width + " x " + height
            + "\r\n" + mTexts.Strings[2] + ": " + GetSizeInKb(size)
            + "\r\n" + mTexts.Strings[3] + ": " + percent + "% \r\n" + mTexts.Strings[4] + ": " + mFrame.RotationComboBox.Text);

          // The handler is removed first so it is attached only once, however often SetPicture
          // runs.
          mFrame.PictureImage.DoubleClick -= new EventHandler(OverallPicture);
          mFrame.PictureImage.DoubleClick += new EventHandler(OverallPicture);
          mFrame.PictureImage.Cursor = Cursors.Default;
        }
      }
      else
      {
        mFrame.PicturePanel.Visible = false;
        mFrame.PictureImage.AutoSize = false;
        mFrame.PictureImage.Image = null;
        mFrame.toolTip1.SetToolTip(mFrame.PictureImage, "");
      }
    }

    /// <summary>
    /// Decides the properties of a picture box.
    /// </summary>
    /// <param name="picture">Image</param>
    /// <param name="outerPanel">Outer panel</param>
    /// <param name="innerPanel">Inner panel</param>
    /// <param name="pictureBox">Picture box</param>
    /// <param name="namePanel">Name label</param>
    private void SetPanelImageProperties(Image picture, TVPanel outerPanel, TVPanel innerPanel,
      PictureBox pictureBox, TVLabel namePanel, int size)
    {
      // The frame adds 14 pixels to the picture size for the 3-pixel padding and the border.
      outerPanel.Width = mPicWidth + 14;
      outerPanel.Height = mPicHeight + 14;
      int height = picture.Height, width = picture.Width;
      mFrame.toolTip1.SetToolTip(outerPanel, mTexts.Strings[0] + ": " + namePanel.Text
        + "\r\n" + mTexts.Strings[1] + ": " + width + " x " + height
        + "\r\n" + mTexts.Strings[2] + ": " + GetSizeInKb(size));

      if (mShow == 1)
      {
        outerPanel.ShowBorderFrame = true;
      }
      outerPanel.AutoSize = false;

      // Click, MouseMove and the picture box events are added without a matching removal, so
      // calling this again on the same panels attaches them more than once.
      outerPanel.Click += new EventHandler(ShowPicture);
      outerPanel.MouseMove -= new MouseEventHandler(PanelMouseMove);
      outerPanel.MouseMove += new MouseEventHandler(PanelMouseMove);
      outerPanel.MouseDown -= new MouseEventHandler(PanelMouseDown);
      outerPanel.MouseDown += new MouseEventHandler(PanelMouseDown);
      outerPanel.MouseUp -= new MouseEventHandler(PanelMouseUp);
      outerPanel.MouseUp += new MouseEventHandler(PanelMouseUp);
      outerPanel.Cursor = Cursors.Hand;
      outerPanel.ContextMenuStrip = mFrame.PicturePopupMenu;
      mFrame.toolTip1.SetToolTip(innerPanel, mFrame.toolTip1.GetToolTip(outerPanel));
      innerPanel.Click -= new EventHandler(ShowPicture);
      innerPanel.Click += new EventHandler(ShowPicture);
      innerPanel.Cursor = Cursors.Hand;

      namePanel.AutoSize = false;
      namePanel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      namePanel.Top = outerPanel.Top + outerPanel.Height + 2;
      namePanel.Left = outerPanel.Left;
      namePanel.Width = outerPanel.Width;
      namePanel.Height = 17;
      mFrame.toolTip1.SetToolTip(namePanel, mFrame.toolTip1.GetToolTip(outerPanel));
      namePanel.Click -= new EventHandler(ShowPicture);
      namePanel.Click += new EventHandler(ShowPicture);
      namePanel.Cursor = Cursors.Hand;
      namePanel.ContextMenuStrip = mFrame.PicturePopupMenu;
      pictureBox.MouseMove += new MouseEventHandler(ImageMouseMove);
      pictureBox.Cursor = Cursors.Hand;
      pictureBox.Image = picture;
      mFrame.toolTip1.SetToolTip(pictureBox, mFrame.toolTip1.GetToolTip(outerPanel));
      pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
      pictureBox.Click += new EventHandler(ShowPicture);
    }

    /// <summary>
    /// Sets the cursor as a drag mode cursor.
    /// </summary>
    private void SetPictureCursor()
    {
      if (mFrame.PictureScrollBox.HorizontalScroll.Visible &&
        mFrame.PictureScrollBox.VerticalScroll.Visible)
        mFrame.PictureImage.Cursor = Cursors.NoMove2D;
      else
      {
        if (mFrame.PictureScrollBox.HorizontalScroll.Visible)
          mFrame.PictureImage.Cursor = Cursors.NoMoveHoriz;
        if (mFrame.PictureScrollBox.VerticalScroll.Visible)
          mFrame.PictureImage.Cursor = Cursors.NoMoveVert;
      }
    }

    /// <summary>
    /// Extracts the picture name from a tooltip text.
    /// </summary>
    /// <param name="hint">Tooltip text</param>
    /// <returns>Picture name</returns>
    private string GetHintName(string hint)
    {
      // The tooltip starts with "label: name\r\n", so the name is the text between ": " and the
      // first line break. Without a colon the whole hint is used as the name. This depends on the
      // tooltip format built in SetPanelImageProperties and SetPicture.
      int pos = hint.IndexOf(":");
      string f;
      if (pos == -1)
        f = hint;
      else
      {
        pos += 2;
        int pos1 = hint.IndexOf("\r\n");
        f = hint.Substring(pos, pos1 - pos);
      }
      return f;
    }

    /// <summary>
    /// Converts a size in bytes from an integer to a string with 
    /// MBs or KBs instead of just bytes. (1MB = 1024KB)
    /// </summary>
    /// <param name="size">Size as integer</param>
    /// <returns>Size as string with MB, KB</returns>
    private string GetSizeInKb(int size)
    {
      // VFixed arithmetic turns bytes into KB. Above 1024 KB it divides again into MB. The indexer
      // argument differs between KB (1) and MB (2). For example, 3,145,728 bytes gives 3072 KB,
      // which shows as 3 MB.
      VFixed fKB = new VFixed(new VFixed(size) / new VFixed("1024.0")), fMB = null;
      string totSize = "KB";
      int i = 1;

      if (new VFixed(fKB) > 1024)
      {
        fMB = new VFixed(fKB) / new VFixed("1024.0");
        fKB = fMB;
        totSize = "MB";
        i = 2;
      }
      return (FixedHelper.GetViewFixed(fKB[i]) + " " + totSize);
    }

    /// <summary>
    /// Clears the picture box, panel, labels and array.
    /// </summary>
    private void ClearPictures()
    {
      int i;
      for (i = 0; i < mOuterPanels.Count; i++)
      {
        mOuterPanels[i].Visible = false;
        mOuterPanels[i].Dispose();
      }
      (mOuterPanels as IDisposable)?.Dispose();
      mOuterPanels = new List<TVPanel>();
      (mInnerPanels as IDisposable)?.Dispose();
      mInnerPanels = new List<TVPanel>();
      for (i = 0; i < mImages.Count; i++)
      {
        mImages[i].Image = null;
      }
      (mImages as IDisposable)?.Dispose();
      mImages = new List<PictureBox>();
      for (i = 0; i < mNamePanels.Count; i++)
      {
        mNamePanels[i].Visible = false;
        mNamePanels[i].Dispose();
      }
      (mNamePanels as IDisposable)?.Dispose();
      mNamePanels = new List<TVLabel>();
    }

    /// <summary>
    /// Sets the percent to 100 and keeps it fixed to show the picture in its original size.
    /// </summary>
    /// <param name="row">int </param>
    private void OriginalSize(int row)
    {
      mPercent = 100;
      mFixPercent = true;
      PictureGridClickCell(row, true);
    }

    /// <summary>
    /// Sets sizeIndex to zero to enable optimal automatic size view of the picture.
    /// </summary>
    /// <param name="row">int</param>
    private void OptimalSize(int row)
    {
      if (row >= 0)
        mSizeOfPic[row] = 0;
      CalculateOptimalSize(row);
      PictureGridClickCell(row, true);
    }

    /// <summary>
    /// Sets enabbled the fields Size and Rotation. Sets the panel height and shows the
    /// picture panel.
    /// </summary>
    private void SetVisible()
    {
      // With no pictures, or in overview mode, the single-view controls are turned off and the
      // thumbnail panel fills the frame.
      if (mPictures.Count == 0 || mShow == 1)
      {
        mFrame.SizeComboBox.Enabled = false;
        mFrame.SizeComboBox.SelectedIndex = -1;
        mFrame.RotationComboBox.Enabled = false;
        mFrame.RotationComboBox.SelectedIndex = 0;
        mFrame.SinglePanel.Visible = false;
        mFrame.FootPanel.Visible = false;
        mFrame.AllPanel.Dock = DockStyle.Fill;
      }
      else
      {
        if (mFrame.HeadPanel.Visible)
        {
          mFrame.SizeComboBox.Enabled = true;
          mFrame.RotationComboBox.Enabled = true;
          mFrame.AllPanel.Dock = DockStyle.Bottom;
          mFrame.AllPanel.Height = mAllPanelHeight;
          mFrame.SinglePanel.Visible = true;
          mFrame.FootPanel.Visible = true;
        }
      }
    }

    /// <summary>
    /// Updates the picture button. Disables the buttons.
    /// </summary>
    private void UpdatePicsNavigation()
    {
      mDocumentController.UpdateActions();
      mFrame.FirstPicAction.Enabled = false;
      mFrame.PreviousPicAction.Enabled = false;
      mFrame.NextPicAction.Enabled = false;
      mFrame.LastPicAction.Enabled = false;

      if (mPictures.Count == 0)
        return;

      if (mShow == 1)
        return;

      // Navigation is limited by the grid's selected row: first and previous are turned off on row
      // 0, next and last on the final row.
      if (mFrame.PictureGrid.GetSelectedRowIndex() != 0)
      {
        mFrame.FirstPicAction.Enabled = true;
        mFrame.PreviousPicAction.Enabled = true;
      }
      if (mFrame.PictureGrid.GetSelectedRowIndex() != mFrame.PictureGrid.GetRowCount() - 1)
      {
        mFrame.LastPicAction.Enabled = true;
        mFrame.NextPicAction.Enabled = true;
      }
    }

    /// <summary>
    /// Gets the settings
    /// </summary>
    private void GetSettings()
    {
      #region GetSettings
			VString userName = new VString(Priravio.Instance().GetUserID());
			try
			{
	      List<Setting> settings = Setting.GetSettings(userName.ToString(), "FixedAssetPictureSettings");

				for (int i = 0; i < settings.Count; i++)
				{
					if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "ShowAll")
						mShow = MAStringHelper.ToInt(settings[i].GetValue());
					if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "AllPicHeight")
						mPicHeight = MAStringHelper.ToInt(settings[i].GetValue());
					if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "AllPicWidth")
						mPicWidth = MAStringHelper.ToInt(settings[i].GetValue());
				}
			}
			finally { userName.Dispose(); }
      #endregion
    }

    /// <summary>
    /// Sets the picture framesize which is drawn around the picture
    /// </summary>
    private void SetPictureFrameSize()
    {
        mPicWidth = 140;
        mPicHeight = 93;
        mFrame.AllPanel.Height = 143;
    }

    private void ShowDiaPic(object Sender, EventArgs e)
    {
      Guard guard = null;
      mShowI++;
      // Wraps to the first picture after the last one. Since the show starts at the selected row -
      // 1, the first tick shows the selected picture.
      if (mShowI < 0 || mShowI >= mPictures.Count) mShowI = 0;
      // Each slide is fitted again and shown without rotation, so any earlier zoom or rotation of
      // that picture is lost.
      mSizeOfPic[mShowI] = 0;
      mRotationOfPic[mShowI] = 0;
      CalculateOptimalSize(mShowI);
      SetPicture(PictureHelper.ConvertOctetSeq(mPictures[mShowI].Attachment),
        mPictures[mShowI].AttachmentFilename, (int)mPictures[mShowI].Attachment.Length);
      
      guard = new Guard(mDocumentController);
      try
      {
        // The Guard suppresses the grid's row-change handling, so selecting the row does not draw
        // the picture a second time.
        mFrame.PictureGrid.SelectCellAt(0, mShowI);
        // The first tick uses the timer's default interval; after that each picture stays for 5
        // seconds.
        mShowTimer.Interval = 5000;
      }
      finally { guard.Dispose(); }
    }

    private void ScrollTickX(Object Sender, EventArgs e)
    {
      int x = 0, y = 0;
      Point point1 = mFrame.PictureScrollBox.AutoScrollPosition;
      x = Math.Abs(point1.X);
      Point point2 = mFrame.PictureScrollBox.AutoScrollPosition;
      y = Math.Abs(point2.Y);
      x += mXDelta;
      Point point = new Point(x, y);
      mFrame.PictureScrollBox.AutoScrollPosition = point;

      if (mOldScrollLocation.X != mFrame.PictureScrollBox.HorizontalScroll.Value)
      {
        // The anchor moves along with the scrolled content, so the delta in the image's
        // coordinates keeps its meaning after each scroll.
        mStartX += (mFrame.PictureScrollBox.HorizontalScroll.Value - mOldScrollLocation.X);
        mOldScrollLocation.X = mFrame.PictureScrollBox.HorizontalScroll.Value;
      }
    }

    private void ScrollTickY(Object Sender, EventArgs e)
    {
      int x = 0, y = 0;
      Point point1 = mFrame.PictureScrollBox.AutoScrollPosition;
      // x and y are swapped on purpose here: x holds the vertical position, and the swapped Point
      // puts them back in order. Only the vertical part gets the delta.
      y = Math.Abs(point1.X);
      Point point2 = mFrame.PictureScrollBox.AutoScrollPosition;
      x = Math.Abs(point2.Y);
      x += mYDelta;
      Point point = new Point(y, x);
      mFrame.PictureScrollBox.AutoScrollPosition = point;

      if (mOldScrollLocation.Y != mFrame.PictureScrollBox.VerticalScroll.Value)
      {
        mStartY += (mFrame.PictureScrollBox.VerticalScroll.Value - mOldScrollLocation.Y);
        mOldScrollLocation.Y = mFrame.PictureScrollBox.VerticalScroll.Value;
      }
    }

    /// <summary>
    /// Stops the scroll timer if it has been started.
    /// </summary>
    private void StopTimer()
    {
      if (mHTimer != null)
        mHTimer.Stop();
      if (mVTimer != null)
        mVTimer.Stop();
      mHTimer = null;
      mVTimer = null;
    }

    #endregion

  }
}
