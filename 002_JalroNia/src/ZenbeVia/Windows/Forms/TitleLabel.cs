namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Label for a form's title line.
    /// </summary>
    public class TitleLabel : Label
    {
        public TitleLabel()
        {
        }
    }
}
