/*
 * Menu item that only adds a ControlCode string, which the class stores but never reads itself.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class MenuItem : System.Windows.Forms.MenuItem
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public MenuItem()
        {
        }
    }
}
