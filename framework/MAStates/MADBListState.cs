using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;

namespace MAStates
{
    /// <summary>
    /// A DBListState whose objects come from a query (DataFromServer, taken into the list by
    /// SetmBos), with the grid handlers the frames wire: typed values are checked before they
    /// reach the objects, and bad values are shown at the row instead of failing.
    /// </summary>
    public abstract class MADBListState<T, D> : DBListState<T, D> where T : class
    {
        protected MADBListState(VDocumentController controller, DBGrid grid)
            : base(controller, grid)
        {
        }

        /// <summary>
        /// The objects the last query returned.
        /// </summary>
        protected List<T> DataFromServer { get; set; }

        /// <summary>
        /// The list shows the objects of DataFromServer.
        /// </summary>
        protected SortableBindingList<T> SetmBos()
        {
            mBos = new SortableBindingList<T>(DataFromServer ?? new List<T>());
            return mBos;
        }

        /// <summary>
        /// Back from the detail: the grid selects the object the detail showed.
        /// </summary>
        public void JumpToDetailPos()
        {
            using (new Guard(mDocumentController))
                SelectGridRow(mPos);
        }

        /// <summary>
        /// A typed value that does not fit the bound property (a date, a number) is refused:
        /// the row shows why and the cell stays in edit.
        /// </summary>
        public void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (mGrid == null || e.RowIndex < 0 || !mGrid.IsCurrentCellInEditMode)
                return;
            DataGridViewRow row = mGrid.Rows[e.RowIndex];
            row.ErrorText = "";
            PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T))[mGrid.Columns[e.ColumnIndex].DataPropertyName ?? ""];
            string text = Convert.ToString(e.FormattedValue);
            if (property == null || property.IsReadOnly || string.IsNullOrEmpty(text))
                return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string) || type.IsEnum)
                return;
            try
            {
                TypeDescriptor.GetConverter(type).ConvertFromString(text);
            }
            catch (Exception)
            {
                row.ErrorText = mGrid.Columns[e.ColumnIndex].HeaderText + ": '" + text + "' is not valid.";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A value the grid cannot show or take is marked at its row; nothing is thrown.
        /// </summary>
        public void DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (mGrid != null && e.RowIndex >= 0 && e.RowIndex < mGrid.RowCount)
                mGrid.Rows[e.RowIndex].ErrorText = e.Exception == null ? "" : e.Exception.Message;
        }

        /// <summary>
        /// Fills the cells of the columns that are bound to no property; the bound ones are
        /// filled by the binding. A state with such columns overrides it.
        /// </summary>
        public virtual void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }
    }
}
