namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Progress bar of the application's forms.
    /// </summary>
    public class ProgressBar : System.Windows.Forms.ProgressBar
    {
        public ProgressBar()
        {
        }
    }
}
