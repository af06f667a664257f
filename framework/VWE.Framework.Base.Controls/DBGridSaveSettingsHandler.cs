namespace VWE.Framework.Base.Controls
{
    /// <summary>Asks a grid's owner under which id the grid's layout is kept.</summary>
    public delegate void DBGridSaveSettingsHandler(object sender, DBGridSaveSettingsEventArgs e);
}
