using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// Helpers of the personnel lists.
    /// </summary>
    public static class PHelper
    {
        /// <summary>
        /// Paints the cell of an employee who has left (withdrawal date before today) in red.
        /// </summary>
        public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort employee, VGrid grid)
        {
            VDate withdrawal = employee.GetDateOfWithDrawal();
            if (!withdrawal.IsEmpty() && withdrawal.op_LessThan(new VDate(DateTime.Today)))
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }
    }
}
