using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VFixedAsset
{
    /// <summary>
    /// How a picture is turned (ShowPicturesState.Effect).
    /// </summary>
    public enum EffectEnum
    {
        MirrorHorizEffect,
        MirrorVertEffect,
    }

    /// <summary>
    /// The pictures of an asset: the parts of the state that load pictures, set the zoom and
    /// print.
    /// </summary>
    public partial class ShowPicturesState
    {
        /// <summary>
        /// The zoom steps of the size box (percent); the last entry is the optimal size.
        /// </summary>
        private static readonly int[] sSizes = { 10, 25, 50, 75, 100, 150, 200, 300 };

        public ShowPicturesState(TVShowPicturesFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mPictures = new List<FixedAssetAttachment>();
            mOuterPanels = new List<TVPanel>();
            mInnerPanels = new List<TVPanel>();
            mImages = new List<PictureBox>();
            mNamePanels = new List<TVLabel>();
            mSizeOfPic = new int[0];
            mRotationOfPic = new int[0];
            mPercent = 100;
            mTexts = new TTntStringList();
            mTexts.Add("Name");
            mTexts.Add("Size (pixels)");
            mTexts.Add("File size");
            mTexts.Add("Zoom");
            mTexts.Add("Rotation");
            mRotations = new TTntStringList();
            mRotations.Add("0°");
            mRotations.Add("90°");
            mRotations.Add("180°");
            mRotations.Add("270°");
            mSizes = new TTntStringList();
            foreach (int size in sSizes)
                mSizes.Add(size + "%");
            mSizes.Add(mFrame.OptimalSize1.Text);
            mFrame.RotationComboBox.Items.Clear();
            mFrame.RotationComboBox.Items.AddRange(mRotations.Strings.ToArray());
            mFrame.SizeComboBox.Items.Clear();
            mFrame.SizeComboBox.Items.AddRange(mSizes.Strings.ToArray());
            GetTranslator().Register(mTexts, "Texts");
            GetTranslator().Register(mRotations, "Rotations");
            GetTranslator().Register(mSizes, "Sizes");
        }

        /// <summary>
        /// Adds the pictures chosen in the file dialog to the asset (saved with the asset's
        /// pictures) and shows the last one.
        /// </summary>
        public void LoadPictureActionExecute()
        {
            mFrame.OpenPictureDialog.Multiselect = true;
            mFrame.OpenPictureDialog.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*";
            if (mFrame.OpenPictureDialog.ShowDialog() != DialogResult.OK)
                return;
            LoadPictures(mFrame.OpenPictureDialog.FileNames);
        }

        /// <summary>
        /// Adds the picture files to the asset's pictures; files that are no pictures are
        /// refused with a message.
        /// </summary>
        public void LoadPictures(string[] fileNames)
        {
            int added = 0;
            foreach (string fileName in fileNames)
            {
                byte[] content = File.ReadAllBytes(fileName);
                FixedAssetAttachment picture = new FixedAssetAttachment();
                picture.AttType = AttachmentEnum.attachmentPicture;
                picture.AttachmentFilename = Path.GetFileName(fileName);
                picture.Attachment = new MemoryStream(content);
                if (PictureHelper.ConvertOctetSeq(picture.Attachment) == null)
                {
                    TVMessageDialog.ShowMessage(picture.AttachmentFilename + ": " + "The file holds no picture.");
                    continue;
                }
                mPictures.Add(picture);
                added++;
            }
            if (added == 0)
                return;
            EnableSave();
            ShowAllPictures();
            int row = mPictures.Count - 1;
            CalculateOptimalSize(row);
            PictureGridClickCell(row, true);
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// The menu of the single picture: its entries follow the state of the actions.
        /// </summary>
        public void PicturePopupMenuPopup()
        {
            bool pictures = mPictures != null && mPictures.Count > 0;
            foreach (ToolStripItem item in mFrame.PicturePopupMenu.Items)
                if (item != mFrame.LoadPictureAction1)
                    item.Enabled = pictures && mShow == 0;
        }

        /// <summary>
        /// The menu of the overview: the picture entries need a picture under the mouse.
        /// </summary>
        public void PicturePopupMenu2Popup()
        {
            bool pictures = mPictures != null && mPictures.Count > 0;
            foreach (ToolStripItem item in mFrame.PicturePopupMenu2.Items)
                if (item != mFrame.LoadPictureAction2)
                    item.Enabled = pictures;
        }

        /// <summary>
        /// The user chose a zoom in the size box: a percent, or the optimal size (last entry).
        /// </summary>
        public void SizeComboBoxChange()
        {
            if (mDocumentController.IsInUpdate())
                return;
            int index = mFrame.SizeComboBox.SelectedIndex;
            int row = mFrame.PictureGrid.GetSelectedRowIndex();
            if (index < 0 || row < 0)
                return;
            if (index >= sSizes.Length)
            {
                OptimalSize(row);
                return;
            }
            SetPercent(row, sSizes[index]);
        }

        /// <summary>
        /// The user typed a zoom (e.g. "120%") and left the size box.
        /// </summary>
        public void SizeComboBoxExit()
        {
            int row = mFrame.PictureGrid.GetSelectedRowIndex();
            int percent;
            if (row < 0 || !int.TryParse(mFrame.SizeComboBox.Text.Replace("%", "").Trim(), out percent))
            {
                SetSizeText();
                return;
            }
            SetPercent(row, Math.Max(10, Math.Min(300, percent)));
        }

        public void SizeMinus()
        {
            SmallerPicture(mFrame.PictureGrid.GetSelectedRowIndex());
        }

        public void SizePlus()
        {
            LargerPicture(mFrame.PictureGrid.GetSelectedRowIndex());
        }

        /// <summary>
        /// The next smaller zoom step for the picture of row.
        /// </summary>
        public void SmallerPicture(int row)
        {
            if (row < 0)
                return;
            int percent = sSizes[0];
            foreach (int size in sSizes)
                if (size < mPercent)
                    percent = size;
            SetPercent(row, percent);
        }

        /// <summary>
        /// The next larger zoom step for the picture of row.
        /// </summary>
        public void LargerPicture(int row)
        {
            if (row < 0)
                return;
            int percent = sSizes[sSizes.Length - 1];
            for (int i = sSizes.Length - 1; i >= 0; i--)
                if (sSizes[i] > mPercent)
                    percent = sSizes[i];
            SetPercent(row, percent);
        }

        private void SetPercent(int row, int percent)
        {
            mPercent = percent;
            if (mSizeOfPic != null && row < mSizeOfPic.Length)
                mSizeOfPic[row] = percent;
            mFixPercent = true;
            PictureGridClickCell(row, true);
        }

        /// <summary>
        /// The index of the size box's entry for the current zoom; -1 when it has none.
        /// </summary>
        public int FixedPercent()
        {
            return Array.IndexOf(sSizes, mPercent);
        }

        /// <summary>
        /// Prints the picture selected in the list, at most as large as fits on the page.
        /// </summary>
        public void PrintPicture(object sender, PrintPageEventArgs e)
        {
            // The picture selected in the list, fitted into the margins of the page.
            int row = mFrame.PictureGrid.GetSelectedRowIndex();
            Image image = row >= 0 && row < mPictures.Count ? PictureHelper.ConvertOctetSeq(mPictures[row].Attachment) : mFrame.PictureImage.Image;
            if (image == null)
                return;
            Rectangle bounds = e.MarginBounds;
            float scale = Math.Min(1f, Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height));
            e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
            e.HasMorePages = false;
        }
    }
}
