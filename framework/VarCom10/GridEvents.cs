using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>May the cell be edited?</summary>
    public delegate void OnCanEditCellEvent(object sender, int col, int row, ref bool canEdit);

    /// <summary>Which editor does the cell open?</summary>
    public delegate void OnGetEditorTypeEvent(int col, int row, ref TEditorType editor);

    /// <summary>How is the cell's value shown?</summary>
    public delegate void OnGetFormatTypeEvent(int col, int row, ref VFormatType format, ref int decimalPlaces);

    /// <summary>Which formatter shows the cell?</summary>
    public delegate void OnFormatCellEvent(int col, int row, ref VCellFormatter formatter);

    /// <summary>The user finished editing a cell: may the value stay?</summary>
    public delegate void OnCellValidateEvent(object sender, int col, int row, ref string value, ref bool valid);

    /// <summary>The user clicked a check-box cell; state is its new value.</summary>
    public delegate void OnCheckBoxClickEvent(object sender, int col, int row, bool state);

    /// <summary>The user asked for the details (search) of a cell.</summary>
    public delegate void OnDetailInvokedEvent(object sender, VCell cell, bool mustShow);

    /// <summary>The user chose item itemIndex in a combo cell.</summary>
    public delegate void OnComboChangeEvent(object sender, int col, int row, int itemIndex, ref string value);

    /// <summary>The current cell is about to move.</summary>
    public delegate void OnCellChangingEvent(object sender, int oldRow, int oldCol, int newRow, int newCol, ref bool allow);

    /// <summary>The current row is about to move.</summary>
    public delegate void OnRowChangingEvent(object sender, int oldRow, int newRow, ref bool allow);

    /// <summary>Colour and font of a cell.</summary>
    public delegate void OnGetCellColorEvent(object sender, int col, int row, DataGridViewElementStates state, ref Pen brush, ref Font font);

    /// <summary>Alignment of a cell.</summary>
    public delegate void OnGetAlignmentEvent(object sender, int col, int row, ref DataGridViewContentAlignment align);

    /// <summary>The grid added a row because the user went past the last one.</summary>
    public delegate void OnAutoAddRowEvent(object sender, int row);
}
