using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Thin sunken horizontal line that separates groups of controls on a form.
    /// </summary>
    public class LineSeprator : System.Windows.Forms.Label
    {
        public LineSeprator()
        {
            this.AutoSize = false;
            this.Text = "";
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Size = new Size(100, 2);
            this.TabStop = false;
        }
    }
}
