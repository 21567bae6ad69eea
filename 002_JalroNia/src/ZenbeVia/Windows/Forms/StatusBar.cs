/*
 * Status bar that only adds a ControlCode string, which the class stores but never reads itself.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class StatusBar : System.Windows.Forms.StatusBar
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public StatusBar()
        {
        }
    }
}
