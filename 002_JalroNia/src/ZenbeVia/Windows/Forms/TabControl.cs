namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Tab control of the application's forms.
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        public TabControl()
        {
        }
    }
}
