// ZenbeVia.Windows.Forms.ComboBox member the delivery return's designer sets.
namespace ZenbeVia.Windows.Forms
{
    public partial class ComboBox
    {
        /// <summary>Whether the list is reloaded when the box gets focus. The ZenleTo combos that load their own
        /// lists declare their own RefreshOnFocus and reload; this box has no list of its own to reload, so it only
        /// holds the setting.</summary>
        public bool RefreshOnFocus { get; set; }
    }
}
