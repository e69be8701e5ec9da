using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// A grid that holds a list of chosen items, one a row, with an empty row at the end: the
    /// user picks an item for a row from the drop-down of its first column (in the empty row this
    /// adds one); Delete removes the row's item. The subclasses
    /// say what can be chosen.
    /// </summary>
    public abstract class EditItemsVGrid<T> : IDisposable
    {
        protected readonly VGrid mGrid;
        private readonly TTntStringList mMessages;
        private readonly List<T> mItems = new List<T>();
        private readonly List<KeyValuePair<string, T>> mChoices = new List<KeyValuePair<string, T>>();
        private readonly TTntStringList mChoiceTexts = new TTntStringList();

        protected EditItemsVGrid(VGrid grid, TTntStringList messages)
        {
            mGrid = grid;
            mMessages = messages;
            mGrid.OnCanEditCell += CanEditCell;
            mGrid.OnGetEditorType += GetEditorType;
            mGrid.OnComboChange += ComboChange;
            mGrid.KeyDown += GridKeyDown;
        }

        /// <summary>
        /// The items that can be chosen, with their texts.
        /// </summary>
        protected abstract IEnumerable<KeyValuePair<string, T>> GetChoices();

        /// <summary>
        /// The text of a chosen item (that of its choice, else the item itself).
        /// </summary>
        protected virtual string GetText(T item)
        {
            foreach (KeyValuePair<string, T> choice in mChoices)
                if (Equals(choice.Value, item))
                    return choice.Key;
            return Convert.ToString(item);
        }

        /// <summary>
        /// Reads the choices anew and shows the items.
        /// </summary>
        public void Initialize()
        {
            mChoices.Clear();
            mChoices.AddRange(GetChoices());
            mChoiceTexts.Clear();
            foreach (KeyValuePair<string, T> choice in mChoices)
                mChoiceTexts.Add(choice.Key);
            Build();
        }

        public List<T> GetItems()
        {
            return new List<T>(mItems);
        }

        public void SetItems(List<T> items)
        {
            mItems.Clear();
            if (items != null)
                mItems.AddRange(items);
            Build();
        }

        public void DeleteAll()
        {
            mItems.Clear();
            Build();
        }

        public bool IsEmpty()
        {
            return mItems.Count == 0;
        }

        private void Build()
        {
            mGrid.Empty();
            mGrid.RowsCount = mItems.Count + 1;
            for (int row = 0; row < mItems.Count; row++)
                mGrid.SetCellValue(0, row, GetText(mItems[row]));
        }

        private void CanEditCell(object sender, int col, int row, ref bool canEdit)
        {
            canEdit = col == 0 && row <= mItems.Count;
        }

        private void GetEditorType(int col, int row, ref TEditorType editor)
        {
            mGrid.AssignComboItems(mChoiceTexts);
            editor = TEditorType.Combo;
        }

        private void ComboChange(object sender, int col, int row, int itemIndex, ref string value)
        {
            T item;
            if (itemIndex >= 0 && itemIndex < mChoices.Count)
            {
                item = mChoices[itemIndex].Value;
                value = mChoices[itemIndex].Key;
            }
            else
                return;
            if (row < mItems.Count)
                mItems[row] = item;
            else
            {
                mItems.Add(item);
                mGrid.AppendRow();
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void GridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            RemoveRow(mGrid.GetSelectedRowIndex());
            e.Handled = true;
        }

        /// <summary>
        /// Removes the item of the row; the empty last row holds none (the user is told so).
        /// </summary>
        public void RemoveRow(int row)
        {
            if (row < 0 || row >= mItems.Count)
            {
                if (mMessages != null && mMessages.Count > 11)
                    TVMessageDialog.ShowMessage(mMessages.Strings[11]);
                return;
            }
            mItems.RemoveAt(row);
            Build();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The user changed the items.
        /// </summary>
        public event EventHandler Changed;

        public void Dispose()
        {
            mGrid.OnCanEditCell -= CanEditCell;
            mGrid.OnGetEditorType -= GetEditorType;
            mGrid.OnComboChange -= ComboChange;
            mGrid.KeyDown -= GridKeyDown;
        }
    }
}
