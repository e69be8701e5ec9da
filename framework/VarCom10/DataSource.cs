using System;

namespace VarCom10
{
    /// <summary>
    /// Where a detail state takes its object from: usually the list state it was opened from.
    /// T is the selected business object, D additional data that goes with it.
    /// </summary>
    public interface DataSource<T, D>
    {
        T GetSelected();

        D GetSelectedData();

        bool IsValid();

        /// <summary>
        /// Puts value in place of the selected object (after it was saved or reloaded).
        /// </summary>
        void SetSelectedBo(T value);

        event EventHandler SelectedBoChanged;
    }
}
