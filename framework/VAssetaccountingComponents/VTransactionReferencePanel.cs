/*
 * Shows the reference of a posting as three rows, each a caption and a field: the document date,
 * the reference number and the posting text. The three fields are created once in the constructor
 * and exposed as properties, so callers can reach them directly or through the Get and Set
 * methods. A text change in any field is passed on as OnChange, and leaving the date field as
 * OnDateExit, both with the panel as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
    /// <summary>
    /// The reference of a posting: document date, reference number and posting text, each
    /// with its caption (the captions stand at Left0 with Width0, the fields after them with
    /// Width1). OnChange tells a change of the texts, OnDateExit that the date field was left.
    /// </summary>
    public class VTransactionReferencePanel : UserControl
    {
        private readonly Label mDateLabel = new Label { Text = "Document Date", AutoSize = false };
        private readonly Label mReferenceLabel = new Label { Text = "Reference No.", AutoSize = false };
        private readonly Label mTextLabel = new Label { Text = "Posting Text", AutoSize = false };
        /// <summary>
        /// Read by Arrange: mLeft0 is the x where the fields start, mWidth0 the width of the date
        /// field, and mWidth1 the width of the two text fields.
        /// </summary>
        private int mLeft0 = 0, mWidth0 = 120, mWidth1 = 200;

        public event EventHandler OnChange;

        public event EventHandler OnDateExit;

        public VTransactionReferencePanel()
        {
            DocumentDateField = new TVDateField();
            ReferenceNumberEdit = new TVEdit();
            PostingTextEdit = new TVEdit();
            Controls.AddRange(new Control[] { mDateLabel, DocumentDateField, mReferenceLabel, ReferenceNumberEdit, mTextLabel, PostingTextEdit });
            // All three fields raise the same OnChange, so a handler cannot tell from the event
            // which field changed.
            DocumentDateField.TextChanged += (s, e) => OnChange?.Invoke(this, e);
            ReferenceNumberEdit.TextChanged += (s, e) => OnChange?.Invoke(this, e);
            PostingTextEdit.TextChanged += (s, e) => OnChange?.Invoke(this, e);
            DocumentDateField.Leave += (s, e) => OnDateExit?.Invoke(this, e);
            Height = 72;
            Arrange();
        }

        public TVDateField DocumentDateField { get; private set; }

        public TVEdit ReferenceNumberEdit { get; private set; }

        public TVEdit PostingTextEdit { get; private set; }

        public int Left0 { get { return mLeft0; } set { mLeft0 = value; Arrange(); } }

        public int Width0 { get { return mWidth0; } set { mWidth0 = value; Arrange(); } }

        public int Width1 { get { return mWidth1; } set { mWidth1 = value; Arrange(); } }

        private void Arrange()
        {
            Control[][] rows = { new Control[] { mDateLabel, DocumentDateField }, new Control[] { mReferenceLabel, ReferenceNumberEdit }, new Control[] { mTextLabel, PostingTextEdit } };
            for (int i = 0; i < rows.Length; i++)
            {
                // Rows are 24 pixels apart, and each caption sits 3 pixels below its field. A
                // caption fills the space left of mLeft0 minus a 4-pixel gap, never going below 0.
                // With the default mLeft0 of 0 the captions get width 0 and the fields start at
                // the left edge. With mLeft0 set to 120, the third row has its caption at y 51,
                // 116 wide, and its field at x 120, y 48.
                rows[i][0].SetBounds(0, 3 + i * 24, Math.Max(0, mLeft0 - 4), 20);
                // Only the first row, the date, takes mWidth0; the other two take mWidth1.
                rows[i][1].SetBounds(mLeft0, i * 24, i == 0 ? mWidth0 : mWidth1, 21);
            }
        }

        public void GetDocumentDate(ref VDate date)
        {
            date = DocumentDateField.GetVDate();
        }

        public void SetDocumentDate(VDate date)
        {
            DocumentDateField.SetDate(date);
        }

        public string GetReferenceNumber() { return ReferenceNumberEdit.Text; }

        /// <summary>
        /// A null reference number is shown as an empty text.
        /// </summary>
        public void SetReferenceNumber(string text) { ReferenceNumberEdit.Text = text ?? ""; }

        public string GetPostingText() { return PostingTextEdit.Text; }

        public void SetPostingText(string text) { PostingTextEdit.Text = text ?? ""; }

        public string GetReferenceNumberLabelCaption() { return mReferenceLabel.Text; }

        public string GetPostingTextLabelCaption() { return mTextLabel.Text; }

        public void SetEnabled(bool enabled)
        {
            DocumentDateField.Enabled = enabled;
            ReferenceNumberEdit.Enabled = enabled;
            PostingTextEdit.Enabled = enabled;
        }

        /// <summary>Whether the reference number and posting text may be changed.</summary>
        public void SetChangeable(bool changeable)
        {
            // Makes only the two text fields read-only. The date field is set separately by
            // SetDocumentDateChangeable, while SetEnabled acts on all three fields at once.
            ReferenceNumberEdit.ReadOnly = !changeable;
            PostingTextEdit.ReadOnly = !changeable;
        }

        public void SetDocumentDateChangeable(bool changeable)
        {
            DocumentDateField.ReadOnly = !changeable;
        }
    }
}
