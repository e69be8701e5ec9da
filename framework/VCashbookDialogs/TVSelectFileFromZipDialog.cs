/*
 * Shows the file entries of a .zip archive in a list and returns the chosen one through
 * zippedFileName. The caller sets zipFilePath before showing the dialog. OnLoad fills the list
 * through FillEntries, and if the archive can't be read it shows a message and cancels. On closing
 * with OK and a row selected, OnFormClosing joins the archive path and the entry's full name.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using VarCom10;

namespace VCashbookDialogs
{
    /// <summary>
    /// Lets the user choose one file of a .zip archive (zipFilePath). zippedFileName is the
    /// chosen file as the readers take it: the archive's path followed by the entry's name.
    /// </summary>
    public class TVSelectFileFromZipDialog : TVForm
    {
        /// <summary>
        /// Must be set before the dialog loads, since FillEntries opens it with ZipFile.OpenRead.
        /// </summary>
        public string zipFilePath;
        /// <summary>
        /// Stays null unless the dialog closes with OK and a row selected. For example,
        /// C:\data\in.zip with entry stmt/may.txt gives C:\data\in.zip\stmt/may.txt, because
        /// Path.Combine keeps the entry's slash.
        /// </summary>
        public string zippedFileName;

        public readonly ListBox EntryList;
        private readonly Button mOkButton;

        public TVSelectFileFromZipDialog()
        {
            Text = "Select File from Archive";
            Width = 420;
            Height = 320;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            EntryList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            mOkButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 80 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Width = 80 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(mOkButton);
            Controls.Add(EntryList);
            Controls.Add(buttons);
            AcceptButton = mOkButton;
            CancelButton = cancel;
            // Keeps OK enabled only while a row is selected.
            EntryList.SelectedIndexChanged += (s, e) => mOkButton.Enabled = EntryList.SelectedIndex >= 0;
            // Setting DialogResult on the modal form closes it, so a double-click on a row acts
            // like OK.
            EntryList.DoubleClick += (s, e) => { if (EntryList.SelectedIndex >= 0) { DialogResult = DialogResult.OK; } };
        }

        /// <summary>
        /// Lists the files of the archive; the first one is chosen.
        /// </summary>
        public void FillEntries()
        {
            EntryList.Items.Clear();
            // Cleared so that a choice from an earlier fill can't survive a refill.
            zippedFileName = null;
            using (ZipArchive zip = ZipFile.OpenRead(zipFilePath))
                foreach (ZipArchiveEntry entry in zip.Entries)
                    if (entry.Name.Length > 0)
                        EntryList.Items.Add(entry.FullName);
            if (EntryList.Items.Count > 0)
                EntryList.SelectedIndex = 0;
            // An archive without files leaves nothing selected, and OK stays disabled.
            mOkButton.Enabled = EntryList.SelectedIndex >= 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                FillEntries();
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                // Only read errors are caught here; any other exception propagates. Setting
                // DialogResult closes the dialog as cancelled.
                TVMessageDialog.MessageDlg("The archive " + zipFilePath + " can't be read: " + ex.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel or the close box leaves zippedFileName null.
            if (DialogResult == DialogResult.OK && EntryList.SelectedIndex >= 0)
                zippedFileName = Path.Combine(zipFilePath, (string)EntryList.SelectedItem);
            base.OnFormClosing(e);
        }
    }
}
