/*
 * Event data whose settable id names where a grid's settings are kept.
 */
using System;

namespace VWE.Framework.Base.Controls
{
    public class DBGridSaveSettingsEventArgs : EventArgs
    {
        public string SettingID { get; set; }
    }
}
