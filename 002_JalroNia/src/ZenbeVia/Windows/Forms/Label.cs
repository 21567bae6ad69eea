/*
 * Label carrying a ControlCode string. It is left unsealed, and SummaryLabel in this namespace
 * derives from it.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public class Label : System.Windows.Forms.Label
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public Label()
        {
        }
    }
}
