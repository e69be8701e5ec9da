using System;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// Asks under which name a DBGrid keeps its layout (column order, widths).
    /// </summary>
    public class DBGridSaveSettingsEventArgs : EventArgs
    {
        public string SettingID { get; set; }
    }
}
