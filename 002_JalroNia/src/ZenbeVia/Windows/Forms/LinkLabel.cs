/*
 * Link label that only adds a ControlCode string, which the class stores but never reads itself.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public class LinkLabel : System.Windows.Forms.LinkLabel
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public LinkLabel()
        {
        }
    }
}
