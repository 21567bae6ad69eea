using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// What a screen control stands for when an edition keeps or drops it.
    /// </summary>
    public enum SettingType
    {
        Settings
    }

    public static class ControlSettings
    {
        /// <summary>
        /// A control the edition does not maintain is disabled and hidden, as RemoveUnwantedSettings
        /// does for its lists; a maintained control is left as the screen set it.
        /// </summary>
        public static void ApplySettings(this Control control, SettingType type, bool maintain)
        {
            if (maintain) return;
            control.Enabled = false;
            control.Visible = false;
        }
    }
}
