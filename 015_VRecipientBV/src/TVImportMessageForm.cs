using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VRecipientBV
{
    /// <summary>
    /// Asks where the SV master data are imported from: downloaded (by this computer, through
    /// its proxy, or fetched by the import itself), or a file (PathVEdit).
    /// </summary>
    public class TVImportMessageForm : TVForm
    {
        public RadioButton DownloadRadioButton;
        public CheckBox ClientVCheckBox;
        public RadioButton FileRadioButton;
        public TVEdit PathVEdit;
        public Button PathButton;
        public Button OKButton;
        public Button Cancel_Button;

        public TVImportMessageForm()
        {
            ID = "VImportMessageForm";
            Text = "Import SV-Stammdaten";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(440, 150);
            DownloadRadioButton = new RadioButton { Text = "Download der SV-Stammdaten", Location = new Point(12, 12), Width = 400, Checked = true };
            ClientVCheckBox = new CheckBox { Text = "über diesen Rechner (Proxy)", Location = new Point(32, 36), Width = 380, Checked = true };
            FileRadioButton = new RadioButton { Text = "Datei", Location = new Point(12, 64), Width = 80 };
            PathVEdit = new TVEdit { Location = new Point(96, 64), Width = 292 };
            PathButton = new Button { Text = "...", Location = new Point(392, 63), Width = 32 };
            OKButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(268, 112), Width = 75 };
            Cancel_Button = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(350, 112), Width = 75 };
            Controls.AddRange(new Control[] { DownloadRadioButton, ClientVCheckBox, FileRadioButton, PathVEdit, PathButton, OKButton, Cancel_Button });
            AcceptButton = OKButton;
            CancelButton = Cancel_Button;
            DownloadRadioButton.CheckedChanged += (s, e) => UpdateControls();
            PathVEdit.TextChanged += (s, e) =>
            {
                if (PathVEdit.Text.Length > 0)
                    FileRadioButton.Checked = true;
                UpdateControls();
            };
            PathButton.Click += PathButtonClick;
            UpdateControls();
        }

        /// <summary>
        /// Whether this computer downloads the file (with a proxy login when the proxy asks for
        /// one); else the import fetches it itself.
        /// </summary>
        public bool IsDownloadUsingClient()
        {
            return ClientVCheckBox.Checked;
        }

        private void UpdateControls()
        {
            ClientVCheckBox.Enabled = DownloadRadioButton.Checked;
            OKButton.Enabled = DownloadRadioButton.Checked || PathVEdit.Text.Trim().Length > 0;
        }

        private void PathButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XML-Dateien (*.xml)|*.xml|Alle Dateien (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    PathVEdit.Text = dialog.FileName;
            }
        }
    }
}
