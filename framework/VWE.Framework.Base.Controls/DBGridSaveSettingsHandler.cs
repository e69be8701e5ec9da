namespace VWE.Framework.Base.Controls
{
    /// <summary>A DBGrid asks for the name of its layout setting.</summary>
    public delegate void DBGridSaveSettingsHandler(object sender, DBGridSaveSettingsEventArgs e);
}
