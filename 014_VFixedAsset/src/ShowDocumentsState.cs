/*
 * Shows and edits the document attachments of the selected fixed asset as one state of a detail
 * view. Initialize takes the selected asset and compares it with the cached copy in mFixedAsset.
 * When they differ, it reloads the asset and calls FillData, which fetches the attachments into
 * mDocuments and draws one grid row per entry. The list and the grid stay index-aligned, because
 * adding, deleting, opening and exporting all use the selected grid row as the list index. Edits
 * stay in memory and mark the state changed until Save writes the whole list back for the asset.
 */
namespace VFixedAsset
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.IO;
    using VarCom10;
    using System.Diagnostics;
    using AssetAccountingWrapper;
    using BaseWrapper;
    using System.Runtime.ExceptionServices;
    using System.Collections.Generic;

    // Type: VFixedAsset.ShowDocumentsState
    public partial class ShowDocumentsState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
    {
        /// <summary>
        /// Frame that owns the grid, the edit fields, the file dialogs and the open, save and
        /// delete actions this state enables.
        /// </summary>
        private TVShowDocumentsFrame mFrame;
        private FixedAssetBaseController mController;
        /// <summary>
        /// Shared stream that points at the attachment being opened or exported; FileToOctet copies
        /// from it, so it must hold the right data before that call.
        /// </summary>
        private MemoryStream mStream;
        /// <summary>
        /// Attachments of the current asset; entry i belongs to grid data row i, and it is null
        /// until FillData first runs.
        /// </summary>
        private List<FixedAssetAttachment> mDocuments;
        /// <summary>
        /// Copy of the asset last shown, used by Initialize to detect a change of selection;
        /// clearing it to null forces the next Initialize to reload and refill.
        /// </summary>
        private FixedAsset mFixedAsset;
        /// <summary>
        /// Collects the temporary paths of documents opened through ShowDocument.
        /// </summary>
        private TTntStringList mOpenFiles;
        public static string STATE_ID = "ShowDocumentsState";

        public ShowDocumentsState(TVShowDocumentsFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mStream = null;
            mDocuments = null;
            mFixedAsset = null;
            mOpenFiles = new TTntStringList();
            // All document actions start disabled; UpdateActions turns them on once a non-empty
            // list has been loaded.
            mFrame.DeleteDocumentAction.Enabled = false;
            mFrame.SaveDocumentAction.Enabled = false;
            mFrame.OpenDocumentAction.Enabled = false;
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                mFrame.CodeEdit.Text = mBo.Code;
                mFrame.ShortNameEdit.Text = mBo.LocalizedShortName;
                mFrame.DocumentGrid.Empty();
                try
                {
                    using (new VWaitCursor())
                    {
                        // Repaints the frame so the new code and name are visible while the
                        // attachments are fetched under the wait cursor.
                        mFrame.Refresh();
                        // The previous list is released before loading; if loading throws,
                        // an empty list is shown instead.
                        NetHelpers.delVec<FixedAssetAttachment>(ref mDocuments);
                        mDocuments = FixedAssetAttachment.GetFixedAssetAttachments(mBo.ObjectID, AttachmentEnum.Document);
                    }
                }
                catch (VException ex)
                {
                    GeneralExceptionHandler(ex);
                    mDocuments = new List<FixedAssetAttachment>();
                }
                // Runs whether or not loading failed, so the grid and the actions always match
                // mDocuments afterwards.
                ShowAllDocuments();
                UpdateActions();
            }
        }

        public override void RetrieveData()
        {
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo);
            // Reloads only when the selection changed or the cache was cleared; returning to the
            // same asset keeps the in-memory list and any unsaved edits.
            if (mFixedAsset == null || !mFixedAsset.IsEqual(mBo))
            {
                IDisposable disposable = mFixedAsset as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                mBo.Reload();
                mFixedAsset = new FixedAsset(mBo);
                FillData();
            }
            mDocumentController.UpdateActions();
        }

        public override bool IsStateEnabled(int stateId)
        {
            bool enabled = base.IsStateEnabled(stateId);
            // The sub-asset state is offered only when a main asset is shown and the base class
            // also allows it.
            if (stateId == StateNavigation.SUBASSET_STATE)
            {
                return mBo != null && mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET && enabled;
            }
            return enabled;
        }

        public override void UpdateActions()
        {
            // Open, save and delete need a selected row, so they are enabled only while this state
            // is current and at least one document exists.
            bool enabled = IsCurrentState() && mDocuments != null && mDocuments.Count > 0;
            mFrame.DeleteDocumentAction.Enabled = enabled;
            mFrame.SaveDocumentAction.Enabled = enabled;
            mFrame.OpenDocumentAction.Enabled = enabled;
        }

        public override bool IsDeleteable()
        {
            return false;
        }

        public override bool IsReloadable()
        {
            return true;
        }

        public override void ReloadImpl()
        {
            // Dropping the cached asset makes the next Initialize reload the asset and refetch its
            // documents.
            IDisposable disposable = mFixedAsset as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            mFixedAsset = null;
        }

        public override bool IsPrintable()
        {
            return false;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void Save()
        {
            using (new VWaitCursor())
            {
                try
                {
                    // Writes the complete list for the asset's ObjectID; the changed flags on the
                    // state and the navigator are cleared only if this succeeds, so after a
                    // VException the state still counts as changed.
                    FixedAssetAttachment.SetFixedAssetAttachments(mDocuments, mBo.ObjectID, AttachmentEnum.Document);
                    SetChanged(false);
                    mNavigator.SetChanged(false);
                }
                catch (VException ex)
                {
                    GeneralExceptionHandler(ex);
                }
            }
        }

        public override bool ShouldSave()
        {
            // mChanged is read before the base call, so the check uses the value from before that
            // call.
            bool changed = mChanged;
            bool shouldSave = base.ShouldSave();
            // If there were changes and the base reports no save, the cache is cleared so the next
            // Initialize refetches the stored documents and the discarded edits are not shown
            // again.
            if (changed && !shouldSave)
            {
                IDisposable disposable = mFixedAsset as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                mFixedAsset = null;
            }
            return shouldSave;
        }

        public void ShowDocument()
        {
            using (new VWaitCursor())
            {
                int row = mFrame.DocumentGrid.GetSelectedRowIndex();
                // Only the file-name part of the stored name is used. A name made only of dots and
                // spaces, such as "..", is rejected before anything is written.
                string filename = Path.GetFileName(mFrame.DocumentGrid.GetCellValueAsString(0, row));
                if (string.IsNullOrEmpty(filename) || filename.Trim('.', ' ').Length == 0)
                {
                    return;
                }
                string tempPath = Path.GetTempPath();
                string fullPath = tempPath + "\\" + filename;
                // mStream is pointed at the row's attachment here and in SaveDocumentActionExecute
                // before SaveDocument is called; an empty attachment is not written or opened.
                mStream = mDocuments[row].Attachment;
                if (mStream.Length == 0L)
                {
                    return;
                }
                try
                {
                    // A copy left from an earlier open was marked read-only below, so that flag is
                    // cleared first to let the file be overwritten.
                    if (File.Exists(fullPath) && (File.GetAttributes(fullPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(fullPath, FileAttributes.Normal);
                    }
                    SaveDocument(fullPath);
                }
                catch (VException ex)
                {
                    GeneralExceptionHandler(ex);
                    return;
                }
                // The temporary copy is marked hidden and read-only, its path is recorded, and
                // then it is opened with the program the shell associates with its extension.
                File.SetAttributes(fullPath, File.GetAttributes(fullPath) | FileAttributes.Hidden | FileAttributes.ReadOnly);
                mOpenFiles.Add(fullPath);
                ProcessStartInfo startInfo = new ProcessStartInfo(fullPath);
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            }
        }

        public void ShowAllDocuments()
        {
            for (int i = 0; i < mDocuments.Count; i++)
            {
                // Row 0 is filled without appending and a row is appended for every later entry;
                // the flag passed to AppendRow is true only for the last one.
                if (i > 0)
                {
                    bool isLast = i == mDocuments.Count - 1;
                    mFrame.DocumentGrid.AppendRow(isLast);
                }
                FillRow(i, mDocuments[i].AttachmentFilename, (int)mDocuments[i].Attachment.Length);
            }
        }

        public void LoadDocumentActionExecute()
        {
            // Each filter is a description and a pattern list separated by a bar, with a final
            // catch-all entry for any file.
            mFrame.OpenDocumentDialog.Filter = "Word documents (*.doc *.docx)|*.doc; *.docx"
                + "|Excel tables (*.xls *.xlsx)|*.xls; *.xlsx"
                + "|Adobe PDF files (*.pdf)|*.pdf"
                + "|HTML documents (*.htm *.html)|*.htm; *.html"
                + "|All (*.*)|*.*";
            mFrame.OpenDocumentDialog.RestoreDirectory = true;
            if (mFrame.OpenDocumentDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = mFrame.OpenDocumentDialog.FileName;
                string baseName = null;
                try
                {
                    baseName = LoadDocument(fileName);
                }
                catch (VException ex)
                {
                    GeneralExceptionHandler(ex);
                    return;
                }
                EnableSave();
                int index = mDocuments.Count;
                int rowCount = mFrame.DocumentGrid.GetRowCount();
                // A row is appended only when every grid row already holds a document. For
                // example, a grid that reports one row with an empty list has its existing row 0
                // filled instead.
                if (index == rowCount)
                {
                    mFrame.DocumentGrid.AppendRow();
                }
                // FileToOctet copies mStream into a new attachment, so it runs only after
                // LoadDocument has returned without a VException.
                mDocuments.Add(FileToOctet(baseName));
                FillRow(index, baseName, (int)mDocuments[index].Attachment.Length);
                UpdateActions();
            }
        }

        public void FillRow(int i, string filename, int size)
        {
            mFrame.DocumentGrid.SetCellValue(0, i, filename);
            // The size column shows bytes divided by 1024, so a 2048-byte attachment gives 2.
            VFixed kilo = new VFixed("1024.0");
            VFixed bytes = new VFixed(size);
            using (VFixed sizeInKb = new VFixed(bytes / kilo))
            {
                mFrame.DocumentGrid.SetCellValue(1, i, sizeInKb.op_Subscript(1));
                int row = mFrame.DocumentGrid.DataToCellRowIndex(i);
                int column = mFrame.DocumentGrid.DataToCellColumnIndex(0);
                mFrame.DocumentGrid.AddMultiImage(column, row, 0, CellHAlign.Left, CellVAlign.Center);
                // With no dot, LastIndexOf returns -1 and the start becomes 0, so the whole name
                // is taken as the extension. "report.PDF" gives "pdf" after ToLower and takes
                // index 102.
                int extensionStart = filename.LastIndexOf(".");
                extensionStart = extensionStart + 1;
                string extension = filename.Substring(extensionStart, filename.Length - extensionStart);
                // The image index is chosen by extension, and 43 is used for any extension not
                // listed below.
                int imageIndex = 43;
                if (extension.ToLower() == "doc" || extension.ToLower() == "docx")
                {
                    imageIndex = 35;
                }
                else if (extension.ToLower() == "xls" || extension.ToLower() == "xlsx")
                {
                    imageIndex = 34;
                }
                else if (extension.ToLower() == "pdf")
                {
                    imageIndex = 102;
                }
                else if (extension.ToLower() == "htm" || extension.ToLower() == "html")
                {
                    imageIndex = 142;
                }
                mFrame.DocumentGrid.AddCellImage(column, row, imageIndex);
            }
        }

        public FixedAssetAttachment FileToOctet(string basename)
        {
            FixedAssetAttachment attachment = new FixedAssetAttachment();
            // The new attachment is marked as a document, keeps the given base name, and receives
            // a copy of mStream's data.
            attachment.AttType = AttachmentEnum.Document;
            attachment.AttachmentFilename = basename;
            mStream.CopyTo(attachment.Attachment);
            return attachment;
        }

        public void DeleteDocumentActionExecute()
        {
            EnableSave();
            int row = mFrame.DocumentGrid.GetSelectedRowIndex();
            // The grid row and the list entry at the same index are removed together so both stay
            // aligned, and the removed attachment is disposed if it supports it.
            mFrame.DocumentGrid.RemoveRow(row);
            IDisposable disposable = mDocuments[row] as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            mDocuments.RemoveAt(row);
            UpdateActions();
        }

        public void SaveDocumentActionExecute()
        {
            // The empty filter means no file-type choices are offered, and the dialog is prefilled
            // with the stored file name.
            mFrame.SaveDocumentDialog.Filter = "";
            int row = mFrame.DocumentGrid.GetSelectedRowIndex();
            string filename = mFrame.DocumentGrid.GetCellValueAsString(0, row);
            mStream = mDocuments[row].Attachment;
            mFrame.SaveDocumentDialog.FileName = filename;
            mFrame.SaveDocumentDialog.RestoreDirectory = true;
            if (mFrame.SaveDocumentDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SaveDocument(mFrame.SaveDocumentDialog.FileName);
                }
                catch (VException ex)
                {
                    GeneralExceptionHandler(ex);
                }
            }
        }

        public void DocumentGridVOnCanEditCell(int ARow, int ACol, ref bool CanEdit)
        {
            // Grid cells are read-only; names and sizes change only through the load and delete
            // actions.
            CanEdit = false;
        }

        public void DocumentGridKeyPress(ref sbyte key)
        {
            // Key code 13 is Enter, which opens the selected document just as the open action
            // does.
            if (mDocuments.Count > 0 && key == 13)
            {
                ShowDocument();
            }
        }

        public void OpenDocumentAction()
        {
            if (mDocuments.Count > 0)
            {
                ShowDocument();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // base.Dispose(true) sits in finally so the base class is disposed even if CleanUp
                // throws.
                try
                {
                    CleanUp();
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
