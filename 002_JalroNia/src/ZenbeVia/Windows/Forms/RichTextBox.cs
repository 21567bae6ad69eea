namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Rich text box with a ControlCode.
    /// </summary>
    public class RichTextBox : System.Windows.Forms.RichTextBox
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public RichTextBox()
        {
        }
    }
}
